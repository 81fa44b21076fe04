/*
 * Handles the six guitar-string buttons; each plays a clip through audisrc and bursts its particle
 * system. The first five share AnmCont, so the first of them pressed while objAlcont.MicrofonAcik
 * is 1 starts GuitarAnmStart, and later presses only play sound. ButonDownalti follows
 * camrotpia.akortYapildi. Until that flag is 1, only audiclipaltiBozuk plays. After it,
 * audiclipalti plays, and the ball sequence starts once, guarded by its own AnmContBall.
 */
using UnityEngine;

public class gitartelbir : MonoBehaviour
{
    public AudioSource audisrc;
    public AudioClip audiclipbir;
     public AudioClip audiclipiki;
      public AudioClip audiclipuc;
       public AudioClip audiclipdort;
        public AudioClip audiclipbes;
         public AudioClip audiclipalti;
          public AudioClip audiclipaltiBozuk;
           public ParticleSystem partBir,partiki,partuc,partdort,partbes,partalti;

    public AnimationsConteiner anmConteiner;

    public objectalindibutoncont objAlcont;

    public int oneKey;
    public camrotpiano camrotpia;

    /// <summary>
    /// Both guards start at 1 and are cleared for good on first use; nothing here sets them back.
    /// </summary>
    public int AnmCont=1;
     public int AnmContBall=1;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ButonDownbir()
    {
        audisrc.PlayOneShot(audiclipbir,1f);
        partBir.Play();
        // A press made before MicrofonAcik is 1 leaves AnmCont at 1, so a later press can still
        // start the sequence.
        if(AnmCont==1&&objAlcont.MicrofonAcik==1)
        {
            AnmCont = 0;
            anmConteiner.GuitarAnmStart();
        }

    }

    public void ButonDowniki()
    {
        audisrc.PlayOneShot(audiclipiki, 1f);
        partiki.Play();
        if (AnmCont == 1 && objAlcont.MicrofonAcik == 1)
        {
            AnmCont = 0;
            anmConteiner.GuitarAnmStart();
        }
    }

    public void ButonDownuc()
    {
        audisrc.PlayOneShot(audiclipuc, 1f);
        partuc.Play();
        if (AnmCont == 1 && objAlcont.MicrofonAcik == 1)
        {
            AnmCont = 0;
            anmConteiner.GuitarAnmStart();
        }
    }

    public void ButonDowndort()
    {
        audisrc.PlayOneShot(audiclipdort, 1f);
        partdort.Play();
        if (AnmCont == 1 && objAlcont.MicrofonAcik == 1)
        {
            AnmCont = 0;
            anmConteiner.GuitarAnmStart();
        }
    }

    public void ButonDownbes()
    {
        audisrc.PlayOneShot(audiclipbes, 1f);
        partbes.Play();
        if (AnmCont == 1 && objAlcont.MicrofonAcik == 1)
        {
            AnmCont = 0;
            anmConteiner.GuitarAnmStart();
        }
    }


    public void ButonDownalti()
    {

        // partalti plays on both branches; only the clip and the chance of the ball sequence
        // depend on the flag.
        if (camrotpia.akortYapildi==1)
        {
            audisrc.PlayOneShot(audiclipalti, 1f);
            partalti.Play();
            if (AnmContBall == 1 && objAlcont.MicrofonAcik == 1)
            {
                AnmContBall = 0;
                anmConteiner.GuitarAnmBallStart();
            }
        }else
        { audisrc.PlayOneShot(audiclipaltiBozuk, 1f);
            partalti.Play();
        }
        


    }
}
