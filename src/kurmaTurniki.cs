/*
 * Turns solkpks and solkpksuc together with one pointer drag around solkpks's screen centre, and
 * ticks audiikis every 2 degrees of net turn. Each frame it sets kulpsal.sagkurrt to 1 only while
 * solkpks is strictly between 262 and 272 degrees. Only solkpks is measured; solkpksuc just
 * follows.
 */
using UnityEngine;

public class kurmaTurniki : MonoBehaviour
{

    public int contms;
    public float Angle;

    public GameObject solkpks;
    public GameObject solkpksuc;

    public AudioSource audi;
    public AudioClip audiikis;

    public kulpSalla kulpsal;
 
    public float zRotCounter = 0f;

    public float zRotLimit = 2;
     float baseAngle;
    public float basevect;
    public float basevectuc;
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
        // Angle starts at 0, so if solkpks begins beyond 2 degrees, the first frame's delta alone
        // triggers a click.
        zRotCounter += Mathf.DeltaAngle(Angle, solkpks.transform.localEulerAngles.z);
        Angle = solkpks.transform.localEulerAngles.z;
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0f;
            audi.clip = audiikis;
            audi.Play();
        }
        if (Angle<272&&Angle>262)
        {
            kulpsal.sagkurrt = 1;
        }else
        {
            kulpsal.sagkurrt =0;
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
                    basevect= solkpks.transform.localEulerAngles.z;
                    // Both starting z values are kept, so each object turns by the same amount
                    // from its own pose. Example: starts of 40 and 200 with a -15 degree pointer
                    // change give 55 and 215.
                    basevectuc =solkpksuc.transform.localEulerAngles.z;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    Vector3 screenPosition1 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    var dir = Input.mousePosition - screenPosition1;
                    float angle = Mathf.Atan2(dir.y, dir.x) * 57.29578F;
                    angle = angle - baseAngle;
                    // When the pointer crosses the ±180 seam of Atan2, angle changes by 360, which
                    // leaves the same rotation on both objects.
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -angle+ basevect);
                    solkpksuc.transform.localEulerAngles = new Vector3(solkpksuc.transform.localEulerAngles.x, solkpksuc.transform.localEulerAngles.y, -angle + basevectuc);


                }
                else if (touch.phase == TouchPhase.Ended)
                {

                }

            }
        }

    }

}
