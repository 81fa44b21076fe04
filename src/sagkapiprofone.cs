/*
 * Lets the player swing a door about its local Y by dragging, clamped to 225–359 degrees. With no
 * press held, a door below 280 eases toward AcikTr. Below 230 it plays a sound, hides sagegikarrow
 * and sets maybehouseprofone.sagkapiaciks to 1, once, guarded by musiccont, which also ends
 * dragging.
 */
using UnityEngine;

public class sagkapiprofone : MonoBehaviour
{
    public int contms;

    private float MinClamp = 225f;
    private float MaxClamp = 359f;

    private float rotationRate = 1f;

    public float Angle;

    private float rotatenskapak;

    public float zRotLimit = 2f;
    public float zRotCounter;
    public float lastEulerZ;

    public AudioClip audi;
    public AudioSource audisrc;

    public GameObject sagkapi; 
    public BoxCollider boxcolsagkapi;

    private float targetRot = 0.1f;

    public maybehouseprofone maybeprofone;

    public GameObject sagegikarrow;

    public int updatecntrl;

    public int musiccont;

    public Transform AcikTr;
    public Transform KapaliTr;
    public Transform solKapakstr;

    public float rotKapak;

    public float FirstTouch;

    void OnMouseDown()
    {
        contms = 1;
        // Anchors the drag to the door's Y angle at the press; release re-reads it and zeroes the
        // offset.
        FirstTouch = sagkapi.transform.localEulerAngles.y;
    }

    void OnMouseUp()
    {
        contms =0;
        FirstTouch = sagkapi.transform.localEulerAngles.y;
         rotatenskapak =0;
    }
    void Start()
    {
        boxcolsagkapi.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
         Angle = sagkapi.transform.localEulerAngles.y;

                        if(contms ==0)
        {
            // The Y angle reads in 0–360. Slerp at 0.1 moves a tenth of the remaining rotation per
            // frame, so easing toward AcikTr carries the door past the 230 check.
            if(Angle < 280f)
            {
                solKapakstr = AcikTr;
                sagkapi.transform.rotation = Quaternion.Slerp(sagkapi.transform.rotation,solKapakstr.rotation,targetRot);
            }
            
            if(Angle < 230f && musiccont ==0)
            {
                audisrc.PlayOneShot(audi,1f);
                sagegikarrow.SetActive(false);
                maybeprofone.sagkapiaciks =1;

                musiccont=1;
            }
        }
        foreach (Touch touch in Input.touches)
        {
            if(contms ==1  && musiccont ==0)
            {
                if(touch.phase == TouchPhase.Began)
                {
                
                }
                 else if (touch.phase == TouchPhase.Moved)
                {
                    
                        // Opposite sign to the lid scripts, so dragging right lowers the angle.
                        // From FirstTouch 300, 40 pixels right gives 260, and 80 pixels gives 220,
                        // clamped to 225.
                        rotatenskapak +=  touch.deltaPosition.x * rotationRate;

                    rotKapak = FirstTouch - rotatenskapak;

                    rotKapak = Mathf.Clamp(rotKapak,MinClamp,MaxClamp);

                    // Only Y is replaced; X and Z keep their current values.
                    sagkapi.transform.localEulerAngles  = new Vector3(sagkapi.transform. localEulerAngles.x,rotKapak,sagkapi.transform.localEulerAngles.z);
                
                }
            }

        }
    }
}
