/*
 * Vertical drags turn solkpks about its z axis between 150 and 210 degrees while it is held. After
 * release, and until LightningOpenClose sets stopSc, Update eases solkpks toward one of three
 * stored rotations according to its band. It also sets vites to 3, 2 or 1 with a matching
 * audiSrcMotor pitch and, once objactive.motorCalisti is 1, sets the rpm pin angle.
 * LightningOpenClose reads vites.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class vitesJenerator : MonoBehaviour
{
    public int contms;
    public float Angle;
    private float MinClamp = 150f;
    private float MaxClamp = 210f;
    float rotationRate = .5f;
    float rotatenskapak;
    public objActiveCont objactive;
    private int scOff;
    public AudioSource audiSrcMotor;
    public AudioSource audisrc;
    public AudioClip audiclp;
    public GameObject solkpks;
    float rotkapak;
    public BoxCollider boxColl;
    public float firstTouch;
    public float Sangles;
    float targetRot = .1f;
    public Transform solkpkstr;
    public Transform bir;
    public Transform iki;
    public Transform uc;
    public GameObject rpmPim;
    public int kapakac;
    public int vites;
    public int stopSc;
    public cameraElect camelect;

    /// <summary>
    /// Press and release both store the current z angle as the drag origin and play audiclp.
    /// rotatenskapak is cleared on release, so the next drag starts from zero.
    /// </summary>
    private void OnMouseDown()
    {
        contms = 1;
        firstTouch = solkpks.transform.localEulerAngles.z;
        audisrc.PlayOneShot(audiclp,1f);
    }
    private void OnMouseUp()
    {
        contms = 0;
        firstTouch = solkpks.transform.localEulerAngles.z;
        rotatenskapak = 0;
        audisrc.PlayOneShot(audiclp, 1f);
    }
    void Start()
    {

    }
    void Update()
    {
        // Sangles is updated only after this block, so the bands test the previous frame's angle.
        // A Slerp factor of 0.1 moves solkpks a tenth of the remaining way on each frame, so it
        // settles over several frames while vites is set on every one of them.
        if (contms == 0 && stopSc == 0)
        {
            if (Sangles < 165 && Sangles> 129.9f)
            {
                solkpkstr = bir;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);
                vites = 3;
                audiSrcMotor.pitch = 3f;
                if(objactive.motorCalisti == 1)
                {
                    rpmPim.transform.localEulerAngles = new Vector3(rpmPim.transform.localEulerAngles.x, rpmPim.transform.localEulerAngles.y, 150);
                }
            }
            if (Sangles < 195 && Sangles>165)
            {
                solkpkstr = iki;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);
                vites = 2;
                audiSrcMotor.pitch = 2f;
                if(objactive.motorCalisti == 1)
                {
                    rpmPim.transform.localEulerAngles = new Vector3(rpmPim.transform.localEulerAngles.x, rpmPim.transform.localEulerAngles.y, 240);
                }
            }
            if (Sangles < 211 && Sangles >195)
            {
                solkpkstr = uc;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);
                vites = 1;
                audiSrcMotor.pitch = 1;
                if(objactive.motorCalisti == 1)
                {
                    rpmPim.transform.localEulerAngles = new Vector3(rpmPim.transform.localEulerAngles.x, rpmPim.transform.localEulerAngles.y, 300);
                }
            }
        }
        Sangles = solkpks.transform.localEulerAngles.z;
        foreach (Touch touch in Input.touches)
        {
            if (contms == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    continue;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    // Dragging up raises the angle, because rotkapak is firstTouch plus half the
                    // total y movement. For example, from 180, a 40-pixel drag up gives 200 and
                    // vites 1, while a 60-pixel drag down gives 150 and vites 3.
                    rotatenskapak += touch.deltaPosition.y * -rotationRate;
                    rotkapak = firstTouch - rotatenskapak;
                    rotkapak = Mathf.Clamp(rotkapak, MinClamp, MaxClamp);
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotkapak);
                }
                else if (touch.phase == TouchPhase.Ended)
                {
                }
            }
        }
    }
}
