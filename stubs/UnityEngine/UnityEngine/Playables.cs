// Stand-in for Unity's Playables: the scripts only import the namespace; one type makes it exist.
namespace UnityEngine.Playables
{
    public class PlayableDirector : Behaviour { }
}
