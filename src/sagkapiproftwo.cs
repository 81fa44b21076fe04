/*
 * Lets the player swipe the right door open and reports to the house script when it is open. While
 * the door's collider is held, horizontal touch movement sets the door's local Y angle, clamped to
 * 225–359 degrees. When the door is released at an angle below 280, it keeps easing toward the
 * open transform's rotation. Once the angle drops below 230, it plays a sound, hides the hint
 * arrow, sets sagkapiaciks and stops accepting drags.
 */
using UnityEngine;

public class sagkapiproftwo : MonoBehaviour {

    private float MinClamp = 225.0f;
    private float MaxClamp = 359.0f;
    private float rotationRate = 1.0f;

    public int contms;
    public float Angle;
    float rotatenskapak;

    public float zRotLimit = 2.0f;
    public float zRotCounter;
    public float lastEulerZ;
    public AudioClip audi;
    public AudioSource audisrc;

    public GameObject sagkapi;
    public BoxCollider boxcolsagkapi;
    public maybehouseproftwo maybeproftwo;
    public GameObject sagegikarrow;

    public int updatecntrl;
    public int musiccont;

    public Transform AcikTr;
    public Transform KapaliTr;
    public Transform solKapakstr;
    public float rotKapak;
    public float FirstTouch;
    float targetRot = 0.1f;

    void Start () {
        boxcolsagkapi.enabled = true;
    }

    void OnMouseDown () {

        contms = 1;
        FirstTouch = sagkapi.transform.localEulerAngles.y;

    }

    void OnMouseUp () {

        contms = 0;
        FirstTouch = sagkapi.transform.localEulerAngles.y;
        // Resetting the accumulated movement makes the next drag start from the door's current
        // angle.
        rotatenskapak = 0;
    }

    void Update () {

        Angle = sagkapi.transform.localEulerAngles.y;

        if (contms == 0) {
            if (Angle < 280){
                solKapakstr = AcikTr;
                // Each frame the rotation moves 0.1 of the remaining way toward the open pose.
                sagkapi.transform.rotation = Quaternion.Slerp (sagkapi.transform.rotation, solKapakstr.rotation, targetRot);
            }
            if (Angle < 230 && musiccont == 0) {
                audisrc.PlayOneShot (audi, 1.0f);
                sagegikarrow.SetActive (false);
                maybeproftwo.sagkapiaciks = 1;
                musiccont = 1;
            }
        }

        foreach (Touch b in Input.touches) {

            if (contms == 1 && musiccont == 0) {
                if (b.phase == TouchPhase.Began) {}

                else if (b.phase == TouchPhase.Moved) {
                    // Moving right lowers the angle. For example, with FirstTouch 350 and 100
                    // pixels of total movement, the angle becomes 250.
                    rotatenskapak += b.deltaPosition.x * rotationRate;
                    rotKapak = FirstTouch - rotatenskapak;
                    rotKapak = Mathf.Clamp (rotKapak, MinClamp, MaxClamp);
                    sagkapi.transform.localEulerAngles = new Vector3 (sagkapi.transform.localEulerAngles.x, rotKapak, sagkapi.transform.localEulerAngles.z);
                }
            } else { }
        }
    }
}
