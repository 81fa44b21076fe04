/*
 * Turns solkpks by dragging around its on-screen centre and ticks audiikis each time the summed
 * rotation passes zRotLimit. kulpsal.yelkovanrt stays 1 only while z is strictly between 351 and
 * 355 degrees, the narrowest of the four windows whose flags kulpSalla checks.
 */
using UnityEngine;

public class yelkovanturn : MonoBehaviour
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
        zRotCounter += Mathf.DeltaAngle(Angle, solkpks.transform.localEulerAngles.z);
        Angle = solkpks.transform.localEulerAngles.z;
        // zRotLimit is public, so the Inspector can change the click spacing. At 2, each click
        // needs more than 2 degrees of net turn, so a full turn gives fewer than 180 clicks.
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0f;
            audi.clip = audiikis;
            audi.Play();
        }
        // Rotations just below zero read as, for example, 353 rather than -7, so this window lies
        // just short of a full turn.
        if (Angle<355&&Angle>351)
        {
            kulpsal.yelkovanrt = 1;
        }else
        {
            kulpsal.yelkovanrt =0;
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
                    baseAngle = Mathf.Atan2(dir1.y, dir1.x) * 57.29578F;
                    // basevect pins the rotation at grab time, so if the pointer does not move, z
                    // stays exactly where it was.
                    basevect= solkpks.transform.localEulerAngles.z;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    Vector3 screenPosition1 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    var dir = Input.mousePosition - screenPosition1;
                    float angle = Mathf.Atan2(dir.y, dir.x) * 57.29578F;
                    // Subtracting baseAngle leaves only the turn made since the press. Example: a
                    // move from 45 to 75 degrees gives 30, so z becomes basevect - 30.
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
