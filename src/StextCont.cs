/*
 * Opens the S lock once its four dials, read through their Angle flags, are all near zero. A pause
 * flag set by a held dial and a block flag set on success both freeze the timer, and each frame
 * with the timer past 5 runs the check. On success the lock's renderers turn red,
 * btncont.stextAcik becomes 1, camBase.StextSc runs and the four Turn objects return to zero
 * rotation. If E, W and N are already open in btncont, anmPack.ortamasaCoro starts; a failed check
 * restarts the count.
 */
using UnityEngine;

public class StextCont : MonoBehaviour
{
    public StextBir stextb;
    public Stextİki stexti;
    public StextUc stextu;
    public StextDort stextd;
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
        // The timer is doubled and gains deltaTime / 5 each frame. At 60 fps it reads 0.0033,
        // 0.01, 0.023, 0.05, 0.103 and passes 5 on frame 11.
        if (kilitTimer == 0 && BlockTime == 0)
        {
            timer = timer + timer + Time.deltaTime / 5;
        }

        if (timer > 5)
        {
            if (stextb.AngleBir == 1 && stexti.Angleiki == 1 && stextu.AngleUc == 1 && stextd.AngleDort == 1)
            {
                audisrc.PlayOneShot(audiClp, 0.6f);
                RendAlti.material = matRed;

                rendBes.material = matRed;
                rendDort.material = matRed;
                renduc.material = matRed;
                rendiki.material = matRed;
                rendBir.material = matRed;

                rendBir.material = matRed;
                btncont.stextAcik = 1;
                camBase.StextSc();
                Turnbir.transform.localEulerAngles = new Vector3(0, 0, 0);
                Turniki.transform.localEulerAngles = new Vector3(0, 0, 0);
                Turnuc.transform.localEulerAngles = new Vector3(0, 0, 0);
                TurnDort.transform.localEulerAngles = new Vector3(0, 0, 0);
                // btncont holds the open flag of all four locks, so this test passes only for the
                // lock completed after the other three.
                if (btncont.etextAcik == 1 && btncont.wtextAcik == 1 && btncont.ntextAcik == 1)
                {
                    anmPack.ortamasaCoro();
                }
                // Both flags stop the timer; camBase.StextSc above turns this controller off now that
                // stextAcik is 1, so the open sequence runs once.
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
