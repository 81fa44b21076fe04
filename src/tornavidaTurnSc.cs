/*
 * Lets the player turn a screwdriver by touch and backs the screw out as it turns. OnMouseDown
 * arms touch control while scOff is 0, and touch drags set the screwdriver's local z rotation.
 * Update turns each accumulated rotation beyond zRotLimit degrees into a 0.001 step along local z.
 * Once z falls below 31.65, the KapakAnm coroutine releases the screw, opens the cover, hides the
 * screwdriver and reports to objactive and camelect.
 */
using UnityEngine;
using System.Collections;

public class tornavidaTurnSc : MonoBehaviour
{
    public int contms;
    public float Angle;
    public GameObject backBttn;
    public float positionz;
    float baseAngle;
    public float basevect;
    public float yEksen;
    public AudioSource audi;
    public AudioClip audiikis;
    public AudioClip ScrewDown;
    public AudioClip dolapAcilisS;
    public int scOff;
    public float maxTurn = 350;
    public float minTurn;
    public float Yukselis;
    float toplamTurn;
    private float maxY = 31.74f, minY = 31.6f;
    float YeksenH;
    public objActiveCont objactive;
    public Animation anmKapak;
    public Rigidbody vidaRigid;
    public GameObject ScrewObject;
    public BoxCollider vidaColl;
    public GameObject tornavidaObj;
    public BoxCollider tornavidaColl;
    public cameraElect camelect;
    public float zRotCounter = 0;
    public float zRotLimit = 2f;

    // Use this for initialization
    void Start()
    {

    }
    void OnMouseDown()
    {
        if (scOff == 0)
        {
            contms = 1;
        }

    }
    void OnMouseUp()
    {
        contms = 0;
    }
    // Update is called once per frame
    void Update()
    {

        // Adds the change in z angle since the last frame; when localEulerAngles.z wraps across
        // 0/360, the change is about 360 and also passes the limit.
        zRotCounter += tornavidaObj.transform.localEulerAngles.z - Angle;
        Angle = tornavidaObj.transform.localEulerAngles.z;
        positionz = tornavidaObj.transform.localPosition.z;

        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0f;
            if (!audi.isPlaying)
                audi.PlayOneShot(audiikis, 1f);
            // Each step lowers z by 0.001 within [31.6, 31.74]; from 31.74, about 91 steps bring
            // it below 31.65.
            Yukselis = positionz - 0.001f;
            YeksenH = Mathf.Clamp(Yukselis, minY, maxY);
            tornavidaObj.transform.localPosition = new Vector3(tornavidaObj.transform.localPosition.x, tornavidaObj.transform.localPosition.y, YeksenH);
        }
        // positionz was read before this frame's step. Setting scOff to 1 at once starts the
        // coroutine only once and stops OnMouseDown from arming control again.
        if (positionz < 31.65f && scOff == 0)
        {
            StartCoroutine(KapakAnm());
            scOff = 1;
        }



        foreach (Touch t in Input.touches)
        {
            if (contms == 1)
            {
                if (t.phase == TouchPhase.Began)
                {
                    // The drag angle is measured from the screwdriver's screen point to
                    // Input.mousePosition; baseAngle and basevect record that angle and the z
                    // rotation when the touch begins.
                    Vector3 dir = Camera.main.WorldToScreenPoint(tornavidaObj.transform.position);
                    dir = Input.mousePosition - dir;
                    baseAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
                    basevect = tornavidaObj.transform.localEulerAngles.z;
                }
                else if (t.phase == TouchPhase.Moved)
                {
                    Vector3 dir = Camera.main.WorldToScreenPoint(tornavidaObj.transform.position);
                    dir = Input.mousePosition - dir;
                    float anotherAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
                    float turnAngle = anotherAngle - baseAngle;
                    // The new z is basevect minus the swept angle: a base angle of 30 and a
                    // current angle of 75 give a turn of 45 and z = basevect - 45, so a
                    // counterclockwise drag lowers z.
                    toplamTurn = basevect - turnAngle;

                    tornavidaObj.transform.localEulerAngles = new Vector3(tornavidaObj.transform.localEulerAngles.x, tornavidaObj.transform.localEulerAngles.y, toplamTurn);
                }
                else if (t.phase == TouchPhase.Ended)
                {

                }
            }
        }


    }


    IEnumerator KapakAnm()
    {
        backBttn.SetActive(false);
        // Clearing isKinematic hands the screw to physics; the screw's collider is enabled and the
        // screwdriver's is disabled.
        vidaRigid.isKinematic = false;
        vidaColl.enabled = true;
        tornavidaColl.enabled = false;
        audi.PlayOneShot(ScrewDown, 1f);
        yield return new WaitForSeconds(.5f);
        anmKapak.Play("DisliKapakAnm");
        anmKapak["DisliKapakAnm"].speed = 0.5f;
        audi.PlayOneShot(dolapAcilisS, 1f);
        yield return new WaitForSeconds(2f);
        tornavidaObj.SetActive(false);
        objactive.vidaAcildi = 1;
        camelect.jeneratorAltSc();
    }
}
