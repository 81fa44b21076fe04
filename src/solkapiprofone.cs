/*
 * Swings a door about its local y axis with horizontal drags, measured from the angle it had when
 * pressed. On release past 55 degrees it eases toward AcikTr. Past 130 degrees it plays a sound,
 * hides its arrow and sets maybeprofone.solkapiaciks to 1 once, which also ends dragging.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class solkapiprofone : MonoBehaviour
{
    public int contms;
    public float Angle;
    private float rotatenskapak;

    public float zRotCounter;
    public float lastEulerZ;
    public AudioClip audi;
    public AudioSource audisrc;

    public GameObject solkapi;
    public BoxCollider boxcolsolkapi;
    public maybehouseprofone maybeprofone;
    public GameObject solegikarrow;

    private float MinClamp = 1;
    private float MaxClamp = 135;
    private float rotationRate = 1;
    public float zRotLimit = 2;
    public int updatecntrl;

    public int musiccont;

    public Transform AcikTr, KapaliTr, solKapakstr;
    private float targetRot = 0.1f;
    public float rotKapak;
    public float FirstTouch;

    void OnMouseDown()
    {
        contms = 1;
        // Recording the angle at press lets a new drag continue from where the door already
        // stands.
        FirstTouch = solkapi.transform.localEulerAngles.y;
    }

    void OnMouseUp()
    {
        contms = 0;
        FirstTouch = solkapi.transform.localEulerAngles.y;
        rotatenskapak = 0;
    }

    void Start()
    {
        boxcolsolkapi.enabled = true;
    }

    void Update()
    {
        Angle = solkapi.transform.localEulerAngles.y;
        if (contms == 0)
        {
            if (Angle > 55)
            {
                solKapakstr = AcikTr;
                // Slerp covers a tenth of the remaining rotation per frame and keeps running after
                // the door is marked open, holding it at AcikTr.
                solkapi.transform.rotation = Quaternion.Slerp(solkapi.transform.rotation, solKapakstr.rotation, targetRot);
            }
            if (Angle > 130 && musiccont == 0)
            {
                audisrc.PlayOneShot(audi, 1f);
                solegikarrow.SetActive(false);
                maybeprofone.solkapiaciks = 1;
                musiccont = 1;
            }
        }
        foreach (Touch t in Input.touches)
        {
            if (contms == 1 && musiccont == 0)
            {
                if (t.phase == TouchPhase.Began)
                {
                }
                else if (t.phase == TouchPhase.Moved)
                {
                    rotatenskapak += t.deltaPosition.x * rotationRate;

                    // Dragging left opens the door: from FirstTouch 0, a total drag of -60 pixels
                    // gives rotatenskapak -60 and rotKapak 60, and the clamp keeps the result
                    // within 1 to 135.
                    rotKapak = FirstTouch - rotatenskapak;

                    //Burdaki deðerler clamp kisitlarý ile kapagin acilarýný belirlemektedir
                    rotKapak = Mathf.Clamp(rotKapak, MinClamp, MaxClamp);
                    solkapi.transform.localEulerAngles = new Vector3(solkapi.transform.localEulerAngles.x, rotKapak, solkapi.transform.localEulerAngles.z);

                }


            }
            else
            {

            }
        }



    }
}
