/*
 * Turns solkpks about its local Y axis by following a touch dragged around the object's screen
 * position. It plays audiikis for each zRotLimit degrees of turning, and raises Angleiki to 1
 * while Y lies within 5 degrees of zero. A press on this collider sets contms and
 * etextC.kilitTimer to 1, and release resets both to 0.
 */
using UnityEngine;

public class Etextİki : MonoBehaviour
{
    public int contms;

    public float Angle;

    public MeshCollider solkapakcol;
    public GameObject solkpks;

    public AudioSource audi;
    public AudioClip audiikis;
    public AudioClip audilast;

    public EtextCont etextC;

    public float zRotCounter = 0f;
    public float zRotLimit = 2;


    
    float baseAngle;
    public float basevect;

    public int Angleiki;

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




        // The per-frame change is not wrapped, so going from 1 to 358 adds 357 and triggers a
        // click immediately.
        zRotCounter += (solkpks.transform.localEulerAngles.y - Angle);
        Angle = solkpks.transform.localEulerAngles.y;
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            //Make the sound here
            audi.clip = audiikis;
            audi.Play();

        }


        // Euler Y is in 0 to 360, so this tests closeness to zero from both sides: 359 gives 1,
        // 4.9 gives 1, 5 gives 0.
        if (Angle > 0 && Angle < 5 || Angle < 360 && Angle > 355 || Angle == 0)
        {
            Angleiki = 1;
        }
        else
        {
            Angleiki = 0;
        }






        foreach (Touch touch in Input.touches)
        {

            // contms stays 1 only between OnMouseDown and OnMouseUp on this object.
            if (contms == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    Vector3 dir = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    dir = Input.mousePosition - dir;
                    // The grab reference: the pointer's angle around the object's screen point
                    // plus the Y it has at that moment.
                    baseAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
                    basevect = solkpks.transform.localEulerAngles.y;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    {
                        Vector3 dir = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                        dir = Input.mousePosition - dir;
                        float angleFinal = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg - baseAngle;
                        // With a grab at -40 degrees, a move to -10 and starting Y 100, the swept
                        // angle is 30 and Y becomes 70. X and Z are kept.
                        solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, -(angleFinal) + basevect, solkpks.transform.localEulerAngles.z);
                    }
                }
                else if (touch.phase == TouchPhase.Ended)
                {
                }

         
          
            }
        }



     


     

    }
}
