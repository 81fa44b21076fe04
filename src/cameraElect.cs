/*
 * Drives a camera rig that glides toward a target Transform each frame and widens the active
 * camera's field of view while it moves, plus the UI button handlers that switch between a wide
 * view and close-ups of objects in the scene. Each close-up handler shows the back buttons, swaps
 * from cam1 to cam2 with their AudioListeners, points currentMount at a close-up Transform, shows
 * or hides follow-up buttons, and enables the scripts and colliders that object needs. BackButton
 * reverses all of this: it returns to cam1 and normalMount, disables every interaction script, and
 * rebuilds the button set. Integer 0/1 flags carry progress between calls, such as whether a
 * cabinet or drawer is open, and BackButton reads them to decide which buttons to restore. The
 * flags are read both here and from objActive and gDort, so a handler's result depends on what
 * happened earlier in play.
 */
using UnityEngine;
using UnityEngine.UI;

public class cameraElect : MonoBehaviour
{
    /// <summary>
    /// Target that Update chases every frame; handlers assign a close-up Transform and BackButton
    /// assigns normalMount, so it must be set before the first Update.
    /// </summary>
    public Transform currentMount;
    public Transform normalMount;
    /// <summary>
    /// Fraction of the remaining gap closed per frame, with no deltaTime scaling, so glide time
    /// depends on frame rate; with 0.1, one frame covers 10% of the distance and ten frames about
    /// 65% (1 - 0.9^10 ≈ 0.651).
    /// </summary>
    public float speedFactor = 0.1f;
    /// <summary>
    /// Same per-frame fraction for rotation, applied through Quaternion.Slerp; at 0.3 the rig turns
    /// 30% of the remaining angle each frame.
    /// </summary>
    public float rotspeed = 0.3f;
    /// <summary>
    /// Camera whose fieldOfView Update rewrites each frame; handlers swap it between cam1 and cam2
    /// so the effect follows the visible camera.
    /// </summary>
    public Camera cameraComp;
    /// <summary>
    /// Scales frame displacement into extra degrees of FOV; moving 2 units in one frame with 0.1
    /// gives 60 + 2 * 0.1 = 60.2.
    /// </summary>
    public float zoomFactor = 0.1f;
    /// <summary>
    /// Rig position from before this frame's move, used to measure how far the rig travelled in the
    /// frame.
    /// </summary>
    Vector3 lastPosition;
    public float animspeed = 1.5f;
    /// <summary>
    /// Back button group, visible only while a close-up is active; Start and BackButton hide it.
    /// </summary>
    public GameObject backButtons;
    /// <summary>
    /// cam1 is the wide view that BackButton enables; cam2 is the close-up view that every close-up
    /// handler enables.
    /// </summary>
    public Camera cam1, cam2;
    /// <summary>
    /// Listeners toggled together with their cameras, so audio is heard from whichever view is
    /// active.
    /// </summary>
    public AudioListener cam1a,cam2a;
    public animatonCanvasCont anmCanvas;
    public objActiveCont objActive;
    public LightningOpenClose lightOpenClose;
    public vitesJenerator vitesJene;
    public gateOpened gateOpend;
    public gateDort gDort;
    public AudioSource audiSource;
    /// <summary>
    /// Clips for a drawer opening (played by the drawer handlers) and closing (played by
    /// BackButton).
    /// </summary>
    public AudioClip CekmeceAcS,CekmeceKapakS;
    public dolapKapakBir dolapKapBirSc;
    public dolapKapakiki dolapKapikiSc;
    public muslukTurn muslukTrnSc;
    public tornavidaTurnSc tornavidSc;
    public BoxCollider tornavidaColl;
    public akukapagiJenerator akuKapak;
    public anahtarJenerator anahJene;
    public waterKapak watKap;
    public fuelKapak fuelKap;
    public osilosBirTurn osilosBirSc;
    public osilosikiTurn osilosikiSc;
    public osilosUcTurn osilosUcSc;
    //01_kazan Butonları
    public Transform teslaBirBakTR,teslaikiBakTR,teslaUcBakTR,teslaDortBakTR;
    public GameObject teslabirBakBT, teslaikiBakBT, teslaucBakBT, tesladortBakBT;
    public Transform gateKeyBakTR,gateKeySaatBakTR;
    public GameObject gateKeyBakBT, gateKeySaatBakBT;
    public GameObject sliderGatebir,sliderGateiki,sliderGateuc,sliderGatedort;
    //02_Energy Box Butonları
    public Transform energyBoxBakTR, energyBoxSolBakTR, energyBoxSagBakTR, energyBoxSaatBakTR;
    public GameObject energyBoxBakBT, energyBoxSolBT, energyBoxSagBT, energyBoxSaatBakBT;
    public GameObject sliderSol, sliderSag;
    //03_Statis Butonları
    public Transform staticTumBakTR, StaticTepeBakTR, staticBandBakTR, staticAnahtarBakTR;
    public GameObject staticTumBakBT,staticTepeBakBT,staticBandBakBT,staticAnahtarBakBT;
    public GameObject StaticStartButton;
    //04_Make Panel Butonları
    public Transform ruzgarGuluBakTR,gunespaneliBakTR,maketStartBakTR,maketDegirmenBakTR,maketEvBakTR;
    public GameObject ruzgarguluBakBT, gunespaneliBakBT, maketStartBT, maketDegirmenBT, maketEvBakBT,maketStartPowerBT,ruzgarGuluTakBT;
    //05_TeslaCabinet Butonları
    public Transform cekmeceBirBakTR;
    public Transform cekmeceikiBakTR;
    public GameObject cekmecebirBT,cekmeceikiBT;
    public Animation CekmBirAnm;
    public Animation CekmikiAnm;
    //06_Lab Butonları
    public Transform fuelKapakBakTR;
    public Transform waterKapakBakTR;
    public GameObject fuelKapakBT,waterKapakBT;
    public BoxCollider fuelKapakColl,waterKapakColl;
    //07_master Butonları
    public Transform dolapBirAcTR;
    public Transform dolapBirUstBaktr;
    public Transform dolapBirOrtaBakTR;
    public Transform dolapbirAltBakTR;
    public GameObject dolapBirAcBT, dolapBirUstBT ,dolapBirOrtaBT, dolapBirAltBT;
    public BoxCollider dolapBirColl;
    
    public Transform dolapikiAcTR;
    public Transform dolapikiUstBakTR;
    public Transform dolapikiOrtaBakTR;
    public Transform dolapikiAltBakTR;
    public GameObject dolapikiAcBT, dolapikiUstBT, dolapikiOrtaBT, dolapikiAltBT;
    public BoxCollider dolapikiColl;
    
    public Transform muslukBakTR;
    public GameObject muslukAcBT;
    public BoxCollider muslukCollider;
    //08_Electric Control Panel Butonları
    public Transform osiloscopeBakTR;
    public GameObject osiloscopeBakBT;
    public BoxCollider tusbirColl,tusikiColl,tusUcColl;
    public Transform tahtaBirBakTR;
    public Transform tahtaikiBakTR;
    public Transform tahtaucBakTR;
    public Transform tahtadortBakTR;
    public GameObject tahtabirBT,tahtaikiBT,tahtaucBT,tahtadortBT;
    //09_Jenerator Butonları
    public Transform jeneratorUstTR;
    public Transform akuKapakTR;
    public Transform vitesBakTR;
    public Transform saatBakTR;
    public Transform anahtarBakTR;
    public GameObject jeneratorUstBT,akuKapakBT,vitesBakBT,saatBakBT,anahtarbakBT,akuTakBT, anahtarTakBT;
    public BoxCollider vitesCollider,anahtarCollider;
    public BoxCollider akuKapakColl;
    /// <summary>
    /// Read by akuBakSc as 0 or not 0: while 0 the battery cover script and collider are switched
    /// on in its close-up.
    /// </summary>
    public int AkuKapakAcik;
    /// <summary>
    /// Read by anahtarBakSc; while 0 the key script and collider stay off in that close-up.
    /// </summary>
    public int anahtarTakildi;
    //10_Generator Dolu Butonları
    public Transform DisliBakTr;
    public Transform jeneratorAltTR;
    public GameObject JeneratorAltBT;
    /// <summary>
    /// Progress flags holding 0 or 1; the drawer and cabinet flags are written by this class, while
    /// the cover and side-door flags are only read here to choose sliders and collider states.
    /// </summary>
    public int staticAnahtarAcik, solKapakAcik, sagKapakAcik,dolapbirAcik,dolapikiAcik,cekmbirAcik,cekmikiAcik,FuelDokuldu,FuelKapakAcik,waterDokuldu,waterKapakAcik,fuelAlindi,waterAlindi;
    public int tornavidaTakildibir, tornavidaTakildiiki;
        void Start()
        {
            // The scene starts in the wide view, so the back buttons begin hidden until a close-up
            // handler shows them.
            backButtons.SetActive(false);
        }

        void Update()
        {
            // Records the position before moving, so the distance measured below is this frame's
            // step only.
            lastPosition = transform.position;
            // Lerp with a fixed fraction makes the rig ease in: large steps when far from the
            // mount and shrinking steps as it nears.
            transform.position = Vector3.Lerp(transform.position, currentMount.position, speedFactor);
            transform.rotation = Quaternion.Slerp(transform.rotation, currentMount.rotation, rotspeed);


            // Buna göre Fov ayarlanyor
            float tempairspeed = Vector3.Magnitude(transform.position - lastPosition);
            // Written every frame, so any FOV set on cameraComp elsewhere is replaced here on the
            // next Update.
            cameraComp.fieldOfView = 60f + (tempairspeed * zoomFactor);
            lastPosition = transform.position;
        }

        //Buton Method Ýþlemleri BÖLÜM-1-----------------------------------------------




        public void StaticTumBakSc()
        {


            // Every close-up handler follows this order: show back buttons, hide its own button,
            // enable cam2 and its listener while disabling cam1's, make cam2 the FOV target, set
            // currentMount, then call anmCanvas.invenanimcikis; BackButton undoes each step.
            backButtons.SetActive(true);


            staticTumBakBT.SetActive(false);
            // Reveals the three sub-view buttons for this station; BackButton hides them again and
            // restores staticTumBakBT.
            staticTepeBakBT.SetActive(true);
            staticBandBakBT.SetActive(true);
            staticAnahtarBakBT.SetActive(true);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;

            // Without this swap, Update would keep changing cam1's FOV while cam2 is the one on
            // screen.
            cameraComp = cam2;
            // The rig does not jump here; Update glides it toward this mount over the following
            // frames.
            currentMount = staticTumBakTR;
            anmCanvas.invenanimcikis();
        }
        public void StaticTepeBakSc()
        {
            backButtons.SetActive(true);
            // Sub-view handlers hide only their own button, so the sibling buttons stay visible
            // and the user can jump between sub-views without going back first.
            staticTepeBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = StaticTepeBakTR;
            anmCanvas.invenanimcikis();
        }
        public void StaticBandTakSc()
        {
            backButtons.SetActive(true);
            staticBandBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = staticBandBakTR;
            anmCanvas.invenanimcikis();
        }
        public void StaticAnahtarBakSc()
        {
            backButtons.SetActive(true);
            staticAnahtarBakBT.SetActive(false);
            // The start button is reachable only from this close-up; BackButton hides it again.
            StaticStartButton.SetActive(true);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = staticAnahtarBakTR;
            anmCanvas.invenanimcikis();
        }
        public void EnergyBoxBakSc()
        {
            backButtons.SetActive(true);
            // Entry view of the energy box: hides itself and reveals the left, right and clock
            // sub-view buttons.
            energyBoxBakBT.SetActive(false);
            energyBoxSolBT.SetActive(true);
            energyBoxSagBT.SetActive(true);
            energyBoxSaatBakBT.SetActive(true);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = energyBoxBakTR;
            anmCanvas.invenanimcikis();
        }
        public void EnergyBoxSolSc()
        {
            backButtons.SetActive(true);
            energyBoxSolBT.SetActive(false);

            // The left slider shows only when both the local flag and gDort.SolKapiCont are 0; if
            // either holds 1 the slider stays hidden, e.g. solKapakAcik 0 with SolKapiCont 1 hides
            // it.
            if((solKapakAcik==0)&&(gDort.SolKapiCont==0))
        {
                sliderSol.SetActive(true);
            }
            else
            {
                sliderSol.SetActive(false);
        }

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = energyBoxSolBakTR;
            anmCanvas.invenanimcikis();
        }
        public void EnergyBoxSagSc()
        {
            backButtons.SetActive(true);
            energyBoxSagBT.SetActive(false);

            // As on the left, either this flag or gDort.SagKapiCont keeps the right slider hidden.
            if ((sagKapakAcik==0)&&(gDort.SagKapiCont==0))
        {
                sliderSag.SetActive(true);
            }
            else
            {
                sliderSag.SetActive(false);
        }
            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = energyBoxSagBakTR;
            anmCanvas.invenanimcikis();
        }
        public void EnergyBoxSaatBakSc()
        {
            backButtons.SetActive(true);
            energyBoxSaatBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = energyBoxSaatBakTR;
            anmCanvas.invenanimcikis();
        }
        public void EnergyGateBakSc()
        {
            backButtons.SetActive(true);
            // Swaps the gate button for the gate clock button; BackButton swaps them back.
            gateKeyBakBT.SetActive(false);
            gateKeySaatBakBT.SetActive(true);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = gateKeyBakTR;

            // All four gate sliders appear together with the gateOpend script, and BackButton
            // hides and disables all of them at once.
            sliderGatebir.SetActive(true);
            sliderGateiki.SetActive(true);
            sliderGateuc.SetActive(true);
            sliderGatedort.SetActive(true);
            // gateOpend runs only while this close-up is active; BackButton turns it off.
            gateOpend.enabled = true;
            anmCanvas.invenanimcikis();
        }
        public void EnergyGateSaatBakSc()
        {
            backButtons.SetActive(true);
            gateKeySaatBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = gateKeySaatBakTR;
            anmCanvas.invenanimcikis();
        }
        public void teslaBirBakSc()
        {
            backButtons.SetActive(true);
            // The four tesla close-up handlers differ only in which button they hide and which
            // mount they target.
            teslabirBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = teslaBirBakTR;
            anmCanvas.invenanimcikis();
        }
        public void teslaikiBakSc()
        {
            backButtons.SetActive(true);
            teslaikiBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = teslaikiBakTR;
            anmCanvas.invenanimcikis();
        }
        public void teslaucBakSc()
        {
            backButtons.SetActive(true);
            teslaucBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = teslaUcBakTR;
            anmCanvas.invenanimcikis();
        }
        public void tesladortBakSc()
        {
            backButtons.SetActive(true);
            tesladortBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = teslaDortBakTR;
            anmCanvas.invenanimcikis();
        }
        public void dolapBirBakSc()
        {
            backButtons.SetActive(true);
            // Hides the open-cabinet button; while the cabinet is closed the camera shows it from
            // the opening angle.
            dolapBirAcBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = dolapBirAcTR;

            // Opening is possible only while dolapbirAcik is 0; once it is 1 the collider and
            // dolapKapBirSc stay off, so the cabinet can't be opened twice.
            if (dolapbirAcik == 0)
            {
                dolapBirColl.enabled = true;
                dolapKapBirSc.enabled = true;
            }
            else
            {
                dolapBirColl.enabled = false;
                dolapKapBirSc.enabled = false;
            }

            anmCanvas.invenanimcikis();
        }
        public void dolapBirAcildiSc()
        {
            // The flag has to be set before BackButton runs, because BackButton reads it to
            // replace the open button with the three shelf buttons; in the other order the open
            // button would come back.
            dolapbirAcik = 1;
            BackButton();
            

        }
        public void dolapbirustBakSc()
        {
            backButtons.SetActive(true);
            // Shelf buttons appear only after the cabinet has been opened (BackButton with
            // dolapbirAcik 1); each moves to one shelf's close-up.
            dolapBirUstBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = dolapBirUstBaktr;
            anmCanvas.invenanimcikis();

        }
        public void dolapbirortabaksSc()
        {

            backButtons.SetActive(true);
            dolapBirOrtaBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = dolapBirOrtaBakTR;
            anmCanvas.invenanimcikis();

        }
        public void dolapbirAltBakSc()
        {
            backButtons.SetActive(true);
            dolapBirAltBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = dolapbirAltBakTR;
            anmCanvas.invenanimcikis();
        }
        public void dolaikiBakSc()
        {
            backButtons.SetActive(true);
            // Second cabinet works like the first, gated by dolapikiAcik instead of dolapbirAcik.
            dolapikiAcBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = dolapikiAcTR;

            // While the flag is 0 the second cabinet's collider and dolapKapikiSc are on so it can
            // be opened; once it is 1 both stay off.
            if (dolapikiAcik == 0)
            {
                dolapikiColl.enabled = true;
                dolapKapikiSc.enabled = true;
            }
            else
            {
                dolapikiColl.enabled = false;
                dolapKapikiSc.enabled = false;
            }

            anmCanvas.invenanimcikis();
        }

        public void dolapikiAcildiSc()
        {
            // Set before BackButton for the same reason as the first cabinet: BackButton reads it
            // to show the shelf buttons.
            dolapikiAcik = 1;
            BackButton();
           
            
        }
        public void dolapikiUstbakSc()
        {
            backButtons.SetActive(true);
            // Shelf close-ups of the second cabinet, reachable once dolapikiAcik is 1.
            dolapikiUstBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = dolapikiUstBakTR;
            anmCanvas.invenanimcikis();

        }
        public void dolapikiOrtaBakSc()
        {
            backButtons.SetActive(true);
            dolapikiOrtaBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = dolapikiOrtaBakTR;
            anmCanvas.invenanimcikis();

        }
        public void dolapikiAltBakSc()
        {
            backButtons.SetActive(true);
            dolapikiAltBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = dolapikiAltBakTR;
            anmCanvas.invenanimcikis();
        }
        public void osilosBakSc()
        {
            backButtons.SetActive(true);
            // The oscilloscope close-up turns on its three button scripts and colliders so they
            // respond only in this view; BackButton turns them off.
            osiloscopeBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;

            //tuþa dokunulabilirlik açýlýmý
            osilosBirSc.enabled = true;
            osilosikiSc.enabled = true;
            osilosUcSc.enabled = true;

            cameraComp = cam2;
            currentMount = osiloscopeBakTR;

            tusbirColl.enabled = true;
            tusikiColl.enabled = true;
            tusUcColl.enabled = true;

            anmCanvas.invenanimcikis();

            // Lighting control is enabled and scrptOpen set to 1 for this view; vitesBakSc does
            // the same, and BackButton disables lightOpenClose.
            lightOpenClose.enabled = true;
            lightOpenClose.scrptOpen = 1;
        }
        public void tahtabirSc()
        {
            backButtons.SetActive(true);
            // The four board close-up handlers differ only in the button hidden and the mount
            // targeted.
            tahtabirBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = tahtaBirBakTR;
            anmCanvas.invenanimcikis();
        }
        public void tahtaikiSc()
        {
            backButtons.SetActive(true);
            tahtaikiBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = tahtaikiBakTR;
            anmCanvas.invenanimcikis();
        }
        public void tahtaucSc()
        {
            backButtons.SetActive(true);
            tahtaucBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = tahtaucBakTR;
            anmCanvas.invenanimcikis();
        }
        public void tahtadortSc()
        {
            backButtons.SetActive(true);
            tahtadortBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = tahtadortBakTR;
            anmCanvas.invenanimcikis();

        }
        public void cekmecebirSc()
        {
            backButtons.SetActive(true);
            // Both drawer buttons are hidden, so the second drawer cannot be opened while this one
            // is open; BackButton restores both.
            cekmecebirBT.SetActive(false);
            cekmeceikiBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = cekmeceBirBakTR;
            // Marks the drawer open so BackButton knows to play the closing animation and sound.
            cekmbirAcik = 1;
            CekmBirAnm.Play("cekmBir");
            // The speed is set after Play, on the state now running; 2 plays the clip at double
            // rate, so a 1 s clip finishes in 0.5 s.
            CekmBirAnm["cekmBir"].speed = 2;
            audiSource.PlayOneShot(CekmeceAcS,1);

            anmCanvas.invenanimcikis();
        }
        public void cekmeceikiSc()
        {
            backButtons.SetActive(true);
            // Same as the first drawer, using cekmikiAcik and the cekmiki clip.
            cekmeceikiBT.SetActive(false);
            cekmecebirBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = cekmeceikiBakTR;
            cekmikiAcik = 1;
            CekmikiAnm.Play("cekmiki");
            CekmikiAnm["cekmiki"].speed = 2;
            audiSource.PlayOneShot(CekmeceAcS,1);

            anmCanvas.invenanimcikis();
        }
        public void YelDegirmenBak()
        {
            backButtons.SetActive(true);
            // The model panel buttons (wind turbine, solar panel, house, mill, start) each only
            // move the camera and hide their own button.
            ruzgarguluBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = ruzgarGuluBakTR;
            anmCanvas.invenanimcikis();

        }
        public void gunesPanelSc()
        {
            backButtons.SetActive(true);
            gunespaneliBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = gunespaneliBakTR;
            anmCanvas.invenanimcikis();
        }
        public void maketEvSc()
        {
            backButtons.SetActive(true);
            maketEvBakBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = maketEvBakTR;
            anmCanvas.invenanimcikis();
        }
        public void degirmenSc()
        {
            backButtons.SetActive(true);
            maketDegirmenBT.SetActive(false);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = maketDegirmenBakTR;
            anmCanvas.invenanimcikis();

        }
        public void maketStartSc()
        {
            backButtons.SetActive(true);
            maketStartBT.SetActive(false);
            // The power button appears only from the start close-up; BackButton hides it and
            // restores maketStartBT.
            maketStartPowerBT.SetActive(true);

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = maketStartBakTR;

            anmCanvas.invenanimcikis();
        }

        public void muslukBakSc()
        {
            backButtons.SetActive(true);
            muslukAcBT.SetActive(false);
            // Tap collider and muslukTrnSc are on only in this close-up; BackButton turns both
            // off.
            muslukCollider.enabled = true;

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = muslukBakTR;
            muslukTrnSc.enabled = true;
            anmCanvas.invenanimcikis();
        }
        public void fuelBakSc()
        {
            backButtons.SetActive(true);
            fuelKapakBT.SetActive(false);
            // Collider and fuelKap are switched on here; on return, BackButton keeps the collider
            // on only if FuelKapakAcik is nonzero, while fuelKap is always turned off.
            fuelKapakColl.enabled = true;

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = fuelKapakBakTR;
            anmCanvas.invenanimcikis();
            fuelKap.enabled = true;

        }
        public void waterBakSc()
        {
            backButtons.SetActive(true);
            waterKapakBT.SetActive(false);
            // Same pattern as fuel, with waterKapakColl, watKap and waterKapakAcik.
            waterKapakColl.enabled = true;

            cam1.enabled = false;
            cam2.enabled = true;
            cam1a.enabled = false;
            cam2a.enabled = true;
            cameraComp = cam2;
            currentMount = waterKapakBakTR;
            anmCanvas.invenanimcikis();
            watKap.enabled = true;
        }
    public void jeneratorAltSc()
    {
        backButtons.SetActive(true);

        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        JeneratorAltBT.SetActive(false);
        // Screwdriver interaction is off while objActive.TornavidaTakildiBir is 0.
        if(objActive.TornavidaTakildiBir == 0)
        {
            tornavidSc.enabled = false;
            tornavidaColl.enabled = false;
        }
        // It is on only when the screwdriver is fitted (1) and the screw is still closed
        // (vidaAcildi 0); for other combinations, such as 1 and 1, neither branch runs and the
        // state left by BackButton (off) stays.
        if(objActive.TornavidaTakildiBir==1 && objActive.vidaAcildi==0) {
            tornavidSc.enabled = true;
            tornavidaColl.enabled = true;
        }

        // The mount depends on the screw: vidaAcildi 0 shows the generator's lower panel, 1 shows
        // DisliBakTr; any other value leaves currentMount where it was.
        if (objActive.vidaAcildi == 0)
        {
            currentMount = jeneratorAltTR;
        }
        if (objActive.vidaAcildi == 1)
        {
            currentMount = DisliBakTr;
        }

            anmCanvas.invenanimcikis();
    }
    public void jeneratorUstSc()
    {
        backButtons.SetActive(true);
        jeneratorUstBT.SetActive(false);
      


        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = jeneratorUstTR;
        // The upper generator view reveals the four sub-view buttons; BackButton hides them and
        // restores jeneratorUstBT.
        vitesBakBT.SetActive(true);
        akuKapakBT.SetActive(true);
        saatBakBT.SetActive(true);
        anahtarbakBT.SetActive(true);

        anmCanvas.invenanimcikis();
    }
    public void akuBakSc()
    {
        backButtons.SetActive(true);
        akuKapakBT.SetActive(false);

        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = akuKapakTR;
        // The battery cover script and collider are on only while AkuKapakAcik is 0; once the
        // cover is open both stay off.
        if(AkuKapakAcik==0)
        {
            akuKapak.enabled = true;
            akuKapakColl.enabled = true;
        }
        else
        {
            akuKapakColl.enabled = false;
            akuKapak.enabled = false;
        }



    }

    public void vitesBakSc()
    {
        backButtons.SetActive(true);
        vitesBakBT.SetActive(false);
        // The gear collider and vitesJene are enabled only in this view; BackButton disables both,
        // together with lightOpenClose.
        vitesCollider.enabled = true;

        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = vitesBakTR;
        vitesJene.enabled = true;
        lightOpenClose.enabled = true;
        lightOpenClose.scrptOpen = 1;
    }
    public void saatBakSc()
    {
        backButtons.SetActive(true);
        saatBakBT.SetActive(false);

        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        // The clock close-up only moves the camera; it enables no interaction.
        currentMount = saatBakTR;
    }
    public void anahtarBakSc()
    {
        backButtons.SetActive(true);
        anahtarbakBT.SetActive(false);
        // With no key fitted, both key interactions are off.
        if (anahtarTakildi==0)
        {
            anahtarCollider.enabled = false;
            anahJene.enabled = false;
        }
        // They are on only when the key is fitted and objActive.motorCalisti is 0; with the key
        // fitted and the motor running, neither branch runs and they stay as BackButton left them,
        // off.
        if ((objActive.motorCalisti == 0)&&(anahtarTakildi==1))
        {
            anahJene.enabled = true;
            anahtarCollider.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = anahtarBakTR;
    }

    /// <summary>
    /// Returns to the wide view and resets every button, collider and script the close-up handlers
    /// touch; dolapBirAcildiSc and dolapikiAcildiSc also call it to leave a cabinet close-up.
    /// </summary>
    public void BackButton()
        {
            // Counterpart of the invenanimcikis call every close-up handler makes.
            anmCanvas.invenanimgiris();
            backButtons.SetActive(false);

            cam1.enabled = true;
            cam2.enabled = false;
            cam1a.enabled = true;
            cam2a.enabled = false;
            cameraComp = cam1;
            currentMount = normalMount;

            // Every interaction script that any close-up enables is turned off, so none keeps
            // reacting to input from the wide view.
            lightOpenClose.enabled = false;
            StaticStartButton.SetActive(false);
            vitesJene.enabled = false;
            osilosBirSc.enabled = false;
            osilosikiSc.enabled = false;
            osilosUcSc.enabled = false;
            muslukTrnSc.enabled = false;
            watKap.enabled = false;
            fuelKap.enabled = false;
            anahJene.enabled = false;
            dolapKapBirSc.enabled = false;
            dolapKapikiSc.enabled = false;
        akuKapak.enabled = false;
            gateOpend.enabled = false;
            // Top-level entry buttons come back and sub-view buttons go away, so the next close-up
            // starts from each station's entry view.
            gateKeyBakBT.SetActive(true);
            gateKeySaatBakBT.SetActive(false);
            sliderGatebir.SetActive(false);
            sliderGateiki.SetActive(false);
            sliderGateuc.SetActive(false);
            sliderGatedort.SetActive(false);
            staticTumBakBT.SetActive(true);
            staticTepeBakBT.SetActive(false);
            staticBandBakBT.SetActive(false);
            staticAnahtarBakBT.SetActive(false);
            energyBoxBakBT.SetActive(true);
            energyBoxSolBT.SetActive(false);
            energyBoxSagBT.SetActive(false);
            energyBoxSaatBakBT.SetActive(false);
            sliderSol.SetActive(false);
            sliderSag.SetActive(false);
            JeneratorAltBT.SetActive(true);
            tornavidSc.enabled = false;
            tornavidaColl.enabled = false;
            jeneratorUstBT.SetActive(true);
            vitesBakBT.SetActive(false);
            akuKapakBT.SetActive(false);
            saatBakBT.SetActive(false);
            anahtarTakBT.SetActive(false);
            anahtarbakBT.SetActive(false);
            vitesCollider.enabled = false;
            akuKapakColl.enabled = false;
        anahtarCollider.enabled = false;
            fuelKapakBT.SetActive(true);
            waterKapakBT.SetActive(true);
        // In the wide view the cover colliders follow the open flags: with waterKapakAcik 1 the
        // water collider stays on, with 0 it is off; the fuel collider follows FuelKapakAcik the
        // same way.
        if(waterKapakAcik==0)
        {
            waterKapakColl.enabled = false;
        }
        else
        {
            waterKapakColl.enabled = true;
        }
        if(FuelKapakAcik==0)
        {
            fuelKapakColl.enabled = false;
        }
        else
        {
            fuelKapakColl.enabled = true;
        }
            muslukAcBT.SetActive(true);
            muslukCollider.enabled = false;

            maketEvBakBT.SetActive(true);
            ruzgarguluBakBT.SetActive(true);
            gunespaneliBakBT.SetActive(true);
            maketDegirmenBT.SetActive(true);
            maketEvBakBT.SetActive(true);
            maketStartBT.SetActive(true);
            maketStartPowerBT.SetActive(false);
            // Closes an open drawer by playing its clip backwards at double speed; time is first
            // moved to the clip's end, because with a negative speed the clip has to start from
            // its last frame to run back to the first.
            if(cekmbirAcik==1)
        {
                CekmBirAnm.Play("cekmBir");
                CekmBirAnm["cekmBir"].speed = -2;
                CekmBirAnm["cekmBir"].time = CekmBirAnm["cekmBir"].length;
            audiSource.PlayOneShot(CekmeceKapakS,1);
            // Clearing the flag ensures the closing animation and sound play once per opening, not
            // on every later BackButton call.
            cekmbirAcik = 0;
                // Both drawer buttons return only when a drawer was open, undoing the pair hidden
                // by the drawer handlers.
                cekmecebirBT.SetActive(true);
                cekmeceikiBT.SetActive(true);
            }
            if (cekmikiAcik == 1)
            {
                CekmikiAnm.Play("cekmiki");
                CekmikiAnm["cekmiki"].speed = -2;
                CekmikiAnm["cekmiki"].time = CekmikiAnm["cekmiki"].length;
            audiSource.PlayOneShot(CekmeceKapakS,1);
            cekmikiAcik = 0;
                cekmecebirBT.SetActive(true);
                cekmeceikiBT.SetActive(true);
            }
            teslabirBakBT.SetActive(true);
            teslaikiBakBT.SetActive(true);
            teslaucBakBT.SetActive(true);
            tesladortBakBT.SetActive(true);
            tahtabirBT.SetActive(true);
            tahtaikiBT.SetActive(true);
            tahtaucBT.SetActive(true);
            tahtadortBT.SetActive(true);
            osiloscopeBakBT.SetActive(true);
            // Close-up-only colliders are switched off; the cabinet colliders are re-enabled by
            // their close-up handlers only while the cabinet is still closed.
            tusbirColl.enabled = false;
            tusikiColl.enabled = false;
            tusUcColl.enabled = false;
            dolapBirColl.enabled = false;
            dolapikiColl.enabled = false;
            // Cabinet buttons follow the flag: once open, the three shelf buttons replace the open
            // button; while closed, only the open button shows.
            if(dolapbirAcik==1)
        {
                dolapBirAcBT.SetActive(false);
                dolapBirUstBT.SetActive(true);
                dolapBirOrtaBT.SetActive(true);
                dolapBirAltBT.SetActive(true);
            }
            else
            {
                dolapBirAcBT.SetActive(true);
                dolapBirUstBT.SetActive(false);
                dolapBirOrtaBT.SetActive(false);
                dolapBirAltBT.SetActive(false);
            }
           
            // Second cabinet uses the same rule with dolapikiAcik and its own buttons.
            if (dolapikiAcik == 1)
            {
                dolapikiAcBT.SetActive(false);
                dolapikiUstBT.SetActive(true);
                dolapikiOrtaBT.SetActive(true);
                dolapikiAltBT.SetActive(true);
            }
            else
            {
                dolapikiAcBT.SetActive(true);
                dolapikiUstBT.SetActive(false);
                dolapikiOrtaBT.SetActive(false);
                dolapikiAltBT.SetActive(false);
            }

        }
     
}
