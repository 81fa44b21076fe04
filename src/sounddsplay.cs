using UnityEngine;
using UnityEngine.UI;

public class sounddsplay : MonoBehaviour
{
    public Text teztsound;
    public Text textsoun2;
    public Text teztsound3;
    public GameControlS valuess;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Shows the global listener volume on all three labels each frame, so whichever slider set
        // it last appears.
        teztsound.text = "soundvalue" + AudioListener.volume;
        textsoun2.text = "soundvalue" + AudioListener.volume;
        teztsound3.text = "soundvalue" + AudioListener.volume;

    }
}
