/*
 * Runs a switch that starts a machine sequence. buttonDown lowers the switch; while
 * objActive.disliTakildi is 1 and scOff is 0, it flips the lights and starts the motor animation.
 * If bandTakildi is also 1, the HairUp coroutine plays the band, camera and sixteen part
 * animations, then restores the UI and sets scOff and objActive.staticAcildi to 1. buttonUp only
 * raises the switch and plays a sound.
 */
using UnityEngine;
using System.Collections;

public class staticAnahtar : MonoBehaviour
{
    public int contms;
    public float Angle;
    float rotatenskapak;
    private float MinClamp = 65f, MaxClamp = 115f;
    public int scOff;
    public GameObject backButton;
    public GameObject canvasCont;
    public animatonCanvasCont anmCanvas;
    public Transform StacTr;
    private float rotationRate = 0.5f;
    float rotkapak;
    public int motorAcildi;
    public AudioSource audisrc;
    public AudioClip audiclppress;
    public AudioClip audiclpUp;
    public AudioClip audiClpMotor;
    private float targetRot = 0.1f;
    public Animation RedLight;
    public Animation GreenLight;
    public Animation anmCamera;
    public Animation anmMotor;
    public Animation anmBand;
    public Animation PartAnim1;
    public Animation anmiki;
    public Animation anmuc;
    public Animation anmdort;
    public Animation anmbes;
    public Animation anmalti;
    public Animation anmyedi;
    public Animation anmsekiz;
    public Animation PartAnim9;
    public Animation anmon;
    public Animation anmonbir;
    public Animation anmoniki;
    public Animation anmonUc;
    public Animation anmondort;
    public Animation anmonbes;
    public Animation anmonalti;
    public GameObject LeftSwitch;
    public int kapakac;
    public int vites;
    public cameraElect camelect;
    public objActiveCont objActive;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame

    void Update()
    {






    }
    public void buttonDown()
    {
        // Only y changes: -0.53 when pressed, -0.52 in buttonUp.
        LeftSwitch.transform.localPosition = new Vector3(LeftSwitch.transform.localPosition.x, -0.53f, LeftSwitch.transform.localPosition.z);
        audisrc.PlayOneShot(audiclppress, 1f);
        if (objActive.disliTakildi == 1 && scOff == 0)
        {
            GreenLight.Play("StaticGreenLight");
            RedLight.Play("StaticRedLight");
            // Speed -1 runs the red light clip backwards.
            RedLight["StaticRedLight"].speed = -1f;

            anmMotor.Play("motorturn");
            motorAcildi = 1;
            if (objActive.bandTakildi == 1)
                StartCoroutine(HairUp());
        }


    }
    public void buttonUp()
    {
        LeftSwitch.transform.localPosition = new Vector3(LeftSwitch.transform.localPosition.x, -0.52f, LeftSwitch.transform.localPosition.z);
        audisrc.PlayOneShot(audiclpUp, 1f);
    }

    /// <summary>
    /// The waits total 5.2 seconds (0.2 + 2 + 3); the control canvas and back button stay hidden
    /// until the end.
    /// </summary>
    IEnumerator HairUp()
    {
        canvasCont.SetActive(false);
        backButton.SetActive(false);
        anmCanvas.invenanimcikis();
        anmBand.Play("anmBandTurn");
        audisrc.PlayOneShot(audiClpMotor, 1f);
        // camelect.currentMount is pointed at StacTr before the camera animation starts.
        camelect.currentMount = StacTr;
        yield return new WaitForSeconds(.2f);
        anmCamera.Play("staticAnahAnm");
        // A speed of 0.2 plays the camera clip at a fifth of normal speed.
        anmCamera["staticAnahAnm"].speed = .2f;
        yield return new WaitForSeconds(2f);
        PartAnim1.Play("Take 001");
        anmiki.Play("Take 001");
        anmuc.Play("Take 001");
        anmdort.Play("Take 001");
        anmbes.Play("Take 001");
        anmalti.Play("Take 001");
        anmyedi.Play("Take 001");
        anmsekiz.Play("Take 001");
        PartAnim9.Play("Take 001");
        anmon.Play("Take 001");
        anmonbir.Play("Take 001");
        anmoniki.Play("Take 001");
        anmonUc.Play("Take 001");
        anmondort.Play("Take 001");
        anmonbes.Play("Take 001");
        anmonalti.Play("Take 001");
        yield return new WaitForSeconds(3f);
        canvasCont.SetActive(true);
        backButton.SetActive(true);
        anmCanvas.invenanimgiris();
        anmBand.Stop("anmBandTurn");
        anmMotor.Stop("motorturn");
        camelect.BackButton();
        // scOff is set only here, after the sequence ends, so later presses no longer start the
        // motor.
        scOff = 1;
        objActive.staticAcildi = 1;
    }
}
