/*
 * Slides solkpks along local y with vertical drags, clamped between -2.82 and -1. Once it is
 * released above -1.1, a one-time step runs: it plays audiikis, disables solkapakcol, sets
 * objbtcont.kristalkutuacik and camrotpia.cryskutuacildi, and calls objbtcont.crystalcont.
 */
using UnityEngine;

public class crystalKutuSc : MonoBehaviour
{
    public objectalindibutoncont objbtcont;

    public int contms;
    public float Angle;
    float rotatenskapak, rotatenskapakdik;
    public BoxCollider solkapakcol;
    public GameObject solkpks;
    public float zRotCounter = 0f;
    public float lastEulerZ = 0f;
    public AudioSource audi;
    public AudioClip audiikis;
    public camrotpiano camrotpia;
    public float yukseklik;
    public int audiStop;

    public float FirstTouch;


    float MinClamp = -2.82f;
    float MaxClamp = -1f;

    float rotationRate = 0.2f;

    public float zRotLimit = 135;

    void OnMouseDown()
    {
        contms = 1;
        // FirstTouch is read again on press and on release, and rotatenskapak is cleared on
        // release, so every drag starts from where solkpks was left.
        FirstTouch = solkpks.transform.localPosition.y;

    }


    void OnMouseUp()
    {
        contms = 0;
        FirstTouch = solkpks.transform.localPosition.y;
        rotatenskapak = 0;

    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        yukseklik = solkpks.transform.localPosition.y;
        // contms==0 makes the step wait for release; audiStop then blocks it on every later frame.
        if(yukseklik>-1.1f&&audiStop==0&&contms==0)
        {
            audi.PlayOneShot(audiikis, 1f);
            solkapakcol.enabled = false;
            objbtcont.kristalkutuacik = 1;
            // With rotationRate 0, every later move adds nothing, so solkpks stays put.
            rotationRate = 0;
            camrotpia.cryskutuacildi = 1;
            objbtcont.crystalcont();
            audiStop = 1;
        }

        foreach (Touch touch in Input.touches)
        {
            if(contms==1)
            {
                if (touch.phase == TouchPhase.Began)
                {

                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    // Example: a 20 pixel upward move adds 20 × -0.2 / 20 = -0.2 to rotatenskapak,
                    // so y rises 0.2 above FirstTouch before clamping.
                    rotatenskapak +=touch.deltaPosition.y *-rotationRate/20;
                    float zvecttur = FirstTouch - rotatenskapak;
                    zvecttur = Mathf.Clamp(zvecttur, MinClamp, MaxClamp);
                    solkpks.transform.localPosition = new Vector3(solkpks.transform.localPosition.x , zvecttur,solkpks.transform.localPosition.z);
                }
                else if (touch.phase == TouchPhase.Ended)
                {

                }

            }
        }

    }

}
