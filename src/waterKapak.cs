/*
 * Works like fuelKapak: held touch drags spin solkpks about its local y axis, and each accumulated
 * turn over 2 degrees lifts it a step and plays audiikis. Once its height passes 0.42, it sets
 * camelect.waterKapakAcik, calls waterBakSc, hands the rigidbody to physics and sets scOff so it
 * can't be grabbed again.
 */
using UnityEngine;

public class waterKapak : MonoBehaviour
{
    public int contms;//sc.tan 1 olursa basılı tutunuyor 0 iken hareket etmiyor
    public float Angle;//kapagin açısını almak için
    public GameObject solkpks;//ilgili kapak
    public AudioSource audi; //ses
    public AudioClip audiikis;
    public BoxCollider boxcol;
    public int scOff;
    public Rigidbody solkRigid;
    public cameraElect camelect;
    float minY;
    float maxY = 0.45f;
    public float minTurn;
    public float maxTurn = 350;
    public float zRotCounter;
    public float zRotLimit = 2f;
    float baseAngle;
    public float basevect;
    public float yEksen;
    public float Yukselis;
    public float YEksenS;
    public int musicCont;

    void Start()
    {

    }
    private void OnMouseDown()
    {
        if (scOff == 0)
        {
            contms = 1;
        }
    }
    private void OnMouseUp()
    {
        contms = 0;

    }
    void Update()
    {
        // As with the fuel cap, the counter runs on the y turn since last frame.
        zRotCounter += solkpks.transform.localEulerAngles.y - Angle;
        Angle = solkpks.transform.localEulerAngles.y;
        YEksenS = solkpks.transform.localPosition.y;
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            // Each step adds the touch-start height plus 0.01, clamped between 0 and 0.45. For
            // example, touching again at height 0.2 makes later steps add 0.21, so from a Yukselis
            // of 0.2 the next step lands at 0.41 and the one after is clamped to 0.45.
            Yukselis += yEksen+0.01f;
            float yyy = Mathf.Clamp(Yukselis, minY, maxY);
            solkpks.transform.localPosition = new Vector3(solkpks.transform.localPosition.x, yyy, solkpks.transform.localPosition.z);
            if (!audi.isPlaying && musicCont == 0)
            {
                audi.PlayOneShot(audiikis, 1f);
            }
            zRotCounter = 0;
        }
        // The height tested here was read before this frame's lift, so the hand-off comes one
        // frame after it crosses 0.42. musicCont at 1 keeps any later steps silent.
        if (YEksenS > 0.42f && scOff == 0)
        {
            contms = 0;
            camelect.waterKapakAcik = 1;
            camelect.waterBakSc();
            solkRigid.isKinematic = false;
            musicCont = 1;
            scOff = 1;
        }
        foreach (Touch touch in Input.touches)
        {
            if (contms == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    //anlık açının alınması
                    Vector3 dir = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    // As in fuelKapak, the pointer position comes from Input.mousePosition, and
                    // its angle is measured around solkpks's screen position.
                    dir = Input.mousePosition - dir;
                    baseAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
                    basevect = solkpks.transform.localEulerAngles.y;
                    yEksen = solkpks.transform.localPosition.y;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    //dokunulanın açısını alıyor
                    Vector3 dir = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    dir = Input.mousePosition - dir;
                    float angle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg - baseAngle;
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, -angle + basevect, solkpks.transform.localEulerAngles.z);

                }
                else if (touch.phase == TouchPhase.Ended)
                {
                }
            }
        }
    }
}
