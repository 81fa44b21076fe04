/*
 * Turns a vertical swipe on a held object into one of two fixed slide positions for solkpks. Every
 * frame it reports in turnScss.ikiacik whether solkpks sits at the negative, open position.
 * OnMouseDown and OnMouseUp set contms, and touches are handled only while it is 1.
 */
using UnityEngine;

public class OpenCloseİki : MonoBehaviour
{
    public turnSc turnScss;

    public int contms;
    public float Angle;
    private float rotatenskapak;

    public GameObject solkpks;
    public float zRotCounter;
    public float lastEulerZ;
    public AudioSource audi;
    public AudioClip audiikis;
    public int musiccont;
    public float rotLim;

    float MinClamp = -0.1f;
    float MaxClamp;
    float rotationRate = 0.1f;

    public float zRotLimit = 135;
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
        Angle = solkpks.transform.localPosition.z;

        // The -0.08 threshold lies between the only two positions the swipe writes, 0 and -0.1, so
        // z = -0.1 gives ikiacik 1 and z = 0 gives 0.
        if (Angle < -0.08f) {
            turnScss.ikiacik = 1;

        }
        else {
            turnScss.ikiacik = 0;
        }

        foreach (Touch touch in Input.touches) {
            if (contms==1) {
                if (touch.phase == TouchPhase.Began) {
                    continue;
                }
                else if (touch.phase == TouchPhase.Moved) {
                 
                        rotLim = touch.deltaPosition.y;
                        // A downward swipe (negative delta y) opens to -0.1 and an upward one
                        // closes to 0. A zero delta leaves the position unchanged.
                        if (rotLim < 0) {

                            solkpks.transform.localPosition = new Vector3(0, 0, -0.1f);
                        }
                        if (rotLim > 0) {

                            solkpks.transform.localPosition = new Vector3(0, 0, 0);
                        }
                    
                }
                else if (touch.phase == TouchPhase.Ended) {

                }
            }
        }
    }
}
