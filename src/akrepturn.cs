/*
 * Lets the player turn solkpks by dragging around its on-screen centre and clicks audiikis
 * whenever the summed rotation passes zRotLimit degrees. Each frame it writes kulpsal.akreprt: 1
 * inside the z window, 0 outside. OnMouseDown and OnMouseUp gate the drag through contms, so only
 * a press on this object's collider turns it.
 */
using UnityEngine;

public class akrepturn : MonoBehaviour
{

    public int contms;

    public float Angle;

    public GameObject solkpks;

    public AudioSource audi;
    public AudioClip audiikis;

    public kulpSalla kulpsal;

 
    public float zRotCounter = 0f;

    public float zRotLimit = 2;
     float baseAngle;
    public float basevect;

    void OnMouseDown()
    {
        contms = 1;
    }


    void OnMouseUp()
    {
        contms = 0;
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Sums the per-frame change in z; a wrap from 359 to 1 adds 2, not -358.
        zRotCounter += Mathf.DeltaAngle(Angle, solkpks.transform.localEulerAngles.z);
        Angle = solkpks.transform.localEulerAngles.z;
        // With zRotLimit 2, a turn of 2.5 degrees clicks once and restarts the count. Angle begins
        // at 0, so a starting z beyond 2 degrees also clicks on the first frame.
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0f;
            audi.clip = audiikis;
            audi.Play();
        }
        // Both bounds are excluded. z is read in the range 0 to 360, so a rotation of -180 counts
        // as 180 and passes.
        if (Angle<182&&Angle>176)
        {
            kulpsal.akreprt = 1;
        }else
        {
            kulpsal.akreprt =0;
        }



        foreach (Touch touch in Input.touches)
        {
            if(contms==1)
            {
                if (touch.phase == TouchPhase.Began)
                {

                    // Get the position of the touch
                    Vector3 screenPosition1 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    var dir1 = Input.mousePosition - screenPosition1;
                    // 57.29578 converts radians to degrees. Storing this pointer angle and the
                    // object's z makes later moves relative to the grab, so the object does not
                    // jump to the pointer.
                    baseAngle = Mathf.Atan2(dir1.y, dir1.x) * 57.29578F;
                    basevect= solkpks.transform.localEulerAngles.z;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    Vector3 screenPosition1 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    var dir = Input.mousePosition - screenPosition1;
                    float angle = Mathf.Atan2(dir.y, dir.x) * 57.29578F;
                    // Example: a grab at 90 degrees with basevect 100, then a move to 60, gives
                    // angle -30 and z 130. When the pointer crosses the ±180 seam, angle changes
                    // by 360, which leaves the same rotation.
                    angle = angle - baseAngle;
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -angle+ basevect);


                }
                else if (touch.phase == TouchPhase.Ended)
                {

                }

            }
        }

    }

}
