/*
 * Turns the handle solkpks with horizontal drags and starts the clock sequence. akreprt,
 * yelkovanrt, solkurrt and sagkurrt are written every frame by akrepturn, yelkovanturn, kurmaturn
 * and kurmaTurniki. When all four are 1, the handle is at its end stop and musiccont is 0,
 * ClockFirstanmsc starts, and musiccont then stops it from repeating.
 */
using UnityEngine;

public class kulpSalla : MonoBehaviour
{

    public int contms;
    public float Angle;
    float rotatenskapak;
    public BoxCollider solkapakcol;
    public GameObject solkpks;
    public float zRotCounter = 0f;
    public float lastEulerZ = 0f;
    public AudioSource audi;
    public AudioClip audiikis;

    public int akreprt;
    public int yelkovanrt;
    public int solkurrt;
    public int sagkurrt;

    public int musiccont;

    public AnimationsConteiner anmcontain;

    float MinClamp = -11;
    float MaxClamp = 11;

    float rotationRate = 3;

    public float zRotLimit = 135;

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
        Angle = solkpks.transform.localEulerAngles.z;

        foreach (Touch touch in Input.touches)
        {
            if(contms==1)
            {
                if (touch.phase == TouchPhase.Began)
                {

                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    // With rotationRate 3, a 2 pixel move adds 6. The clamp keeps the total within
                    // ±11, so z stays within 11 degrees of 0.
                    rotatenskapak += touch.deltaPosition.x*rotationRate;
                    rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);
                    // Angle was read before this frame's rotation. z is -rotatenskapak, so 10 <
                    // Angle < 12 holds only near rotatenskapak = -11, the left clamp limit, and
                    // only on a later move.
                    if (Angle < 12 && Angle>10 && musiccont==0 && yelkovanrt == 1&&akreprt==1&&solkurrt==1&sagkurrt==1)
                    {
                        anmcontain.ClockFirstanmsc();
                        solkapakcol.enabled = false;
                        musiccont = 1;


                    }
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -rotatenskapak);
                }
                else if (touch.phase == TouchPhase.Ended)
                {

                }

            }
        }

    }

}
