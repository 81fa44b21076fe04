/*
 * Starts a slider at 0.5 and, when slidervol is called, sets global volume to the slider value
 * with no scaling.
 */
using UnityEngine;
using UnityEngine.UI;

public class sliderseffect : MonoBehaviour
{
    public Slider musicslider;


    void Start()
    {
        musicslider.value = 0.5f;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void slidervol()
    {

        AudioListener.volume = musicslider.value;
    }

}
