/*
 * Lets the player swing a lid about its local z axis by dragging while pressing it. On release
 * past 55 degrees the lid eases toward the AcikTr rotation. Past 130 degrees it plays a sound,
 * disables its collider and sets keytouchthreeprf.sagkapakacik to 1 once, and that also blocks
 * further dragging.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class kutusagkapakprofthree : MonoBehaviour
{
    public keytouchthreeprof keytouchthreeprf;

    public int contms;
    public float Angle;
    private float rotatenskapak;

    public BoxCollider solkapakcol;
    public GameObject solkpks;

    public float zRotCounter;
    public float lastEulerZ;
    public AudioSource audi;
    public AudioClip audiikis;

    private float MinClamp = 1;
    private float MaxClamp = 135;
    private float rotationRate = 1;
    public float zRotLimit = 2;
    public int musiccont;

    public Transform AcikTr, KapaliTr, solKapakstr;
    private float targetRot = 0.1f;
    public float rotKapak;
    public float FirstTouch;

    public GameObject solkapakarrow;

    private void OnMouseDown()
    {
        contms = 1;
        // Recording the angle at press means each drag is measured from where the lid already
        // stands.
        FirstTouch = solkpks.transform.localEulerAngles.z;
    }

    void OnMouseUp()
    {
        contms = 0;
        FirstTouch = solkpks.transform.localEulerAngles.z;
        // Resetting the drag sum on release keeps the next press from adding to the previous drag.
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
            // A lid released at 55 degrees or below just stays where it is; above that, Slerp
            // moves it a tenth of the remaining way each frame, so the easing speed depends on
            // frame rate.
            if (Angle > 55)
            {
                solKapakstr = AcikTr;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solKapakstr.rotation, targetRot);
            }
            if (Angle > 130 && musiccont == 0)
            {
                audi.PlayOneShot(audiikis, 1f);
                solkapakcol.enabled = false;
                solkapakarrow.SetActive(false);
                keytouchthreeprf.sagkapakacik = 1;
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
                    rotatenskapak += t.deltaPosition.x * -rotationRate;

                    // With rate 1 and the sign flip, a rightward drag opens the lid: from
                    // FirstTouch 10, a total drag of +40 pixels gives rotatenskapak -40 and
                    // rotKapak 50, which the clamp keeps within 1 to 135.
                    rotKapak = FirstTouch - rotatenskapak;

                    //Burdaki deðerler clamp kisitlarý ile kapagin acilarýný belirlemektedir
                    rotKapak = Mathf.Clamp(rotKapak, MinClamp, MaxClamp);
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotKapak);

                }


            }
            else
            {

            }
        }
    }

}
