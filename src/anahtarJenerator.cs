/*
 * Turns solkpks about its z axis between 90 and 270 degrees. While solkpks is held, horizontal
 * touch drags turn it. Once it is released, Update sorts the angle into bands: the low band snaps
 * it to locksp, and the high band sets it to 180 and sets firstLook. The middle band, reached that
 * way, snaps it to onsp and reads objActive's fuelTakildi, waterTakildi and akuTakildi to drive
 * animations, pins and sounds. Only when all three flags are 1 does it set motorCalisti and
 * startOff, which freezes solkpks. The first accepted turn also runs the one-time PowerJenerator
 * sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class anahtarJenerator : MonoBehaviour
{
    public int contms;
    public float Angle;
    /// <summary>
    /// The lock band starts at 89.9, so the lowest angle a drag can reach, 90, still snaps to
    /// locksp.
    /// </summary>
    private float MinClamp = 90f;
    private float MaxClamp = 270f;
    /// <summary>
    /// Holds this press's horizontal drag multiplied by rotationRate, reset to 0 in OnMouseDown so
    /// each drag is measured from the angle at the moment of the press.
    /// </summary>
    private float rotatenskapak;
    private int scOff;
    //camanm
    public GameObject backButton;
    public GameObject canvasCont;
    public animatonCanvasCont anmCanvas;
    public Transform JeneratorCamAnm;
    public Animation anmJene ;
    public int startOff;
    /// <summary>
    /// Lets the middle band's flag checks fire at most once per press, because OnMouseDown is the
    /// only place that clears it.
    /// </summary>
    int onceLock;
    /// <summary>
    /// Set to 1 when PowerJenerator starts, so that sequence plays only once even if solkpks
    /// reaches the middle band again later.
    /// </summary>
    public int anmOynatildi;
    //material Lock
    public Renderer rendGateRed;
    public Renderer rendEnergyGreen;
    public Renderer rendEnergyRedSag;
    //animLight
    public Animation anmGateRed;
    public Animation anmEnergySolGreen;
    public Animation anmEnergySagRed;
    //pimLight
    public Animation spritePackOpen;
    public Animation anmRedLight;
    public Animation anmGreenLight;
    public GameObject fuelPim;
    public GameObject waterPim;
    public GameObject rpmPim;
    public GameObject derecePim;
    public GameObject EnergyPim;
    public GameObject GatePim;
    public Animation anmDisliSag;
    float rotationRate = 2f;
    float rotkapak;
    public AudioSource audisrc;
    public AudioSource audiSrcMotor;
    public AudioClip audiMars;
    public AudioClip audiClick;
    public AudioClip audiMotor;
    public AudioClip audiClickKey;
    public GameObject solkpks;
    public BoxCollider boxColl;
    /// <summary>
    /// A Slerp factor of 1 makes each snap jump straight to the target rotation rather than easing
    /// toward it.
    /// </summary>
    float targetRot = 1f;
    public float Sangle;
    public float Sangles;
    public Transform solkpkstr;
    public Transform locksp;
    public Transform onsp;
    public Transform startsp;
    public int lockSelect;
    public int onSelect;
    public int startSelect;
    public int kapakac;
    public int marsStop;
    public int firstLook;
    public cameraElect camelect;
    public objActiveCont objActive;

    /// <summary>
    /// Records the angle the drag is measured from and clears the drag sum and onceLock for this
    /// press.
    /// </summary>
    private void OnMouseDown()
    {
        contms = 1;
        Sangle = solkpks.transform.localEulerAngles.z;
        rotatenskapak = 0f;
        onceLock = 0;
    }
    /// <summary>
    /// Clearing firstLook means that solkpks released straight into the middle band is neither
    /// snapped nor checked; it must first pass through the high band. Clearing marsStop lets
    /// audiMars play again on the next visit to that band.
    /// </summary>
    private void OnMouseUp()
    {
        contms = 0;
        Sangle = solkpks.transform.localEulerAngles.z;
        marsStop = 0;
        firstLook = 0;
    }
    void Start()
    {

    }
    void Update()
    {   
        Sangles = solkpks.transform.localEulerAngles.z;
        // The band logic runs only while solkpks is not held and startOff is 0. solkpks therefore
        // follows the finger freely during a drag and stays where it is once startOff is set.
        if (contms == 0 && startOff == 0)
        {
          
            if (Sangles > 89.9f && Sangles < 135)
            {
                solkpkstr = locksp;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);
                lockSelect = 1;
                onSelect = 0;
                startSelect = 0;

            }
            // The middle band acts only after the high band has set firstLook. For example, if
            // solkpks is released at 250, the high band sets z to 180 and firstLook to 1. On the
            // next frame Sangles reads 180, so this block snaps solkpks to onsp and checks the
            // flags.
            if (Sangles > 135 && Sangles < 225 && firstLook == 1)
            {
                
                solkpkstr = onsp;
                solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);
                lockSelect = 0;
                onSelect = 1;
                startSelect = 0;
                // The four blocks cover each combination of fuelTakildi and waterTakildi with
                // akuTakildi at 1; if akuTakildi is 0, none of them fires and solkpks only snaps.
                // onceLock, set at the end of each block, keeps every block shut until the next
                // press.
                if (objActive.fuelTakildi == 0 && objActive.waterTakildi == 1 && objActive.akuTakildi == 1 && startOff == 0 && onceLock == 0)
                {
                    spritePackOpen.Play("spritePackOpen");
                    spritePackOpen["spritePackOpen"].speed = 2f;
                    anmRedLight.Play("redlightAnm");
                    anmRedLight["redlightAnm"].speed = 2f;
                    if (!audisrc.isPlaying)
                    {
                        audisrc.PlayOneShot(audiClickKey, 1f);
                    }
                    // Across all four blocks, fuelPim and waterPim are each set to 330 when their
                    // flag is 0 and to 220 when it is 1.
                    fuelPim.transform.localEulerAngles = new Vector3(fuelPim.transform.localEulerAngles.x, fuelPim.transform.localEulerAngles.y, 330f);
                    waterPim.transform.localEulerAngles= new Vector3(waterPim.transform.localEulerAngles.x, waterPim.transform.localEulerAngles.y, 220f);
                    if (anmOynatildi == 0)
                    {
                        StartCoroutine(PowerJenerator());
                    }
                    onceLock = 1;
                }
                if (objActive.fuelTakildi == 1 && objActive.waterTakildi == 0 && objActive.akuTakildi == 1 && startOff == 0 && onceLock == 0)
                {
                    spritePackOpen.Play("spritePackOpen");
                    spritePackOpen["spritePackOpen"].speed = 2f;
                    anmRedLight.Play("redlightAnm");
                    anmRedLight["redlightAnm"].speed = 2f;
                    fuelPim.transform.localEulerAngles = new Vector3(fuelPim.transform.localEulerAngles.x, fuelPim.transform.localEulerAngles.y, 220f);
                    waterPim.transform.localEulerAngles = new Vector3(waterPim.transform.localEulerAngles.x, waterPim.transform.localEulerAngles.y, 330f);
                    if (!audisrc.isPlaying)
                    {
                        audisrc.PlayOneShot(audiClickKey, 1f);
                    }
                    if (anmOynatildi == 0)
                    {
                        StartCoroutine(PowerJenerator());
                    }
                    onceLock = 1;
                }
                if (objActive.fuelTakildi == 0 && objActive.waterTakildi == 0 && objActive.akuTakildi == 1 && startOff == 0 && onceLock == 0)
                {
                    spritePackOpen.Play("spritePackOpen");
                    spritePackOpen["spritePackOpen"].speed = 2f;
                    anmRedLight.Play("redlightAnm");
                    anmRedLight["redlightAnm"].speed = 2f;
                    fuelPim.transform.localEulerAngles = new Vector3(fuelPim.transform.localEulerAngles.x, fuelPim.transform.localEulerAngles.y, 330f);
                    waterPim.transform.localEulerAngles = new Vector3(waterPim.transform.localEulerAngles.x, waterPim.transform.localEulerAngles.y, 330f); if (!audisrc.isPlaying)
                    {
                        audisrc.PlayOneShot(audiClickKey, 1f);
                    }
                    if (anmOynatildi == 0)
                    {
                        StartCoroutine(PowerJenerator());
                    }
                    onceLock = 1;
                }
                // With all three flags at 1, greenlightAnm plays forward while redlightAnm plays
                // at speed -2, which runs it backward. The gate, energy, pin and anmDisliSag
                // changes follow, and audiSrcMotor starts.
                if (objActive.fuelTakildi == 1 && objActive.waterTakildi == 1 && objActive.akuTakildi == 1 && startOff == 0 && onceLock == 0)
                {
                    //light
                    spritePackOpen.Play("spritePackOpen");
                    spritePackOpen["spritePackOpen"].speed = 2f;
                    anmGreenLight.Play("greenlightAnm");
                    anmGreenLight["greenlightAnm"].speed = 2f;
                    anmRedLight.Play("redlightAnm");
                    anmRedLight["redlightAnm"].speed = -2f;
                    //material
                    anmGateRed.Play("redLightGate");
                    anmGateRed["redLightGate"].speed = 2f;
                    anmEnergySolGreen.Play("gateGreenAnmEnergy");
                    anmEnergySolGreen["gateGreenAnmEnergy"].speed = 2f;
                    //pimRpm
                    fuelPim.transform.localEulerAngles = new Vector3(fuelPim.transform.localEulerAngles.x, fuelPim.transform.localEulerAngles.y, 220f);
                    waterPim.transform.localEulerAngles = new Vector3(waterPim.transform.localEulerAngles.x, waterPim.transform.localEulerAngles.y, 220f);
                    rpmPim.transform.localEulerAngles = new Vector3(rpmPim.transform.localEulerAngles.x, rpmPim.transform.localEulerAngles.y, 350);
                    derecePim.transform.localEulerAngles = new Vector3(derecePim.transform.localEulerAngles.x, derecePim.transform.localEulerAngles.y, 300f);
                    GatePim.transform.localEulerAngles = new Vector3(GatePim.transform.localEulerAngles.x, GatePim.transform.localEulerAngles.y, 120f);
                    EnergyPim.transform.localEulerAngles = new Vector3(EnergyPim.transform.localEulerAngles.x, EnergyPim.transform.localEulerAngles.y, 90f);


                    anmDisliSag.Play("disliSagPack");
  
                    //start pervane
                    audiSrcMotor.Play();
                    if (anmOynatildi == 0)
                    {
                        StartCoroutine(PowerJenerator());
                    }
                    // LightningOpenClose reads motorCalisti. startOff ends both the band logic and
                    // the drag, so solkpks stays at onsp from then on.
                    objActive.motorCalisti = 1;
                    startOff = 1;
                    onceLock = 1;
                }
            }
            // In the high band, 225 to 275, the z angle is written as 180 at once instead of being
            // slerped to startsp. That angle falls in the middle band on the next frame, and
            // firstLook lets that band react.
            if (Sangles> 225 && Sangles < 275)
            {
                solkpkstr = startsp;
                
                lockSelect = 0;
                onSelect = 0;
                startSelect = 1;
                solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, 180);
                firstLook = 1;
            }
           
        }
        // Only Moved touches turn solkpks: deltaPosition.x times 2 is added to the angle recorded
        // at the press. For example, from a press at 180, a 30-pixel drag to the right adds 60 and
        // gives 240, inside the high band. Every touch on the screen adds its own movement.
        foreach (Touch touch in Input.touches)
        {
            if (contms == 1 && startOff == 0)
            {
                if (touch.phase==TouchPhase.Began)
                {
                    continue;
                }
                else if(touch.phase == TouchPhase.Moved)
                {
                    rotatenskapak += touch.deltaPosition.x * rotationRate;
                    rotkapak = Sangle + rotatenskapak;
                    // The key angle, the press angle plus this drag, stays between 90 and 270.
                    rotkapak = Mathf.Clamp(rotkapak, MinClamp, MaxClamp);
                    solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotkapak);
                }
                else if( touch.phase == TouchPhase.Ended)
                {
                }
            }
        }
        // This check ignores contms and startOff, so audiMars can play during a drag and after
        // startOff is set. If audisrc is busy, it is stopped on this frame and, with marsStop
        // still 0, the clip plays on the next. marsStop then holds until the release.
        if(Sangles > 225 && Sangles < 275 && marsStop == 0 && objActive.akuTakildi == 1)
        {
            if (!audisrc.isPlaying)
            {
                audisrc.PlayOneShot(audiMars,1f);
                marsStop = 1;
            }
            else
            {
                audisrc.Stop();
            }
        }
    }
    //motor acma sc
    IEnumerator PowerJenerator()
    {
        // anmOynatildi is set before the first yield, so the guard in Update sees it in the same
        // frame.
        anmOynatildi = 1;
        canvasCont.SetActive(false);
        backButton.SetActive(false);
        anmCanvas.invenanimcikis();
        camelect.currentMount = JeneratorCamAnm;
        // The timeline is 0.2 s, then jeneratorAnahAnm at a fifth of normal speed, then 5 s until
        // the UI is restored, then 0.2 s until camelect and objActive are handed back, about 5.4 s
        // in all.
        yield return new WaitForSeconds(0.2f);
        anmJene.Play("jeneratorAnahAnm");
        anmJene["jeneratorAnahAnm"].speed = 0.2f;
        yield return new WaitForSeconds(5f);
        ////dongu bozma
        canvasCont.SetActive(true);
        backButton.SetActive(true);
        anmCanvas.invenanimgiris();
        yield return new WaitForSeconds(0.2f);
        //cam bakma dönme
        camelect.BackButton();
        objActive.backTakBt();
    }
}
