/*
 * Works like kurmaTurniki with a different window. One drag turns solkpks and solkpksuc by equal
 * amounts, and audiikis ticks every 2 degrees of net turn. kulpsal.solkurrt is 1 only while
 * solkpks is strictly between 55 and 66 degrees. kulpSalla reads solkurrt alongside three other
 * flags.
 */
using UnityEngine;

public class kurmaturn : MonoBehaviour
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
        zRotCounter += Mathf.DeltaAngle(Angle, solkpks.transform.localEulerAngles.z);
        Angle = solkpks.transform.localEulerAngles.z;
        // The counter sums wrapped per-frame deltas. Example: turns of 1.5 and then 1 degree fire
        // one click on the second frame and reset the count.
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0f;
            audi.clip = audiikis;
            audi.Play();
        }
        // The window spans 11 degrees with both ends excluded; being outside it in any frame
        // clears the flag again.
        if (Angle<66&&Angle>55)
        {
            kulpsal.solkurrt = 1;
        }else
        {
            kulpsal.solkurrt =0;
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
                    // Pointer angle from solkpks's screen position, in degrees; both objects' z
                    // values are recorded at the same moment.
                    baseAngle = Mathf.Atan2(dir1.y, dir1.x) * 57.29578F;
                    basevect= solkpks.transform.localEulerAngles.z;
                    basevectuc =solkpksuc.transform.localEulerAngles.z;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    Vector3 screenPosition1 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    var dir = Input.mousePosition - screenPosition1;
                    float angle = Mathf.Atan2(dir.y, dir.x) * 57.29578F;
                    angle = angle - baseAngle;
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -angle+ basevect);
                    // solkpksuc gets the same offset as solkpks. Example: a pointer change of +20
                    // lowers both z values by 20.
                    solkpksuc.transform.localEulerAngles = new Vector3(solkpksuc.transform.localEulerAngles.x, solkpksuc.transform.localEulerAngles.y, -angle + basevectuc);


                }
                else if (touch.phase == TouchPhase.Ended)
                {

                }

            }
        }

    }

}
