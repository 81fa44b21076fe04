/*
 * Links a slider to profile three's sound volume; moving it sets global volume to a tenth of its
 * value and saves, and SliderCheck copies the stored value back.
 */
using UnityEngine;
using UnityEngine.UI;

public class sliderthree : MonoBehaviour
{
    public Slider musicslider;
    public GameControlS gmcontrols;
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }
    public void slidervol()
    {

        // A slider value of 10 gives volume 1.0, and 5 gives 0.5.
        AudioListener.volume = musicslider.value / 10;
        gmcontrols.SoundVolThrees = musicslider.value;
        gmcontrols.SaveThree();
    }

    public void SliderCheck()
    {
        musicslider.value = gmcontrols.SoundVolThrees;
    }
}
