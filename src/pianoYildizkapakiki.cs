/*
 * Lets the player drag a second lid open by swiping, rotating solkpks about z between 330 and 359
 * degrees. The first moved touch that finds it below 335 triggers a one-time step: it plays the
 * sound, disables the collider, zeroes rotationRate and calls camrotpia.pianoyildizikisc. While
 * the lid is released after that, it eases toward aciktr each frame.
 */
using UnityEngine;

public class pianoYildizkapakiki : MonoBehaviour
{
    public int contms;
    public float Angle;
    private float rotatenskapak;
    private int scOff;
    public int soundblock;

    public AudioSource audisrc;
    public AudioClip audiclp;

    public GameObject solkpks;
    public BoxCollider boxColl;
    public float Sangle;
    public Transform solkpkstr;
    public Transform aciktr;
    public camrotpiano camrotpia;
    public float angle;
    public float kapakAc;

    float MinClamp = 330f;
    float MaxClamp = 359f;
    float rotationRate = 1f;
    float targetRot = 0.1f;

    private void OnMouseDown() {

        contms = 1;
    }


    private void OnMouseUp() {
        contms = 0;
    }

    void Start() {
        // The lid starts at the closed end of the range, 359.
        rotatenskapak = MaxClamp;
      
    }

    // Update is called once per frame
    void Update() {

        angle = solkpks.transform.localEulerAngles.z;

        if (contms == 0 && kapakAc == 1) {
            solkpkstr = aciktr;
            // Each frame closes a tenth of the remaining angle to aciktr, so the motion slows as
            // it approaches.
            solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);
        }
     
        foreach (Touch touch in Input.touches) {
            if (contms == 1) {
                if (touch.phase == TouchPhase.Began) {
                    continue;
                }
                else if (touch.phase == TouchPhase.Moved) {

                    // With rotationRate at 0 after opening, deltas add nothing, so rotatenskapak
                    // stays where it was.
                    rotatenskapak += touch.deltaPosition.y * rotationRate;
                   
                    rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);

                    // soundblock makes this block run once. angle comes from the start of the
                    // frame, before this touch's write.
                    if (angle < 335 && soundblock == 0) {
                        audisrc.PlayOneShot(audiclp, 1);
                        boxColl.enabled = false;
                        rotationRate = 0;
                        camrotpia.yildizikikapakacik = 1;
                        camrotpia.pianoyildizikisc();
                        kapakAc = 1;
                        soundblock = 1;

                    }
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotatenskapak);
                }
                else if (touch.phase == TouchPhase.Ended) {

                }
            }
        }
    }
}
