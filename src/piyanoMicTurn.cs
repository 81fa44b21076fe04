/*
 * Lets the player turn a microphone knob by swiping, rotating solkpks about z within ±35 degrees.
 * When the reported angle falls between 323 and 327, a one-time step disables the collider, plays
 * the clip, swaps the light material, stops further turning and sets objalindi.MicrofonAcik.
 */
using UnityEngine;

public class piyanoMicTurn : MonoBehaviour
{
    public int contms;
    public float Angle;
    private float rotatenskapak;

    public GameObject solkpks;
    public BoxCollider boxColl;
    public float Sangle;
    public int acildi;

    public AudioSource audisrc;
    public AudioClip audiclp;

    public GameObject openLight;
    public Renderer rendLight;
    public Material matLight;

    public objectalindibutoncont objalindi;

    float MinClamp = -35f;
    float MaxClamp = 35f;
    float rotationRate = 1f;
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
        Sangle = solkpks.transform.localEulerAngles.z;
        // localEulerAngles.z reports negative angles as 360 minus their size, so the clamp floor
        // of -35 reads as 325, inside this window. Positive turns read 0–35 and never match.
        if (Sangle < 327 && Sangle > 323 && acildi == 0) {
            boxColl.enabled = false;
            audisrc.PlayOneShot(audiclp,1);
            rendLight.material = matLight;
            rotationRate = 0;
            objalindi.MicrofonAcik = 1;
            // acildi keeps this block from running again.
            acildi = 1;
        }
        foreach (Touch touch in Input.touches) {
            if (contms==1) {
                if (touch.phase == TouchPhase.Began) {
                    continue;
                }
                else if (touch.phase == TouchPhase.Moved) {
                    // Example: from 0, three moved touches with delta y -15 reach -45, which is
                    // clamped to -35, the value that trips the window above.
                    rotatenskapak += touch.deltaPosition.y * rotationRate;
                    rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotatenskapak);
                }
                else if (touch.phase == TouchPhase.Ended) {

                }
            }
        }
    }
}
