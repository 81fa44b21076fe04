/*
 * Drives five inventory buttons whose item depends on each slot's mode number, from invenonecont
 * through invenfivecont, which this class only reads. Each handler toggles the chosen item's
 * selected flag, swaps the button image through overrideSprite and plays one click. The four
 * Agirlik items are kept mutually exclusive: selecting one calls the handler of every other
 * Agirlik whose flag is 1, and because that flag is 1, the called handler takes its deselect
 * branch. A slot whose mode fits none of its items is shown with emtySprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class invenOpticalSc : MonoBehaviour {
    // UI butonları
    public Button ButonBir;
    public Button Butoniki;
    public Button ButonUc;
    public Button ButonDort;
    public Button ButonBes;

    //kaynak ile ses ve klip
    public AudioSource audiSrc;
    public AudioClip audiClp;

    // spriteler
    public Sprite KibritSelect;
    public Sprite KibritUnselect;
    public Sprite BicakUnselect;

    public Sprite KutuSelect;
    public Sprite KutuUnselect;

    public Sprite durbunSelectBir;
    public Sprite durbunSelectiki;
    public Sprite durbunUnselectBir;
    public Sprite durbunUnselectiki;

    public Sprite AgirlikDortSelect;
    public Sprite AgirlikDortUnselect;

    public Sprite AgirlikUcSelect;
    public Sprite AgirlikUcUnselect;

    public Sprite AgirlikOnikiSelect;
    public Sprite AgirlikOnikiUnselect;

    public Sprite AgirlikSekizSelect;
    public Sprite AgirlikSekizUnselect;

    public Sprite AnahtarSelect;
    public Sprite AnahtarUnselect;

    public Sprite emtySprite;

    /// <summary>
    /// Selection flags, where 0 means unselected and 1 means selected. Each handler acts only on
    /// exactly 0 or 1, so any other value leaves the flag stuck.
    /// </summary>
    public int KibritConts;
    public int KutuConts;
    public int BicakConts;
    public int DurbunContsBir;
    public int DurbunContsiki;
    public int AgirlikDortConts;
    public int AgirlikUcConts;
    public int AgirlikOnikiConts;
    public int AgirlikSekizConts;
    public int AnahtarConts;

    /// <summary>
    /// Slot modes choose which item each button holds. For example, slot one uses the Kibrit
    /// sprites and flag in mode 1, Kutu in mode 2 and durbun in mode 3.
    /// </summary>
    public int invenonecont;
    public int inventwocont;
    public int inventhreecont;
    public int invenfourcont;
    public int invenfivecont;

    void Start () {
	
	}
	

	void Update () {
	
	}
    public void invenOneSp()
    {
        // Modes 1 and 2 return after toggling, so they never reach the trailing else that clears
        // the button.
        if(invenonecont == 1)
        {
            if (KibritConts == 0)
            {
                ButonBir.image.overrideSprite = KibritSelect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                KibritConts = 1;
                return;
            }
            else if(KibritConts == 1)
            {
                ButonBir.image.overrideSprite = KibritUnselect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                KibritConts = 0;
                return;
            }
        }
        if (invenonecont == 2)
        {
            if (KutuConts == 0)
            {
                ButonBir.image.overrideSprite = KutuSelect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                KutuConts = 1;
                return;
            }
            else if (KutuConts == 1)
            {
                ButonBir.image.overrideSprite = KutuUnselect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                KutuConts = 0;
                return;
            }
        }
        // The trailing else belongs only to the mode-3 test. Any case that did not return earlier
        // and is not mode 3 clears the button: mode 0 or 4, for example, or mode 1 with
        // KibritConts outside 0 and 1.
        if(invenonecont == 3)
        {
            if(DurbunContsBir == 0)
            {
                ButonBir.image.overrideSprite = durbunSelectBir;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                DurbunContsBir = 1;
            }
            else if(DurbunContsBir == 1)
            {
                ButonBir.image.overrideSprite = durbunUnselectBir;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                DurbunContsBir = 0;
            }
        }
        else
        {
            ButonBir.image.overrideSprite = emtySprite;
        }
    }
    public void invenTwoSp()
    {
        // Mode 1 returns from both branches. Mode 2 falls into the if/else below, and every other
        // mode clears the button.
        if (inventwocont == 1)
        {
            if (DurbunContsiki == 0)
            {
                Butoniki.image.overrideSprite = durbunSelectiki;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                DurbunContsiki = 1;
                return;
            }
            else if (DurbunContsiki == 1)
            {
                Butoniki.image.overrideSprite = durbunUnselectiki;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                DurbunContsiki = 0;
                return;
            }
        }
        if (inventwocont == 2)
        {
            if (AgirlikOnikiConts == 0)
            {
                Butoniki.image.overrideSprite = AgirlikOnikiSelect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AgirlikOnikiConts = 1;

                // Deselecting the other weights relies on their slots being in mode 1. Example:
                // AgirlikUcConts is 1, so invenFiveSp runs with invenfivecont 1, takes the
                // deselect branch and returns without calling anything back, so the calls do not
                // loop.
                if(AgirlikUcConts == 1)
                {
                    invenFiveSp();
                }
                if(AgirlikDortConts == 1)
                {
                    invenFourSp();
                }
                if(AgirlikSekizConts == 1)
                {
                    invenThreeSp();
                }
            }
            else if (AgirlikOnikiConts == 1)
            {
                // Deselecting never touches the other weights' flags.
                Butoniki.image.overrideSprite = AgirlikOnikiUnselect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AgirlikOnikiConts = 0;
            }
        }
        else
        {
            Butoniki.image.overrideSprite = emtySprite;
        }
    }
    public void invenThreeSp()
    {
        if(inventhreecont == 1)
        {
            // Same exclusivity for AgirlikSekiz: any other selected weight is toggled off through
            // its own handler.
            if(AgirlikSekizConts == 0)
            {
                ButonUc.image.overrideSprite = AgirlikSekizSelect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AgirlikSekizConts = 1;

                if(AgirlikOnikiConts == 1)
                {
                    invenTwoSp();
                }
                if(AgirlikDortConts == 1)
                {
                    invenFourSp();
                }
                if(AgirlikUcConts == 1)
                {
                    invenFiveSp();
                }
                // Returns so that mode 1 never falls through to the emtySprite else below.
                return;
            }
            else if(AgirlikSekizConts == 1)
            {
                ButonUc.image.overrideSprite = AgirlikSekizUnselect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AgirlikSekizConts = 0;
                return;
            }
        }
        // The trailing else pairs with this mode-2 test, so any other mode that did not return
        // clears slot three.
        if(inventhreecont == 2)
        {
            if(AnahtarConts == 0)
            {
                ButonUc.image.overrideSprite = AnahtarSelect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AnahtarConts = 1;
            }
            else if(AnahtarConts == 1)
            {
                ButonUc.image.overrideSprite = AnahtarUnselect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AnahtarConts = 0;
            }
        }
        else
        {
            ButonUc.image.overrideSprite = emtySprite;
        }
    }
    public void invenFourSp()
    {
        // Slot four has only mode 1. Any other mode shows emtySprite.
        if (invenfourcont == 1)
        {
            if (AgirlikDortConts == 0)
            {
                ButonDort.image.overrideSprite = AgirlikDortSelect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AgirlikDortConts = 1;

                // Calls invenTwoSp to deselect AgirlikOniki, which reaches its deselect branch
                // only when slot two is in mode 2.
                if(AgirlikOnikiConts == 1)
                {
                    invenTwoSp();
                }
                if(AgirlikUcConts == 1)
                {
                    invenFiveSp();
                }
                if(AgirlikSekizConts == 1)
                {
                    invenThreeSp();
                }
            }
            else if (AgirlikDortConts == 1)
            {
                ButonDort.image.overrideSprite = AgirlikDortUnselect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AgirlikDortConts = 0;
            }
        }
        else
        {
            ButonDort.image.overrideSprite = emtySprite;
        }
    }
    public void invenFiveSp()
    {
        if(invenfivecont == 1)
        {
            if(AgirlikUcConts == 0)
            {
                ButonBes.image.overrideSprite = AgirlikUcSelect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AgirlikUcConts = 1;

                // The other selected weights are cleared before the return below, so only
                // AgirlikUc stays selected.
                if(AgirlikOnikiConts == 1)
                {
                    invenTwoSp();
                }
                if(AgirlikDortConts == 1)
                {
                    invenFourSp();
                }
                if(AgirlikSekizConts == 1)
                {
                    invenThreeSp();
                }
                return;
            }
            else if(AgirlikUcConts == 1)
            {
                ButonBes.image.overrideSprite = AgirlikUcUnselect;
                audiSrc.PlayOneShot(audiClp, 1.0f);
                AgirlikUcConts = 0;
                return;
            }

        }
        if(invenfivecont == 2)
        {
            // Mode 2 shows the unselected Bicak sprite and clicks while BicakConts is 0. The flag
            // is not changed here, so every press repeats this.
            if(BicakConts == 0)
            {
                audiSrc.PlayOneShot(audiClp, 1.0f);
                ButonBes.image.overrideSprite = BicakUnselect;
            }

        }
        else
        {
            // Reached for any mode other than 2 that did not return under mode 1.
            ButonBes.image.overrideSprite = emtySprite;
        }
    }
}
