/*
 * Moves this object toward a target transform every frame and widens the active camera's field of
 * view while it moves, giving each view change an eased fly-to with a zoom kick. Public handlers
 * with no arguments select the view: each handler switches rendering and audio from cam1 to cam2,
 * points cameraComp at cam2, sets currentMount to that view's transform, and shows or hides the
 * button GameObjects and enables or disables the scripts and colliders tied to it. The handlers
 * read int state from btnCont to decide what to enable or show. Four per-group flags record
 * whether a sub view was opened. BackButonBase uses those flags to go either back to the normal
 * mount or up to the group's top view, and then resets every button and component to its default
 * state.
 */
using UnityEngine;
public class CameraFollowBase : MonoBehaviour {
    /// <summary>
    /// Target that Update eases this object's position and rotation toward on every frame. Each
    /// view handler reassigns it, and BackButonBase restores normalMount or a group's top-view
    /// transform. Update reads it without a null check, so it must be assigned before the first
    /// frame.
    /// </summary>
    public Transform currentMount;
    /// <summary>
    /// Resting target that BackButonBase restores when no group flag is set.
    /// </summary>
    public Transform normalMount;
    /// <summary>
    /// Camera whose field of view Update changes with movement. View handlers point it at cam2 and
    /// the full back path points it at cam1, so the zoom effect follows whichever camera is
    /// currently enabled.
    /// </summary>
    public Camera cameraComp;
    /// <summary>
    /// Position at the start of the current Update, kept so the length of this frame's step can be
    /// measured.
    /// </summary>
    Vector3 lastPosition;
    /// <summary>
    /// Read only in BackButonBase, where its ortamasaAnm value decides which of the two button sets
    /// is shown.
    /// </summary>
    public AnimationPackBAse anmBase;
    /// <summary>
    /// Holder of the int state values (machBirAcildi, stextAcik, bicakMercuryTakildi and similar)
    /// that the handlers compare with 0 or 1 to decide what to enable or show.
    /// </summary>
    public butonControllBase btnCont;
    /// <summary>
    /// The top-level group views call both of its exit methods, and most other views call only
    /// invenanimcikis. BackButonBase calls the two matching entry methods only when it returns all
    /// the way to normalMount.
    /// </summary>
    public animatonCanvasCont anmCanvas;
    /// <summary>
    /// Shown by every view handler and hidden only on the full return to normalMount.
    /// </summary>
    public GameObject backButtons;
    /// <summary>
    /// cam1 is the default camera and cam2 serves every close view. The handlers always enable one
    /// and disable the other.
    /// </summary>
    public Camera cam1;
    public Camera cam2;
    /// <summary>
    /// Toggled in step with cam1 and cam2 so that only one AudioListener is active at a time, which
    /// is what Unity expects in a scene.
    /// </summary>
    public AudioListener cam1a;
    public AudioListener cam2a;
    /// <summary>
    /// View targets assigned to currentMount. There are four groups of five (a top view, three sub
    /// views and an Anah view), followed by the sutun far/Yakin pairs and the single views.
    /// </summary>
    public Transform kapakBirTr;
    public Transform kapakBirBirTr;
    public Transform kapakBirikiTr;
    public Transform kapakBirUcTr;
    public Transform kapakBirAnahTr;
    public Transform kapakikiTr;
    public Transform kapakikiBirTr;
    public Transform kapakikiikiTr;
    public Transform kapakikiUcTr;
    public Transform kapakikiAnahTr;
    public Transform kapakUcTr;
    public Transform kapakUcBirTr;
    public Transform kapakUcikiTr;
    public Transform kapakUcUcTr;
    public Transform kapakUcAnahTr;
    public Transform kapakDortTr;
    public Transform kapakDortBirTr;
    public Transform kapakDortikiTr;
    public Transform kapakDortUcTr;
    public Transform kapakDortAnahTr;
    public Transform sutunMercurtTr;
    public Transform sutunMercuryYakinTr;
    public Transform sutunNeptuneTr;
    public Transform sutunNeptuneYakinTr;
    public Transform sutunVenusTr;
    public Transform sutunVenusYakinTr;
    public Transform sutunMarsTr;
    public Transform sutunMarsYakinTr;
    public Transform tepeCapaTr;
    public Transform kayikBakTr;
    public Transform OrtaSTr;
    public Transform OrtaETr;
    public Transform OrtaWtr;
    public Transform ortaNtr;
    public Transform ortaBicakBakTr;
    public Transform earthGenelTr;
    public Transform earthKureTr;
    public Transform earthSembollerTr;
    /// <summary>
    /// Group-one buttons. Opening the top view hides kapakBirBt and shows the four sub-view
    /// buttons, and kapakbirAnahBasBt appears only after the Anah view opens. Groups two to four
    /// below use the same layout.
    /// </summary>
    public GameObject kapakBirBt;
    public GameObject kapakBirBirBt;
    public GameObject kapakBirikiBt;
    public GameObject kapakBirUcBt;
    public GameObject kapakBirAnahBt;
    public GameObject kapakbirAnahBasBt;
    /// <summary>
    /// Scripts and box colliders that the group-one sub views switch on and BackButonBase switches
    /// off again.
    /// </summary>
    public machBirBir machbirbirSc;
    public machBiriki machbirikiSc;
    public machbiruc machbirucSc;
    public machbirAnah machbirAnahSc;
    public BoxCollider CollBirBir;
    public BoxCollider CollBiriki;
    public BoxCollider CollBirUc;
    public GameObject kapakikiBt;
    public GameObject kapakikiBirBt;
    public GameObject kapakikiikiBt;
    public GameObject kapakikiUcBt;
    public GameObject kapakikiAnahBt;
    public GameObject kapakikiAnahBasBt;
    public machikibir machikiBirSc;
    public machikiiki machikiikiSc;
    public machikiuc machikiucSc;
    public BoxCollider CollikiBir;
    public BoxCollider Collikiiki;
    public BoxCollider CollikiUc;
    public GameObject kapakUcBt;
    public GameObject kapakUcBirBt;
    public GameObject kapakUcikiBt;
    public GameObject kapakUcUcBt;
    public GameObject kapakUcAnahBt;
    public GameObject kapakUcAnahBasBt;
    public machucbir machUcBirSc;
    public machuciki machUcikiSc;
    public machucuc machUcUcSc;
    public BoxCollider CollUcBir;
    public BoxCollider CollUciki;
    public BoxCollider CollUcUc;
    public GameObject kapakDortBt;
    public GameObject kapakDortBirBt;
    public GameObject kapakDortikiBt;
    public GameObject kapakDortUcBt;
    public GameObject kapakDortAnahBt;
    public GameObject kapakDortAnahBasBt;
    public machdortbir machDortBirSc;
    public machdortiki machDortikiSc;
    public machdortuc machDortUcSc;
    public BoxCollider CollDortBir;
    public BoxCollider CollDortiki;
    public BoxCollider CollDortUc;
    /// <summary>
    /// Each sutun button opens a far view. That view shows the matching Yakin button only when the
    /// btnCont value for that sutun equals 1.
    /// </summary>
    public GameObject sutunMercurtBt;
    public GameObject sutunMercuryYakinBt;
    public GameObject sutunNeptuneBt;
    public GameObject sutunNeptuneYakinBt;
    public GameObject sutunVenusBt;
    public GameObject sutunVenusYakinBt;
    public GameObject sutunMarsBt;
    public GameObject sutunMarsYakinBt;
    public GameObject OrtaSBt;
    /// <summary>
    /// Each text group (S, E, W, N) has four scripts, one controller and four mesh colliders. Its
    /// handler sets all nine to the same enabled state, and BackButonBase disables all of them.
    /// </summary>
    public StextBir sbirSc;
    public Stextİki sikiSc;
    public StextUc sucSc;
    public StextDort sdortSc;
    public StextCont stextC;
    public MeshCollider meshColBirs;
    public MeshCollider meshColikis;
    public MeshCollider meshColUcs;
    public MeshCollider meshColDorts;
    public GameObject OrtaEBt;
    public EtextBir ebirSc;
    public Etextİki eikiSc;
    public EtextUc eucSc;
    public etextDort edortSc;
    public EtextCont etextC;
    public MeshCollider meshColBire;
    public MeshCollider meshColikie;
    public MeshCollider meshColUce;
    public MeshCollider meshColDorte;
    public GameObject OrtaWBt;
    public Wtextbir wbirSc;
    public Wtextiki wikiSc;
    public WtextUc wucSc;
    public WtextDort wdortSc;
    public WTextCont wtextC;
    public MeshCollider meshColBirw;
    public MeshCollider meshColikiw;
    public MeshCollider meshColUcw;
    public MeshCollider meshColDortw;
    public GameObject ortaNBt;
    public Ntextbir nbirSc;
    public Ntextİki nikiSc;
    public NtextUc nucSc;
    public NtextDort ndortSc;
    public NTextCont ntextC;
    public MeshCollider meshColBirn;
    public MeshCollider meshColikin;
    public MeshCollider meshColUcn;
    public MeshCollider meshColDortn;
    /// <summary>
    /// Buttons for the single views. BackButonBase shows either kayikBakBt or the three
    /// ortaBicakBak buttons, depending on anmBase.ortamasaAnm.
    /// </summary>
    public GameObject tepeCapaBt;
    public GameObject kayikBakBt;
    public GameObject ortaBicakBakBt;
    public GameObject ortaBicakBakBtiki;
    public GameObject ortaBicakBakBtuc;
    public GameObject earthGenelBt;
    public GameObject earthKureBt;
    public GameObject earthSembollerBt;
    /// <summary>
    /// Per-group flags. Any sub view or Anah view of a group sets its flag to 1. BackButonBase uses
    /// the flag to step back to that group's top view instead of the normal view, and then clears
    /// it to 0.
    /// </summary>
    public int kapakbirG;
    public int kapakikiG;
    public int kapakucG;
    public int kapakdortG;

    /// <summary>
    /// Interpolation fractions applied on each frame. A value of 0.5 closes half of the remaining
    /// gap per frame. zoomFactor turns the distance moved in one frame into extra degrees of field
    /// of view.
    /// </summary>
    public float speedFactor = 0.5f;
    public float rotspeed = 0.2f;
    public float zoomFactor = 0.5f;
    public float animspeed = 1.5f;

    void Start()
    {
        // Keeps the display from dimming or locking because of inactivity while the app runs.
        Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;

    }
    void Update()
    {
        // Capture the position before moving so the distance of this frame's step can be measured.
        lastPosition = transform.position;

        // The fraction is fixed per frame rather than scaled by Time.deltaTime, so each frame
        // closes that share of the remaining gap. For example, 10 units away with speedFactor 0.5
        // leaves 5 after one frame and 2.5 after two, approaching the target without snapping onto
        // it. Because of this, the speed per second rises with the frame rate.
        transform.position = Vector3.Lerp(transform.position, currentMount.position, speedFactor);
        transform.rotation = Quaternion.Slerp(transform.rotation, currentMount.rotation, rotspeed);

        // Distance covered during this frame. It is large just after currentMount changes and
        // falls toward zero as the object settles.
        float speed = Vector3.Magnitude(transform.position - lastPosition);
        // The field of view returns to 60 at rest and grows with speed. A 5-unit step with
        // zoomFactor 0.5 gives 62.5 degrees. Only cameraComp is written, so the camera not
        // currently selected keeps the value it last had.
        cameraComp.fieldOfView = 60 + speed * zoomFactor;
        lastPosition = transform.position;
    
     


    }

    /// <summary>
    /// Opens the group-one top view: hides its own button, shows the four sub-view buttons,
    /// switches to cam2 and calls both anmCanvas exit methods. BackButonBase also calls it to step
    /// up from a sub view, and it then re-shows the sub buttons that back has just hidden.
    /// </summary>
    public void KapakBirSc()
    {
        backButtons.SetActive(true);
        kapakBirBt.SetActive(false);
        kapakBirBirBt.SetActive(true);
        kapakBirikiBt.SetActive(true);
        kapakBirUcBt.SetActive(true);
        kapakBirAnahBt.SetActive(true);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakBirTr;
        anmCanvas.invenanimcikis();
        anmCanvas.invenAnmObjCikis();
    
    }
    /// <summary>
    /// Group-one sub view. It sets kapakbirG so that back returns to the top view, and it hides
    /// only its own button, so the sibling sub-view buttons stay usable.
    /// </summary>
    public void KapakBirBirSc()
    {
        kapakbirG = 1;
        backButtons.SetActive(true);
        kapakBirBirBt.SetActive(false);

        // The three colliders and four scripts are enabled only while btnCont.machBirAcildi is 0.
        // For any other value they keep whatever state they had. The two sibling handlers below
        // repeat this check with their own mount.
        if (btnCont.machBirAcildi == 0)
        {
            CollBirBir.enabled = true;
            CollBiriki.enabled = true;
            CollBirUc.enabled = true;
            machbirbirSc.enabled = true;
            machbirikiSc.enabled = true;
            machbirucSc.enabled = true;
            machbirAnahSc.enabled = true;
        }
        // Same camera and listener switch as in every view handler. cameraComp follows it so the
        // next Update zooms the camera that is visible.
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakBirBirTr;
    }
    /// <summary>
    /// Second group-one sub view. It has the same steps as KapakBirBirSc, with its own button and
    /// mount.
    /// </summary>
    public void KapakBirikiSc()
    {
        kapakbirG = 1;
        backButtons.SetActive(true);
        kapakBirikiBt.SetActive(false);
        if(btnCont.machBirAcildi == 0)
        {
         CollBirBir.enabled = true;
         CollBiriki.enabled = true;
         CollBirUc.enabled = true;
            machbirbirSc.enabled = true;
            machbirikiSc.enabled = true;
            machbirucSc.enabled = true;
            machbirAnahSc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakBirikiTr;
    }
    /// <summary>
    /// Third group-one sub view. It has the same steps, with its own button and mount.
    /// </summary>
    public void KapakBirUcSc()
    {
        kapakbirG = 1;
        backButtons.SetActive(true);
        kapakBirUcBt.SetActive(false);
        if(btnCont.machBirAcildi == 0)
        {
         CollBirBir.enabled = true;
         CollBiriki.enabled = true;
         CollBirUc.enabled = true;
            machbirbirSc.enabled = true;
            machbirikiSc.enabled = true;
            machbirucSc.enabled = true;
            machbirAnahSc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakBirUcTr;
    }
    /// <summary>
    /// Group-one Anah view. It sets the flag and shows kapakbirAnahBasBt, and it enables
    /// machbirAnahSc with no btnCont check, unlike the sub views.
    /// </summary>
    public void KapakBirAnahSc()
    {
        kapakbirG = 1;
        backButtons.SetActive(true);
        kapakBirAnahBt.SetActive(false);
        kapakbirAnahBasBt.SetActive(true);
        machbirAnahSc.enabled = true;
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakBirAnahTr;
    }
    /// <summary>
    /// Group-two top view. It has the same steps as KapakBirSc with the group-two buttons and
    /// mount, and BackButonBase calls it when kapakikiG is 1.
    /// </summary>
    public void KapaKikiSc()
    {
        backButtons.SetActive(true);
        kapakikiBt.SetActive(false);
        kapakikiBirBt.SetActive(true);
        kapakikiUcBt.SetActive(true);
        kapakikiikiBt.SetActive(true);
        kapakikiAnahBt.SetActive(true);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakikiTr;
        anmCanvas.invenanimcikis();
        anmCanvas.invenAnmObjCikis();
    }
    /// <summary>
    /// Group-two sub view. It sets kapakikiG, and while btnCont.machikiAcildi is 0 it enables the
    /// group-two colliders and scripts together with machbirAnahSc.
    /// </summary>
    public void KapakikiBirSc()
    {
        kapakikiG = 1;
        backButtons.SetActive(true);
        kapakikiBirBt.SetActive(false);

        if (btnCont.machikiAcildi == 0)
        {
            CollikiBir.enabled = true;
            Collikiiki.enabled = true;
            CollikiUc.enabled = true;
            machikiBirSc.enabled = true;
            machikiikiSc.enabled = true;
            machikiucSc.enabled = true;
            machbirAnahSc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakikiBirTr;
    }
    /// <summary>
    /// Second group-two sub view. It has the same gating and enabling, with its own mount.
    /// </summary>
    public void KapakikiikiSc()
    {
        kapakikiG = 1;
        backButtons.SetActive(true);
        kapakikiikiBt.SetActive(false);

        if (btnCont.machikiAcildi == 0)
        {
            CollikiBir.enabled = true;
            Collikiiki.enabled = true;
            CollikiUc.enabled = true;
            machikiBirSc.enabled = true;
            machikiikiSc.enabled = true;
            machikiucSc.enabled = true;
            machbirAnahSc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakikiikiTr;
    }
    /// <summary>
    /// Third group-two sub view. It has the same steps, with its own button and mount.
    /// </summary>
    public void KapakikiUcSc()
    {
        kapakikiG = 1;
        backButtons.SetActive(true);
        kapakikiUcBt.SetActive(false);

        if (btnCont.machikiAcildi == 0)
        {
            CollikiBir.enabled = true;
            Collikiiki.enabled = true;
            CollikiUc.enabled = true;
            machikiBirSc.enabled = true;
            machikiikiSc.enabled = true;
            machikiucSc.enabled = true;
            machbirAnahSc.enabled = true;
        }

        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakikiUcTr;
    }
    /// <summary>
    /// Group-two Anah view. It sets kapakikiG, shows kapakikiAnahBasBt and enables machbirAnahSc
    /// with no btnCont check.
    /// </summary>
    public void KapakikiAnahSc()
    {
        kapakikiG = 1;
        backButtons.SetActive(true);
        kapakikiAnahBt.SetActive(false);
        kapakikiAnahBasBt.SetActive(true);
        machbirAnahSc.enabled = true;
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakikiAnahTr;
    }
    /// <summary>
    /// Group-three top view. It has the same pattern as the other top views, and back calls it when
    /// kapakucG is 1.
    /// </summary>
    public void KapakUcSc()
    {
        backButtons.SetActive(true);
        kapakUcBt.SetActive(false);
        kapakUcBirBt.SetActive(true);
        kapakUcikiBt.SetActive(true);
        kapakUcUcBt.SetActive(true);
        kapakUcAnahBt.SetActive(true);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakUcTr;
        anmCanvas.invenanimcikis();
        anmCanvas.invenAnmObjCikis();
    }
    /// <summary>
    /// Group-three sub views enable their scripts, machbirAnahSc and their colliders only while
    /// btnCont.machUcAcildi is 0.
    /// </summary>
    public void KapakUcBirSc()
    {

        kapakucG = 1;
        backButtons.SetActive(true);
        kapakUcBirBt.SetActive(false);

        if (btnCont.machUcAcildi == 0)
        {
            machUcBirSc.enabled = true;
            machUcikiSc.enabled = true;
            machUcUcSc.enabled = true;
            machbirAnahSc.enabled = true;
            CollUcBir.enabled = true;
            CollUciki.enabled = true;
            CollUcUc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakUcBirTr;
    }
    /// <summary>
    /// Second group-three sub view. It has the same steps with a different mount.
    /// </summary>
    public void KapakUcikiSc()
    {
        kapakucG = 1;
        backButtons.SetActive(true);
        kapakUcikiBt.SetActive(false);

        if (btnCont.machUcAcildi == 0)
        {
            machUcBirSc.enabled = true;
            machUcikiSc.enabled = true;
            machUcUcSc.enabled = true;
            machbirAnahSc.enabled = true;
            CollUcBir.enabled = true;
            CollUciki.enabled = true;
            CollUcUc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakUcikiTr;
    }
    /// <summary>
    /// Third group-three sub view. It has the same steps with a different mount.
    /// </summary>
    public void KapakUcUcSc()
    {
        kapakucG = 1;
        backButtons.SetActive(true);
        kapakUcUcBt.SetActive(false);

        if (btnCont.machUcAcildi == 0)
        {
            machUcBirSc.enabled = true;
            machUcikiSc.enabled = true;
            machUcUcSc.enabled = true;
            machbirAnahSc.enabled = true;
            CollUcBir.enabled = true;
            CollUciki.enabled = true;
            CollUcUc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakUcUcTr;
    }
    /// <summary>
    /// Group-three Anah view. It sets kapakucG, shows kapakUcAnahBasBt and enables machbirAnahSc.
    /// </summary>
    public void KapakUcAnahSc()
    {
        kapakucG = 1;
        backButtons.SetActive(true);
        kapakUcAnahBt.SetActive(false);
        kapakUcAnahBasBt.SetActive(true);
        machbirAnahSc.enabled = true;
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakUcAnahTr;
    }
    /// <summary>
    /// Group-four top view. It has the same pattern as the other top views, and back calls it when
    /// kapakdortG is 1.
    /// </summary>
    public void KapakDortSc()
    {
        backButtons.SetActive(true);
        kapakDortBt.SetActive(false);
        kapakDortBirBt.SetActive(true);
        kapakDortikiBt.SetActive(true);
        kapakDortUcBt.SetActive(true);
        kapakDortAnahBt.SetActive(true);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakDortTr;
        anmCanvas.invenanimcikis();
        anmCanvas.invenAnmObjCikis();
    }
    /// <summary>
    /// Group-four sub views enable their scripts, machbirAnahSc and their colliders only while
    /// btnCont.machDortAcildi is 0.
    /// </summary>
    public void KapakDortBirSc()
    {
        kapakdortG = 1;
        backButtons.SetActive(true);
        kapakDortBirBt.SetActive(false);

        if (btnCont.machDortAcildi == 0)
        {
            machDortBirSc.enabled = true;
            machDortikiSc.enabled = true;
            machDortUcSc.enabled = true;
            machbirAnahSc.enabled = true;
            CollDortBir.enabled = true;
            CollDortiki.enabled = true;
            CollDortUc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakDortBirTr;
    }
    /// <summary>
    /// Second group-four sub view. It has the same steps with a different mount.
    /// </summary>
    public void KapakDortikiSc()
    {
        kapakdortG = 1;
        backButtons.SetActive(true);
        kapakDortikiBt.SetActive(false);

        if (btnCont.machDortAcildi == 0)
        {
            machDortBirSc.enabled = true;
            machDortikiSc.enabled = true;
            machDortUcSc.enabled = true;
            machbirAnahSc.enabled = true;
            CollDortBir.enabled = true;
            CollDortiki.enabled = true;
            CollDortUc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakDortikiTr;
    }
    /// <summary>
    /// Third group-four sub view. It has the same steps with a different mount.
    /// </summary>
    public void KapakDortUcSc()
    {
        kapakdortG = 1;
        backButtons.SetActive(true);
        kapakDortUcBt.SetActive(false);

        if (btnCont.machDortAcildi == 0)
        {
            machDortBirSc.enabled = true;
            machDortikiSc.enabled = true;
            machDortUcSc.enabled = true;
            machbirAnahSc.enabled = true;
            CollDortBir.enabled = true;
            CollDortiki.enabled = true;
            CollDortUc.enabled = true;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakDortUcTr;
    }
    /// <summary>
    /// Group-four Anah view. It sets kapakdortG, shows kapakDortAnahBasBt and enables
    /// machbirAnahSc.
    /// </summary>
    public void KapakDortAnahSc()
    {
        kapakdortG = 1;
        backButtons.SetActive(true);
        kapakDortAnahBt.SetActive(false);
        kapakDortAnahBasBt.SetActive(true);
        machbirAnahSc.enabled = true;
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kapakDortAnahTr;
    }



    /// <summary>
    /// Far sutun view. It sets no group flag, so back from here goes to normalMount unless a flag
    /// is still set from an earlier visit. Of the anmCanvas methods it calls only invenanimcikis.
    /// </summary>
    public void SutunMercurySc()
    {
        backButtons.SetActive(true);
        sutunMercurtBt.SetActive(false);
        // The Yakin button is shown only when the value equals exactly 1, and it is hidden for 0
        // or any other value. Its state is therefore recalculated on every visit.
        if(btnCont.bicakMercuryTakildi == 1)
        {
            sutunMercuryYakinBt.SetActive(true);
        }
        else
        {
            sutunMercuryYakinBt.SetActive(false);
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = sutunMercurtTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// Close view reached from the far view. It hides its own button, leaving no view button in
    /// this pair visible, so the back button is the way out.
    /// </summary>
    public void SutunMercuryYakinSc()
    {
        backButtons.SetActive(true);
        sutunMercuryYakinBt.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = sutunMercuryYakinTr;

    }
    /// <summary>
    /// Neptune far view. It follows the same pattern as SutunMercurySc, gated on
    /// btnCont.bicakNeptuneTakildi.
    /// </summary>
    public void sutunNeptuneSc()
    {
        backButtons.SetActive(true);
        sutunNeptuneBt.SetActive(false);
        if (btnCont.bicakNeptuneTakildi == 1)
        {
            sutunNeptuneYakinBt.SetActive(true);
        }
        else
        {
            sutunNeptuneYakinBt.SetActive(false);
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = sutunNeptuneTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// Neptune close view. It hides its button and moves to the closer mount.
    /// </summary>
    public void sutunNeptuneYakinSc()
    {
        backButtons.SetActive(true);
        sutunNeptuneYakinBt.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = sutunNeptuneYakinTr;
    }
    /// <summary>
    /// Venus far view. It follows the same pattern, gated on btnCont.bicakVenusTakildi.
    /// </summary>
    public void SutunVenusSc()
    {
        backButtons.SetActive(true);
        sutunVenusBt.SetActive(false);
        if (btnCont.bicakVenusTakildi == 1)
        {
            sutunVenusYakinBt.SetActive(true);
        }
        else
        {
            sutunVenusYakinBt.SetActive(false);
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = sutunVenusTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// Venus close view. It hides its button and moves to the closer mount.
    /// </summary>
    public void SutunVenusYakinSc()
    {
        backButtons.SetActive(true);
        sutunVenusYakinBt.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = sutunVenusYakinTr;
    }
    /// <summary>
    /// Mars far view. It follows the same pattern, gated on btnCont.bicakMarsTakildi.
    /// </summary>
    public void SutunMarsSc()
    {
        backButtons.SetActive(true);
        sutunMarsBt.SetActive(false);
        if (btnCont.bicakMarsTakildi == 1)
        {
            sutunMarsYakinBt.SetActive(true);
        }
        else
        {
            sutunMarsYakinBt.SetActive(false);
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = sutunMarsTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// Mars close view. Unlike the other three close views, it also calls invenanimcikis.
    /// </summary>
    public void SutunMarsYakinSc()
    {
        backButtons.SetActive(true);
        sutunMarsYakinBt.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = sutunMarsYakinTr;
        anmCanvas.invenanimcikis();
    }

    /// <summary>
    /// Single view with no sub buttons. BackButonBase decides whether kayikBakBt is offered at all.
    /// </summary>
    public void KayikBakSc()
    {
        backButtons.SetActive(true);
        kayikBakBt.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = kayikBakTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// Text-group view. All nine components are enabled when btnCont.stextAcik is 0 and disabled
    /// for any other value, so on arrival their state always matches that value.
    /// </summary>
    public void StextSc()
    {
        backButtons.SetActive(true);
        OrtaSBt.SetActive(false);
        

        if (btnCont.stextAcik == 0)
        {
            sbirSc.enabled = true;
            sikiSc.enabled = true;
            sucSc.enabled = true;
            sdortSc.enabled = true;
            stextC.enabled = true;
            meshColBirs.enabled = true;
            meshColikis.enabled = true;
            meshColUcs.enabled = true;
            meshColDorts.enabled = true;
        }
        else
        {
            sbirSc.enabled = false;
            sikiSc.enabled = false;
            sucSc.enabled = false;
            sdortSc.enabled = false;
            stextC.enabled = false;
            meshColBirs.enabled = false;
            meshColikis.enabled = false;
            meshColUcs.enabled = false;
            meshColDorts.enabled = false;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = OrtaSTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// E text group. It follows the same on/off rule as StextSc, driven by btnCont.etextAcik.
    /// </summary>
    public void EtextSc()
    {
        backButtons.SetActive(true);
        OrtaEBt.SetActive(false);


        if (btnCont.etextAcik == 0)
        {
            ebirSc.enabled = true;
            eikiSc.enabled = true;
            eucSc.enabled = true;
            edortSc.enabled = true;
            etextC.enabled = true;
            meshColBire.enabled = true;
            meshColikie.enabled = true;
            meshColUce.enabled = true;
            meshColDorte.enabled = true;
        }
        else
        {
            ebirSc.enabled = false;
            eikiSc.enabled = false;
            eucSc.enabled = false;
            edortSc.enabled = false;
            etextC.enabled = false;
            meshColBire.enabled = false;
            meshColikie.enabled = false;
            meshColUce.enabled = false;
            meshColDorte.enabled = false;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = OrtaETr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// N text group. It follows the same rule, driven by btnCont.ntextAcik.
    /// </summary>
    public void NtextSc()
    {
        backButtons.SetActive(true);
        ortaNBt.SetActive(false);
        if (btnCont.ntextAcik == 0)
        {
            nbirSc.enabled = true;
            nikiSc.enabled = true;
            nucSc.enabled = true;
            ndortSc.enabled = true;
            ntextC.enabled = true;
            meshColBirn.enabled = true;
            meshColikin.enabled = true;
            meshColUcn.enabled = true;
            meshColDortn.enabled = true;
        }
        else
        {
            nbirSc.enabled = false;
            nikiSc.enabled = false;
            nucSc.enabled = false;
            ndortSc.enabled = false;
            ntextC.enabled = false;
            meshColBirn.enabled = false;
            meshColikin.enabled = false;
            meshColUcn.enabled = false;
            meshColDortn.enabled = false;

        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = ortaNtr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// W text group. It follows the same rule, driven by btnCont.wtextAcik.
    /// </summary>
    public void WtextSc()
    {
        backButtons.SetActive(true);
        OrtaWBt.SetActive(false);



        if (btnCont.wtextAcik == 0)
        {
            wbirSc.enabled = true;
            wikiSc.enabled = true;
            wucSc.enabled = true;
            wdortSc.enabled = true;
            wtextC.enabled = true;
            meshColBirw.enabled = true;
            meshColikiw.enabled = true;
            meshColUcw.enabled = true;
            meshColDortw.enabled = true;
        }
        else
        {
            wbirSc.enabled = false;
            wikiSc.enabled = false;
            wucSc.enabled = false;
            wdortSc.enabled = false;
            wtextC.enabled = false;
            meshColBirw.enabled = false;
            meshColikiw.enabled = false;
            meshColUcw.enabled = false;
            meshColDortw.enabled = false;
        }
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = OrtaWtr;
        anmCanvas.invenanimcikis();
    }

    /// <summary>
    /// Single view. It hides tepeCapaBt and moves to tepeCapaTr.
    /// </summary>
    public void CapaBakSc()
    {
        backButtons.SetActive(true);
        tepeCapaBt.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = tepeCapaTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// Hides all three ortaBicakBak buttons, since each of them leads to this same view.
    /// </summary>
    public void OrtaBicakBakSc()
    {
        backButtons.SetActive(true);
        ortaBicakBakBt.SetActive(false);
        ortaBicakBakBtiki.SetActive(false);
        ortaBicakBakBtuc.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = ortaBicakBakTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// Earth overview. It shows the two earth sub-view buttons that BackButonBase hides again.
    /// </summary>
    public void earthGenelBakSc()
    {
        backButtons.SetActive(true);
        earthGenelBt.SetActive(false);
        earthKureBt.SetActive(true);
        earthSembollerBt.SetActive(true);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = earthGenelTr;
        anmCanvas.invenanimcikis();
    }
    /// <summary>
    /// Earth sub view. It sets no flag, so back returns to normalMount rather than to the overview.
    /// </summary>
    public void earthKureBakSc()
    {
        backButtons.SetActive(true);
        earthKureBt.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = earthKureTr;
    }
    /// <summary>
    /// Second earth sub view. It behaves the same way, with its own button and mount.
    /// </summary>
    public void earthSembollerBakSc()
    {
        backButtons.SetActive(true);
       earthSembollerBt.SetActive(false);
        cam1.enabled = false;
        cam2.enabled = true;
        cam1a.enabled = false;
        cam2a.enabled = true;
        cameraComp = cam2;
        currentMount = earthSembollerTr;
    }

    /// <summary>
    /// Handles the back action. It either returns fully to cam1 and normalMount, or, when a group
    /// flag is set, steps up to that group's top view. In both cases it first resets every button
    /// and component to its default state.
    /// </summary>
    public void BackButonBase()
    {
        // The full return runs only when all four flags are 0. For example, after KapakBirBirSc
        // has set kapakbirG to 1, this block is skipped, cam2 stays active and the group-one top
        // view is reopened further down.
        if (kapakbirG == 0 && kapakikiG == 0 && kapakucG == 0 && kapakdortG == 0)
        {
            anmCanvas.invenanimgiris();
            anmCanvas.invenAnmObjGiris();
            backButtons.SetActive(false);
            cam1.enabled = true;
            cam2.enabled = false;
            cam1a.enabled = true;
            cam2a.enabled = false;
            cameraComp = cam1;
            currentMount = normalMount;
        }
        
        // Default button layout: each group's top button is shown and its sub-view buttons are
        // hidden, whatever view back was called from.
        kapakBirBt.SetActive(true);
        kapakBirBirBt.SetActive(false);
        
        kapakBirikiBt.SetActive(false);
        kapakBirUcBt.SetActive(false);
        kapakBirAnahBt.SetActive(false);


        kapakikiBt.SetActive(true);
        kapakikiBirBt.SetActive(false);
        kapakikiikiBt.SetActive(false);
        kapakikiUcBt.SetActive(false);
        kapakikiAnahBt.SetActive(false);

        kapakUcBt.SetActive(true);
        kapakUcBirBt.SetActive(false);
        kapakUcikiBt.SetActive(false);
        kapakUcUcBt.SetActive(false);
        kapakUcAnahBt.SetActive(false);

        kapakDortBt.SetActive(true);
        kapakDortBirBt.SetActive(false);
        kapakDortikiBt.SetActive(false);
        kapakDortUcBt.SetActive(false);
        kapakDortAnahBt.SetActive(false);

        sutunMercurtBt.SetActive(true);
        sutunNeptuneBt.SetActive(true);
        sutunVenusBt.SetActive(true);
        sutunMarsBt.SetActive(true);
      

        sutunMercuryYakinBt.SetActive(false);
        sutunNeptuneYakinBt.SetActive(false);
        sutunVenusYakinBt.SetActive(false);
        sutunMarsYakinBt.SetActive(false);

        tepeCapaBt.SetActive(true);
        OrtaSBt.SetActive(true);
        OrtaEBt.SetActive(true);
        OrtaWBt.SetActive(true);
        ortaNBt.SetActive(true);

        // Turn off every text-group controller, script and mesh collider so none stays active
        // after leaving a text view.
        wtextC.enabled = false;
        stextC.enabled = false;
        ntextC.enabled = false;
        etextC.enabled = false;

        wbirSc.enabled = false;
        wikiSc.enabled = false;
        wucSc.enabled = false;
        wdortSc.enabled = false;
        meshColBirw.enabled = false;
        meshColikiw.enabled = false;
        meshColUcw.enabled = false;
        meshColDortw.enabled = false;

        ebirSc.enabled = false;
        eikiSc.enabled = false;
        eucSc.enabled = false;
        edortSc.enabled = false;
        meshColBire.enabled = false;
        meshColikie.enabled = false;
        meshColUce.enabled = false;
        meshColDorte.enabled = false;

        sbirSc.enabled = false;
        sikiSc.enabled = false;
        sucSc.enabled = false;
        sdortSc.enabled = false;
        meshColBirs.enabled = false;
        meshColikis.enabled = false;
        meshColUcs.enabled = false;
        meshColDorts.enabled = false;

        nbirSc.enabled = false;
        nikiSc.enabled = false;
        nucSc.enabled = false;
        ndortSc.enabled = false;
        meshColBirn.enabled = false;
        meshColikin.enabled = false;
        meshColUcn.enabled = false;
        meshColDortn.enabled = false;




        // These calls must come after the reset above, because each top-view handler re-shows the
        // sub buttons that the reset just hid. If more than one flag is 1, each matching handler
        // runs in turn and the last currentMount assignment decides the view.
        if (kapakbirG == 1)
        {
            KapakBirSc();
            kapakbirG = 0;
        }
        if (kapakikiG == 1)
        {
            KapaKikiSc();
            kapakikiG = 0;
        }
        if (kapakucG == 1)
        {
            KapakUcSc();
            kapakucG = 0;
        }
        if (kapakdortG == 1)
        {
            KapakDortSc();
            kapakdortG = 0;
        }
        // Runs after the step-back calls. The top-view handlers do not touch these scripts or
        // colliders, so they end up disabled on both paths.
        machbirbirSc.enabled = false;
        machbirikiSc.enabled = false;
        machbirucSc.enabled = false;
        machbirAnahSc.enabled = false;
        CollBirBir.enabled = false;
        CollBiriki.enabled = false;
        CollBirUc.enabled = false;


        CollikiBir.enabled = false;
        Collikiiki.enabled = false;
        CollikiUc.enabled = false;



        CollUcBir.enabled = false;
        CollUciki.enabled = false;
        CollUcUc.enabled = false;
        

        CollDortBir.enabled = false;
        CollDortiki.enabled = false;
        CollDortUc.enabled = false;


        machikiBirSc.enabled = false;
        machikiikiSc.enabled = false;
        machikiucSc.enabled = false;



        machUcBirSc.enabled = false;
        machUcikiSc.enabled = false;
        machUcUcSc.enabled = false;



        machDortBirSc.enabled = false;
        machDortikiSc.enabled = false;
        machDortUcSc.enabled = false;

        // Shows kayikBakBt for 0 and the three ortaBicakBak buttons for 1. Any other value matches
        // neither branch, and all four buttons keep their current state.
        if(anmBase.ortamasaAnm == 0)
        {
            ortaBicakBakBt.SetActive(false);
            ortaBicakBakBtiki.SetActive(false);
            ortaBicakBakBtuc.SetActive(false);
            kayikBakBt.SetActive(true);
        }
        if(anmBase.ortamasaAnm == 1)
        {
            kayikBakBt.SetActive(false);
            ortaBicakBakBt.SetActive(true);
            ortaBicakBakBtiki.SetActive(true);
            ortaBicakBakBtuc.SetActive(true);
        }
        // Restore the earth overview button and hide both earth sub-view buttons and all four
        // AnahBas buttons.
        earthGenelBt.SetActive(true);
        earthKureBt.SetActive(false);
        earthSembollerBt.SetActive(false);
        kapakbirAnahBasBt.SetActive(false);
        kapakikiAnahBasBt.SetActive(false);
        kapakUcAnahBasBt.SetActive(false);
        kapakDortAnahBasBt.SetActive(false);

    }
    
}
