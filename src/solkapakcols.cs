/*
 * Mirrors the right-lid handler. After pressopen is set it turns its lid about local z with
 * horizontal drags and plays a clip from this object's AudioSource for each movement above
 * zRotLimit degrees. On reaching its limit it disables the collider, clears pressopen and sets
 * touchtmsone.solkapakacik.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class solkapakcols : MonoBehaviour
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
    public GameObject solkapakarrow;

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

        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            AudioSource localAudioSource = GetComponent<AudioSource>();
            localAudioSource.clip = audi;
            localAudioSource.Play();
        }

        if (pressopen == true)
        {
            // The collider is re-enabled every frame while pressopen holds; once the lid reaches
            // its limit, pressopen turns false and the collider stays off.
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
                        // Here z gets rotatenskapak itself, kept within -135 to 0, so a -15 pixel
                        // drag gives -45, which Unity reads back as 315.
                        rotatenskapak += t.deltaPosition.x * rotationRate;

                        //Burdaki deðerler clamp kisitlarý ile kapagin acilarýný belirlemektedir
                        rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);

                        // A z of -135 reads back as 225, so this window marks the fully opened
                        // lid.
                        if (Angle < 226 && Angle > 224)
                        {
                            solkapakcol.enabled = false;
                            pressopen = false;
                            solkapakarrow.SetActive(false);
                            touchtmsone.solkapakacik = true;
                        }

                        solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotatenskapak);

                    }
                }
            }
        }
        else
        {

        }

    }
}
