/*
 * Works like the right-hand turner but mirrored: keyones gets the negated sum as its y, so it
 * turns toward +120. The end of its range disables keycolldr and sets profonesvc.kapiacikkontsol
 * to 1. The clip plays after each accumulated y change beyond zRotLimit, and updatecntrl must be 0
 * for any of this to run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class turnkapisol : MonoBehaviour
{
    private float MinClamp = -120;
    private float MaxClamp;

    public int contms;
    public float Angle;
    private float rotatenskapak;

    public float zRotCounter;
    public float lastEulerZ;
    public AudioClip audi;

    public GameObject keyones;
    public BoxCollider keycolldr;

    private float rotationRate = 3;
    public float zRotLimit = 2;
    public profoneevsc profonesvc;

    public int updatecntrl;

    void Start()
    {

    }

    void OnMouseDown()
    {
        contms = 1;
    }

    void OnMouseUp()
    {
        contms = 0;
    }

    void Update()
    {
        if (updatecntrl == 0)
        {
            //Eksen tiklamasindakiler kapagin rot yaparken sesinin ayarlanmasi için gerekli compenentler
            zRotCounter += keyones.transform.localEulerAngles.y - Angle;
            // Angle is updated after the change is added, so the counter sees each frame's
            // movement once, and the limit test later uses this frame's starting angle.
            Angle = keyones.transform.localEulerAngles.y;



            if (Mathf.Abs(zRotCounter) > zRotLimit)
            {
                zRotCounter = 0;
                AudioSource localAudioSource = GetComponent<AudioSource>();
                localAudioSource.clip = audi;
                localAudioSource.Play();
            }


            foreach (Touch t in Input.touches)
            {
                if (contms == 1)
                {
                    if (t.phase == TouchPhase.Began)
                    {

                    }
                    else if (t.phase == TouchPhase.Moved)
                    {
                        // Dragging left turns it: a -10 pixel drag gives -30 and y becomes 30; the
                        // clamp to -120..0 keeps y within 0 to 120, so the window around 120 marks
                        // the full turn.
                        rotatenskapak += t.deltaPosition.x * rotationRate;

                        //Burdaki deðerler clamp kisitlarý ile kapagin acilarýný belirlemektedir
                        rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);

                        if (Angle < 121 && Angle > 119)
                        {
                            keycolldr.enabled = false;
                            profonesvc.kapiacikkontsol = 1;
                        }
                        keyones.transform.localEulerAngles = new Vector3(keyones.transform.localEulerAngles.x, -rotatenskapak, keyones.transform.localEulerAngles.z);

                    }
                }
                else
                {

                }
            }
        }



    }
}
