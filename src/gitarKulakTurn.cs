/*
 * Turns solkpks by dragging around its screen centre, like the clock dials, but the check runs on
 * release. If z ends strictly between 19 and 25 degrees, it plays audiikis, sets
 * camrotpia.akortYapildi to 1 and disables boxcol. gitartelbir reads akortYapildi to choose
 * between audiclipalti and audiclipaltiBozuk.
 */
using UnityEngine;

public class gitarKulakTurn : MonoBehaviour
{
    public int contms;
    public float Angle;

    public GameObject solkpks;

    public AudioSource audi;
    public AudioClip audiikis;

    public BoxCollider boxcol;

    public camrotpiano camrotpia;
 
    public float zRotCounter = 0f;

    public float zRotLimit = 2;
     float baseAngle;
    public float basevect;
    void OnMouseDown()
    {
        contms = 1;
    }


    void OnMouseUp()
    {
        contms = 0;

        // Angle holds the z read in the last Update, so this checks the rotation as of the
        // previous frame.
        if (Angle<25&&Angle>19)
        {
           
            audi.PlayOneShot(audiikis,1f);
            camrotpia.akortYapildi = 1;
            boxcol.enabled = false;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Each frame adds the wrapped change since the last frame. Every time the net turn exceeds
        // 2 degrees, audiikis plays again through audi.Play, which restarts a clip that is still
        // sounding.
        zRotCounter += Mathf.DeltaAngle(Angle, solkpks.transform.localEulerAngles.z);
        Angle = solkpks.transform.localEulerAngles.z;
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0f;
            audi.clip = audiikis;
            audi.Play();
        }
       



        foreach (Touch touch in Input.touches)
        {
            if(contms==1)
            {
                if (touch.phase == TouchPhase.Began)
                {

                    // Get the position of the touch
                    Vector3 screenPosition1 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    var dir1 = Input.mousePosition - screenPosition1;
                    // Pointer angle in degrees from the object's screen centre, stored with the
                    // current z so that moves rotate relative to where the drag began.
                    baseAngle = Mathf.Atan2(dir1.y, dir1.x) * 57.29578F;
                    basevect= solkpks.transform.localEulerAngles.z;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    Vector3 screenPosition1 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    var dir = Input.mousePosition - screenPosition1;
                    float angle = Mathf.Atan2(dir.y, dir.x) * 57.29578F;
                    angle = angle - baseAngle;
                    // A pointer turn of +30 degrees on screen sets z to basevect - 30.
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -angle+ basevect);


                }
                else if (touch.phase == TouchPhase.Ended)
                {

                }

            }
        }

    }
}
