/*
 * Turns a lid about its local z axis with horizontal drags once pressopen is set, which
 * touchtimeone does after its hold. Reaching about 135 degrees disables the collider, clears
 * pressopen and sets touchtmsone.sagkapakacik. A clip also plays from this object's AudioSource
 * each time the lid's z has moved more than zRotLimit degrees in total.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class sagkapakcols : MonoBehaviour
{
    public bool pressopen;

    public int contms;
    public float Angle;
    private float rotatenskapak;

    public BoxCollider solkapakcol;
    public GameObject solkpks;

    public float zRotCounter;
    public float lastEulerZ;
    public AudioClip audi;

    private float MinClamp = -135;
    private float MaxClamp;
    private float rotationRate = 3;
    public float zRotLimit = 2;

    public touchtimeone touchtmsone;
    public GameObject sagkapakarrow;

    void OnMouseDown()
    {
        contms = 1;
    }

    void OnMouseUp()
    {
        contms = 0;
    }

    void Start()
    {

    }

    void Update()
    {
        //Eksen tiklamasindakiler kapagin rot yaparken sesinin ayarlanmasi için gerekli compenentler
        zRotCounter += solkpks.transform.localEulerAngles.z - Angle;
        Angle = solkpks.transform.localEulerAngles.z;

        // The counter collects per-frame changes of z, so with a limit of 2, movements of 1.5 then
        // 1 degrees play the clip on the second frame and restart the count from 0.
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            AudioSource localAudioSource = GetComponent<AudioSource>();
            localAudioSource.clip = audi;
            localAudioSource.Play();
        }

        if (pressopen == true)
        {
            solkapakcol.enabled = true;

            foreach (Touch t in Input.touches)
            {
                if (contms == 1)
                {
                    if (t.phase == TouchPhase.Began)
                    {

                    }
                    else if (t.phase == TouchPhase.Moved)
                    {
                        // With rate 3 and the sign flip, a +20 pixel drag gives -60 and the lid's
                        // z, its negation, becomes 60; because MaxClamp is left at 0, z stays
                        // within 0 to 135.
                        rotatenskapak += t.deltaPosition.x * -rotationRate;

                        //Burdaki deðerler clamp kisitlarý ile kapagin acilarýný belirlemektedir
                        rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);

                        if (Angle < 136 && Angle > 134)
                        {
                            solkapakcol.enabled = false;
                            pressopen = false;
                            sagkapakarrow.SetActive(false);
                            touchtmsone.sagkapakacik = true;
                        }

                        solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -rotatenskapak);

                    }
                }
            }
        }
        else
        {

        }

    }
}
