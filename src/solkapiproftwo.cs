/*
 * Lets the player swipe the left door open and reports to the house script when it is open. While
 * the door's collider is held, horizontal touch movement sets the door's local Y angle, clamped to
 * 1–135 degrees. When the door is released at an angle above 55, it keeps easing toward the open
 * transform's rotation. Once the angle passes 130, it plays a sound, hides the hint arrow, sets
 * solkapiaciks and stops accepting drags.
 */
using UnityEngine;

public class solkapiproftwo : MonoBehaviour {

    private float MinClamp = 1.0f;
    private float MaxClamp = 135.0f;
    private float rotationRate = 1.0f;

    public int contms;
    public float Angle;
    float rotatenskapak;

    public float zRotLimit = 2.0f;
    public float zRotCounter;
    public float lastEulerZ;
    public AudioClip audi;
    public AudioSource audisrc;

    public GameObject solkapi;
    public BoxCollider boxcolsolkapi;
    public maybehouseproftwo maybeproftwo;
    public GameObject solegikarrow;

    public int updatecntrl;
    public int musiccont;

    public Transform AcikTr;
    public Transform KapaliTr;
    public Transform solKapakstr;
    public float rotKapak;
    public float FirstTouch;
    float targetRot = 0.1f;

    void Start () {
        boxcolsolkapi.enabled = true;
    }

    void OnMouseDown () {

        contms = 1;
        FirstTouch = solkapi.transform.localEulerAngles.y;

    }

    void OnMouseUp () {

        contms = 0;
        FirstTouch = solkapi.transform.localEulerAngles.y;
        // Resetting the accumulated movement makes the next drag start from the door's current
        // angle.
        rotatenskapak = 0;
    }

    void Update () {
        Angle = solkapi.transform.localEulerAngles.y;

        if (contms == 0) {
            if (Angle > 55){
                solKapakstr = AcikTr;
                // Each frame the rotation moves 0.1 of the remaining way toward the open pose.
                solkapi.transform.rotation = Quaternion.Slerp (solkapi.transform.rotation, solKapakstr.rotation, targetRot);
            }
            if (Angle > 130 && musiccont == 0) {
                audisrc.PlayOneShot (audi, 1.0f);
                solegikarrow.SetActive (false);
                maybeproftwo.solkapiaciks = 1;
                musiccont = 1;
            }
        }
        
        foreach (Touch b in Input.touches) {

            if (contms == 1 && musiccont == 0) {
                if (b.phase == TouchPhase.Began) {}

                else if (b.phase == TouchPhase.Moved) {
                    // Moving left raises the angle. For example, with FirstTouch 10 and -100
                    // pixels of total movement, the angle becomes 110.
                    rotatenskapak += b.deltaPosition.x * rotationRate;
                    rotKapak = FirstTouch - rotatenskapak;
                    rotKapak = Mathf.Clamp (rotKapak, MinClamp, MaxClamp);
                    solkapi.transform.localEulerAngles = new Vector3 (solkapi.transform.localEulerAngles.x, rotKapak, solkapi.transform.localEulerAngles.z);
                }
            } else { }
        }
    }
}
