/*
 * Turns a lid around its local z axis as the player swipes horizontally, and tells keytouchtwoprf
 * through solkapakacik once the lid is open. Dragging sets the angle to FirstTouch plus the summed
 * x movement, kept within 225..359. After release, an angle under 280 eases to AcikTr. Under 228
 * it plays a sound, disables the collider and arrow, and sets musiccont, which also blocks further
 * drags.
 */
using UnityEngine;

public class kutusolkapakproftwo : MonoBehaviour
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

        // Without this reset, the next drag would add its movement to the previous one instead of
        // starting from the new FirstTouch.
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
            // The check is skipped while the lid is held, so the open state is only reported after
            // release.
            if (Angle < 228 && musiccont == 0)
            {
                audi.PlayOneShot(audiikis, 1f);
                solkapakcol.enabled = false;
                solkapakarrow.SetActive(false);

                keytouchtwoprf.solkapakacik = 1;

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

                    // Swiping left lowers the angle: from 300, 50 pixels left gives 250, and 80
                    // more would be clamped to 225.
                    rotKapak = FirstTouch - rotatenskapak;
                    rotKapak = Mathf.Clamp(rotKapak, MinClamp, MaxClamp);

                    solkpks.transform.localEulerAngles = new Vector3 (solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotKapak);
                    
                }
            }
        }
    }
}
