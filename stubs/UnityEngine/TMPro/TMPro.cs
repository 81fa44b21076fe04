// Stand-in for TextMeshPro: the scripts only import the namespace; one type makes it exist.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.UI.Text { }
}
