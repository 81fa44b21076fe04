/*
 * This is the same drag dial as EtextBir, but its alignment result goes into AngleDort, the fourth
 * value EtextCont waits on. Holding it pauses that controller's timer, and touch drags turn it
 * only while the press lasts.
 */
using UnityEngine;

public class etextDort : MonoBehaviour
{
   

    public int contms;
    public float Angle;
    public MeshCollider solkapakcol;
    public GameObject solkpks;
    public EtextCont etextC;



    public float zRotCounter;
    private float baseAngle;
    public float basevect;
    public int AngleDort;
    public float zRotLimit = 2f;
    public AudioSource audi;
    public AudioClip audiikis;
    public AudioClip audilast;



    void OnMouseDown()
    {
        contms = 1;
        // While this dial is held, EtextCont's timer stops growing, so it does not advance while
        // the dial is being turned.
        etextC.kilitTimer = 1;
    }

    void OnMouseUp()
    {
        contms = 0;
        etextC.kilitTimer = 0;
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Crossing zero makes the difference jump by about 360; for example, 2 to 358 adds 356, so
        // crossing also plays the click.
        zRotCounter += solkpks.transform.localEulerAngles.y - Angle;
        Angle = solkpks.transform.localEulerAngles.y;

        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            audi.clip = audiikis;
            audi.Play();
        }

        // The strict bounds leave exactly 5 and 355 out, and 0 is tested on its own because the
        // first range excludes it.
        if (Angle > 0 && Angle < 5 || Angle < 360 && Angle > 355 || Angle == 0)
        {
            AngleDort = 1;
        }
        else
        {
            AngleDort = 0;
        }

        foreach (Touch touch in Input.touches)

        {

            if (contms == 1)
            {



                switch (touch.phase)
                {
                    case TouchPhase.Began:
                        Vector3 position = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                        position = Input.mousePosition - position;
                        // Takes the screen-space angle from the dial's projected centre to
                        // Input.mousePosition and records it, with the dial's y angle, as the
                        // drag's starting point.
                        baseAngle = Mathf.Atan2(position.y, position.x) * Mathf.Rad2Deg;
                        basevect = solkpks.transform.localEulerAngles.y;
                        break;
                    case TouchPhase.Moved:
                        Vector3 position2 = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                        position2 = Input.mousePosition - position2;
                        float AngleDelta = Mathf.Atan2(position2.y, position2.x) * Mathf.Rad2Deg - baseAngle;
                        // Sweeping the pointer anticlockwise on screen lowers y by the same number
                        // of degrees. Sweeping 3 degrees from a start of 0 sets -3, read back as
                        // 357, which still counts as aligned.
                        solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, -AngleDelta + basevect, solkpks.transform.localEulerAngles.z);
                        break;
                    case TouchPhase.Ended:
                        break;
                }
            }
        }

    }


}
