/*
 * Toggles the pick-up and place buttons for the optical scene's objects. Each ...Cont method shows
 * its button while the matching int flag is still 0, and some also hide it once the flag is set.
 * The checks read item flags on this class and completion flags on camOpt and anmPack, so some
 * buttons appear or disappear only after sequences in AnimationPackOpt have set those flags.
 * BackObjButton hides every button and GermeKol at once.
 */
using UnityEngine;

public class ButonContOptical : MonoBehaviour
{
    public cameraFolowOptical camOpt;
    public AnimationPackOpt anmPack;
    /// <summary>
    /// The Alindi and Takildi ints are used as 0/1 flags, and this class only reads them.
    /// </summary>
    public int KibritAlindi;
    public int KibritTakildi;
    public int durbunAlindiBir;
    public int durbunAlindiiki;
    public int durbunTakildiBir;
    public int durbunTakildiiki;
    public int AnahtarAlindi;
    public int AnahtarTakildi;
    public int kutuAlindi;
    public int kutuTakildi;
    public int kutuAcildi;
    public int AgirlikAlindiDort;
    public int AgirlikAlindiUc;
    public int AgirlikAlindiOniki;
    public int AgirlikAlindiSekiz;
    public int AgirlikTakildiDort;
    public int AgirlikTakildiUc;
    public int AgirlikTakildiOniki;
    public int AgirlikTakildiSekiz;
    public int BicakAlindi;
    public int KeyStart;

    public GameObject AnahtarAlBt, AnahtarTakBt, KeyStartBt, GermeKol, kutuAlBt, KutuTakBt;
    public GameObject KibritAlBt, KibritTakBt,durbunAlBtBir,durbunAlBtiki, DurbunTakBtbir, DurbunTakBtiki, BicakAlBt;
    public GameObject AgirlikAlDort, AgirlikAlUc, AgirlikAlOniki, AgirlikAlSekiz;
    public GameObject AgirlikTakSolSol, AgirlikTakSolSag, AgirlikTakSagSol, AgirlikTakSagSag;
    /// <summary>
    /// Read together with camOpt.TeraziSolAcildi or TeraziSagAcildi to decide whether the four
    /// weight-placing buttons are offered.
    /// </summary>
    public int SolTeraziDengede, SagTeraziDengede;

	void Start ()
    {

	}

	void Update ()
    {
    }
    public void bicakAlCont()
    {
        // Methods with no else branch only ever show their button; hiding is left to
        // BackObjButton.
        if(BicakAlindi ==0)
        {
            BicakAlBt.SetActive(true);
        }
    }
    public void kutuAlCont()
    {
       // The box button needs two things: the box must still be untaken, and visorAnmStart must
       // have finished (visorAcildi set to 1). Otherwise the button is hidden.
       if(kutuAlindi ==0 && anmPack.visorAcildi ==1)
        {
            kutuAlBt.SetActive(true);
        }
       else
        {
            kutuAlBt.SetActive(false);
        }
    }
    public void kutuTakCont()
    {
       if( kutuTakildi==0)
        {
            KutuTakBt.SetActive(true);
        }
    }
    public void kibritAlCont()
    {
        if(KibritAlindi ==0)
        {
            KibritAlBt.SetActive(true);
        }
    }
    public void kibritTakCont()
    {
        if (KibritTakildi == 0)
        {
            KibritTakBt.SetActive(true);
        }
    }
    public void AnahtarAlCont()
    {
        if(AnahtarAlindi == 0)
        {
            AnahtarAlBt.SetActive(true);
        }
    }
    public void AnahtarTakCont()
    {
        // Because of the else branch, a repeated call after the key is placed actively hides the
        // button.
        if(AnahtarTakildi==0)
        {
            AnahtarTakBt.SetActive(true);
        }
        else
        {
            AnahtarTakBt.SetActive(false);
        }
    }
    public void durbunAlContBir()
    {
        if(durbunAlindiBir == 0)
        {
            durbunAlBtBir.SetActive(true);
        }
    }
    public void durbunAlContiki()
    {
        if (durbunAlindiiki == 0)
        {
            durbunAlBtiki.SetActive(true);
        }
    }
    public void durbunTakContbir()
    {
        if (durbunTakildiBir == 0)
        {
            DurbunTakBtbir.SetActive(true);
        }
    }
    public void durbunTakContiki()
    {
        if (durbunTakildiiki == 0)
        {
            DurbunTakBtiki.SetActive(true);
        }
    }
    public void AgirlikAlDortCont()
    {
        if(AgirlikAlindiDort == 0)
        {
            AgirlikAlDort.SetActive(true);
        }
    }
    public void AgirlikAlUcCont()
    {
        if (AgirlikAlindiUc == 0)
        {
            AgirlikAlUc.SetActive(true);
        }
    }
    public void AgirlikAlOnikiCont()
    {
        if (AgirlikAlindiOniki == 0)
        {
            AgirlikAlOniki.SetActive(true);
        }
    }
    public void AgirlikAlSekizCont()
    {
        if (AgirlikAlindiSekiz == 0)
        {
            AgirlikAlSekiz.SetActive(true);
        }
    }
    public void AgirlikTakSolSolCont()
    {
        // Both weight buttons for the left scale are offered while SolTeraziDengede is 0 and
        // systikiAnm has not yet set TeraziSolAcildi. Either flag at 1 hides them.
        if(SolTeraziDengede == 0 && camOpt.TeraziSolAcildi==0)
        {
            AgirlikTakSolSol.SetActive(true);
        }
        else
        {
            AgirlikTakSolSol.SetActive(false);
        }
    }
    public void AgirlikTakSolSagCont()
    {
        if (SolTeraziDengede == 0 && camOpt.TeraziSolAcildi == 0)
        {
            AgirlikTakSolSag.SetActive(true);
        }
        else
        {
            AgirlikTakSolSag.SetActive(false);
        }
    }
    public void AgirlikTakSagSolCont()
    {
        // Mirrors the left side, gated on SagTeraziDengede and on the TeraziSagAcildi flag set by
        // SystBirAnm.
        if (SagTeraziDengede == 0 && camOpt.TeraziSagAcildi==0)
        {
            AgirlikTakSagSol.SetActive(true);
        }
        else
        {
            AgirlikTakSagSol.SetActive(false);
        }
    }
    public void AgirlikTakSagSagCont()
    {
        if (SagTeraziDengede == 0 && camOpt.TeraziSagAcildi == 0)
        {
            AgirlikTakSagSag.SetActive(true);
        }
        else
        {
            AgirlikTakSagSag.SetActive(false);
        }
    }
    public void KeyStartBtCont()
    {
       // GermeKol and KeyStartBt appear together until SystUcSc sets KeyAcildi to 1, after which
       // both are hidden.
       if(camOpt.KeyAcildi == 0)
        {
            GermeKol.SetActive(true);
            KeyStartBt.SetActive(true);
        }
        else
        {
            KeyStartBt.SetActive(false);
            GermeKol.SetActive(false);
        }
    }
    public void BackObjButton()
    {
        // Hides every GameObject field of this class, whatever the flags hold. The ...Cont methods
        // decide again on their next call.
        KeyStartBt.SetActive(false);
        GermeKol.SetActive(false);
        AnahtarAlBt.SetActive(false);
        AnahtarTakBt.SetActive(false);
        kutuAlBt.SetActive(false);
        KutuTakBt.SetActive(false);
        KibritAlBt.SetActive(false);
        KibritTakBt.SetActive(false);
        durbunAlBtBir.SetActive(false);
        durbunAlBtiki.SetActive(false);
        DurbunTakBtbir.SetActive(false);
        DurbunTakBtiki.SetActive(false);
        BicakAlBt.SetActive(false);
        AgirlikAlDort.SetActive(false);
        AgirlikAlUc.SetActive(false);
        AgirlikAlOniki.SetActive(false);
        AgirlikAlSekiz.SetActive(false);
        AgirlikTakSolSol.SetActive(false);
        AgirlikTakSolSag.SetActive(false);
        AgirlikTakSagSol.SetActive(false);
        AgirlikTakSagSag.SetActive(false);
    }
}
