/*
 * Makes the inner dial turnable by drag and snaps it to twelve 30-degree stops. OnMouseDown and
 * OnMouseUp set contms; while it is 1, a touch drag rotates the dial by how far the pointer turns
 * around the dial's screen point. After release, and while turnblock is 0, Update eases the dial
 * toward the Transform chosen by its z band and stores the band number, 1 to 12, in KeyicCont. A
 * running sum of angle changes plays a click each time it passes zRotLimit. KeyGermeKol blocks
 * this snapping during its turn sequence and compares KeyicCont with 2.
 */
using UnityEngine;

public class KeyicTurn : MonoBehaviour {

    public int contms;							//mouse touch cont
    public float Angle;							//rotation rule
    public GameObject solkpks;					//object spining
    public Transform ObjTr;
    public AudioSource audi;
    public AudioClip audiikis;					//sound of spine
    public MeshCollider boxcol;					//collider box
    /// <summary>
    /// Degrees turned since the last click, signed. It is reset to 0 whenever its size passes
    /// zRotLimit.
    /// </summary>
    public float zRotCounter = 0.0f;
    public float zRotLimit = 2.0f;
    /// <summary>
    /// Pointer's screen angle at touch Began, paired with basevect (the dial's z at that moment) so
    /// a drag is applied relative to where it started.
    /// </summary>
    float baseAngle;
    public float basevect;

    public int turnblock;
    /// <summary>
    /// Slerp fraction per frame. Each frame the dial covers 10% of what is left, so the snap slows
    /// as it nears the stop.
    /// </summary>
    float targetRot = 0.1f;
    public int KeyicCont;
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
        // This must run before Angle is overwritten, because the difference uses last frame's
        // Angle. Example: 200 to 201.2 to 202.4 sums to 2.4, which is over 2, so one click plays.
        // Wrapping from 359 to 1 adds -358, which also clicks.
        zRotCounter += (solkpks.transform.localEulerAngles.z - Angle);
         Angle = solkpks.transform.localEulerAngles.z;

        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0.0f;
            audi.clip = audiikis;
            audi.Play();

        }

      // Snapping waits until the dial is released and unblocked. While blocked, KeyicCont is not
      // updated.
      if (contms == 0)
        {
            if (turnblock == 0)
            {
                // Each band spans 30 degrees between strict bounds, and the target's world
                // rotation is used even though the band is chosen from the local z. An angle of
                // exactly 15, 45, 75 and so on matches no band, so nothing changes that frame.
                if (Angle < 45 && Angle > 15)
                {
                    ObjTr = bir;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 1;
                }
                if (Angle > 45 && Angle < 75)
                {
                    ObjTr = iki;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 2;
                }
                if (Angle < 105 && Angle > 75)
                {
                    ObjTr = uc;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 3;
                }
                if (Angle < 135 && Angle > 105)
                {
                    ObjTr = dort;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 4;
                }
                if (Angle < 165 && Angle > 135)
                {
                    ObjTr = bes;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 5;
                }
                if (Angle < 195 && Angle > 165)
                {
                    ObjTr = alti;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 6;
                }
                if (Angle < 225 && Angle > 195)
                {
                    ObjTr = yedi;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 7;
                }
                if (Angle < 255 && Angle > 225)
                {
                    ObjTr = sekiz;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 8;
                }
                if (Angle < 285 && Angle > 255)
                {
                    ObjTr = dokuz;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 9;
                }
                if (Angle < 315 && Angle > 285)
                {
                    ObjTr = onTr;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 10;
                }
                if (Angle < 345 && Angle > 315)
                {
                    ObjTr = onbir;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 11;
                }
                // The last band covers both sides of zero: 0 to 15 and 345 to 360, both exclusive.
                if ((Angle < 15 && Angle > 0) || (Angle > 345 && Angle < 360))
                {
                    ObjTr = oniki;
                    solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, ObjTr.rotation, targetRot);
                    KeyicCont = 12;
                }
            }
        }
        foreach (Touch toques in Input.touches)
        {
            // Touches are ignored unless this dial was pressed. Positions come from
            // Input.mousePosition, not from the Touch itself.
            if (contms == 1)
            {
                if (toques.phase == TouchPhase.Began)
                {
                    Vector3 screenSpot = Camera.main.WorldToScreenPoint(solkpks.transform.position);

                    Vector3 offset = Input.mousePosition - screenSpot;

                    baseAngle = Mathf.Atan2(offset.y, offset.x) * Mathf.Rad2Deg;

                    // Storing the dial's z here lets a new drag continue from the current angle
                    // instead of jumping.
                    basevect = solkpks.transform.localEulerAngles.z;

                }

                else if (toques.phase == TouchPhase.Moved)
                {
                    Vector3 screenSpot = Camera.main.WorldToScreenPoint(solkpks.transform.position);

                    Vector3 offset = Input.mousePosition - screenSpot;

                    float curAngle = Mathf.Atan2(offset.y, offset.x) * Mathf.Rad2Deg;

                    curAngle = curAngle - baseAngle;

                    // New z is basevect minus the pointer's angular change. Example: Began at 90
                    // with basevect 30 and the pointer moved to 45 gives curAngle -45 and z 75.
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -curAngle + basevect);

                }

                else if (toques.phase == TouchPhase.Ended)
                {

                }
            }
        }
	}
}
