using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Turns two around its local y axis from horizontal touch drags while the press began on this
/// object. Once the angle sits between 250 and 256, turning stops and the menu animation plays.
/// </summary>
public class grtkapaks : MonoBehaviour
{
    private float rotationRate = 1f;
    public float speedFactor = 1f;
    private float rotatens;
    private float MinClamp = -105;
    private float MaxClamp;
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
    public BoxCollider colss;
    public kutumachnscrpt BoxMenu;
    public int cont1;
    public int cont2;
    public int cont3;
    public float axisOffset;
    public float zRotCounter;
    public float lastEulerZ;
    public int corucont = 1;
    public int kapakkntrl;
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
        // Stays off until sgrtkilit enables it, so the latch must be slid before this part can be
        // pressed.
        colss.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        Angle = two.transform.localEulerAngles.y;
        // Sums degrees turned since the last click sound. Past zRotLimit it plays audi and resets,
        // so 2.5 degrees with a limit of 2 gives one click.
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
            // Requires an AudioSource on this object.
            sound.clip = audi;
            sound.Play();
        }
        foreach (Touch touch in Input.touches)
        {
            if (contrls == 1)
            {
                if (touch.phase == TouchPhase.Moved)
                {
                    rotatens += touch.deltaPosition.x * -rotationRate;
                    // MaxClamp is never assigned, so rotatens stays within -105 to 0.
                    rotatens = Mathf.Clamp(rotatens, MinClamp, MaxClamp);
                    // localEulerAngles reports 0 to 360, so rotatens of -105 reads back as 255,
                    // inside this window.
                    if (Angle > 250)
                    {
                        if (Angle < 256 && rotationRate > 0f)
                        {
                            // A zero rate freezes rotatens, so later drags leave the lid in place.
                            rotationRate = 0f;
                            anms.Play("kutusgrtmenuanmiki");
                            colss.enabled = false;
                            BoxMenu.machsgrtbtn.SetActive(true);
                        }
                    }

                    two.transform.localEulerAngles = new Vector3(
                    0.0f,
                    rotatens,
                    0.0f);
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
