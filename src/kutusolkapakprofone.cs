/*
 * Lets the player swipe the other lid about its local Z, clamped to 225–359 degrees. With no press
 * held, a lid below 280 eases toward AcikTr. Below 228 it plays a sound, disables its collider and
 * arrow, and sets keytouchoneprof.solkapakacik to 1, once, guarded by musiccont.
 */
using UnityEngine;

public class kutusolkapakprofone : MonoBehaviour
{
    public keytouchoneprof keytouchoneprf;
    public int contms;

    private float MinClamp = 225f;
    private float MaxClamp = 359f;

    private float rotationRate = 1f;

    public float Angle;

    private float rotatenskapak;
    public BoxCollider solkapakcol;

    public GameObject solkpks; 

    public float zRotLimit = 135f;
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
        // Anchors the drag to the lid's Z angle at the press; release re-reads it and zeroes the
        // offset so the next drag continues from the current angle.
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
            // Unity reports localEulerAngles.z in 0–360, so a lid at −90 reads 270 here and counts
            // as below 280.
            if(Angle < 280f)
            {
                solKapakstr = AcikTr;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation,solKapakstr.rotation,targetRot);
            }
            // musiccont keeps the sound and report to one time and also blocks further dragging.
            if(Angle < 228f && musiccont ==0)
            {
                audi.PlayOneShot(audiikis,1f);
                solkapakcol.enabled =false;
                solkapakarrow.SetActive(false);
                keytouchoneprf.solkapakacik =1;
                musiccont =1;
            }
        }
        
        foreach (Touch touch in Input.touches)
        {
            if(contms ==1 && musiccont ==0)
            {
                if(touch.phase == TouchPhase.Began)
                {
                    
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    // From FirstTouch 359, 50 pixels left gives 309, while 50 pixels right gives
                    // 409, clamped to 359. Opening toward 228 therefore means dragging left.
                    rotatenskapak +=  touch.deltaPosition.x * -rotationRate;

                    rotKapak = FirstTouch - rotatenskapak;

                    rotKapak = Mathf.Clamp(rotKapak,MinClamp,MaxClamp);

                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x,solkpks.transform.localEulerAngles.y,rotKapak);
                
                }
            }
        }
       
    }
}
