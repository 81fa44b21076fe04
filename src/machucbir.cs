/*
 * Lets a drag twist two parts together, clicking as they turn and flagging a target angle. While
 * contms is 1, a touch's Began phase saves the pointer's screen angle around PrimaryPart and both
 * parts' z. Each Moved phase sets both to their saved z minus the swept angle. Every frame the
 * change of PrimaryPart's z is summed, and passing zRotLimit plays audiikis. AngleBirs is 1 only
 * while SecondaryPart's z is strictly between 82 and 98.
 */
using UnityEngine;

public class machucbir : MonoBehaviour
{
    public int contms = 0;
    public float Angle = 0;
    public float Angleiki = 0;
    public BoxCollider solkapakcol;
    public GameObject PrimaryPart;
    public GameObject SecondaryPart;
    public float zRotCounter = 0;
    public float zRotLimit = 2;
    public AudioSource audi;
    public AudioClip audiikis;
    public int AngleBirs = 0;
    private float baseAngle;
    public float basevect, basevectiki;
    void OnMouseDown()
    {
        // contms marks the drag as active: a press on this collider sets it and release clears it.
        contms = 1;
    }
    void OnMouseUp()
    {
        contms = 0;
    }
    void Start()
    {
    }



    void Update()
    {
        // Adds the primary part's per-frame z change, the short way across 0/360.
        zRotCounter += Mathf.DeltaAngle(Angle, PrimaryPart.transform.localEulerAngles.z);
        Angle = PrimaryPart.transform.localEulerAngles.z;

        Angleiki = SecondaryPart.transform.localEulerAngles.z;
        // Example with the limit at 2: z stepping 359, then 0.5, then 1.2 adds 1.5 and then 0.7.
        // The total of 2.2 plays the clip and returns the counter to 0.
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            audi.clip = audiikis;
            audi.Play();
        }
        // This is an open band, so 82 and 98 themselves give 0. The value is refreshed every frame
        // from the part's current z.
        if (Angleiki > 82 && Angleiki < 98)
        {
            AngleBirs = 1;
        }
        else
        {
            AngleBirs = 0;
        }
        foreach (Touch touch in Input.touches)
        {

            if (contms == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    Vector3 v3Pos = Camera.main.WorldToScreenPoint(PrimaryPart.transform.position);
                    v3Pos = Input.mousePosition - v3Pos;
                    // The pointer's direction around PrimaryPart's screen centre, from -180 to 180
                    // degrees. Every Moved frame measures from it until the next Began.
                    baseAngle = Mathf.Atan2(v3Pos.y, v3Pos.x) * Mathf.Rad2Deg;
                    basevect = PrimaryPart.transform.localEulerAngles.z;
                    basevectiki = SecondaryPart.transform.localEulerAngles.z;

                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    Vector3 v3Pos = Camera.main.WorldToScreenPoint(PrimaryPart.transform.position);
                    v3Pos = Input.mousePosition - v3Pos;
                    // Example: with baseAngle -30 and the pointer at 0, angle is 30. A
                    // SecondaryPart that started at 120 goes to 90, which lies in the 82 to 98
                    // band.
                    float angle = Mathf.Atan2(v3Pos.y, v3Pos.x) * Mathf.Rad2Deg - baseAngle;
                    PrimaryPart.transform.localEulerAngles = new Vector3(PrimaryPart.transform.localEulerAngles.x, PrimaryPart.transform.localEulerAngles.y, -angle + basevect);
                    // Both parts share the offset, so their z difference stays fixed through the
                    // drag.
                    SecondaryPart.transform.localEulerAngles = new Vector3(SecondaryPart.transform.localEulerAngles.x, SecondaryPart.transform.localEulerAngles.y, -angle + basevectiki);

                }
                else if (touch.phase == TouchPhase.Ended)
                {
                }
            }
        }

    }




}
