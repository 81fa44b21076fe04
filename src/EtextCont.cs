/*
 * Opens the E lock once all four E dials line up near zero. Timer growth stops while a dial is
 * held (kilitTimer) or after success (BlockTime), and every frame with the timer above 5 reads the
 * four Angle flags. Success plays the chime, paints the lock's renderers red, sets
 * btncont.etextAcik, calls camBase.EtextSc and zeroes the Turn objects' rotations, then starts
 * anmPack.ortamasaCoro if S, W and N are already open. Failure sets the timer back to zero.
 */
using UnityEngine;

public class EtextCont : MonoBehaviour
{
    public EtextBir etextb;
    public Etextİki etexti;
    public EtextUc etextu;
    public etextDort etextd;
    public butonControllBase btncont;
    public CameraFollowBase camBase;
    public AnimationPackBAse anmPack;
    public GameObject Turnbir;
    public GameObject Turniki;
    public GameObject Turnuc;
    public GameObject TurnDort;
    public AudioClip audiClp;
    public AudioSource audisrc;
    public Renderer rendBir;
    public Renderer rendiki;
    public Renderer renduc;
    public Renderer rendDort;
    public Renderer rendBes;
    public Renderer RendAlti;
    public Material matRed;
    /// <summary>
    /// Set to 1 by a dial's OnMouseDown (EtextBir, etextDort) and to 0 by its OnMouseUp.
    /// </summary>
    public int kilitTimer;
    public float timer;
    public int BlockTime;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (kilitTimer == 0 && BlockTime == 0)
        {
            // Each frame doubles the timer and adds deltaTime / 5. At 60 fps from 0 it goes
            // 0.0033, 0.01, 0.023, 0.05 and passes 5 on the eleventh frame.
            timer = timer + timer + Time.deltaTime / 5;
        }

        if (timer > 5)
        {
            if (etextb.AngleBir == 1 && etexti.Angleiki == 1 && etextu.AngleUc == 1 && etextd.AngleDort == 1 )
            {
                audisrc.PlayOneShot(audiClp, 0.6f);
                RendAlti.material = matRed;

                rendBes.material = matRed;
                rendDort.material = matRed;
                renduc.material = matRed;
                rendiki.material = matRed;
                rendBir.material = matRed;

                rendBir.material = matRed;
                btncont.etextAcik = 1;
                camBase.EtextSc();
                Turnbir.transform.localEulerAngles = new Vector3(0, 0, 0);
                Turniki.transform.localEulerAngles = new Vector3(0, 0, 0);
                Turnuc.transform.localEulerAngles = new Vector3(0, 0, 0);
                TurnDort.transform.localEulerAngles = new Vector3(0, 0, 0);
                if (btncont.stextAcik == 1 && btncont.wtextAcik == 1 && btncont.ntextAcik == 1)
                {
                    anmPack.ortamasaCoro();
                }
                // Both flags stop the timer; camBase.EtextSc above turns this controller off now that
                // etextAcik is 1, so the open sequence runs once.
                kilitTimer = 1;
                BlockTime = 1;
            }
            else
            {
                kilitTimer = 0;
                timer = 0;
            }
        }
    }
}
