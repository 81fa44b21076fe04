/*
 * Handles the W lock. When all four W dials report an angle within five degrees of zero at a
 * check, it plays a chime at 0.6 volume, paints six renderers red, records wtextAcik in btncont,
 * calls camBase.WtextSc and resets the four Turn objects. A dial press pauses timer growth through
 * kilitTimer, and success sets both kilitTimer and BlockTime. The final ortamasaCoro call fires
 * only from the lock that completes while E, S and N are already open.
 */
using UnityEngine;

public class WTextCont : MonoBehaviour
{
    public Wtextbir wtextb;
    public Wtextiki wtexti;
    public WtextUc wtextu;
    public WtextDort wtextd;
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
            // Growth is geometric, doubling plus a fifth of the frame time, so from zero at 60 fps
            // the timer passes 5 in 11 frames. A hold that stops it keeps its current value.
            timer = timer + timer + Time.deltaTime / 5;
        }

        if (timer > 5)
        {
            if (wtextb.AngleBir == 1 && wtexti.Angleiki == 1 && wtextu.AngleUc == 1 && wtextd.AngleDort == 1)
            {
                audisrc.PlayOneShot(audiClp, 0.6f);
                RendAlti.material = matRed;
                
                rendBes.material = matRed;
                rendDort.material = matRed;
                renduc.material = matRed;
                rendiki.material = matRed;
                rendBir.material = matRed;

                rendBir.material = matRed;
                btncont.wtextAcik = 1;
                camBase.WtextSc();
                Turnbir.transform.localEulerAngles = new Vector3(0, 0, 0);
                Turniki.transform.localEulerAngles = new Vector3(0, 0, 0);
                Turnuc.transform.localEulerAngles = new Vector3(0, 0, 0);
                TurnDort.transform.localEulerAngles = new Vector3(0, 0, 0);
                if (btncont.etextAcik == 1 && btncont.stextAcik == 1 && btncont.ntextAcik == 1)
                {
                    anmPack.ortamasaCoro();
                }
                // Both flags stop the timer; camBase.WtextSc above turns this controller off now that
                // wtextAcik is 1, so the open sequence runs once.
                kilitTimer = 1;
                BlockTime = 1;
            }
            else
            {
                // A misaligned check clears the hold flag too. With the timer at zero, checks
                // resume only once it grows past 5 again.
                kilitTimer = 0;
                timer = 0;
            }
        }
    }
}
