/*
 * While solkpks is held, touch drags spin it about its local y axis, and audiikis plays for each
 * accumulated turn of more than 2 degrees. Unlike fuelKapak, it never lifts solkpks or sets scOff;
 * scOff only gates OnMouseDown.
 */
using UnityEngine;

public class muslukTurn : MonoBehaviour
{
   
    public int contms;//sc.tan 1 olursa basılı tutunuyor 0 iken hareket etmiyor
    public float Angle;//kapagin açısını almak için
    public GameObject solkpks;//ilgili kapak
    public AudioSource audi; //ses
    public AudioClip audiikis;
  public  BoxCollider boxcol;
    public int scOff;
    public cameraElect camelect;
    public float zRotCounter;
    public float zRotLimit = 2f;
    float baseAngle;
    public float basevect;
    // Start is called before the first frame update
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
    // Update is called once per frame
    void Update()
    {
        // zRotCounter adds up the y change since the last frame and is cleared after each step. As
        // a result, about every 2 degrees of turning triggers the clip, which plays only if audi
        // is idle.
        zRotCounter += solkpks.transform.localEulerAngles.y - Angle;
        Angle = solkpks.transform.localEulerAngles.y;
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            if (!audi.isPlaying)
            {
                audi.PlayOneShot(audiikis, 1f);
            }
            zRotCounter = 0;
        }
        foreach (Touch touch in Input.touches)
        {
            if (contms == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    //anlık açının alınması
                    Vector3 dir = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    dir = Input.mousePosition - dir;
                    // baseAngle and basevect fix the pointer's screen angle and solkpks's y angle
                    // at touch start. Each Moved frame then sets y to basevect minus the pointer's
                    // turn since then; for example, a 45-degree counterclockwise sweep gives
                    // basevect minus 45.
                    baseAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
                    basevect = solkpks.transform.localEulerAngles.y;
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
