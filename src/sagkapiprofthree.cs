/*
 * Lets the player swing a door around its local y axis with horizontal swipes and reports it open
 * through maybeprofthree.sagkapiaciks. While the door is held, its angle is FirstTouch minus the
 * summed x movement, clamped to 225..359. After release, an angle below 280 eases toward AcikTr.
 * Below 230 it plays a sound, hides the arrow and sets musiccont, which stops further dragging.
 */
using UnityEngine;

public class sagkapiprofthree : MonoBehaviour
{
    public int contms;
    public float Angle;
    float rotatenskapak;

    public float zRotCounter = 0.0f;
    public float lastEulerZ;

    public AudioClip audi;
    public AudioSource audisrc;

    public GameObject sagkapi;
    public BoxCollider boxcolsagkapi;

    public maybehouseprofthree maybeprofthree;

    public GameObject sagegikarrow;

    public int updatecntrl;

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

    void Start()
    {
        boxcolsagkapi.enabled = true;
    }
    void OnMouseDown()
    {
        contms = 1;

        FirstTouch = sagkapi.transform.localEulerAngles.y;
    }
    void OnMouseUp()
    {
        contms = 0;

        FirstTouch = sagkapi.transform.localEulerAngles.y;

        // Reset so that the next drag measures from the new FirstTouch instead of adding to the
        // old swipe.
        rotatenskapak = 0;
    }
    void Update()
    {
        Angle = sagkapi.transform.localEulerAngles.y;

        if (contms == 0)
        {
            if (Angle < 280)
            {
                solKapakstr = AcikTr;

                // Each frame closes a tenth of the gap to AcikTr, so the Angle < 230 check can
                // pass a few frames later.
                sagkapi.transform.rotation = Quaternion.Slerp(sagkapi.transform.rotation, solKapakstr.rotation, targetRot);

            }
            if (Angle < 230 && musiccont == 0)
            {
                audisrc.PlayOneShot(audi, 1f);
                sagegikarrow.SetActive(false);
                maybeprofthree.sagkapiaciks = 1;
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

                    // Swiping right lowers the angle: from 359, 90 pixels right give 269, which is
                    // below 280, so on release the door eases open.
                    rotKapak = FirstTouch - rotatenskapak;
                    rotKapak = Mathf.Clamp(rotKapak, MinClamp, MaxClamp);

                    sagkapi.transform.localEulerAngles = new Vector3(sagkapi.transform.localEulerAngles.x, rotKapak, sagkapi.transform.localEulerAngles.z);
                    
                }
            }
        }
    }
}
