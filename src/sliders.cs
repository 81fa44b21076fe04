/*
 * Each frame raises the music slider from 0 toward 0.5 in 0.01 steps and applies its value
 * directly as global volume. It sets camroots' mute flag when the value is 0. It also places
 * object two on z at a fixed offset plus the delta from the last AdjustSpeed call.
 */
using UnityEngine;
using UnityEngine.UI;

public class sliders : MonoBehaviour
{
    public AudioListener audilist;
    public camerarot camroots;
    public Slider musicslider;
    public GameObject two;
    public Animation anmsound;

    public float objectposs;
    public float rotatens;
    public float deltaX;

    public bool musicconts;
    public float musicopn;
    public float mscsldr;
    // Start is called before the first frame update
    void Start()
    {
        musicslider.value = 0;
    }

    // Update is called once per frame
    void Update()
    {
        mscsldr=musicslider.value;
        if(!musicconts)
        {
              // Starting from 0 this takes about 50 frames, and only a value above 0.5 sets
              // musicconts and ends the ramp.
              if(musicslider.value<0.5f)
              {
                  musicslider.value= musicslider.value+0.01f;
              }
              if(musicslider.value>0.5f)
              {
                  musicconts=true;
              }
        }

        objectposs=-4.524f;
        rotatens= objectposs + deltaX;
        two.transform.localPosition= new Vector3(two.transform.localPosition.x, two.transform.localPosition.y, rotatens);

        AudioListener.volume=musicslider.value;
        if(musicslider.value==0)
        {
        camroots.mutecontmus=1;
        }

        else
        {
        camroots.mutecontmus=0;
        }


    }
    /// <summary>
    /// Scales the value by 9, so 0.5 places two at -4.524 + 4.5 = -0.024 on z.
    /// </summary>
    public void AdjustSpeed(float newpos)
    {   deltaX=newpos*9f;
    }

}
