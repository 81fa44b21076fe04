using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Slides two along its local x axis from horizontal drags, kept between 1.54 and 1.85. Below 1.55
/// it stops sliding, enables the grtkapaks collider and plays the menu animation.
/// </summary>
public class sgrtkilit : MonoBehaviour
{
    public grtkapaks grtkapaksss;
    private float rotationRate = 0.9f;
    public float speedFactor = 1f;
    private float rotatens;
    private float MinClamp = 1.54f;
    private float MaxClamp = 1.85f;
    public Text wntext;
    public GameObject two;
    private int contrls;

    public float Angle;

    public Animation anms;
    public Animation anms2;

    public Transform currenttr;
    public Transform Pivot1;
    public Transform Pivot2;
    public Transform Pivot3;

    public AudioClip audi;

    public float zRotLimit = 2f;

    public int cont1;
    public int cont2;
    public int cont3;
    public float AxisOffset;
    public float zRotCounter;
    public float lastEulerZ;
    public int corucont = 1;
    public int kapakkntrl;
    public BoxCollider colss;
    void OnMouseDown() //Detects if mouse is clicked on the 3d object
    {
        contrls = 1;
    }
    void OnMouseUp() //Detects if mouse is released from the 3d object
    {
        contrls = 0;
    }
    // Use this for initialization
    void Start()
    {
        // colss starts disabled.
        colss.enabled = false;

    }

    // Update is called once per frame
    void Update()
    {
        // Angle holds a position, not a rotation, so the 1.55 threshold is in local position
        // units.
        Angle = two.transform.localPosition.x;
        zRotCounter += (two.transform.rotation.eulerAngles.y - lastEulerZ);

        // Remember this frames value of eulerAngles.y
        // in order to check in next frame if the rotation has changed
        lastEulerZ = two.transform.rotation.eulerAngles.y;

        // check if the rotation has changed
        // and play audio clip, if needed
        // don't forget to include the sign check - so audio is working for clockwise and counter-clockwise rotation
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0.0f;

            // play audio
            AudioSource sound = GetComponent<AudioSource>();
            sound.clip = audi;
            sound.Play();
        }
        foreach (Touch touch in Input.touches)
        {
            if (contrls == 1)
            {
                if (touch.phase == TouchPhase.Moved)
                {
                    // At 0.9 per pixel against a 0.31 range, about a third of a pixel of drag
                    // covers the whole slide. A rightward drag lowers the value.
                    rotatens += touch.deltaPosition.x * -rotationRate;
                    rotatens = Mathf.Clamp(rotatens, MinClamp, MaxClamp);
                    // Angle was read at the top of Update, before this frame's move, so the unlock
                    // fires one frame after the slide gets there.
                    if (Angle < 1.55 && rotationRate > 0f)
                    {
                        rotationRate = 0f;
                        // This lets grtkapaks receive presses, so the latch must be moved before
                        // the lid.
                        grtkapaksss.colss.enabled = true;
                        anms.Play("kutusgrtmenuanm");
                    }
                    two.transform.localPosition = new Vector3(rotatens, two.transform.localPosition.y, two.transform.localPosition.z);
                }
            }
        }
    }
    IEnumerator kapakacik()
    {
        corucont = 0;
        yield return new WaitForSeconds(1f);
        anms2.Play("pascalmenu3");
        yield return new WaitForSeconds(2f);
        kapakkntrl = 0;
    }
}
