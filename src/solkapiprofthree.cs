/*
 * Lets the player swing a door around its local y axis with horizontal swipes and sets
 * maybeprofthree.solkapiaciks once the door is open. While the door is held, its angle is
 * FirstTouch minus the summed x movement, clamped to 1..135. After release, an angle above 55
 * eases toward AcikTr. Above 130 it plays a sound, hides the arrow and sets musiccont, so the door
 * stops reacting to drags.
 */
using UnityEngine;

public class solkapiprofthree : MonoBehaviour
{
    public int contms;
    public float Angle;
    float rotatenskapak;

    public float zRotCounter = 0.0f;
    public float lastEulerZ;

    public AudioClip audi;
    public AudioSource audisrc;

    public GameObject solkapi;
    public BoxCollider boxcolsolkapi;

    public maybehouseprofthree maybeprofthree;

    public GameObject solegikarrow;

    public int updatecntrl;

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

    void Start()
    {
        boxcolsolkapi.enabled = true;
    }
    void OnMouseDown()
    {
        contms = 1;

        FirstTouch = solkapi.transform.localEulerAngles.y;
    }
    void OnMouseUp()
    {
        contms = 0;

        FirstTouch = solkapi.transform.localEulerAngles.y;

        // Clearing the offset lets the next drag start from the door's angle at the moment it is
        // pressed.
        rotatenskapak = 0;
    }
    void Update()
    {
        Angle = solkapi.transform.localEulerAngles.y;

        if (contms == 0)
        {
            if (Angle > 55)
            {
                solKapakstr = AcikTr;

                // A tenth of the remaining rotation each frame, so the door keeps opening after
                // release until the Angle > 130 check passes.
                solkapi.transform.rotation = Quaternion.Slerp(solkapi.transform.rotation, solKapakstr.rotation, targetRot);

            }
            // Checked only after release; musiccont limits the report to a single frame.
            if (Angle > 130 && musiccont == 0)
            {
                audisrc.PlayOneShot(audi, 1f);
                solegikarrow.SetActive(false);
                maybeprofthree.solkapiaciks = 1;
                musiccont = 1;
            }
        }

        foreach (Touch touch in Input.touches)
        {
            if (contms == 1 && musiccont == 0)
            {
                if (touch.phase == TouchPhase.Moved)
                {
                    rotatenskapak += touch.deltaPosition.x * rotationRate;

                    // Swiping left raises the angle: from 1, 60 pixels left give 61, which is
                    // above 55, so on release the door eases toward AcikTr.
                    rotKapak = FirstTouch - rotatenskapak;
                    rotKapak = Mathf.Clamp(rotKapak, MinClamp, MaxClamp);

                    solkapi.transform.localEulerAngles = new Vector3(solkapi.transform.localEulerAngles.x, rotKapak, solkapi.transform.localEulerAngles.z);
                    
                }
            }
        }
    }
}
