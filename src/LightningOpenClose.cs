/*
 * Runs a four-stage sequence while scrptOpen is 1. On each frame it checks vitesJ.vites, gateD's
 * osilosQ, osilosT and osilosZ values and objActive's flags. Each stage also needs the flag set by
 * the stage before it, so the stages can only unlock in order. The first stage starts the
 * OsilosFirst coroutine, which hides the UI and sets camelect.currentMount to OsilosAnmTR before
 * handing control back. The last stage stops all four particle systems, sets vitesJ.stopSc to 1
 * and writes fixed z angles to three pins.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LightningOpenClose : MonoBehaviour
{
    public gateDort gateD;
    public vitesJenerator vitesJ;
    public objActiveCont objActive;
    public maketButton makBut;
  public AudioSource audiSrc;
    public AudioClip audiSpark;
    public Transform OsilosAnmTR;
    public cameraElect camelect;
    public Animation anmCamera;
    public GameObject backButton;
    public GameObject canvasCont;
    public animatonCanvasCont anmCanvas;
    
    public Animation anmKagitBir;
    public Animation anmKagitiki;
    public Animation anmKagituc;
    public Animation anmKagitDort;
    public Animation anmEnergySagKapi;
    public Animation anmGateGreen;

    public ParticleSystem partbir;
    public ParticleSystem partiki;
    public ParticleSystem partuc;
    public ParticleSystem partdort;
    public ParticleSystem JeneratorPart;

    public GameObject  PimEnergy;
    public GameObject PimGate;
    public GameObject PimDerece;

    public int scrptOpen;
    public int statbirAcik;
    public int statikiAcik;
    public int statucAcik;
    public int statdortAcik;
    public int jeneratorYan;


    void Start()
    {

    }

    void Update()
    {
     

        if(scrptOpen == 1)
        {
            // No two stages can fire in the same frame, because they need vites to be 2, 1, 2 and
            // 3 in turn, so the value has to change between each one.
            if (objActive.staticAcildi == 1 && vitesJ.vites == 2 && objActive.motorCalisti == 1 && gateD.osilosQ == 1 && gateD.osilosT == 3 && gateD.osilosZ == 1 && statbirAcik == 0)
            {
                StartCoroutine(OsilosFirst());
            }
            if(statbirAcik == 1 && vitesJ.vites == 1 && gateD.osilosQ == 4 && gateD.osilosT == 2 && gateD.osilosZ == 3 && statikiAcik == 0)
            {
                partiki.Play();
                anmKagitiki.Play("staticTepeAnmiki");   
                statikiAcik = 1;
            }
            if (statikiAcik == 1 && vitesJ.vites == 2 && gateD.osilosQ == 4 && gateD.osilosT == 4 && gateD.osilosZ == 2 && statucAcik == 0)
            {
                partuc.Play();
                partdort.Play();
                anmKagituc.Play("staticTepeAnmDort");
                anmKagitDort.Play("staticTepeAnmBir");
                statucAcik = 1;
                statdortAcik = 1;
            }
            if(statucAcik == 1 &&  statdortAcik == 1 && vitesJ.vites == 3 && jeneratorYan == 0)
            {
                
                partbir.Stop();
                partiki.Stop();
                partdort.Stop();
                partuc.Stop();
                // stopSc set to 1 halts vitesJenerator's snapping block, so vites stays at 3 and
                // neither the audiSrcMotor pitch nor the rpm pin changes after this.
                vitesJ.stopSc = 1;
                JeneratorPart.Play();
                anmEnergySagKapi.Play("gateRedAnmEnergy");
                anmGateGreen.Play("greenlightGate");
                PimEnergy.transform.localEulerAngles = new Vector3(PimEnergy.transform.localEulerAngles.x, PimEnergy.transform.localEulerAngles.y, 160);
                PimDerece.transform.localEulerAngles = new Vector3(PimDerece.transform.localEulerAngles.x, PimDerece.transform.localEulerAngles.y, 214);
                PimGate.transform.localEulerAngles = new Vector3(PimGate.transform.localEulerAngles.x, PimGate.transform.localEulerAngles.y, 20);
                // jeneratorYan keeps this block from running again on every later frame while the
                // same conditions still hold.
                jeneratorYan = 1;
            }
        }
    }
    //osilos sc 1
    IEnumerator OsilosFirst()
    {
        // A coroutine runs synchronously up to its first yield, so statbirAcik is already 1 when
        // Update checks on the next frame, and the coroutine is never started twice.
        statbirAcik = 1;
        canvasCont.SetActive(false);
        backButton.SetActive(false);
        anmCanvas.invenanimcikis();
        camelect.currentMount = OsilosAnmTR;
        // The timeline is 0.2 s, then anmCamera's clip at a fifth of normal speed, then 1.5 s to
        // the spark and partbir, 1.5 s to anmKagitBir, and 1.8 s plus 0.2 s before camelect is
        // handed back, about 5.2 s in all. partbir keeps playing until the last stage stops it.
        yield return new WaitForSeconds(0.2f);
        anmCamera.Play("osilosAnmCam");
        anmCamera["osilosAnmCam"].speed = 0.2f;
        yield return new WaitForSeconds(1.5f);
        audiSrc.PlayOneShot(audiSpark, 1f);
        partbir.Play();
        yield return new WaitForSeconds(1.5f);
        anmKagitBir.Play("staticTepeAnmUc");

        yield return new WaitForSeconds(1.8f);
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
