/*
 * Lets the player drag a lid open around its local z axis with horizontal swipes, then reports it
 * open. While the lid is held, its angle follows FirstTouch plus the swipe distance, clamped to
 * 1..135. On release past 55 it eases to AcikTr, and past 130 it plays a sound, disables the
 * collider and arrow, and sets keytouchtwoprf.sagkapakacik.
 */
using UnityEngine;

public class kutusagkapakproftwo : MonoBehaviour
{
    public keytouchtwoprof keytouchtwoprf;
    public int contms;
    public float Angle;
    float rotatenskapak;

    public BoxCollider solkapakcol;
    public GameObject solkpks;
    public float zRotCounter = 0.0f;
    public float lastEulerZ;

    public AudioSource audi;
    public AudioClip audiikis;

    public int musiccont;

    public Transform AcikTr;
    public Transform KapaliTr;
    public Transform solKapakstr;

    public float rotKapak;
    public float FirstTouch;

    // Clamp Value
    float MinClamp = 1;
    float MaxClamp = 135;

    // Rotation Rate For Our Modelsutton
    float rotationRate = 1.0f;

    public float zRotLimit = 2.0f;

    //Hedef rotasyon
    float targetRot = 0.1f;

    public GameObject solkapakarrow;

    void OnMouseDown()
    {
        contms = 1;

        FirstTouch = solkpks.transform.localEulerAngles.z;
    }
    void OnMouseUp()
    {
        contms = 0;

        FirstTouch = solkpks.transform.localEulerAngles.z;

        // Clearing the offset makes the next drag start from the angle captured in FirstTouch
        // instead of adding to the previous swipe.
        rotatenskapak = 0;
    }
    void Start()
    {
        solkapakcol.enabled = true;
    }

    void Update()
    {
        Angle = solkpks.transform.localEulerAngles.z;

        if (contms == 0)
        {
            if (Angle > 55)
            {
                solKapakstr = AcikTr;

                // Moves a tenth of the remaining way each frame, so the lid approaches AcikTr and
                // the Angle > 130 check can pass on a later frame.
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solKapakstr.rotation, targetRot);
                
            }
            // musiccont makes this run once and also stops further dragging.
            if (Angle > 130 && musiccont == 0)
            {
                audi.PlayOneShot(audiikis, 1f);
                solkapakcol.enabled = false;
                solkapakarrow.SetActive(false);

                keytouchtwoprf.sagkapakacik = 1;
                musiccont = 1;
            }
        }

        foreach (Touch touch in Input.touches)
        {
            if (contms == 1 && musiccont == 0)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    continue;
                }

                if (touch.phase == TouchPhase.Moved)
                {
                    rotatenskapak += touch.deltaPosition.x * -rotationRate;

                    // rotatenskapak holds minus the summed x movement, so rotKapak is FirstTouch
                    // plus that movement. From 10 degrees, swipes totalling 20 pixels right give
                    // 30.
                    rotKapak = FirstTouch - rotatenskapak;
                    rotKapak = Mathf.Clamp(rotKapak, MinClamp, MaxClamp);

                    solkpks.transform.localEulerAngles = new Vector3 (solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotKapak);
                    
                }
            }
        }
    }
}
