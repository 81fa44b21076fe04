/*
 * Runs the scene's scripted animation and sound sequences through Unity's legacy Animation
 * component. Small public methods play a named clip and then set the speed on its AnimationState,
 * which hides or restores the touch panel, joystick and inventory panel. Each of the three public
 * starters launches a coroutine that steps through timed stages with WaitForSeconds. A sequence
 * hides the controls through invenanimcikis, points camrotpia.currentMount at a new Transform, and
 * ends by setting flags or calling back into camrotpia so other scripts can go on. kulpSalla
 * starts the clock sequence and gitartelbir starts the two guitar ones; calling a starter twice
 * runs two copies side by side.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnimationsConteiner : MonoBehaviour
{
    public camrotpiano camrotpia;

    public Animation anmTouchPanel;
    public Animation anmJoystick;
    
    public Animation AnmİnvenPanel;
    public objectalindibutoncont objbtcont;

    public objalscs objal;

    public GameObject canvasTouchs;
    public GameObject backbutns;
    public GameObject kulpvec;
    public kulpSalla kulpsal;
    public GameObject balerinElbir;
    public GameObject balerinEliki;
    public GameObject crystkutuBt;

    public Transform balerincikistr;
    public Transform balerindonustr;
    public Transform pianobakistr;
    public Transform pianobakistriki;
    public Transform ClockFisttranm;

    public AudioSource audisrc;
    public AudioSource audisrciki;
    public AudioClip clipBalerinilkCikis;
    public AudioClip kutularAcilisAgacSesi;
    public AudioClip audiClipsaatKulpses;
    public AudioClip SaatGongSesi;
    public AudioClip audiTelkapak;
    public AudioClip audiBallYuvar;
    public AudioClip audiBalldusme;

    public Animation anmClockSprite;
    public Renderer rendTablo;
    public Material tabloPuzzleVar;


    public Animation anmBalerinbir;
    public Animation anmBaleriniki;
    public Animation anmKitapCikis;
    public Animation anmKitapSifreDonus;
    public Animation anmKitapNoteİki;
    public Animation anmSaatTel;
    public Animation anmSaatKulp;
    public Animation yelkowananm;
    public Animation anmClockTransforms;
    public AudioClip audiClock;
    public Animation anmBalerinbirDonus;
    public Animation anmBalerinikiDonus;
    public Animation anmBalerinbirDonusiki;
    public Animation anmBalerinikiDonusiki;
    public Animation anmBallbirdonus;
    public Animation anmBallikidonus;
    public Animation anmkutuBalerinbir;
    public Animation anmkutuBaleriniki;
    public Animation anmKitapkutu;
    public Animation anmBicakkutu;

    public Transform guitarAnmTR;

    public Animation anmGuitar;
    public Animation anmPiano;
    public Animation anmBall;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Both clips play at four times their authored speed. The speed is set on the AnimationState
    /// that Play has just started, so a one second close clip finishes in 0.25 s.
    /// </summary>
    public void invenanimcikis()
    {
        anmTouchPanel.Play("panelanmsclose");
        anmTouchPanel["panelanmsclose"].speed = 4;
        anmJoystick.Play("joystickclose");
        anmJoystick["joystickclose"].speed = 4;
    }
    
    /// <summary>
    /// Counterpart of invenanimcikis: it brings the joystick and touch panel back at the same
    /// fourfold speed.
    /// </summary>
    public void invenanimgiris()
    {
        anmJoystick.Play("joystickbackanm");
        anmJoystick["joystickbackanm"].speed = 4;
        anmTouchPanel.Play("padbackanm");
        anmTouchPanel["padbackanm"].speed = 4;
    }

    public void invenAnmObjCikis()
    {
        AnmİnvenPanel.Play("panelcloseinven");
        AnmİnvenPanel["panelcloseinven"].speed = 4;
    }
    public void invenAnmObjGiris()
    {
        AnmİnvenPanel.Play("panelbackanm");
        AnmİnvenPanel["panelbackanm"].speed = 4;
    }

    /// <summary>
    /// The public entry points wrap each coroutine in StartCoroutine, because WaitForSeconds only
    /// pauses when Unity drives the enumerator.
    /// </summary>
    public void AnmClockSpritesc()
    {
        StartCoroutine(AnmClockSpritescAn());
    }

    public void AnmBalerinCikis()
    {
        
    }

    public void AnmBalerinDonusBir()
    {
        
        
    }

    public void AnmBalerinDonusİki()
    {
        
    
    }

    public void AnmPianoilkBakis()
    {
        
    }

    public void AnmPianoBallBakis()
    {
        
    }

    public void AnmClockTelKapak()
    {

        
       
        
    }

    public void GuitarAnmStart()
    {
        StartCoroutine(GuitarBirAnm());
    }

    public void GuitarAnmBallStart()
    {
        StartCoroutine(GuitarBirAnmBall());
    }

    public void ClockFirstanmsc()
    {
        StartCoroutine(ClockFirstAnm());
    }


    IEnumerator AnmBalerinCikisSC()
    {
        anmkutuBalerinbir.Play("Take 001");
        anmkutuBaleriniki.Play("Take 001");
        yield return new WaitForSeconds(anmkutuBalerinbir.clip.length);
        anmBalerinbir.Play("balerinbircikis");
        anmBaleriniki.Play("balerinikicikis");
    }
    /// <summary>
    /// Swaps in tabloPuzzleVar at once, then after half a second plays ClockTabloAnim at speed 0.5,
    /// so the clip takes twice its length.
    /// </summary>
    IEnumerator AnmClockSpritescAn()
    {
        rendTablo.material = tabloPuzzleVar;
        yield return new WaitForSeconds(0.5f);
        anmClockSprite.Play("ClockTabloAnim");
        anmClockSprite["ClockTabloAnim"].speed = 0.5f;
    }

    /// <summary>
    /// The stages wait 0.5, 0.5, 5, 1, 8, 2 and 7 seconds, about 24 s in all, before the touch
    /// controls and back buttons return.
    /// </summary>
    IEnumerator ClockFirstAnm()
    {
        // Everything before the first yield runs in the same frame as the call, so the controls
        // vanish and clockAnmOynatildi reads 1 immediately.
        invenanimcikis();
        camrotpia.clockAnmOynatildi = 1;
        backbutns.SetActive(false);
        canvasTouchs.SetActive(false);
        camrotpia.currentMount = ClockFisttranm;
        yield return new WaitForSeconds(0.5f);
        anmClockTransforms.Play("saatAnmtrs");
        // At speed 0.05 the clip lasts twenty times its length, so it keeps running beneath the
        // later stages.
        anmClockTransforms["saatAnmtrs"].speed = 0.05f;
        yield return new WaitForSeconds(0.5f);
        // Within this sequence audisrciki carries only this clock sound; the audisrciki.Stop()
        // near the end ends it, together with the handle clip that is stopped by name.
        audisrciki.PlayOneShot(audiClock,1f);
        anmSaatKulp.Play("clockkulpsalla");
        anmSaatKulp["clockkulpsalla"].speed = 0.5f;
        yield return new WaitForSeconds(5f);
        yelkowananm.Play("yelkowananm");
        yelkowananm["yelkowananm"].speed = 1f;
        yield return new WaitForSeconds(1f);
        anmSaatTel.Play("anmTelkapakacilis");
        anmSaatTel["anmTelkapakacilis"].speed = 0.5f;
        audisrc.PlayOneShot(audiTelkapak,1f);
        // anmTelkapakacilis at speed 0.5 takes twice its clip length, and the next stage starts
        // eight seconds after it began.
        yield return new WaitForSeconds(8f);
        anmkutuBalerinbir.Play("Take 001");
        anmkutuBalerinbir["Take 001"].speed = 0.5f;
        anmkutuBaleriniki.Play("Take 001");
        anmkutuBaleriniki["Take 001"].speed = 0.5f;
        audisrc.PlayOneShot(kutularAcilisAgacSesi,1f);
        yield return new WaitForSeconds(2f);
        anmBalerinbir.Play("balerinbircikis");
        anmBalerinbir["balerinbircikis"].speed = 0.2f;
        anmBaleriniki.Play("balerinikicikis");
        anmBaleriniki["balerinikicikis"].speed = 0.2f;
        yield return new WaitForSeconds(7f);
        anmSaatKulp.Stop("clockkulpsalla");
        audisrciki.Stop();
        // Zeroes kulpvec's local rotation, so the handle rests at zero rotation wherever
        // kulpSalla's drag left it.
        kulpvec.transform.localEulerAngles = new Vector3(0, 0, 0);
        canvasTouchs.SetActive(true);
        backbutns.SetActive(true);
        // Disabling kulpSalla stops its Update, so later drags no longer rotate the handle. The
        // flags and reactivated objects that follow let the rest of the scene continue.
        kulpsal.enabled = false;
        objbtcont.clockAcildi = 1;
        camrotpia.backButtons();
        crystkutuBt.SetActive(true);
        balerinElbir.SetActive(true);
        balerinEliki.SetActive(true);
        
       
    }

    /// <summary>
    /// The waits total 8 s. After half a second the guitar clip plays at speed 0.2, so it takes
    /// five times its length. The piano clip follows 2.5 s later at speed 1.2, and
    /// camrotpia.gitartelcalsc is called 5 s after that. Unlike ClockFirstAnm, this sequence does
    /// not reactivate backbutns or canvasTouchs itself.
    /// </summary>
    IEnumerator GuitarBirAnm()
    {
        camrotpia.currentMount = guitarAnmTR;
        backbutns.SetActive(false);
        invenanimcikis();
        yield return new WaitForSeconds(0.5f);
        anmGuitar.Play("anmGitarnoball");
        anmGuitar["anmGitarnoball"].speed = 0.2f;
        yield return new  WaitForSeconds(2.5f);
        anmPiano.Play("noSphere");
        anmPiano["noSphere"].speed = 1.2f;
        yield return new WaitForSeconds(5f);
        camrotpia.gitartelcalsc();
    }

    /// <summary>
    /// Ball variant with 11.5 s of waits in total. The guitar clip plays at 0.1, then the piano's
    /// Take 001, then ballRollAnmiki at 0.15. A rolling sound plays at half volume one second after
    /// the roll starts, and a drop sound four seconds after that.
    /// </summary>
    IEnumerator GuitarBirAnmBall()
    {
        camrotpia.currentMount = guitarAnmTR;
        backbutns.SetActive(false);
        invenanimcikis();
        yield return new WaitForSeconds(0.5f);
        anmGuitar.Play("anmgitaryesball");
        anmGuitar["anmgitaryesball"].speed = 0.1f;
        yield return new WaitForSeconds(2f);
        anmPiano.Play("Take 001");
        anmPiano["Take 001"].speed = 1.2f;
        yield return new WaitForSeconds(1f);
        anmBall.Play("ballRollAnmiki");
        anmBall["ballRollAnmiki"].speed = 0.15f;
        yield return new WaitForSeconds(1f);
        audisrc.PlayOneShot(audiBallYuvar, 0.5f);
        yield return new WaitForSeconds(4f);
        audisrc.PlayOneShot(audiBalldusme,1f);
        yield return new WaitForSeconds(3f);
        camrotpia.gitartelcalsc();
        // ballcikti is set only after gitartelcalsc, so it reads 1 no sooner than 11.5 s after the
        // sequence starts.
        objal.ballcikti = 1;
        
        
        
        
        
    }
}
