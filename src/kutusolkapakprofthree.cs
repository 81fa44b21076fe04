/*
 * Lets the player drag a lid around its local z axis with horizontal swipes and reports it open
 * through keytouchthreeprf.solkapakacik. While the lid is held, its angle is FirstTouch plus the
 * swipe distance, clamped to 225..359. After release, an angle below 280 eases toward AcikTr.
 * Below 228 it plays a sound, disables the collider and arrow, and sets musiccont, which stops
 * further dragging.
 */
using UnityEngine;

public class kutusolkapakprofthree : MonoBehaviour
{
    public keytouchthreeprof keytouchthreeprf;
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
    float MinClamp = 225;
    float MaxClamp = 359;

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

        // Resetting the offset makes the next drag start from FirstTouch, the lid's angle when
        // pressed.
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
            if (Angle < 280)
            {
                solKapakstr = AcikTr;

                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solKapakstr.rotation, targetRot);
                
            }
            // Checked only while the lid is not held, so the open state is reported after the
            // finger lifts. musiccont keeps it from firing again.
            if (Angle < 228 && musiccont == 0)
            {
                audi.PlayOneShot(audiikis, 1f);
                solkapakcol.enabled = false;
                solkapakarrow.SetActive(false);

                keytouchthreeprf.solkapakacik = 1;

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

                    // From 359 degrees, swipes totalling 100 pixels left give 259. Released there,
                    // the lid is under 280 and eases open.
                    rotKapak = FirstTouch - rotatenskapak;
                    rotKapak = Mathf.Clamp(rotKapak, MinClamp, MaxClamp);

                    solkpks.transform.localEulerAngles = new Vector3 (solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotKapak);
                    
                }
            }
        }
    }
}
