/*
 * Lets the player turn one dial by dragging around it on screen, and reports whether the dial sits
 * within five degrees of zero. Pressing this object's collider sets contms and pauses the
 * EtextCont timer through kilitTimer; releasing clears both. Each frame, Update tracks the y angle
 * for click sounds, sets AngleBir for EtextCont to read, and then, while the dial is pressed,
 * turns it from the touch phases.
 */
using UnityEngine;

public class EtextBir : MonoBehaviour
{
   

    public int contms;
    public float Angle;
    public MeshCollider solkapakcol;
    public GameObject solkpks;

    public float zRotCounter;
    private float baseAngle;
    public float basevect;
    public float zRotLimit = 2f;
    public AudioSource audi;
    public AudioClip audiikis;
    public AudioClip audilast;
    public int kilitTimer;

    public int AngleBir;

    public EtextCont etextC;


    void OnMouseDown()
    {
        contms = 1;
        etextC.kilitTimer = 1;
    }

    void OnMouseUp()
    {
        contms = 0;
        etextC.kilitTimer = 0;
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Sums this frame's change in y. A wrap from 359 to 1 counts as -358, which also passes
        // the limit and plays a click.
        zRotCounter += solkpks.transform.localEulerAngles.y - Angle;
        Angle = solkpks.transform.localEulerAngles.y;

        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            audi.clip = audiikis;
            audi.Play();
        }

        // localEulerAngles.y is kept in [0, 360), so this holds within five degrees of zero: 357
        // or 3 gives 1, while 5 or 355 gives 0.
        if (Angle > 0 && Angle < 5 || Angle < 360 && Angle > 355 || Angle == 0)
        {
            AngleBir = 1;
        }
        else
        {
            AngleBir = 0;
        }

        foreach (Touch touch in Input.touches)

        {

            if (contms == 1)
            {
                


                switch (touch.phase)
                {
                    case TouchPhase.Began:
                        Vector3 position = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                        position = Input.mousePosition - position;
                        baseAngle = Mathf.Atan2(position.y, position.x) * Mathf.Rad2Deg;
                        basevect = solkpks.transform.localEulerAngles.y;
                        break;
                    case TouchPhase.Moved:
                        Vector3 position2 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                        position2 = Input.mousePosition - position2;
                        float AngleDelta = Mathf.Atan2(position2.y, position2.x) * Mathf.Rad2Deg - baseAngle;
                        // The new y is the start angle minus the swept screen angle. With a start
                        // of 10, moving the pointer from the right (0) to above (90) gives -80,
                        // stored as 280.
                        solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, -AngleDelta + basevect, solkpks.transform.localEulerAngles.z);
                        break;
                    case TouchPhase.Ended:
                        break;
                }
            }
        }

    }

}
