/*
 * Moves this object's transform toward whichever Transform is in currentMount on every frame, and
 * widens cameraComp's field of view while it is moving. The public handlers each switch rendering
 * and audio from cam1 to cam2, set currentMount to one close-up Transform, and show or hide the
 * GameObjects meant for the next step. Integer flags (CekmSol, CekmSag, teraziLeftSecondCam,
 * TeraziRightSecondCam, KeyAcildi and others) record what a handler did or what another script
 * reports. backButonCam reads those flags to reset every button, play the drawer animations in
 * reverse, and either return to normalMount on cam1 or re-enter the TeraziSolUst or TeraziSagUst
 * view. Start hides backButtons until a handler shows them again.
 */
using UnityEngine;

public class cameraFolowOptical: MonoBehaviour
{

    /// <summary>
    /// Fractions used per Update call: speedFactor and rotspeed are the shares of the remaining gap
    /// closed each frame, and zoomFactor scales the distance moved into extra degrees of field of
    /// view.
    /// </summary>
    public float speedFactor = 0.1f;
    public float rotspeed = 0.3f;
    public float zoomFactor = 0.1f;
    public float animspeed = 1.5f;
    // Position erki
    public Transform currentMount;
    public Transform normalMount;
    /// <summary>
    /// Camera whose fieldOfView Update rewrites. Handlers point it at cam2 and backButonCam points
    /// it at cam1, so the zoom follows whichever camera is active.
    /// </summary>
    public Camera cameraComp;
    /// <summary>
    /// Holds the position from before this frame's Lerp, so that Update can measure how far the
    /// object moved in one step.
    /// </summary>
    Vector3 lastPosition;

    public GameObject backButtons;

    /// <summary>
    /// cam1 and cam2 are toggled as a pair with their AudioListeners cam1a and cam2a, so that one
    /// camera renders and one listener hears at a time.
    /// </summary>
    public Camera cam1;
    public Camera cam2;
    //audiolistener
    public AudioListener cam1a;
    public AudioListener cam2a;

    //cekmece
    public AudioClip cekmeceac;//audio clip
    /// <summary>
    /// cekmeceac is played when a drawer opens and cekmecekapa when backButonCam closes it, both
    /// through cekmeceSrc at volume 0.7.
    /// </summary>
    public AudioClip cekmecekapa;//audio clip
    public AudioSource cekmeceSrc;//audio source
    private void Start()
    {
        // Start hides the back buttons; each view handler turns them on again, and backButonCam
        // turns them off only when it returns to the normal view.
        backButtons.SetActive(false);
    }
    void Update()
    {
        //position erki
        lastPosition = transform.position;
        // Lerp closes speedFactor of the remaining gap on each call. With the default 0.1 and a
        // target 10 units away, 9 units remain after one frame and about 8.1 after two, so the
        // motion slows as it arrives.
        transform.position = Vector3.Lerp(transform.position, currentMount.position, speedFactor);
        // Slerp closes rotspeed of the remaining angle on each call. At 0.3, a 90 degree
        // difference drops to 63 degrees after one frame.
        transform.rotation = Quaternion.Slerp(transform.rotation, currentMount.rotation, rotspeed);

        float movementMagnitude = Vector3.Magnitude(transform.position - lastPosition);
        // The field of view rises above 60 in proportion to this frame's movement and settles back
        // to 60 once the object stops. For example, a 5 unit step with zoomFactor 0.1 gives 60.5
        // degrees.
        cameraComp.fieldOfView = 60f + movementMagnitude * zoomFactor;

        lastPosition = transform.position;
    }
    //cam controller anim script
    public animatonCanvasCont anmCanvas;
    //objopencloseopticalscript
    public ObjOpenCloseOptical objOpt;
    //buton cont optical anchor
    public ButonContOptical btnOpt;

    //cekmece
    public Animation anmSolCekmece;
    public Animation anmSagCekmece;

    //terazi kullanma
    public GameObject TeraziSagAltBt;
    public GameObject TeraziSagDumenBt;
    public GameObject TeraziSagUstBt;
    public GameObject TeraziSagSolBt;
    public GameObject TeraziSagSagBt;
    public GameObject TeraziSagAyarBt;
    public TeraziSolDumenSc teraziSoldumen;
    /// <summary>
    /// SolDumenKuruldu and SagDumenKuruldu are only read here: while they stay 0, the matching
    /// Dumen handler enables the teraziSoldumen or teraziSagDumen script.
    /// </summary>
    public int SolDumenKuruldu=0;
    /// <summary>
    /// Set to 1 by the TeraziSolSol and TeraziSolSag handlers (and TeraziRightSecondCam by the Sag
    /// pair). backButtonCam then keeps cam2 and reopens the parent Ust view instead of returning to
    /// normalMount.
    /// </summary>
    public int teraziLeftSecondCam = 0;
    public int TeraziRightSecondCam = 0;

    public GameObject TeraziSolAltBt;
    public GameObject TeraziSolDumenBt;
    public GameObject TeraziSolUstBt;
    public GameObject TeraziSolSolBt;
    public GameObject TeraziSolSagBt;
    public GameObject TeraziSolAyarBt;
    public TeraziSagDumenSc teraziSagDumen;
    public int SagDumenKuruldu=0;
    //cekmece

    public GameObject CekmeceSolBt;
    public GameObject CekmeceSagBt;
    /// <summary>
    /// 1 while a drawer is open. CekmeceSolSc and CekmeceSagSc set these flags, and backButonCam
    /// plays the animation in reverse only for a flag that is 1 and then clears it.
    /// </summary>
    public int CekmSol = 0;
    public int CekmSag=0;

    //eyeglasses
    public GameObject KalemBakBt;
    public GameObject KagitBakBt;
    public GameObject TahtaBakBt;

    //stirling
    public GameObject StirlingBakBt;
    public GameObject StirlingAtesBakBt;
    
    //anahtar
    public GameObject KeyBakBt;
    public GameObject sliderKey;
    public KeyDisTurn keydisSc;
    public KeyOrtaTurn keyortaSc;
    public KeyicTurn keyicSc;
    public KeyGermeKol KeyGermeSc;
    /// <summary>
    /// This class only reads KeyAcildi: while it is 0, KeyBakSc enables the four key scripts, and
    /// backButonCam shows AvizeUcBakBT.
    /// </summary>
    public int KeyAcildi=0;

    /// <summary>
    /// This class only reads these three flags. Each flag that stays 0 lets backButonCam show its
    /// matching Avize button (Dort, iki and Bir in that order), and a value of 1 hides that button.
    /// </summary>
    public int StirlingAcildi = 0;
    public int TeraziSolAcildi = 0;
    public int TeraziSagAcildi = 0;

    //avizeleraytla
    public GameObject AvizeBirBakBT;
    public GameObject AvizeikiBakBT;
    public GameObject AvizeUcBakBT;
    public GameObject AvizeDortBakBT;
    public GameObject AvizeOrtaBakBT;
    
    
    public GameObject sliderOrtaAvize;

    //masayabakma
    public GameObject MasaOrtaBakBT;
    public GameObject MasaPressBakBt;
    public PressScOpt pressSc;
  

    /// <summary>
    /// Close-up camera targets. Each one is assigned to currentMount by the handler with the same
    /// prefix.
    /// </summary>
    public Transform TeraziSagAltTr;
    public Transform TeraziSagDumenTr;
    public Transform TeraziSagUstTr;
    public Transform TeraziSagSolTr;
    public Transform TeraziSagSagTr;
    public Transform TeraziSagAyarTr;
    public Transform TeraziSolAltTr;
    public Transform TeraziSolDumenTr;
    public Transform TeraziSolUstTr;
    public Transform TeraziSolSolTr;
    public Transform TeraziSolSagTr;
    public Transform TeraziSolAyarTr;
    public Transform CekmeceSolTr;
    public Transform CekmeceSagTr;
    public Transform KalemBakTr;
    public Transform KagitBakTr;
    public Transform TahtaBakTr;
    public GameObject sliderTahta;
    /// <summary>
    /// This class only reads sliderAcik: TahtaBakSc shows sliderTahta only while it is 0.
    /// </summary>
    public int sliderAcik=0;
    public Transform StirlingBakTr;
    public Transform StirlingAtesBakTr;
    public Transform KeyBakTr;
    public Transform AvizeBirBakTr;
    public Transform AvizeikiBakTr;
    public Transform AvizeUcBakTr;
    public Transform AvizeDortBakTr;
    public Transform AvizeOrtaBakTr;
    public Transform MasaOrtaBakTr;
    public Transform MasaPressBakTr;

    //terazi kullanCamalari
    //terazi soldaki mandal
    public void TeraziSagAltSc()
    {
        // Alt handlers start a two-step path: they hide their own button and reveal the Dumen
        // button. They also set objOpt.CameraSagda, which backButonCam clears.
        backButtons.SetActive(true);

        TeraziSagAltBt.SetActive(false);
        TeraziSagDumenBt.SetActive(true);

        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSagAltTr;
        objOpt.CameraSagda = 1;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();

    }
    /// <summary>
    /// Unlike the Alt and Ust handlers, the Dumen handlers do not call invenanimcikis. They are
    /// reached from an Alt view, so that call has already been made.
    /// </summary>
    public void TeraziSagDumenSc()
    {
        backButtons.SetActive(true);
        TeraziSagDumenBt.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSagDumenTr;
        // The Dumen script is enabled only while SagDumenKuruldu is 0. It is also disabled on
        // re-entry so that it cannot stay on from an earlier visit.
        if (SagDumenKuruldu == 0)
        {
            teraziSagDumen.enabled = true;
        }
        else
        {
            teraziSagDumen.enabled = false;
        }
    }
    //terazi sagdaki mandal
    public void TeraziSagUstSc()
    {
        // Ust handlers open a branch: they reveal the Sol, Sag and Ayar buttons, which
        // backButonCam hides again.
        backButtons.SetActive(true);
        TeraziSagUstBt.SetActive(false);
        TeraziSagSolBt.SetActive(true);
        TeraziSagSagBt.SetActive(true);
        TeraziSagAyarBt.SetActive(true);

        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSagUstTr;
        objOpt.CameraSagda = 1;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();

    }
    /// <summary>
    /// The Sol and Sag sub-views raise TeraziRightSecondCam. As a result, backButonCam returns to
    /// TeraziSagUstSc instead of leaving the cam2 views.
    /// </summary>
    public void TeraziSagSolSc()
    {
        backButtons.SetActive(true);
        TeraziSagSolBt.SetActive(false);
        TeraziRightSecondCam = 1;
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSagSolTr;
    }
    public void TeraziSagSagSc()
    {
        backButtons.SetActive(true);
        TeraziSagSagBt.SetActive(false);
        TeraziRightSecondCam = 1;

        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSagSagTr;
    }
    /// <summary>
    /// Ayar sub-views set no flag, so backing out of them returns straight to normalMount on cam1.
    /// </summary>
    public void TeraziSagAyarSc()
    {
        backButtons.SetActive(true);
        TeraziSagAyarBt.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSagAyarTr;
    }


    //terazi soldaki mandal
    public void TeraziSolAltSc()
    {
        // The same two-step Alt-then-Dumen path as on the Sag side, but it sets
        // objOpt.CameraSolda.
        backButtons.SetActive(true);

        TeraziSolAltBt.SetActive(false);
        TeraziSolDumenBt.SetActive(true);

        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSolAltTr;
        objOpt.CameraSolda = 1;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();

    }
    public void TeraziSolDumenSc()
    {
        backButtons.SetActive(true);
        TeraziSolDumenBt.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSolDumenTr;
        // The Dumen script is enabled only while SolDumenKuruldu is 0, the same way as on the Sag
        // side.
        if (SolDumenKuruldu == 0)
        {
            teraziSoldumen.enabled = true;
        }
        else
        {
            teraziSoldumen.enabled = false;
        }
    }
    //terazi solda sagda mandal
    public void TeraziSolUstSc()
    {
        backButtons.SetActive(true);
        TeraziSolUstBt.SetActive(false);
        TeraziSolSolBt.SetActive(true);
        TeraziSolSagBt.SetActive(true);
        TeraziSolAyarBt.SetActive(true);

        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSolUstTr;
        // Both Ust handlers also run again from backButonCam after a Sol or Sag sub-view. In that
        // case this call shows backButtons and the three child buttons again, after the reset code
        // has hidden them.
        objOpt.CameraSolda = 1;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();

    }
    public void TeraziSolSolSc()
    {
        backButtons.SetActive(true);
        TeraziSolSolBt.SetActive(false);
        // Marks that the camera should return to TeraziSolUstSc, not to normalMount, when
        // backButonCam runs next.
        teraziLeftSecondCam = 1;
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSolSolTr;
    }
    public void TeraziSolSagSc()
    {
        backButtons.SetActive(true);
        TeraziSolSagBt.SetActive(false);
        teraziLeftSecondCam = 1;
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSolSagTr;
    }
    public void TeraziSolAyarSc()
    {
        backButtons.SetActive(true);
        TeraziSolAyarBt.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TeraziSolAyarTr;
    }

    /// <summary>
    /// Opens the drawer animation, records CekmSol, and moves to the drawer close-up. The button is
    /// hidden until backButonCam restores it.
    /// </summary>
    public void CekmeceSolSc()
    {
        backButtons.SetActive(true);
        //cekmecenin animasyonunu ac
        anmSolCekmece.Play("masaSolCekm");
        // The speed is set after Play on the same AnimationState. Double speed opens the drawer in
        // half the clip length, and backButonCam later sets the speed to -1 to close it.
        anmSolCekmece["masaSolCekm"].speed = 2f;
        //ses efektlerini ekle
        cekmeceSrc.PlayOneShot(cekmeceac, 0.7f);

        CekmSol = 1;

        CekmeceSolBt.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = CekmeceSolTr;

        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void CekmeceSagSc()
    {
        backButtons.SetActive(true);
        //cekmecenin animasyonunu ac
        anmSagCekmece.Play("masaSagCekm");
        // Same forward playback at double speed as the left drawer. backButonCam reverses it only
        // while CekmSag is 1.
        anmSagCekmece["masaSagCekm"].speed = 2f;
        //ses effektleri
        cekmeceSrc.PlayOneShot(cekmeceac, 0.7f);
        CekmSag = 1;

        CekmeceSagBt.SetActive(false);
        //kamera ayarlari
        //sag cekmece icin kontrol
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = CekmeceSagTr;

        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
     /// <summary>
     /// KalemBakSc reveals KagitBakBt and TahtaBakBt as follow-up views. backButonCam hides both of
     /// them and shows KalemBakBt again.
     /// </summary>
     public void KalemBakSc()
     {
        backButtons.SetActive(true);
        KalemBakBt.SetActive(false);
        KagitBakBt.SetActive(true);
        TahtaBakBt.SetActive(true);

        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = KalemBakTr;
        anmCanvas.invenanimcikis();
    }
    public void KagitBakSc()
    {
        backButtons.SetActive(true);
        KagitBakBt.SetActive(false);

        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = KagitBakTr;
    }
    public void TahtaBakSc()
    {
        backButtons.SetActive(true);
        TahtaBakBt.SetActive(false);

        // sliderTahta is shown only while sliderAcik is 0. backButonCam always hides it again.
        if (sliderAcik == 0)
        {
            sliderTahta.SetActive(true);
        }
        else
        {
            sliderTahta.SetActive(false);
        }

        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        //camera move
        cameraComp = cam2;
        currentMount = TahtaBakTr;
    }
    public void StirlingBakSc()
    {
        backButtons.SetActive(true);
        // Reveals StirlingAtesBakBt as a follow-up view. Since StirlingAtesBakSc calls no
        // invenanimcikis, the exit animation runs once, from here.
        StirlingBakBt.SetActive(false);
        StirlingAtesBakBt.SetActive(true);
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = StirlingBakTr;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void StirlingAtesBakSc()
    {
        backButtons.SetActive(true);
        StirlingAtesBakBt.SetActive(false);

        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = StirlingAtesBakTr;
    }
    public void KeyBakSc()
    {
        backButtons.SetActive(true);
        KeyBakBt.SetActive(false);
        ///burasi anahtar çevirme scriptidlerinin kapatilip acilip ayarlanmasi
        if (KeyAcildi == 0)
        {
            // The four key scripts are enabled only while KeyAcildi is 0. backButonCam disables
            // all four whenever it runs.
            keydisSc.enabled = true;
            keyortaSc.enabled = true;
            keyicSc.enabled = true;
            KeyGermeSc.enabled = true;
        }
        else
        {
            keydisSc.enabled = false;
            keyortaSc.enabled = false;
            keyicSc.enabled = false;
            KeyGermeSc.enabled = false;
        }
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = KeyBakTr;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void AvizeBirBakSc()
    {
        backButtons.SetActive(true);
        // The four numbered Avize handlers differ only in their button and Transform. Which of
        // their buttons come back afterwards is decided by the Acildi flags in backButonCam.
        AvizeBirBakBT.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = AvizeBirBakTr;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void AvizeikiBakSc()
    {
        backButtons.SetActive(true);
        AvizeikiBakBT.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = AvizeikiBakTr;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void AvizeUcBakSc()
    {
        backButtons.SetActive(true);
        AvizeUcBakBT.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = AvizeUcBakTr;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void AvizeDortBakSc()
    {
        backButtons.SetActive(true);
        AvizeDortBakBT.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = AvizeDortBakTr;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void AvizeOrtaBakSc()
    {
        backButtons.SetActive(true);
        AvizeOrtaBakBT.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting    
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = AvizeOrtaBakTr;


        // sliderOrtaAvize appears only when btnOpt reports that neither durbun is attached and
        // AnahtarTakildi is 1. Any other combination hides it.
        if (btnOpt.durbunTakildiBir == 0 && btnOpt.durbunTakildiiki == 0 && btnOpt.AnahtarTakildi == 1)
        {
            sliderOrtaAvize.SetActive(true);
        }
        else
        {
            sliderOrtaAvize.SetActive(false);
        }
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void MasaOrtaBakSc()
    {
        backButtons.SetActive(true);
        MasaOrtaBakBT.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = MasaOrtaBakTr;
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    public void MasaPressBakSc()
    {
        backButtons.SetActive(true);
        MasaPressBakBt.SetActive(false);
        //kamera ayarlari
        cam1.enabled = false;//diy_cam_setting
        cam2.enabled = true;
        cam1a.enabled = false;//diy_cam_setting
        cam2a.enabled = true;
        cameraComp = cam2;
        // The press script runs only while btnOpt.kutuAcildi is 0. backButonCam disables it
        // unconditionally.
        currentMount = MasaPressBakTr;
        //kutunun kapakli olup olmamasina gore ac kapa yapiyoruz
        if (btnOpt.kutuAcildi == 0)
        {
            pressSc.enabled = true;
        }
        else
        {
            pressSc.enabled = false;
        }
        //cikis buton animasyonu
        anmCanvas.invenanimcikis();
    }
    //back buton acma kapama fonksiyonu
    public void backButonCam()
    {
        //eger terazi kullandiktan sonra camera ics kameraya almis ise terazi degilse bunu yapma
        if (teraziLeftSecondCam == 0 && TeraziRightSecondCam == 0)
        {
            //buton ikon animasyonunu ayarlama

            anmCanvas.invenanimgiris();
            // This block runs only when neither second-cam flag is set: it hides the back buttons,
            // switches back to cam1 and its listener, and eases back to normalMount. When either
            // flag is set, cam2 stays active and the Ust handler at the end picks the mount.
            backButtons.SetActive(false);

            cam1.enabled = true;//diy_cam_setting
            cam2.enabled = false;
            cam1a.enabled = true;//diy_cam_setting
            cam2a.enabled = false;
            //camera move
            cameraComp = cam1;
            currentMount = normalMount;
        }

        // From here on, the reset runs whichever branch was taken: the side flags on objOpt are
        // cleared and the press script is switched off.
        objOpt.CameraSagda = 0;
        objOpt.CameraSolda = 0;

        pressSc.enabled = false;
        //terazi ataman gelme
        TeraziSagAltBt.SetActive(true);
        TeraziSagDumenBt.SetActive(false);
        TeraziSagUstBt.SetActive(true);
        TeraziSagSolBt.SetActive(false);
        TeraziSagSagBt.SetActive(false);
        TeraziSagAyarBt.SetActive(false);
        teraziSoldumen.enabled = false;
        teraziSagDumen.enabled = false;

        TeraziSolAltBt.SetActive(true);
        TeraziSolDumenBt.SetActive(false);
        TeraziSolUstBt.SetActive(true);
        TeraziSolSolBt.SetActive(false);
        TeraziSolSagBt.SetActive(false);
        TeraziSolAyarBt.SetActive(false);
        //cekmece ataman gelme
        CekmeceSolBt.SetActive(true);
        CekmeceSagBt.SetActive(true);

        if (CekmSol == 1)
        {
            //cekmecenin animasyonunu ac
            anmSolCekmece.Play("masaSolCekm");
            // A speed of -1 with time set to the clip length makes the opening clip run from its
            // end back to its start, which closes the drawer from its open pose.
            anmSolCekmece["masaSolCekm"].speed = -1f;
            anmSolCekmece["masaSolCekm"].time = anmSolCekmece["masaSolCekm"].length;
            //ses efektlerini ekle
            cekmeceSrc.PlayOneShot(cekmecekapa, 0.7f);
            // Clearing the flag keeps a later backButonCam call from replaying the closing
            // animation and sound on a drawer that is already shut.
            CekmSol = 0;
        }
        if (CekmSag == 1)
        {
            //cekmecenin animasyonunu ac
            anmSagCekmece.Play("masaSagCekm");
            // The same reverse playback for the right drawer: playback starts at the clip's length
            // and runs backwards.
            anmSagCekmece["masaSagCekm"].speed = -1f;
            anmSagCekmece["masaSagCekm"].time = anmSagCekmece["masaSagCekm"].length;
            //ses ekleme
            cekmeceSrc.PlayOneShot(cekmecekapa, 0.7f);
            CekmSag = 0;
        }
        //eyeglasses ve stirling ataman gelme
        KalemBakBt.SetActive(true);
        // sliderTahta and sliderOrtaAvize are hidden on every return, so the handlers that show
        // them decide their visibility each time from sliderAcik or btnOpt.
        KagitBakBt.SetActive(false);
        TahtaBakBt.SetActive(false);
        sliderTahta.SetActive(false);
        sliderOrtaAvize.SetActive(false);
        StirlingBakBt.SetActive(true);
        StirlingAtesBakBt.SetActive(false);
        //key bakma atamanlari
        //anahtar icin
        KeyBakBt.SetActive(true);
        // The key slider and all four key scripts are turned off on every return. KeyBakSc enables
        // the scripts again only while KeyAcildi is 0.
        sliderKey.SetActive(false);
        keydisSc.enabled = false;
        keyortaSc.enabled = false;
        keyicSc.enabled = false;
        KeyGermeSc.enabled = false;
        //avize lerin atamanlari
        if (StirlingAcildi == 0)
        {
            // Each Avize button comes back only while its flag is still 0. For example, after
            // StirlingAcildi becomes 1, AvizeDortBakBT stays hidden from then on.
            AvizeDortBakBT.SetActive(true);
        }
        else
        {
            AvizeDortBakBT.SetActive(false);
        }
        //avize lerin atamanlari
        if (KeyAcildi == 0)
        {
            AvizeUcBakBT.SetActive(true);
        }
        else
        {
            AvizeUcBakBT.SetActive(false);
        }
        //avize lerin atamanlari
        if (TeraziSolAcildi == 0)
        {
            AvizeikiBakBT.SetActive(true);
        }
        else
        {
            AvizeikiBakBT.SetActive(false);
        }
        //avize lerin atamanlari
        if (TeraziSagAcildi == 0)
        {
            AvizeBirBakBT.SetActive(true);
        }
        else
        {
            AvizeBirBakBT.SetActive(false);
        }
        //avize lerin atamanlari
        AvizeOrtaBakBT.SetActive(true);
        //masaya bakma ataman gelme
        MasaOrtaBakBT.SetActive(true);
        // AvizeOrtaBakBT and the two Masa buttons are always restored, with no flag check.
        MasaPressBakBt.SetActive(true);

        // This runs after the full reset, so TeraziSolUstSc can show again the back buttons and
        // child buttons that were just hidden, and move the camera to TeraziSolUstTr. The flag is
        // cleared afterwards, so the next back press goes all the way to normalMount.
        if (teraziLeftSecondCam == 1)
        {
            TeraziSolUstSc();
            teraziLeftSecondCam = 0;
        }
        if (TeraziRightSecondCam == 1)
        {
            // If both second-cam flags were 1, this call runs last, so its currentMount,
            // TeraziSagUstTr, is the one the camera eases toward.
            TeraziSagUstSc();
            TeraziRightSecondCam = 0;
        }

    }
}
