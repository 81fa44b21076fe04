/*
 * Lets the player swipe a piano lid about its x axis and detects when it has opened. Sangle is
 * derived each frame from this object's forward vector; below 61 it triggers a one-time step. That
 * step plays a sound, disables the collider, shows three objects, hides piyanokapakbak, zeroes
 * rotationRate and sets camrotpia.piyanokapakacik. When not held, the lid is pulled toward aciktr
 * or kapalitr depending on which side of 90 Sangle is.
 */
using UnityEngine;

public class piyanokapakturn : MonoBehaviour
{
    public int contms;
    public float Angle;
    private float rotatenskapak;

    public AudioSource audisrc;
    public AudioClip audiclps;

    public GameObject yildizCanvasbir;
    public GameObject kitapCanvasbir;
    public GameObject pianotusbak;
    public GameObject piyanokapakbak;

    public Transform currenttr;
    public Transform kapalitr;
    public Transform aciktr;

    public int kapakacildi;

    public GameObject solkpks;
    public BoxCollider boxColl;
    public float Sangle;
    public float angle;
    public camrotpiano camrotpia;
    float MinClamp = -85.5f;
    float MaxClamp = 35f;
    float rotationRate = 5f;
    float targetSpeed = 0.5f;

    private void OnMouseDown() {


        contms = 1;
    }

    private void OnMouseUp() {
        contms =0;
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Atan2 of forward x over forward y gives -180 to 180 degrees; the next step adds 360 to
        // negatives, so -30 becomes 330.
        Sangle = Mathf.Atan2(transform.forward.x, transform.forward.y) * Mathf.Rad2Deg;
        // convert it to 0 to 360
        if (Sangle < 0) {
            Sangle += 360;
        }
        if (Sangle < 61 && kapakacildi == 0) {
            audisrc.PlayOneShot(audiclps,1);
            boxColl.enabled = false;
            yildizCanvasbir.SetActive(true);
            kitapCanvasbir.SetActive(true);
            pianotusbak.SetActive(true);
            piyanokapakbak.SetActive(false);
            rotationRate = 0;
            camrotpia.piyanokapakacik = 1;
            kapakacildi = 1;
        }
        // Exactly 90 matches neither branch. Quaternion.Slerp clamps t to 0–1, so a rate of 5
        // jumps straight to the target and a rate of 0 leaves the rotation unchanged.
        if (contms==0) {
            if (Sangle < 90) {
                currenttr = aciktr;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, currenttr.rotation, rotationRate);
            }
            if (Sangle > 90) {
                currenttr = kapalitr;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, currenttr.rotation, rotationRate);
            }
        }
        foreach (Touch touch in Input.touches) {
            if (contms==1) {
                if (touch.phase == TouchPhase.Began) {
                    continue;
                }
                else if (touch.phase == TouchPhase.Moved) {

                    // rotatenskapak accumulates and is not reset, so its total keeps turning the
                    // lid on every moved touch.
                    rotatenskapak += touch.deltaPosition.y * rotationRate;

                    // DeltaAngle maps the stored x into -180–180 so the clamp range works.
                    // Example: delta y 20 adds 100, and with a total of 100 this takes 1 degree
                    // off x.
                    float NewRot = Mathf.DeltaAngle(0, solkpks.transform.localEulerAngles.x) - (rotatenskapak / 100f);
                    NewRot = Mathf.Clamp(NewRot, MinClamp, MaxClamp);
                    solkpks.transform.localEulerAngles = new Vector3(NewRot, solkpks.transform.localEulerAngles.y, solkpks.transform.localEulerAngles.z);
                }
                else if (touch.phase == TouchPhase.Ended) {

                }
            }
        }
    }
}
