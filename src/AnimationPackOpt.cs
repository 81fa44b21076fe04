/*
 * Plays the timed cutscenes of the optical scene as coroutines. Each public ...Coro method starts
 * its sequence only while an int flag is 0, and the sequence sets that flag to 1 after its last
 * step. A sequence hides the canvas and back button, moves camOpt.currentMount to a camera
 * transform, plays clips, particles and sounds at fixed delays, then calls camOpt.backButonCam and
 * shows CanvasClose again. The four machine sequences each set one completion flag on camOpt, and
 * the last of them to finish starts the visor sequence. ButonContOptical reads visorAcildi, which
 * that visor run sets.
 */
using UnityEngine;
using System.Collections;

public class AnimationPackOpt : MonoBehaviour
{
    public animatonCanvasCont anmCancont;
    public GameObject BackButt;
    public GameObject CanvasClose;
    public cameraFolowOptical camOpt;
    public ButonContOptical butonContOpt;
    public AudioSource audSrc;
    /// <summary>
    /// While this is 0, SystucCoro starts SystUcSc, and the sequence sets it to 1 only after its
    /// final step. systDortKilit, systikiKilit, systBirKilit, VisorAnmKilit, VisorikiAnmKilit and
    /// SonAnmKilit work the same way for their own sequences.
    /// </summary>
    public int systUcKilit;
    public Animation anmOptikUc;
    public Animation anmKasnak;
    public Animation anmSpriteOpen;
    public Animation anmCamera;
    public Transform CamTrAnm;
    public Animation anmSpriteUst;
    public Animation anmSpriteAlt;
    public Particle Partcle;
    public int systDortKilit;
    public Transform CamDortTr;
    public Animation CameraAnmDort, anmKibrit;
    public ParticleSystem anmParticleKb;
    public ParticleSystem anmParticleCand;
    public Animation anmPompa;
    public Animation anmKasnakDort;
    public Animation anmOptikDort, anmSpriteUstDort, anmSpriteAltDort;
    public GameObject KibritObj;
    public AudioClip StirlingSound;
    public AudioClip kibritSound;
    public int systikiKilit;
    public Transform systikiCamTr;
    public Animation systikiCamAnm;
    public Animation RopeAnm, OptikikiAnm, SpriteikiUstAnm, SpriteikiAltAnm;   
    public AudioClip audiMachineTerazi;
    public AudioClip OptikSoundKilit;
    public AudioClip spriteOpenSound;
    public int systBirKilit;
    public Transform systBirCamTr;
    public Animation systBirCamAnm;
    public Animation RopeAnmbir, OptikBirAnm, SpriteBirUstAnm, SpriteBirAltAnm;
    public int VisorAnmKilit;
    public Animation anmVisor, anmOrtaSprite, camOrta;
    public Transform camTrOrta;
    public AudioClip visorClip;
    public int visorAcildi;
    public int VisorikiAnmKilit;
    public int visorikiAcildi;
    public Animation anmCameraVisorİki, anmVisoriki;
    public Transform visorikiTr;
    /// <summary>
    /// Assigned to six renderers in VisorikiAnm.
    /// </summary>
    public Material matQuintense;
    public Material matGri;
    public Renderer rendbir, rendiki, rendUc, rendDort, rendBes, RendAlti;
    public ParticleSystem PartSys;
    public int SonAnmKilit;
    public int KapiAcildi;
    public Animation camSonAnm;
    public Transform SonAnmTr;
    public GameObject LaserBir, Laseriki, LaserUc, LaserDort;
    public ParticleSystem GatePart;
    public Light redLight;
    public ChangeSceneOpticalToBase optToBase;
    public BoxCollider boxCollToBase;
    public AudioClip portalAudi;   

    void Start ()
    {
      
	}
	void Update ()
    {
        
	}
    /// <summary>
    /// The entry points below share one pattern: a flag check, then StartCoroutine. Once the
    /// coroutine has set the flag to 1, further calls do nothing.
    /// </summary>
    public void SystucCoro()
    {
        if(systUcKilit== 0)
        {
            StartCoroutine(SystUcSc());
        }
       
    }
    public void SystDortCoro()
    {
        if(systDortKilit == 0)
        {
            StartCoroutine(SystemDortAnm());
        }
    }
    public void SystikiAcikCoro()
    {
        if (systikiKilit == 0)
        {
            StartCoroutine(systikiAnm());
        }
    }
    public void SystbirAcikCoro()
    {
        if (systBirKilit == 0)
        {
            StartCoroutine(SystBirAnm());
        }
    }
    public void VisorAnmCoro()
    {
        if (VisorAnmKilit == 0)
        {
            StartCoroutine(visorAnmStart());
        }
    }
    public void VisorAnmikiCoro()
    {
        if(VisorikiAnmKilit ==0)
        {
            StartCoroutine(VisorikiAnm());
        }
    }
    public void lastCoroGate()
    {
        if(SonAnmKilit == 0)
        {
            StartCoroutine(SonANmKapiAc());
        }
    }

    IEnumerator SystUcSc() // BU animasyon key  için
    {
        // Hides the canvas and back button for the length of the cutscene. CanvasClose is shown
        // again at the end, but no method of this class turns BackButt back on.
        anmCancont.invenanimcikis();
        CanvasClose.SetActive(false);
        BackButt.SetActive(false);
        camOpt.currentMount = CamTrAnm;
        yield return new WaitForSeconds(0.1f);
        anmCamera.Play("keyBakAnm");
        // Speed is set on the state after Play starts it. A speed of 0.1 runs keyBakAnm at a tenth
        // of its authored rate, so a 2-second clip would take 20 seconds.
        anmCamera["keyBakAnm"].speed = 0.1f;
        // The waits add up to 0.1 + 2 + 4.5 + 3.1 + 1 + 3 = 13.7 seconds before the camera is
        // returned.
        yield return new WaitForSeconds(2);
        audSrc.PlayOneShot(audiMachineTerazi, 1);
        anmKasnak.Play("AnmKasnak");
        anmKasnak["AnmKasnak"].speed = 1f;
        yield return new WaitForSeconds(4.5f);
        anmOptikUc.Play("AnmMercekUc");
        anmOptikUc["AnmMercekUc"].speed = 0.5f;
        yield return new WaitForSeconds(3.1f);
        anmSpriteUst.Play("spriteOpened");
        anmSpriteUst["spriteOpened"].speed = 0.4f;
        audSrc.PlayOneShot(OptikSoundKilit, 1);
        yield return new WaitForSeconds(1);
        anmSpriteAlt.Play("spriteOpened");
        anmSpriteAlt["spriteOpened"].speed = 0.4f;
        audSrc.PlayOneShot(spriteOpenSound, 1);      
        yield return new WaitForSeconds(3);
        camOpt.backButonCam();
        anmKasnak.Stop("AnmKasnak");
        CanvasClose.SetActive(true);
        // KeyAcildi is one of the four conditions the other machine sequences check before
        // starting the visor.
        camOpt.KeyAcildi = 1;
        systUcKilit = 1;
        // Each machine sequence sets its own flag and then tests the other three. Only the last of
        // the four to finish starts visorAnmStart, and it starts it directly, without
        // VisorAnmCoro's flag check.
        if(camOpt.StirlingAcildi == 1&& camOpt.TeraziSolAcildi ==1 && camOpt.TeraziSagAcildi==1)
        {
            StartCoroutine(visorAnmStart());
        }
    }
    IEnumerator SystemDortAnm()
    {
        anmCancont.invenanimcikis();
        CanvasClose.SetActive(false);
        BackButt.SetActive(false);
        camOpt.currentMount = CamDortTr;
        // The match particles start at once. The candle particles follow 0.8 seconds later (0.3 +
        // 0.5), after the match sound and clip.
        anmParticleKb.Play();
        yield return new WaitForSeconds(0.3f);
        audSrc.PlayOneShot(kibritSound, 1);
        anmKibrit.Play("kibirtCopAnm");
        anmKibrit["kibirtCopAnm"].speed = 0.4f;
        yield return new WaitForSeconds(0.5f);
        anmParticleCand.Play();
        yield return new WaitForSeconds(2.2f);
        KibritObj.SetActive(false);
        CameraAnmDort.Play("stirlingCamAnm");
        CameraAnmDort["stirlingCamAnm"].speed = 0.1f;
        yield return new WaitForSeconds(2.5f);
        audSrc.PlayOneShot(StirlingSound, 1);
        anmPompa.Play("Take 001");
        // Speed 5 plays Take 001 five times faster than authored; it is stopped only near the end
        // of the sequence.
        anmPompa["Take 001"].speed = 5;
        yield return new WaitForSeconds(2f);
        anmKasnakDort.Play("kasnakAnmStir");
        anmKasnakDort["kasnakAnmStir"].speed = 0.4f;
        yield return new WaitForSeconds(4f);
        audSrc.PlayOneShot(OptikSoundKilit, 1);
        anmOptikDort.Play("anmOpticDort");
        anmOptikDort["anmOpticDort"].speed = 0.4f;
        yield return new WaitForSeconds(3);
        anmSpriteUstDort.Play("spriteopen");
        anmSpriteUstDort["spriteopen"].speed = 0.4f;
        yield return new WaitForSeconds(1);
        anmSpriteAltDort.Play("spriteopen");
        anmSpriteAltDort["spriteopen"].speed = 0.4f;
        yield return new WaitForSeconds(2.5f);
        // StirlingAcildi is set before the running clips and candle particles are stopped.
        // anmKasnak, the key sequence's clip, is stopped here as well.
        camOpt.StirlingAcildi = 1;
        anmKasnakDort.Stop("kasnakAnmStir");
        anmPompa.Stop("Take 001");
        anmParticleCand.Stop();
        camOpt.backButonCam();
        anmKasnak.Stop("AnmKasnak");
        CanvasClose.SetActive(true);
        systDortKilit = 1;
        if (camOpt.KeyAcildi == 1 && camOpt.TeraziSolAcildi == 1 && camOpt.TeraziSagAcildi == 1)
        {
            StartCoroutine(visorAnmStart());
        }
    }
    IEnumerator systikiAnm()
    {
        anmCancont.invenanimcikis();
        CanvasClose.SetActive(false);
        BackButt.SetActive(false);
        camOpt.currentMount = systikiCamTr;
        yield return new WaitForSeconds(0.1f);
        systikiCamAnm.Play("teraziSolCamAnm");
        systikiCamAnm["teraziSolCamAnm"].speed = 0.1f;
        yield return new WaitForSeconds(1);
        audSrc.PlayOneShot(audiMachineTerazi, 1);
        RopeAnm.Play("DisliRopeAnmSol");
        RopeAnm["DisliRopeAnmSol"].speed = 0.5f;
        yield return new WaitForSeconds(4);
        OptikikiAnm.Play("AnmOpticiki");
        OptikikiAnm["AnmOpticiki"].speed = 0.4f;
        yield return new WaitForSeconds(2);
        audSrc.PlayOneShot(OptikSoundKilit, 1);
        SpriteikiUstAnm.Play("spriteOpens");
        SpriteikiUstAnm["spriteOpens"].speed = 0.4f;
        yield return new WaitForSeconds(2);
        SpriteikiAltAnm.Play("spriteOpens");
        SpriteikiAltAnm["spriteOpens"].speed = 0.4f;
        yield return new WaitForSeconds(1);
        // RopeAnm keeps playing until both sprite clips have started; the waits total 0.1 + 1 + 4
        // + 2 + 2 + 1 = 10.1 seconds.
        RopeAnm.Stop("DisliRopeAnmSol");
        camOpt.backButonCam();
        CanvasClose.SetActive(true);
        camOpt.TeraziSolAcildi = 1;
        systikiKilit = 1;
        
        if (camOpt.KeyAcildi ==1&& camOpt.StirlingAcildi ==1&& camOpt.TeraziSagAcildi==1)
        {
            StartCoroutine(visorAnmStart());
        }
    }

    IEnumerator SystBirAnm()
    {
        anmCancont.invenanimcikis();
        CanvasClose.SetActive(false);
        BackButt.SetActive(false);
        camOpt.currentMount = systBirCamTr;
        yield return new WaitForSeconds(0.1f);
        systBirCamAnm.Play("CamAnmSagTerazi");
        systBirCamAnm["CamAnmSagTerazi"].speed = 0.1f;
        yield return new WaitForSeconds(1);
        audSrc.PlayOneShot(audiMachineTerazi, 1);
        RopeAnmbir.Play("DisliRopeSagTerazi");
        RopeAnmbir["DisliRopeSagTerazi"].speed = 0.5f;
        // The rope on this side runs 8 seconds before the optic clip, twice the 4 seconds of
        // systikiAnm.
        yield return new WaitForSeconds(8);
        OptikBirAnm.Play("anmOpticBir");
        OptikBirAnm["anmOpticBir"].speed =0.4f;
        yield return new WaitForSeconds(3);
        audSrc.PlayOneShot(OptikSoundKilit, 1);
        SpriteBirUstAnm.Play("spriteOpenSag");
        SpriteBirUstAnm["spriteOpenSag"].speed = 0.4f;
        yield return new WaitForSeconds(2);
        SpriteBirAltAnm.Play("spriteOpenSag");
        SpriteBirAltAnm["spriteOpenSag"].speed = 0.4f;

        yield return new WaitForSeconds(1);
        RopeAnmbir.Stop("DisliRopeSagTerazi");
        camOpt.TeraziSagAcildi = 1;
        systBirKilit = 1;
        // When this is the last machine to finish, the camera and canvas are left as they are and
        // visorAnmStart takes over, calling backButonCam and showing CanvasClose at its own end.
        // Only the else branch restores them here.
        if (camOpt.KeyAcildi == 1 && camOpt.TeraziSolAcildi == 1 && camOpt.StirlingAcildi == 1)
        {
            StartCoroutine(visorAnmStart());
        }
        else
        {
            camOpt.backButonCam();
            CanvasClose.SetActive(true);
        }
    }

    IEnumerator visorAnmStart()
    {
        anmCancont.invenanimcikis();
        CanvasClose.SetActive(false);
        BackButt.SetActive(false);
        camOpt.MasaOrtaBakSc();
        camOpt.currentMount = camTrOrta;
        yield return new WaitForSeconds(0.1f);
        camOrta.Play("ortaAnmCam");
        camOrta["ortaAnmCam"].speed = 0.2f;
        anmOrtaSprite.Play("quintenseAnm");
        anmOrtaSprite["quintenseAnm"].speed = 0.4f;
        yield return new WaitForSeconds(2.5f);
        audSrc.PlayOneShot(visorClip, 1);
        anmVisor.Play("visorAnmCokus");
        anmVisor["visorAnmCokus"].speed = 0.4f;
        yield return new WaitForSeconds(2.6f);
        // Playing Take 001 by name on the same Animation stops visorAnmCokus, since Play stops
        // other clips in the same layer by default.
        anmVisor.Play("Take 001");
        anmVisor["Take 001"].speed = 1;
        yield return new WaitForSeconds(5);
        camOpt.backButonCam();
        CanvasClose.SetActive(true);
        // Both flags are set only after the camera has been returned. ButonContOptical.kutuAlCont
        // requires visorAcildi before it offers the box button.
        VisorAnmKilit = 1;
        visorAcildi = 1;
    }
    IEnumerator VisorikiAnm()
    {
        anmCancont.invenanimcikis();
        CanvasClose.SetActive(false);
        BackButt.SetActive(false);
        camOpt.currentMount = visorikiTr;
        yield return new WaitForSeconds(0.1f);
        anmCameraVisorİki.Play("ortaAnmTr");
        anmCameraVisorİki["ortaAnmTr"].speed = 0.2f;
        yield return new WaitForSeconds(0.1f);
        PartSys.Play();
        yield return new WaitForSeconds(1.5f);
        // All six renderers receive matQuintense 1.6 seconds after the particles start.
        rendbir.material = matQuintense;
        rendiki.material = matQuintense;
        rendUc.material = matQuintense;
        rendDort.material = matQuintense;
        rendBes.material = matQuintense;
        RendAlti.material = matQuintense;
        yield return new WaitForSeconds(1f);
        audSrc.PlayOneShot(visorClip, 1);
        anmVisoriki.Play("Take 001");
        anmVisoriki["Take 001"].speed = 1;
        yield return new WaitForSeconds(5);
        camOpt.backButonCam();
        CanvasClose.SetActive(true);
        // PartSys is stopped after the camera returns, so it has run for 1.5 + 1 + 5 = 7.5
        // seconds.
        PartSys.Stop();        
        VisorikiAnmKilit = 1;
        visorikiAcildi = 1;
    }

    IEnumerator SonANmKapiAc()
    {
        anmCancont.invenanimcikis();
        CanvasClose.SetActive(false);
        BackButt.SetActive(false);
        camOpt.currentMount = SonAnmTr;
        yield return new WaitForSeconds(0.1f);
        camSonAnm.Play("sonAnmGate");
        camSonAnm["sonAnmGate"].speed = 0.2f;
        audSrc.PlayOneShot(portalAudi, 1);
        yield return new WaitForSeconds(1.5f);
        // The four laser objects are switched on together 1.5 seconds into the gate camera move,
        // and this class never switches them off again.
        LaserBir.SetActive(true);
        Laseriki.SetActive(true);
        LaserUc.SetActive(true);
        LaserDort.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        GatePart.Play();
        yield return new WaitForSeconds(2);
        camOpt.backButonCam();
        CanvasClose.SetActive(true);
        // The scene-change component and its collider are enabled only here, after the gate
        // cutscene and its 0.1 + 1.5 + 1.5 + 2 = 5.1 seconds of waits.
        optToBase.enabled = true;
        boxCollToBase.enabled = true;
        SonAnmKilit = 1;
        KapiAcildi = 1;
    }
}
