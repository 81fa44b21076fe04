/*
 * Lets the player swipe a lid open about its local Z, clamped to 1–135 degrees. With no press
 * held, a lid past 55 degrees eases toward AcikTr. Past 130 it plays a sound, disables its
 * collider and arrow, and sets keytouchoneprof.sagkapakacik to 1, once, guarded by musiccont.
 */
using UnityEngine;

public class kutusagkapakprofone : MonoBehaviour
{
    public keytouchoneprof keytouchoneprff;
    public int contms;

    private float MinClamp = 1f;
    private float MaxClamp = 135f;

    private float rotationRate = 1f;

    public float Angle;

    private float rotatenskapak;
    public BoxCollider solkapakcol;

    public GameObject solkpks;


    public float zRotLimit = 2f;
    public float zRotCounter;
    public float lastEulerZ;
    private float targetRot = 0.1f;

    public AudioSource audi;
    public AudioClip audiikis;
    public int musiccont;

    public Transform AcikTr;
    public Transform KapaliTr;
    public Transform solKapakstr;

    public float rotKapak;

    public float FirstTouch;

    public GameObject solkapakarrow;

    void OnMouseDown()
    {
        contms = 1;
        // FirstTouch anchors the drag to the lid's angle at the press. Release re-reads it and
        // clears the accumulated offset, so the next drag continues from where the lid is.
        FirstTouch = solkpks.transform.localEulerAngles.z;
        

    }

    void OnMouseUp()
    {
        contms =0;
        FirstTouch = solkpks.transform.localEulerAngles.z;
        rotatenskapak =0;
    }
    void Start()
    {
               solkapakcol.enabled = true;

    }

    // Update is called once per frame
    void Update()
    {
        Angle = solkpks.transform.localEulerAngles.z;
                if(contms ==0)
                {
                                // A Slerp factor of 0.1 covers a tenth of the remaining rotation
                                // each frame, so the easing speed depends on frame rate.
                                if(Angle > 55)
                {
                    solKapakstr = AcikTr;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation,solKapakstr.rotation,targetRot);
                }

                // Setting musiccont to 1 stops this report from repeating and also ends dragging
                // below.
                if(Angle > 130 && musiccont ==0)
                {
                    audi.PlayOneShot(audiikis,1f);
                    solkapakcol.enabled =false;

                    solkapakarrow.SetActive(false);

                    keytouchoneprff.sagkapakacik =1;

                    musiccont =1;
                }
                }
        
        foreach (Touch touch in Input.touches)
        {
            if(contms ==1  && musiccont ==0)
            {
                if(touch.phase == TouchPhase.Began)
                {
                
                }
                else if(touch.phase == TouchPhase.Moved)
                {
                    // Dragging right raises the angle: from FirstTouch 10, 20 pixels right gives
                    // rotKapak 30, while 20 pixels left gives −10, clamped to 1.
                    rotatenskapak +=  touch.deltaPosition.x * -rotationRate;

                    rotKapak = FirstTouch - rotatenskapak;

                    rotKapak = Mathf.Clamp(rotKapak,MinClamp,MaxClamp);

                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x,solkpks.transform.localEulerAngles.y,rotKapak);
                }
            }
           
        }
    }
}
