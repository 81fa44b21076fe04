/*
 * Plays scripted one-shot cutscenes as coroutines. Most public entry methods start their coroutine
 * only while an int flag is 0. Each coroutine hides canvasClose and backButon, moves the camera by
 * setting camBase.currentMount, and plays animations and sounds with timed waits. It then swaps
 * materials, restores the UI and sets its flag to 1, so a finished sequence cannot replay. The
 * flag is set only at the end, so a second call made while a sequence is still running starts a
 * second copy. Two door sequences also enable a scene change and report to btnCont, and the level
 * methods write counters on invenBAse after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnimationPackBAse : MonoBehaviour
{
    public CameraFollowBase camBase;
    public objOpenCloseBase objCont;
    public butonControllBase btnCont;
    public inventoryBaseScene invenBAse;
    public animatonCanvasCont anmCanvas;
    /// <summary>
    /// Both objects are switched off for the whole of every flagged sequence so the player cannot
    /// open the canvas or leave mid-cutscene, and are turned back on near its end.
    /// </summary>
    public GameObject backButon,canvasClose;
    public AudioSource audiSrc;
    /// <summary>
    /// Guard for ortamasaCoro: 0 until MachStartAnm completes, then 1.
    /// </summary>
    public int ortamasaAnm;
    public Transform camTr,camTriki;
    public AudioClip elevatorS;
    public Animation anmKayik, anmTriki;
    public AudioClip kayikSound;
    public GameObject OrtaBicakBakBtiki,OrtaBicakBakBtuc,OrtaBicakBakBt,OrtaKayikBakBt;
    public Animation anmBicakCikis;
    public Renderer rendCryst;
    public Material matCrys;
    //Venus
    public int venusTakC;
    public Animation venusDownAnm,venusBicakAnm;
    public Renderer rendVenus;
    public Material matDiamond;
    public Renderer rendMachDortbir,rendMachDortiki,rendMachDortUc;
    public Material matMachRed;
    public AudioClip bicakTakAudi;
    //Mars
    public int marsTakC;
    public Animation marsDownAnm,marsBicakAnm;
    public Renderer rendMars;
    public Renderer rendMachbirbir,rendMachbiriki,rendMachbiruc;
    //Neptune
    public int neptuneTakC;
    public Animation neptuneDownAnm,neptuneBicakAnm;
    public Renderer rendNeptune;
    public Material matEarth;
    public Renderer rendMachikibir,rendMachikiiki,rendMachikiuc;
    //Mercury
    public int mercuryTakC;
    public Animation mercuryDownAnm,mercuryBicakAnm;
    public Renderer rendMercury;
    public Renderer rendMachucbir,rendMachuciki,rendMachucuc;
    //earth
    public int earthilkC;
    public Animation anmKureUcus;
    public ParticleSystem partcleKure;
    public Renderer rendKure;
    public Material matSifreBir;
    public AudioClip firstFlyS;
    //mach
    public AudioClip audiLaserS;
    /// <summary>
    /// Guard for MachDortAcilisCoro, set to 1 only after machDortAcilisSc completes.
    /// </summary>
    public int MachDortAcilisC;
    public Animation anmCameraTr;
    public Transform cameraAnmTr;
    public Animation anmKapi;
    public Renderer rendBir,rendiki,rendUc;
    public Material matBlueSf;
    public GameObject LaserAcilis;
    public BoxCollider ChangeSceneColl;
    public ChangeSceneBaseScene changepiyano;
    //ust kapi
    public int machUcAcilis;
    public GameObject laserNeptune;
    public Animation anmLastCam;
    public Transform AnmCamTrLast;
    public AudioClip audiLastEarth;
    void Start()
    {
        
    }

    
    void Update()
    {
        
    }

    public void LastAnmNeptune()
    {
        if (machUcAcilis == 0)
        {
            StartCoroutine(anmLastNeptune());
        }
    }
    /// <summary>
    /// Runs about 10.4 s in total (0.1 + 0.3 + 8 + 2 s of waits), and plays the same anmKapi door
    /// clip as machDortAcilisSc.
    /// </summary>
    IEnumerator anmLastNeptune()
    {

        canvasClose.SetActive(false);
        backButon.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        camBase.currentMount = AnmCamTrLast;
        audiSrc.PlayOneShot(audiLastEarth, 1f);
        yield return new WaitForSeconds(0.3f);
        audiSrc.PlayOneShot(audiLaserS, 1f);
        laserNeptune.SetActive(true);
        anmLastCam.Play("lastAnmSembolBak");
        // Speed is set on the state Play just started; 0.1 runs the clip at a tenth of normal
        // speed.
        anmLastCam["lastAnmSembolBak"].speed = 0.1f;
        yield return new WaitForSeconds(8f);
        anmKapi.Play("kapiAnmBase");
        anmKapi["kapiAnmBase"].speed = 0.5f;
        yield return new WaitForSeconds(2f);
        canvasClose.SetActive(true);
        // BackButonBase restores the camera and backButtonConts hides every take/place button on
        // btnCont, so no button left open before the cutscene survives it.
        camBase.BackButonBase();
        btnCont.backButtonConts();
        // Enabling both the ChangeSceneBaseScene component and its trigger collider is what lets
        // the player move to the next scene after the door opens.
        changepiyano.enabled = true;
        ChangeSceneColl.enabled = true;
        machUcAcilis = 1;
        // Mirrors completion into btnCont so that class also sees the upper door as open.
        btnCont.machUcAcildi = 1;
    }
    public void ortamasaCoro()
    {
        if (ortamasaAnm == 0)
        {
            StartCoroutine(MachStartAnm());
        }
    }

    /// <summary>
    /// About 21.2 s long (1 + 2 + 11 + 2 + 2.2 + 3 s of waits). anmCanvas.invenanimcikis here is
    /// paired with invenanimgiris at the end.
    /// </summary>
    IEnumerator MachStartAnm()
    {
        canvasClose.SetActive(false);
        anmCanvas.invenanimcikis();
        backButon.SetActive(false);
        yield return new WaitForSeconds(1f);
        camBase.currentMount = camTr;
        yield return new WaitForSeconds(2f);
        audiSrc.PlayOneShot(kayikSound, 1f);
        anmKayik.Play("kayikAnms");
        // 0.1 speed slows the boat clip tenfold, and the 11 s wait that follows gives it time to
        // play before the camera cuts to camTriki.
        anmKayik["kayikAnms"].speed = 0.1f;
        yield return new WaitForSeconds(11f);
        camBase.currentMount = camTriki;
        yield return new WaitForSeconds(2f);
        rendCryst.material = matCrys;
        anmTriki.Play("kayikTrikiAnm");
        anmTriki["kayikTrikiAnm"].speed = 0.5f;
        yield return new WaitForSeconds(2.2f);
        audiSrc.PlayOneShot(elevatorS, 1f);
        anmBicakCikis.Play("anmBicakCikisOrta");
        anmBicakCikis["anmBicakCikisOrta"].speed = 0.5f;
        yield return new WaitForSeconds(3f);
        // Once the sequence ends, the three knife-look buttons replace the boat-look button, so
        // the boat view cannot be chosen again.
        OrtaBicakBakBt.SetActive(true);
        OrtaBicakBakBtiki.SetActive(true);
        OrtaBicakBakBtuc.SetActive(true);
        OrtaKayikBakBt.SetActive(false);
        ortamasaAnm = 1;
        camBase.BackButonBase();
        anmCanvas.invenanimgiris();
        canvasClose.SetActive(true);
    }

    public void venusTakCoro()
    {
        if (venusTakC == 0)
        {
            StartCoroutine(VenusStartCoro());
        }
    }

    /// <summary>
    /// Venus, Neptune, Mercury and Mars share this pattern: each is about 8.7 s (0.2 + 2.5 + 5 +
    /// 1). Each plays the clip named "mercuryDownStune" on its own Animation, then its "Take 001"
    /// clip, and only after that swaps the materials.
    /// </summary>
    IEnumerator VenusStartCoro()
    {
        canvasClose.SetActive(false);
        backButon.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        audiSrc.PlayOneShot(bicakTakAudi,1f);
        venusDownAnm.Play("mercuryDownStune");
        venusDownAnm["mercuryDownStune"].speed = 0.4f;
        yield return new WaitForSeconds(2.5f);
        venusBicakAnm.Play("Take 001");
        venusBicakAnm["Take 001"].speed = 1f;
        yield return new WaitForSeconds(5f);
        rendVenus.material = matDiamond;
        // The three machine renderers for this planet turn matMachRed. The Neptune sequence uses
        // matEarth instead.
        rendMachDortUc.material = matMachRed;
        rendMachDortiki.material = matMachRed;
        rendMachDortbir.material = matMachRed;
        yield return new WaitForSeconds(1f);
        canvasClose.SetActive(true);
        backButon.SetActive(true);
        // Each planet sequence returns the camera through its own camBase method rather than
        // BackButonBase.
        camBase.SutunVenusSc();
        venusTakC = 1;
    }

    public void neptuneTakCoro()
    {
        if (neptuneTakC == 0)
        {
            StartCoroutine(NeptuneStartCoro());
        }
    }

    IEnumerator NeptuneStartCoro()
    {
        canvasClose.SetActive(false);
        backButon.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        audiSrc.PlayOneShot(bicakTakAudi, 1f);
        neptuneDownAnm.Play("mercuryDownStune");
        neptuneDownAnm["mercuryDownStune"].speed = 0.4f;
        yield return new WaitForSeconds(2.5f);
        neptuneBicakAnm.Play("Take 001");
        neptuneBicakAnm["Take 001"].speed = 1f;
        yield return new WaitForSeconds(5f);
        rendNeptune.material = matDiamond;
        // Unlike the other three planet sequences, Neptune's machine renderers get matEarth, not
        // matMachRed.
        rendMachikibir.material = matEarth;
        rendMachikiiki.material = matEarth;
        rendMachikiuc.material = matEarth;
        yield return new WaitForSeconds(1f);
        canvasClose.SetActive(true);
        backButon.SetActive(true);
        camBase.sutunNeptuneSc();
        neptuneTakC = 1;
    }

    public void mercuryTakCoro()
    {
        if (mercuryTakC == 0)
        {
            StartCoroutine(MercuryStartCoro());
        }
    }

    IEnumerator MercuryStartCoro()
    {
        canvasClose.SetActive(false);
        backButon.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        audiSrc.PlayOneShot(bicakTakAudi, 1f);
        mercuryDownAnm.Play("mercuryDownStune");
        mercuryDownAnm["mercuryDownStune"].speed = 0.4f;
        yield return new WaitForSeconds(2.5f);
        mercuryBicakAnm.Play("Take 001");
        mercuryBicakAnm["Take 001"].speed = 1f;
        yield return new WaitForSeconds(5f);
        rendMercury.material = matDiamond;
        rendMachucbir.material = matMachRed;
        rendMachuciki.material = matMachRed;
        rendMachucuc.material = matMachRed;
        yield return new WaitForSeconds(1f);
        canvasClose.SetActive(true);
        backButon.SetActive(true);
        camBase.SutunMercurySc();
        mercuryTakC = 1;
    }

    public void marsTakCoro()
    {
        if (marsTakC == 0)
        {
            StartCoroutine(MarsStartCoro());
        }
    }

    IEnumerator MarsStartCoro()
    {
        canvasClose.SetActive(false);
        backButon.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        audiSrc.PlayOneShot(bicakTakAudi, 1f);
        marsDownAnm.Play("mercuryDownStune");
        marsDownAnm["mercuryDownStune"].speed = 0.4f;
        yield return new WaitForSeconds(2.5f);
        marsBicakAnm.Play("Take 001");
        marsBicakAnm["Take 001"].speed = 1f;
        yield return new WaitForSeconds(5f);
        rendMars.material = matDiamond;
        rendMachbirbir.material = matMachRed;
        rendMachbiriki.material = matMachRed;
        rendMachbiruc.material = matMachRed;
        yield return new WaitForSeconds(1f);
        canvasClose.SetActive(true);
        backButon.SetActive(true);
        camBase.SutunMarsSc();
        marsTakC = 1;
    }

    public void EarthUcusCoro()
    {
        if (earthilkC == 0)
        {
            StartCoroutine(StartearthilkUcus());
        }
    }
    /// <summary>
    /// About 4 s long. The camera mount comes from camBase.earthKureTr rather than a field of this
    /// class.
    /// </summary>
    IEnumerator StartearthilkUcus()
    {
        canvasClose.SetActive(false);
        backButon.SetActive(false);
        yield return new WaitForSeconds(1f);
        audiSrc.PlayOneShot(firstFlyS,1f);
        camBase.currentMount = camBase.earthKureTr;
        anmKureUcus.Play("anmEarthFlyy");
        anmKureUcus["anmEarthFlyy"].speed = 0.4f;
        yield return new WaitForSeconds(1f);
        // The particle burst starts 1 s into the fly animation, and the sphere material changes
        // 1.5 s later.
        partcleKure.Play();
        yield return new WaitForSeconds(1.5f);
        rendKure.material = matSifreBir;
        yield return new WaitForSeconds(0.5f);
        canvasClose.SetActive(true);
        backButon.SetActive(true);
        camBase.earthGenelBakSc();
        earthilkC = 1;

    }



    public void MachDortAcilisCoro()
    {
        if (MachDortAcilisC == 0)
        {
            StartCoroutine(machDortAcilisSc());
        }
    }

    /// <summary>
    /// About 6.5 s long (1 + 0.5 + 3 + 2). The camera is mounted before the first wait here, unlike
    /// the other sequences.
    /// </summary>
    IEnumerator machDortAcilisSc()
    {
        canvasClose.SetActive(false);
       backButon.SetActive(false);
        camBase.currentMount = cameraAnmTr;
        yield return new WaitForSeconds(1f);
        anmCameraTr.Play("kapakDortAcilisAnmTr");
        anmCameraTr["kapakDortAcilisAnmTr"].speed = 0.2f;
        yield return new WaitForSeconds(0.5f);
        audiSrc.PlayOneShot(audiLaserS,1f);
        // The three renderers turn blue at the same moment the laser object appears and its sound
        // plays.
        rendBir.material = matBlueSf;
        rendiki.material = matBlueSf;
        rendUc.material = matBlueSf;
        LaserAcilis.SetActive(true);
        yield return new WaitForSeconds(3f);
        anmKapi.Play("kapiAnmBase");
        anmKapi["kapiAnmBase"].speed = 0.5f;
        yield return new WaitForSeconds(2f);
        canvasClose.SetActive(true);
        camBase.BackButonBase();
        // As in anmLastNeptune, the scene-change collider and component are enabled only after the
        // door clip has had 2 s to play.
        ChangeSceneColl.enabled = true;
        btnCont.backButtonConts();
        changepiyano.enabled = true;
        MachDortAcilisC = 1;
        btnCont.machDortAcildi = 1;
    }

    /// <summary>
    /// No flag guards the level methods, so every call starts another delayed write of the same
    /// values.
    /// </summary>
    public void levelikiCoro()
    {
        StartCoroutine(levelikiAnm());
    }
    IEnumerator levelikiAnm()
    {
        yield return new WaitForSeconds(2f);
        // Each level method waits 2 s, sets invenonecont (3 here, 5 for level four, 7 for level
        // six), raises one knife flag, and then calls invenonesp so the inventory reads the new
        // values.
        invenBAse.invenonecont = 3;
        invenBAse.bicakContsMars = 1;
        invenBAse.invenonesp();
    }

    public void leveldortCoro()
    {
        StartCoroutine(leveldortAnm());
    }
    IEnumerator leveldortAnm()
    {
        yield return new WaitForSeconds(2f);
        invenBAse.invenonecont = 5;
        invenBAse.bicakContsMercury = 1;
        invenBAse.invenonesp();
    }

    public void levelAltiCoro()
    {
        StartCoroutine(levelAltiAnm());
    }
    IEnumerator levelAltiAnm()
    {
        yield return new WaitForSeconds(2f);
        invenBAse.invenonecont = 7;
        invenBAse.bicakContsNeptune = 1;
        invenBAse.invenonesp();
    }
}
