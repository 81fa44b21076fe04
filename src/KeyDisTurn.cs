/*
 * Lets the user turn one dial by dragging it, then snaps it to one of twelve 30-degree stops.
 * While the dial's collider is held (OnMouseDown and OnMouseUp set contms), each touch drag sets
 * the dial's local z angle from the pointer's angle around the dial's screen position. Once the
 * dial is released and turnblock is 0, Update eases it toward the Transform for the band its angle
 * falls in and stores that band's number, 1 to 12, in KeyDisCont. Every frame also sums the angle
 * changes and plays a click each time more than zRotLimit degrees have built up. KeyGermeKol sets
 * turnblock and reads KeyDisCont.
 */
using UnityEngine;

public class KeyDisTurn : MonoBehaviour {

    public int contms;							//mouse touch cont
    public float Angle;							//rotation rule
    public GameObject solkpks;					//object spining
    public AudioSource audi;
    public AudioClip audiikis;					//sound of spine
    public MeshCollider boxcol;					//collider box
    public float zRotCounter = 0.0f;
    public float zRotLimit = 2.0f;
    /// <summary>
    /// Pointer angle around the dial, in degrees from Atan2, when the drag began. Together with
    /// basevect it anchors the drag, so the dial turns by how far the pointer's angle changes, not
    /// to the pointer's absolute angle.
    /// </summary>
    float baseAngle;
    public float basevect;
    public int KeyDisCont;
    public int turnblock;
    public Transform ObjTr;
    public Transform bir;
    public Transform iki;
    public Transform uc;
    public Transform dort;
    public Transform bes;
    public Transform alti;
    public Transform yedi;
    public Transform sekiz;
    public Transform dokuz;
    public Transform onTr;
    public Transform onbir; 
    public Transform oniki;
    
    /// <summary>
    /// Fraction of the remaining gap that each Slerp covers per frame. With 0.1, one frame leaves
    /// 90% of the gap and two frames leave 81%, so the snap eases in and its speed depends on frame
    /// rate.
    /// </summary>
    float targetRot = 0.1f;                     

    void OnMouseDown()
    {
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
        // Angle still holds last frame's z angle here, so it must be updated only after this sum.
        // Example: z goes from 10 to 11.5 and then to 13, so the total reaches 3, passes the
        // default limit of 2, plays one click and resets. Crossing 0/360 adds a change near ±360,
        // which also clicks.
        zRotCounter += (solkpks.transform.localEulerAngles.z - Angle);

        Angle = solkpks.transform.localEulerAngles.z;

        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0.0f;
            audi.clip = audiikis;
            audi.Play();

        }

        if (contms == 0)
        {
            // Snapping runs only when the dial is not held and not blocked. While KeyGermeKol's
            // turn sequence holds turnblock at 1, that script's own Slerp moves the dial and
            // KeyDisCont keeps its last value.
            if(turnblock == 0)
            {
                // Bands are chosen from the local z angle, but the Slerp works on world rotations
                // toward the band Transform's world rotation. The inequalities are strict, so an
                // angle exactly on a boundary, such as 45, matches no band and changes nothing
                // that frame.
                if (Angle < 45 && Angle > 15)
                {

                    ObjTr = bir;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 1;
                }
                if (Angle > 45 && Angle < 75)
                {
                    ObjTr = iki;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 2;
                }
                if (Angle < 105 && Angle > 75)
                {
                    ObjTr = uc;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 3;
                }
                if (Angle < 135 && Angle > 105)
                {
                    ObjTr = dort;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 4;
                }
                if (Angle < 165 && Angle > 135)
                {
                    ObjTr = bes;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 5;
                }
                if (Angle < 195 && Angle > 165)
                {
                    ObjTr = alti;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 6;
                }
                if (Angle < 225 && Angle > 195)
                {
                    ObjTr = yedi;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 7;
                }
                if (Angle < 255 && Angle > 225)
                {
                    ObjTr = sekiz;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 8;
                }
                if (Angle < 285 && Angle > 255)
                {
                    ObjTr = dokuz;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 9;
                }
                if (Angle < 315 && Angle > 285)
                {
                    ObjTr = onTr;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 10;
                }
                if (Angle < 345 && Angle > 315)
                {
                    ObjTr = onbir;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 11;
                }
                // The twelfth band wraps across zero: above 345 up to 360, or above 0 below 15.
                if ((Angle < 15 && Angle > 0) || (Angle > 345 && Angle < 360))
                {
                    ObjTr = oniki;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyDisCont = 12;
                }
            }
        }
        foreach (Touch toques in Input.touches)
        {
            // Touches act only while the OnMouseDown flag is 1. The offset comes from
            // Input.mousePosition, not from the touch's own position.
            if (contms == 1)
            {
                if (toques.phase == TouchPhase.Began)
                {
                    Vector3 screenSpot = Camera.main.WorldToScreenPoint(solkpks.transform.position);

                    Vector3 offset = Input.mousePosition - screenSpot;

                    // Records the pointer's starting angle around the dial's screen point and the
                    // dial's starting z angle as the drag's reference pair.
                    baseAngle = Mathf.Atan2(offset.y, offset.x) * Mathf.Rad2Deg;

                    basevect = solkpks.transform.localEulerAngles.z;

                }

                else if (toques.phase == TouchPhase.Moved)
                {
                    Vector3 screenSpot = Camera.main.WorldToScreenPoint(solkpks.transform.position);

                    Vector3 offset = Input.mousePosition - screenSpot;

                    float curAngle = Mathf.Atan2(offset.y, offset.x) * Mathf.Rad2Deg;

                    curAngle = curAngle - baseAngle;

                    // The dial's z becomes basevect minus how far the pointer has turned since
                    // Began. Example: the drag began with the pointer at 30 degrees and basevect
                    // 90; the pointer now at 60 gives curAngle 30 and z 60.
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -curAngle + basevect);

                }

                else if (toques.phase == TouchPhase.Ended)
                {

                }
            }
        }
	}
}
