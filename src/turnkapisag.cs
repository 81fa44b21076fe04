/*
 * Turns keyones about its local y axis with horizontal drags while it is held and updatecntrl is
 * 0. It plays a clip from this object's AudioSource whenever the accumulated y change passes
 * zRotLimit. Near the end of its range it disables keycolldr and sets profonesvc.kapiacikkontsag
 * to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class turnkapisag : MonoBehaviour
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
                        // With rate 3 and the sign flip, a +20 pixel drag gives -60; because
                        // MaxClamp is left at 0, y stays within -120 to 0 and reads back as 240 to
                        // 360.
                        rotatenskapak += t.deltaPosition.x * -rotationRate;

                        //Burdaki deðerler clamp kisitlarý ile kapagin acilarýný belirlemektedir
                        rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);

                        // The window around 240 is y at -120, the fully turned position; dragging
                        // goes on here, so each moved frame inside the window repeats the same two
                        // assignments.
                        if (Angle < 241 && Angle > 239)
                        {
                            keycolldr.enabled = false;
                            profonesvc.kapiacikkontsag = 1;
                        }
                        keyones.transform.localEulerAngles = new Vector3(keyones.transform.localEulerAngles.x, rotatenskapak, keyones.transform.localEulerAngles.z);

                    }
                }
                else
                {

                }
            }
        }



    }
}
