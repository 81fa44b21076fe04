/*
 * Implements a turn lock: dragging a touch sideways while pressing this object spins two about its
 * local up axis. On release, two returns to rot1 unless its y angle lies strictly between 253 and
 * 263 degrees. A release inside that window snaps two to rot2, turns off colss and runs kapakacik
 * once. Two seconds later, kapakacik flags camkutuc and ktpk and enables the kutukappakacilis
 * component that Start disabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class kutukilit : MonoBehaviour
{
    public kutukappakacilis scrptskutukapak;
    private float rotationRate = 3f;
    public Text wntext;
    public GameObject two;
    private int contrls;
    public float Angle; 
    public Animation anms;
    public Animation anms2;
    public Transform currenttr;
    public Transform rot1;
    public Transform rot2;
    public Transform rot3;
    public float speedFactor = 1f;
    public float zRotLimit = 2f;
    public int corucont = 1;
    public AudioClip audi;
    public BoxCollider colss;
    public int cont1;
    public int cont2;
    public int cont3;
    public float axisobj;
    public float zRotCounter;
    public float lastEulerZ;
    public camerafollow camkutuc;
    public kutukappakacilis ktpk;
    void OnMouseDown()
    {
        contrls = 1;
    }
    void OnMouseUp()
    {
        contrls = 0;
    }
    void Start()
    {
        currenttr = rot1;
        scrptskutukapak.enabled = false;
    }
    // Update is called once per frame
    void Update()
    {
        if (contrls == 0)
        {
            // Angle here is still last frame's value, because it is set further down. With the
            // default speedFactor of 1, Slerp lands exactly on the target in one frame. When
            // corucont is 0 and Angle is in range, nothing turns two back.
            if (Angle < 263 && Angle > 253)
            {
                if (corucont == 1)
                {
                    colss.enabled = false;
                    currenttr = rot2;
                    two.transform.rotation = Quaternion.Slerp(two.transform.rotation, currenttr.rotation, speedFactor);
                    StartCoroutine(kapakacik());
                   
                }
                
            }
            else
            {
                currenttr = rot1;
                two.transform.rotation = Quaternion.Slerp(two.transform.rotation, currenttr.rotation, speedFactor);
            }
        }

        axisobj = two.transform.rotation.y - currenttr.transform.rotation.y;
        Angle = two.transform.rotation.eulerAngles.y;
        zRotCounter += two.transform.rotation.eulerAngles.y - lastEulerZ;
        lastEulerZ = two.transform.rotation.eulerAngles.y;
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = audi;
            audio.Play();
        }
        foreach (Touch nesne in Input.touches)
        {
            if (contrls == 1)
            {
                if (nesne.phase == TouchPhase.Moved)
                {
                   
                    // Each moved touch turns two by -3 degrees per pixel of horizontal travel, so
                    // 10 pixels to the right gives -30 degrees.
                    two.transform.Rotate(Vector3.up * nesne.deltaPosition.x * -rotationRate, Space.Self);

                   
                }
            }
        }
    }
    IEnumerator kapakacik()
    {
        // Cleared before the first yield, which runs inside StartCoroutine itself, so the Update
        // check cannot start a second copy in this frame or any later one.
        corucont = 0;
        yield return new WaitForSeconds(1);
        anms2.Play("pascalmenu2");
        yield return new WaitForSeconds(1f);
        camkutuc.kutuacildi = 1;
        ktpk.kapakkntrl = 1;
        scrptskutukapak.enabled = true;
    }
}
