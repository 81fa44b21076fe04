/*
 * Lets the player drag a lid open by swiping, rotating solkpks about z between 330 and 359
 * degrees. Once it reads below 335, a one-time step locks further dragging, disables the collider,
 * notifies camrotpia and plays the sound. After that the lid eases toward aciktr whenever it is
 * not held. On release below 335, a coroutine also starts once and moves transformBirYakin after a
 * short delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pianoYildizkapakbir : MonoBehaviour
{
    public int contms;
    public float Angle;
    private float rotatenskapak;
    private int scOff;
    public GameObject transformBirYakin;
    public int CoroutineCont;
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

    private void OnMouseDown()
    {

        contms = 1;
    }


    private void OnMouseUp() {
        contms =0;
    }

    void Start()
    {
        // The lid starts at the closed end, 359, so the first swipe rotates from there.
        rotatenskapak = MaxClamp;

    }

    // Update is called once per frame
    void Update()
    {
        // localEulerAngles.z is reported in 0–360, so the 330–359 range compares directly with
        // 335.
        angle = solkpks.transform.localEulerAngles.z;

        if(contms == 0 && kapakAc == 1)
        {
            solkpkstr = aciktr;
            // Slerp with 0.1 covers a tenth of the remaining angle each frame, easing the lid
            // toward aciktr rather than snapping.
            solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);
        }
        // StartCoroutine runs Tranfrmpss up to its first yield at once, so CoroutineCont is 2
        // before this Update returns and the coroutine is not started again.
        if(contms == 0 && angle < 335 && CoroutineCont == 0)
        {
            StartCoroutine(Tranfrmpss());
        }

        foreach (Touch touch in Input.touches)
        {
            if(contms == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    continue;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    
                        // Example: from 359, a swipe with delta y -30 gives 329, which is clamped
                        // to 330. Once rotationRate is 0, swipes no longer change the value.
                        rotatenskapak += touch.deltaPosition.y * rotationRate;
                    
                    
                    rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);

                    // angle was read before this frame's write, so the open step fires on the
                    // moved touch after the lid first passes 335.
                    if(angle < 335 && soundblock == 0)
                    {
                        boxColl.enabled = false;
                        rotationRate = 0;
                        camrotpia.yildizbirkapakacik = 1;
                        camrotpia.pianoyildizbirsc();
                        audisrc.PlayOneShot(audiclp,1);
                        kapakAc = 1;
                        soundblock = 1;
                    }
                    // Only z is replaced; x and y keep their current local values.
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotatenskapak);
                }
                else if (touch.phase == TouchPhase.Ended)
                {
                   
                }
            }
        }
    }

    IEnumerator Tranfrmpss()
    {
        CoroutineCont = 2;
        yield return new WaitForSeconds(0.2f);
        transformBirYakin.transform.localPosition = new Vector3(transformBirYakin.transform.localPosition.x,transformBirYakin.transform.localPosition.y, -4.256f);
    }
}
