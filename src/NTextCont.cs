/*
 * Checks whether the four N dials all point within five degrees of zero and, when they do, opens
 * the N lock. A timer that grows only while no dial is held and no success has happened gates the
 * check at values above 5. Success plays a chime, turns six renderers red, sets btncont.ntextAcik,
 * calls camBase.NtextSc, zeroes the Turn objects and starts anmPack.ortamasaCoro when the E, W and
 * S flags are already 1. A failed check sends the timer back to zero.
 */
using UnityEngine;

public class NTextCont : MonoBehaviour
{
    public Ntextbir ntextb;
    public Ntextİki ntexti;
    public NtextUc ntextu;
    public NtextDort ntextd;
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
            // Each frame doubles the timer and adds deltaTime / 5, so growth is geometric: from 0
            // at 60 fps it exceeds 5 after 11 frames.
            timer = timer + timer + Time.deltaTime / 5;
        }

        if (timer > 5)
        {
            if (ntextb.AngleBir == 1 && ntexti.Angleiki == 1 && ntextu.AngleUc == 1 && ntextd.AngleDort == 1)
            {
                audisrc.PlayOneShot(audiClp, 0.6f);
                RendAlti.material = matRed;

                rendBes.material = matRed;
                rendDort.material = matRed;
                renduc.material = matRed;
                rendiki.material = matRed;
                rendBir.material = matRed;

             
                btncont.ntextAcik = 1;
                camBase.NtextSc();
                Turnbir.transform.localEulerAngles = new Vector3(0, 0, 0);
                Turniki.transform.localEulerAngles = new Vector3(0, 0, 0);
                Turnuc.transform.localEulerAngles = new Vector3(0, 0, 0);
                TurnDort.transform.localEulerAngles = new Vector3(0, 0, 0);
                if (btncont.etextAcik == 1 && btncont.wtextAcik == 1 && btncont.stextAcik == 1)
                {
                    anmPack.ortamasaCoro();
                }
                // Both flags stop the timer; camBase.NtextSc above turns this controller off now that
                // ntextAcik is 1, so the open sequence runs once.
                kilitTimer = 1;
                // With BlockTime at 1, the timer no longer grows even after a dial is released.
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
