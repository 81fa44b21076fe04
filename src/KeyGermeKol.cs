/*
 * Runs the lever-and-button sequence that turns three dials together and then tests whether they
 * all sit at stop 2. Dragging the slider lowers the lever (SliderValSc), and releasing past 0.97
 * locks it (pointupS). Releasing the button while the lever is locked starts TurnStartBt, which
 * blocks each dial's own snapping and gives the dials targets 30, 90 and 60 degrees further on,
 * while Update eases them toward those targets. When all three dial indices read 2,
 * anmPack.SystucCoro is called and Update sets camOpt.KeyAcildi to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class KeyGermeKol : MonoBehaviour {
    public GameObject GermeKol;
    public GameObject KilitStick;
    public Slider sliderGerme;
    public SkinnedMeshRenderer YayBlend;
    public AnimationPackOpt anmPack;
    public GameObject backbutt;
    public animatonCanvasCont anmCanv;
    public GameObject buttonStart;
    /// <summary>
    /// Set to 1 when the lever locks at full tension. ButonUps starts the turn only when this is 1,
    /// and then clears it.
    /// </summary>
    public int Gerildi;
    float targetRot = 0.1f;
    public float valueSlid;
    public KeyDisTurn keyDis;
    public KeyOrtaTurn keyorta;
    public KeyicTurn keyic;
    public cameraFolowOptical camOpt;

    public GameObject DisObj;
    public GameObject ortaObj;
    public GameObject icObj;

    public MeshCollider meshcolbir;
    public MeshCollider meshcoliki;
    public MeshCollider meshcolUc;

    public GameObject disTr;
    public GameObject ortaTr;
    public GameObject icTr;

    /// <summary>
    /// Is 1 only during TurnStartBt's 1.5 s turn window. While it is 1, Update moves each dial 10%
    /// of the way toward its target every frame.
    /// </summary>
    public int contACik;

    public AudioSource audSrc;
    public AudioClip kolgerme;
    public AudioClip butonPress;
    public AudioClip butonUpp;
    public AudioClip turnSound;
    public GameObject butonObj;
    public AudioClip kilitKol;

    void Start () {
	
	}
	
	
	void Update () {
        if(contACik == 1)
        {
            DisObj.transform.rotation = Quaternion.Slerp(DisObj.transform.rotation, disTr.transform.rotation, targetRot);
            ortaObj.transform.rotation = Quaternion.Slerp(ortaObj.transform.rotation, ortaTr.transform.rotation, targetRot);
            icObj.transform.rotation = Quaternion.Slerp(icObj.transform.rotation, icTr.transform.rotation, targetRot);
        }
        // Runs every frame outside the turn window, so KeyAcildi is set again each frame for as
        // long as all three dials sit at stop 2.
        if(contACik == 0 && keyDis.KeyDisCont == 2 && keyorta.KeyOrtaCont == 2 && keyic.KeyicCont == 2)
        {
            camOpt.KeyAcildi = 1;
        }
	}
    public void SliderValSc()
    {
        // Maps slider value to how far the lever drops. Example: value 0.5 gives 0.8715, so the
        // lever's local y goes from 0.884 at value 0 to about 0.012, and reaches -0.859 at value
        // 1.
        valueSlid = sliderGerme.value * 1.743f;
        GermeKol.transform.localPosition = new Vector3(GermeKol.transform.localPosition.x, 0.884f - valueSlid, GermeKol.transform.localPosition.z);
        if (!audSrc.isPlaying)
        {
            audSrc.PlayOneShot(kolgerme, 1);
        }
        // The stick shows rotated 90 degrees only while the value is strictly between 0.65 and
        // 0.95 and the lever is not yet locked.
        if (sliderGerme.value > 0.65f && sliderGerme.value < 0.95f && Gerildi == 0)
        {
            KilitStick.transform.localEulerAngles = new Vector3(0, 0, 90f);
        }
        else
        {
            KilitStick.transform.localEulerAngles = new Vector3(0, 0, 0);
        }
    }
    public void pointupS()
    {
        // Releasing above 0.97 locks the lever at 0.87 and disables the slider. Because 0.87 is
        // not below 0.86, the reset below leaves it alone. Releasing between 0.86 and 0.97 leaves
        // the value where it is.
        if(sliderGerme.value > 0.97f)
        {
            Gerildi = 1;
            sliderGerme.enabled = false;
            KilitStick.transform.localEulerAngles = new Vector3(0, 0, 0);
            sliderGerme.value = 0.87f;
            audSrc.PlayOneShot(kilitKol, 1);
        }
        if(sliderGerme.value < 0.86f)
        {
            sliderGerme.value = 0.0f;
        }
    }
    public void ButonStartKey()
    {
        butonObj.transform.localPosition = new Vector3(0, -0.535f, 0.23f);
        audSrc.PlayOneShot(butonPress, 1);
    }
    public void ButonUps()
    {
        butonObj.transform.localPosition = new Vector3(0, -0.535f, 0.311f);
        audSrc.PlayOneShot(butonUpp, 1);
        if(Gerildi == 1)
        {
            // The coroutine is started before the slider and Gerildi are reset, so the next turn
            // needs the lever tensioned again.
            StartCoroutine(TurnStartBt());
            sliderGerme.value = 0.0f;
            Gerildi = 0;
        }
    }
    IEnumerator TurnStartBt()
    {
        buttonStart.SetActive(false);
        backbutt.SetActive(false);
        // With the colliders off, OnMouseDown cannot start a drag, and turnblock 1 stops each
        // dial's own snapping, so only this class's Update moves the dials.
        meshcolbir.enabled = false;
        meshcoliki.enabled = false;
        meshcolUc.enabled = false;
        keyDis.turnblock = 1;
        keyorta.turnblock = 1;
        keyic.turnblock = 1;
        audSrc.PlayOneShot(turnSound, 1);
        // Each target is its dial's current local angle plus a fixed step. The targets are set
        // before contACik becomes 1, so Update never eases toward stale targets.
        disTr.transform.localEulerAngles = new Vector3(DisObj.transform.localEulerAngles.x, DisObj.transform.localEulerAngles.y, DisObj.transform.localEulerAngles.z + 30);
        ortaTr.transform.localEulerAngles = new Vector3(ortaObj.transform.localEulerAngles.x, ortaObj.transform.localEulerAngles.y, ortaObj.transform.localEulerAngles.z + 90);
        icTr.transform.localEulerAngles = new Vector3(icObj.transform.localEulerAngles.x, icObj.transform.localEulerAngles.y, icObj.transform.localEulerAngles.z + 60);
        yield return new WaitForSeconds(0.1f);
        contACik = 1;
        // At 60 frames per second, 1.5 s is about 90 Slerp steps, which leaves roughly 0.9^90,
        // about 0.008%, of each gap.
        yield return new WaitForSeconds(1.5f);
        buttonStart.SetActive(true);
        backbutt.SetActive(true);
        contACik = 0;
        keyDis.turnblock = 0;
        keyorta.turnblock = 0;
        keyic.turnblock = 0;
        sliderGerme.enabled = true;
        meshcolbir.enabled = true;
        meshcoliki.enabled = true;
        meshcolUc.enabled = true;
        
        // Once turnblock is back to 0, each dial's Update snaps it again and refreshes its index.
        // This wait gives that time to happen before the indices are read.
        yield return new WaitForSeconds(0.5f);
        if(keyDis.KeyDisCont == 2 && keyorta.KeyOrtaCont == 2 && keyic.KeyicCont == 2)
        {
            anmPack.SystucCoro();
        }
    }
}
