/*
 * Eases the GameObject this script sits on toward a target Transform each frame, and switches the
 * view between two cameras and their audio listeners as the player focuses on spots in a scene.
 * Each public focus method shows a back button, disables cam1 and cam1a, enables cam2 and cam2a,
 * points cameraComp at cam2 and replaces currentMount. Update then moves and turns toward that
 * mount and widens the field of view by the distance covered that frame. Most focus methods also
 * show or hide objects and enable colliders based on int flags held here or on objalindibutcon,
 * then call anmContainer.invenanimcikis. backButtons undoes this: it restores cam1 and
 * normalMount, resets the objects and colliders, and calls invenanimgiris.
 */
using UnityEngine;

/// <summary>
/// Holds scene references set on the component and the int flags this class compares against 0 and
/// 1; no method here assigns any of those flags.
/// </summary>
public class camrotpiano : MonoBehaviour
{
    /// <summary>
    /// Update reads this every frame with no null check, so it needs a value before the first
    /// frame; focus methods replace it and backButtons sets it back to normalMount.
    /// </summary>
    public Transform currentMount;
    /// <summary>
    /// Resting mount that backButtons restores, so the view eases back here after any focus.
    /// </summary>
    public Transform normalMount; 
    /// <summary>
    /// Camera whose fieldOfView Update rewrites; Start sets it to cam1 and focus methods set it to
    /// cam2, so the zoom effect follows whichever camera is enabled.
    /// </summary>
    public Camera cameraComp;
   
   
    /// <summary>
    /// Fraction of the remaining gap closed each frame, not scaled by time, so the pace follows the
    /// frame rate capped in Awake; at 0.3 the gap left after n frames is 0.7^n, about 3% after 10
    /// frames.
    /// </summary>
    public float speedFactor = 0.3f;   
    /// <summary>
    /// Same per-frame fraction for rotation through Slerp; 0.3 leaves about 70% of the remaining
    /// angle after each frame.
    /// </summary>
    public float rotspeed = 0.3f;      
    /// <summary>
    /// Added field of view per unit moved in one frame; a step of 2 units gives 60 + 2 * 0.1 =
    /// 60.2.
    /// </summary>
    public float zoomFactor = 0.1f;    
    /// <summary>
    /// Position before this frame's step, used by Update to measure how far the step went.
    /// </summary>
    private Vector3 lastPosition;
    public AnimationsConteiner anmContainer;

    public float animspeed = 1.5f;
    /// <summary>
    /// cam1 is the default view enabled in Start and backButtons; cam2 is the focus view enabled by
    /// every focus method.
    /// </summary>
    public Camera cam1;
    public Camera cam2;

    /// <summary>
    /// Toggled in step with cam1 and cam2 so only one of the two listeners is enabled at a time, as
    /// Unity expects a single active AudioListener.
    /// </summary>
    public AudioListener cam1a;
    public AudioListener cam2a;
    /// <summary>
    /// These int flags are compared only against 0 and 1 below; a value outside that range usually
    /// matches no branch and leaves the related object or collider as it was.
    /// </summary>
    public int piyanokapakacik;
    public int saatkapakacik;
    public int piyanoAnahtarAcik;

    public int saatboxkapakacik;
    public int saatBoxDondu;

    public int yildizikitakildicont;
    public int yildizbirkapakacik;
    public int yildizikikapakacik;

    public int clockAnmOynatildi;

    public int akortYapildi;
    public BoxCollider kulakcoll; //akort kulakcık
    public BoxCollider kulpcoll; //saat kulbu

    public BoxCollider boxColyildiziki;
    public BoxCollider boxColyildizbir;

    public GameObject yildizikicn;
    public GameObject yildizbircn;
    public GameObject piyanokapakcn;
    public GameObject pianotusbakcn;

    /// <summary>
    /// Seven buttons shown together by pianotusbaksc and hidden together by backButtons.
    /// </summary>
    public GameObject piyanoButbir;
    public GameObject piyanoButiki;
    public GameObject piyanoButuc;
    public GameObject piyanoButdort;
    public GameObject piyanoButbes;
    public GameObject piyanoButalti;
    public GameObject piyanoButyedi;
    public GameObject piyanoBookBk;
    public GameObject piyankitapSol;
    public GameObject piyankitapSag;
   public GameObject puzzlealButn;

    public GameObject crystbutons;
    public Transform crystrans;
    public BoxCollider cryscoll;
    public int cryskutuacildi;

    public GameObject microfoneDis;
    public GameObject microfoneic;
    public GameObject boxbirbakcn;
    public GameObject boxbiric;
    public GameObject boxbiriciki;
    public GameObject boxbiricuc;

    public GameObject boxikibakcn;
    public GameObject boxikiic;
    public GameObject boxikiiciki;
    public GameObject boxikiicuc;

    public BoxCollider saatKapakCol;
    public GameObject saatust;
    public GameObject saatorta;
    public GameObject saatalt;
    public GameObject saattumbakcn;

    public GameObject saatKurButn;
    public GameObject saatAnahtarTak;

    public BoxCollider boxColAnahbir;
    public BoxCollider boxColAnahiki;

    public BoxCollider Saatdonduryelkovan;
    public BoxCollider Saatdondurakrep;

    public GameObject saatboxBakBtbir;
    public GameObject saatboxBakBtiki;
    public BoxCollider saatBoxColl;

    public BoxCollider boxColOrtaDondur;
    public GameObject saatboxBakUst;
    public BoxCollider boxcolbir;
    public BoxCollider boxcoliki;
    public GameObject saatboxBakAlt;
    public BoxCollider boxcoluc;
    public BoxCollider boxcoldort;

    /// <summary>
    /// gitarCalbir to gitarCalalti are shown by gitartelcalsc and all hidden by backButtons;
    /// gitarTelcn and gitarAkortBut are the entry objects hidden on focus and shown on return.
    /// </summary>
    public GameObject gitarTelcn;
    public GameObject gitarCalbir;
    public GameObject gitarCaliki;
    public GameObject gitarCaluc;
    public GameObject gitarCaldort;
    public GameObject gitarCalbes;
    public GameObject gitarCalalti;
    public GameObject gitarAkortYapbt;
    public GameObject gitarAkortBut;
    public GameObject piyanoballbaks;
    public GameObject tablocn;
    public GameObject piyanoballcikiscn;
    public GameObject canvasOpenClose;
    public komidinopenclose komidinopencls;
    public objectalindibutoncont objalindibutcon;
    /// <summary>
    /// backbutonkomidin is shown by the komidin focus methods and backbutons by all the others;
    /// backButtons hides only backbutons.
    /// </summary>
    public GameObject backbutonkomidin;
    public GameObject backbutons;

    /// <summary>
    /// Camera mounts: each focus method sets currentMount to one of these, and Update eases toward
    /// it over the following frames.
    /// </summary>
    public Transform pianomikrofon;
    public Transform pianomicic;
    public Transform pianospectrum;
    public Transform pianoballcikis;
    public Transform pianoyildizbir;
    public Transform pianoyildiziki;
    public Transform pianoyildizal;
    public Transform pianokapakac;
    public BoxCollider piyanoCollider;
    public BoxCollider piyanoAnahtarColl;
    public Transform pianobookbak;
    public Transform pianobooksol;
    public Transform pianobooksag;
    public Transform pianotusbak;
    public Transform gitartelcal;
    public Transform gitarakortbak;
    public Transform gitarakortyap;
    public Transform puzzlebak;
    public Transform puzzlepiecebak;
    public Transform saatboxbak;
    public Transform saatboxcevirust;
    public Transform saatboxceviralt;

    public Transform musicboxbirbak;
    public Transform musicboxbirkilitbir;
    public Transform musicboxbirkilitiki;
    public Transform musicboxbircryst;
    public Transform bicakalTR;
    
    public Transform musicboxikicryst;
    public Transform musicboxikikilitiki;
    public Transform musicboxikikilitbir;
    public Transform musicboxikibak;
   
    public Transform balerinboxikibak;
    public Transform balerinboxbirbak;
    public Transform balerinikiel;
    public Transform balerinbirel;
    public Transform saatdondur;
    public Transform saatkurbir;
    public Transform saatkuriki;
    public Transform saatkulp;
    public Transform saatkuranahtar;

    public Transform saattelal;
    public Transform saattumbak;
    public Transform komidinbir;
    public Transform komidiniki;
    public Transform komidinuc;
    public Transform komidindolap;
    public Transform komidinsagraf;
    public Transform komidinsolraf;
    /// <summary>
    /// Caps the frame rate at 30; because Update's easing fractions are applied per frame, this cap
    /// sets how quickly the view settles.
    /// </summary>
    void Awake()
    {
        Application.targetFrameRate=30;
    }
    /// <summary>
    /// The view starts on cam1 with its listener and the back button hidden; currentMount keeps
    /// whatever value it was given on the component.
    /// </summary>
    void Start()
    {
        backbutons.SetActive(false);
        cameraComp=cam1;
        cam1.enabled=true;
        cam2.enabled=false;
        
        cam1a.enabled=true;
        cam2a.enabled=false;
    }

    /// <summary>
    /// Eases toward currentMount and sets the field of view from this frame's movement; once the
    /// view has settled the movement is near 0 and the field of view returns to 60.
    /// </summary>
    void Update()
    {
      
        
        // Captured before the step so the distance below covers only this frame's movement.
        lastPosition = transform.position;

        // Lerp with a fixed fraction: from 0 toward a mount at 10 the position becomes 3, then
        // 5.1, then 6.57, nearing but not exactly reaching it.
        transform.position = Vector3.Lerp(transform.position, currentMount.position, speedFactor);
        // Slerp moves the rotation by the same kind of fixed fraction, so turning also slows as it
        // nears the mount.
        transform.rotation = Quaternion.Slerp(transform.rotation, currentMount.rotation, rotspeed);

      
        // Distance covered by this frame's Lerp step alone.
        float distanceMoved = Vector3.Magnitude(transform.position - lastPosition);
        // Assigned absolutely, not added, so the zoom never builds up across frames; it only
        // widens while the view is moving.
        cameraComp.fieldOfView = 60f + distanceMoved * zoomFactor;

        lastPosition = transform.position;
    }
    //-----------components coding---------------
    public void pianomikrofonsc()
    {
        backbutons.SetActive(true);

        // Turning cam1 off and cam2 on in one step, with their listeners, keeps exactly one view
        // and one listener live; every focus method repeats this block.
        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        // cameraComp must follow the enabled camera, or Update would change the field of view of
        // the hidden one.
        cameraComp= cam2;
        // The view is not moved at once; Update eases toward the new mount over the next frames.
        currentMount=pianomikrofon;
        microfoneic.SetActive(true);
        microfoneDis.SetActive(false);

        // Paired with invenanimgiris in backButtons, which runs when the view returns.
        anmContainer.invenanimcikis();
    }

    /// <summary>
    /// Focuses pianomicic and enables piyanoAnahtarColl; it calls no anmContainer method, unlike
    /// most focus methods.
    /// </summary>
    public void pianoMicanahtar()
    {
        backbutons.SetActive(true);
        
        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianomicic;
        
        if(piyanoAnahtarAcik==0)
        {
            piyanoAnahtarColl.enabled=true;
        }
        else
        {
            piyanoAnahtarColl.enabled=true;
        }
    }

    /// <summary>
    /// Hides piyanoballbaks while focused; backButtons shows it again.
    /// </summary>
    public void pianospectrumsc()
    {
         backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianospectrum;
        piyanoballbaks.SetActive(false);
        anmContainer.invenanimcikis();
    }

    /// <summary>
    /// Hides the piyanoballcikiscn entry object while focused; backButtons shows it again.
    /// </summary>
    public void pianoballcikissc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianoballcikis;
        
        piyanoballcikiscn.SetActive(false);
        anmContainer.invenanimcikis();
    }

    /// <summary>
    /// Lets boxColyildizbir be clicked only while yildizbirkapakacik is 0.
    /// </summary>
    public void pianoyildizbirsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianoyildizbir;

        yildizbircn.SetActive(false);
        
        // For 0 the collider turns on and for 1 it turns off; any other value leaves it as
        // backButtons left it, which is disabled.
        if(yildizbirkapakacik==0)
        {
            boxColyildizbir.enabled=true;
        }
        if(yildizbirkapakacik==1)
        {
            boxColyildizbir.enabled=false;
        }
        anmContainer.invenanimcikis();
    }

    /// <summary>
    /// Enables cryscoll only while cryskutuacildi is 0; any other value disables it, and no
    /// anmContainer method is called.
    /// </summary>
    public void crystalkutusc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=crystrans;

        crystbutons.SetActive(false);

        if(cryskutuacildi==0)
        {
            cryscoll.enabled=true;
        }
        else
        {
            cryscoll.enabled=false;
        }

    }

    /// <summary>
    /// boxColyildiziki and puzzlealButn depend on two flags here and one on objalindibutcon.
    /// </summary>
    public void pianoyildizikisc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianoyildiziki;

        yildizikicn.SetActive(false);
        
        // Traced cases: takildi 0 gives collider off; takildi 1 with kapak 0 gives collider on;
        // takildi 1 with kapak 1 gives collider off and shows puzzlealButn unless
        // puzzlePiecealindi is 1.
        if(yildizikitakildicont==0)
        {
            boxColyildiziki.enabled=false;
        }
        if(yildizikitakildicont ==1 && yildizikikapakacik==0)
        {
            boxColyildiziki.enabled=true;
        }
        if(yildizikitakildicont == 1 && yildizikikapakacik==1)
        {
            boxColyildiziki.enabled=false;
            if(objalindibutcon.puzzlePiecealindi==0)
            {
                puzzlealButn.SetActive(true);
            }
            if(objalindibutcon.puzzlePiecealindi==1)
            {
                puzzlealButn.SetActive(false);
            }
        }
        anmContainer.invenanimcikis();
       

    }
    public void pianoyildizalsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianoyildizal;
        anmContainer.invenanimcikis();
    }
    /// <summary>
    /// piyanoCollider is clickable only while piyanokapakacik is 0; any other value disables it.
    /// </summary>
    public void pianokapakacsc()
    {
        backbutons.SetActive(true);
        cam1.enabled=false;
        cam2.enabled=true;

        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianokapakac;
        piyanokapakcn.SetActive(false);
       
        if(piyanokapakacik==0)
        {
            piyanoCollider.enabled=true;
        }
        else
        {
            piyanoCollider.enabled=false; 
        }
        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// Hides the book entry button and shows the two side-book buttons only when kitaptakildi is 1;
    /// otherwise they stay hidden as backButtons left them.
    /// </summary>
    public void pianobookbaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianobookbak;
        
        piyanoBookBk.SetActive(false);
        if(objalindibutcon.kitaptakildi==1)
        {
            piyankitapSol.SetActive(true);
            piyankitapSag.SetActive(true);
        }
        anmContainer.invenanimcikis();
    }
    /// <summary>
    /// Each side-book focus hides its own entry button; backButtons hides both.
    /// </summary>
    public void pianobooksolsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianobooksol;

        piyankitapSol.SetActive(false);
        anmContainer.invenanimcikis();
    }
    public void pianobooksagsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=pianobooksag;
        
        piyankitapSag.SetActive(false);
        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// Shows all seven key buttons; setting currentMount after them makes no difference, since
    /// Update reads it only on the next frame.
    /// </summary>
    public void pianotusbaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
       
         piyanoButbir.SetActive(true);
        piyanoButiki.SetActive(true);
        piyanoButuc.SetActive(true);
        piyanoButdort.SetActive(true);
        piyanoButbes.SetActive(true);
        piyanoButalti.SetActive(true);
        piyanoButyedi.SetActive(true);
        
        pianotusbakcn.SetActive(false);
        
        currentMount=pianotusbak;
        anmContainer.invenanimcikis();
    }
    /// <summary>
    /// Five string buttons always appear; the sixth, gitarCalalti, appears only when
    /// gitarteltakildi is 1.
    /// </summary>
    public void gitartelcalsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;

        cameraComp= cam2;
        currentMount=gitartelcal;

        gitarCalbir.SetActive(true);
        gitarCaliki.SetActive(true);
        gitarCaluc.SetActive(true);
        gitarCaldort.SetActive(true);
        gitarCalbes.SetActive(true);

        if(objalindibutcon.gitarteltakildi==1)
        {
             gitarCalalti.SetActive(true);

        }
        else
        {
             gitarCalalti.SetActive(false);
        }
       
        gitarTelcn.SetActive(false);
        anmContainer.invenanimcikis();
    }
     /// <summary>
     /// gitarAkortYapbt is offered only while akortYapildi is 0.
     /// </summary>
     public void gitartakortbaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=gitarakortbak;
        gitarAkortBut.SetActive(false);

        if(akortYapildi==0)
        {
            gitarAkortYapbt.SetActive(true);
        }
        else
        {
            gitarAkortYapbt.SetActive(false);
        }
       
        anmContainer.invenanimcikis();
    }
    /// <summary>
    /// kulakcoll is clickable only while akortYapildi is 0; backButtons always disables it.
    /// </summary>
    public void gitarakortyapsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=gitarakortyap;

        if(akortYapildi==0)
        {
            kulakcoll.enabled=true;
        }
        else
        {
            kulakcoll.enabled=false;
        }
       
       
        anmContainer.invenanimcikis();
    }
    /// <summary>
    /// Hides tablocn while the puzzle is focused; backButtons shows it again.
    /// </summary>
    public void puzzlebaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=puzzlebak;
        tablocn.SetActive(false);
       
        anmContainer.invenanimcikis();
    }
    public void puzzlepiecebaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=puzzlepiecebak;
       
        anmContainer.invenanimcikis();
    }
    /// <summary>
    /// The entry buttons are always hidden, then the flag pair chooses what is offered.
    /// </summary>
    public void saatboxbaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saatboxbak;

        saatboxBakBtbir.SetActive(false);
        saatboxBakBtiki.SetActive(false);
        
        // Cases: kapak 1 and dondu 0 shows both sub-view buttons; kapak 1 and dondu 1 hides them;
        // kapak 0 and dondu 0 enables saatBoxColl instead. Kapak 0 with dondu 1 matches no case,
        // leaving everything as backButtons left it, that is hidden and disabled.
        if(saatboxkapakacik==1 && saatBoxDondu==0)
        {
            saatboxBakUst.SetActive(true);
            saatboxBakAlt.SetActive(true);
            saatBoxColl.enabled=false;
        }

        if(saatboxkapakacik==1 && saatBoxDondu==1)
        {
            saatboxBakUst.SetActive(false);
            saatboxBakAlt.SetActive(false);
            saatBoxColl.enabled=false;
        }
        if(saatboxkapakacik==0 && saatBoxDondu==0)
        {
            saatboxBakUst.SetActive(false);
            saatboxBakAlt.SetActive(false);
            saatBoxColl.enabled=true;
        }


        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// Enables boxcolbir, boxcoliki and boxColOrtaDondur without checking any flag; backButtons
    /// disables all three.
    /// </summary>
    public void saatboxustbak()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saatboxcevirust;
        saatboxBakUst.SetActive(false);
        boxcolbir.enabled=true;
        boxcoliki.enabled=true;
        boxColOrtaDondur.enabled=true;
       
        anmContainer.invenanimcikis();
    }
    /// <summary>
    /// Lower counterpart of saatboxustbak; both turn on the shared boxColOrtaDondur.
    /// </summary>
    public void saatboxaltbak()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saatboxceviralt;

        saatboxBakAlt.SetActive(false);
        boxcoluc.enabled=true;
        boxcoldort.enabled=true;
        boxColOrtaDondur.enabled=true;
       
        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// With kutularAcildi 0 the three inner objects are shown, with 1 they are hidden; boxbirbakcn
    /// is hidden in both cases.
    /// </summary>
    public void musicboxbirbaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=musicboxbirbak;
       
        if(objalindibutcon.kutularAcildi==0)
        {
            boxbiric.SetActive(true);
            boxbiriciki.SetActive(true);
            boxbiricuc.SetActive(true);
            boxbirbakcn.SetActive(false);
        }
        if(objalindibutcon.kutularAcildi==1)
        {
            boxbiric.SetActive(false);
            boxbiriciki.SetActive(false);
            boxbiricuc.SetActive(false);
            boxbirbakcn.SetActive(false);
        }
        anmContainer.invenanimcikis();
    }
    public void musicboxbirkilitbirsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=musicboxbirkilitbir;

        anmContainer.invenanimcikis();
    }
    public void musicboxbirkilitikisc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=musicboxbirkilitiki;
       
        anmContainer.invenanimcikis();
    }
    /// <summary>
    /// Hides boxbiricuc, the object that leads to this view; it is shown again only when
    /// musicboxbirbaksc runs with kutularAcildi 0.
    /// </summary>
    public void musicboxbircrtyssc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=musicboxbircryst;

        boxbiricuc.SetActive(false);
        
        anmContainer.invenanimcikis();
    }

    public void musicboxikicrystsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=musicboxikicryst;
        
        anmContainer.invenanimcikis();
    }
     public void musicboxikikilitikisc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=musicboxikikilitiki;
        anmContainer.invenanimcikis();
    }
     public void musicboxikikilitbirsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=musicboxikikilitbir;
        anmContainer.invenanimcikis();
    }

    /// <summary>
    /// The mount depends on kutularAcildi: 0 goes to musicboxikibak and 1 to bicakalTR.
    /// </summary>
    public void musicboxikibaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;

        // If the flag is neither 0 nor 1, currentMount keeps its previous value, so the view
        // switches to cam2 but stays at the old mount.
        if(objalindibutcon.kutularAcildi==0)
        {
            currentMount=musicboxikibak;
            boxikiic.SetActive(true);
            boxikiiciki.SetActive(true);
            boxikiicuc.SetActive(true);
            boxikibakcn.SetActive(false);
        }
       if(objalindibutcon.kutularAcildi==1)
        {
            currentMount=bicakalTR;
            boxikiic.SetActive(false);
            boxikiiciki.SetActive(false);
            boxikiicuc.SetActive(false);
            boxikibakcn.SetActive(false);
        }
        anmContainer.invenanimcikis();
    }
    public void balerinboxikibaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=balerinboxikibak;
        anmContainer.invenanimcikis();

    }
    public void balerinboxbirbaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=balerinboxbirbak;
        anmContainer.invenanimcikis();

    }
    public void balerinikielsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=balerinikiel;
        anmContainer.invenanimcikis();

    }
    public void balerinbirelsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=balerinbirel;
        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// Hides saatorta, shows saatKurButn and enables both hand colliders; backButtons reverses all
    /// of these.
    /// </summary>
    public void saatdondursc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saatdondur;

        saatorta.SetActive(false);
       saatKurButn.SetActive(true);

        Saatdonduryelkovan.enabled=true;
        Saatdondurakrep.enabled=true;
        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// boxColAnahiki is always enabled here; saatAnahtarTak follows saatanahtaralindi and
    /// boxColAnahbir follows saatanahtartakildi, each only for the value 1.
    /// </summary>
    public void saatkurbirsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saatkurbir;

        saatKurButn.SetActive(false);
        boxColAnahiki.enabled=true;
        if(objalindibutcon.saatanahtaralindi==1)
        {
            saatAnahtarTak.SetActive(true);
        }
        else
        {
            saatAnahtarTak.SetActive(false);
        }

        if(objalindibutcon.saatanahtartakildi==1)
        {
            boxColAnahbir.enabled=true;
        }
        else
        {
            boxColAnahbir.enabled=false;
        }


        anmContainer.invenanimcikis();

    }
    public void saatkurikisc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saatkuriki;
        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// kulpcoll is enabled only when clockAnmOynatildi is 0 and kulptakildi is 1; any other
    /// combination disables it.
    /// </summary>
    public void saatkulpsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saatkulp;

        saatalt.SetActive(false);
        if(clockAnmOynatildi==0 && objalindibutcon.kulptakildi==1)
        {
            kulpcoll.enabled=true;
        }
        else
        {
            kulpcoll.enabled=false;
        }
       
        anmContainer.invenanimcikis();

    }
    public void saatkuranahatarsc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saatkuranahtar;
        
        anmContainer.invenanimcikis();


    }
    /// <summary>
    /// Hides saatust before switching cameras; the order does not matter, since both happen in the
    /// same frame.
    /// </summary>
    public void saattelalsc()
    {
        backbutons.SetActive(true);
        saatust.SetActive(false);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saattelal;
       anmContainer.invenanimcikis();

    }
    /// <summary>
    /// Any saatkapakacik value other than 1 takes the else branch, hiding the three part buttons
    /// and enabling saatKapakCol.
    /// </summary>
    public void saattumbaksc()
    {
        backbutons.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=saattumbak;

        saattumbakcn.SetActive(false);

        if(saatkapakacik==1)
        {
            saatust.SetActive(true);
            saatalt.SetActive(true);
            saatorta.SetActive(true);
        }
        else
        {
            saatust.SetActive(false);
            saatalt.SetActive(false);
            saatorta.SetActive(false);
            saatKapakCol.enabled=true;
        }
        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// Shows backbutonkomidin instead of backbutons and asks komidinopencls to open this drawer
    /// before invenanimcikis runs.
    /// </summary>
    public void komidinbirsc()
    {
        backbutonkomidin.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=komidinbir;

       komidinopencls.komidinbiracil();
       anmContainer.invenanimcikis();
    }
    public void komidinikisc()
    {
        backbutonkomidin.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=komidiniki;
        
        komidinopencls.komidinikiacil();
       anmContainer.invenanimcikis();

    }
    public void komidinucsc()
    {
        backbutonkomidin.SetActive(true);
        
        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=komidinuc;


        komidinopencls.komidinucacil();
       anmContainer.invenanimcikis();
    }
    public void komidindolapsc()
    {
        backbutonkomidin.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=komidindolap;

        komidinopencls.komidindolaps();
       anmContainer.invenanimcikis();

    }
    /// <summary>
    /// The two shelf focus methods only move the view; they make no call to komidinopencls.
    /// </summary>
    public void komidinsagragsc()
    {
        backbutonkomidin.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=komidinsagraf;

       anmContainer.invenanimcikis();
    }
    public void komidinsolrafsc()
    {
        backbutonkomidin.SetActive(true);

        cam1.enabled=false;
        cam2.enabled=true;
        
        cam1a.enabled=false;
        cam2a.enabled=true;
        
        cameraComp= cam2;
        currentMount=komidinsolraf;

        anmContainer.invenanimcikis();

    }
    /// <summary>
    /// Returns to the default view: it disables the focus colliders, calls
    /// objalindibutcon.backbutonlarkapak and invenanimgiris, re-enables cam1 with normalMount, then
    /// hides every focus-only object and shows the entry objects again.
    /// </summary>
    public void backButtons()
    {
        kulakcoll.enabled=false;
        kulpcoll.enabled=false;

         objalindibutcon.backbutonlarkapak();
         anmContainer.invenanimgiris();
        piyanoCollider.enabled=false;
        piyanoAnahtarColl.enabled=false;
        // Same one-camera, one-listener swap as in the focus methods, in reverse.
        cam1.enabled=true;
        cam2.enabled=false;

        cam1a.enabled=true;
        cam2a.enabled=false;

        cameraComp= cam1;
        // Update eases back toward normalMount over the next frames, widening the field of view of
        // cam1 while it moves.
        currentMount=normalMount;
        
        backbutons.SetActive(false);

        microfoneic.SetActive(false);
        microfoneDis.SetActive(true);

        gitarAkortYapbt.SetActive(false);
        gitarCalbir.SetActive(false);
        gitarCaliki.SetActive(false);
        gitarCaluc.SetActive(false);
        gitarCaldort.SetActive(false);
        gitarCalbes.SetActive(false);
        gitarCalalti.SetActive(false);
        gitarTelcn.SetActive(true);
        gitarAkortBut.SetActive(true);

        piyanoButbir.SetActive(false);
        piyanoButiki.SetActive(false);
        piyanoButuc.SetActive(false);
        piyanoButdort.SetActive(false);
        piyanoButbes.SetActive(false);
        piyanoButalti.SetActive(false);
        piyanoButyedi.SetActive(false);

        // piyanoBookBk is shown again only when piyanokapakacik is 1; otherwise it is left as it
        // was.
        if(piyanokapakacik==1)
        {
            piyanoBookBk.SetActive(true);
        }
        
        piyankitapSol.SetActive(false);
        piyankitapSag.SetActive(false);
        
        puzzlealButn.SetActive(false);
        // The key-view entry button is offered only when piyanokapakacik is 1.
        if(piyanokapakacik==1)
        {
            pianotusbakcn.SetActive(true);
        }
        else
        {
            pianotusbakcn.SetActive(false);
        }

        // Clock parts and colliders are hidden and the clock entry button saattumbakcn is shown
        // again.
        saatKapakCol.enabled=false;
        saatust.SetActive(false);
        saatalt.SetActive(false);
        saatorta.SetActive(false);
        saattumbakcn.SetActive(true);

        saatKurButn.SetActive(false);
        saatorta.SetActive(false);
        saatalt.SetActive(false);
        boxColAnahbir.enabled=false;
        boxColAnahiki.enabled=false;

        Saatdonduryelkovan.enabled=false;
        Saatdondurakrep.enabled=false;
        
        // Crystal collider off and crystal entry button shown again.
        cryscoll.enabled=false;
        crystbutons.SetActive(true);

        // Clock-box entry buttons come back, and the sub-views and their colliders are switched
        // off.
        saatboxBakBtbir.SetActive(true);
        saatboxBakBtiki.SetActive(true);
        
        saatboxBakUst.SetActive(false);
        saatboxBakAlt.SetActive(false);
        saatBoxColl.enabled=false;

        saatboxBakUst.SetActive(false);
        boxcolbir.enabled=false;
        boxcoliki.enabled=false;
        boxColOrtaDondur.enabled=false;

        saatboxBakAlt.SetActive(false);
        boxcoluc.enabled=false;
        boxcoldort.enabled=false;
        boxColOrtaDondur.enabled=false;
        
        boxikiic.SetActive(false);
        boxikiiciki.SetActive(false);
        boxikiicuc.SetActive(false);
        
        boxbiric.SetActive(false);
        boxbiriciki.SetActive(false);
        boxbiricuc.SetActive(false);

        // Entry objects hidden by the focus methods are shown again so each spot can be chosen
        // once more.
        piyanoballbaks.SetActive(true);

        boxbirbakcn.SetActive(true);
        boxikibakcn.SetActive(true);

        boxColyildiziki.enabled=false;
        boxColyildizbir.enabled=false;

        yildizbircn.SetActive(true);
        yildizikicn.SetActive(true);

        tablocn.SetActive(true);

        // The lid entry button is shown while piyanokapakacik is 0 and hidden when it is 1; any
        // other value leaves it unchanged.
        if(piyanokapakacik==0)
        {
            piyanokapakcn.SetActive(true);
        }
        if(piyanokapakacik==1)
        {
            piyanokapakcn.SetActive(false);
        }
        piyanoballcikiscn.SetActive(true);
    }
}
