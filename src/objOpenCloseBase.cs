/*
 * Handles taking items from the scene and placing them on their targets, with inventoryBaseScene
 * as a single-slot inventory and butonControllBase recording progress. A take hides the scene
 * object, sets the item's flag to 1 and the slot code, marks the item taken so it cannot repeat,
 * refreshes the slot and notifies btnCont. A place accepts only a selected item (flag 1), shows
 * the placed object, sets the flag to 5, clears the slot to code 0, marks it placed and starts the
 * next animation or material change.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Playables;
using UnityEngine.UI;

using System.Runtime.Remoting.Messaging;

public class objOpenCloseBase : MonoBehaviour
{
    public inventoryBaseScene invenBase;
    public AnimationPackBAse anmBase;
    public butonControllBase btnCont;
    public AudioSource audiSrc;
    public AudioClip audiClp;
    public GameObject venusAl;
    public GameObject venusTak;
    public GameObject MarsAl;
    public GameObject MarsTak;
    public GameObject MercuryAl;
    public GameObject MercuryTak;
    public GameObject NeptuneAl;
    public GameObject NeptuneTak;
    public GameObject venusbicakAl;
    public GameObject venusbicakTak;
    public GameObject mercuryBicakTak;
    public GameObject MarsBicakTak;
    public GameObject neptuneBicakTak;
    public GameObject earthSifre;
    public Animation anmEarthTurn;
    public Renderer earths;
    public Material sifreUc;
    public Material sifrebir;
    public GameObject earthReal;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void bicakAlVenusSc()
    {
        // ortamasaAnm must be 1 before the Venus knife can be taken. bicakVenusAlindi then stays
        // 1, so a second press does nothing.
        if (btnCont.bicakVenusAlindi == 0 && anmBase.ortamasaAnm == 1)
        {
            venusbicakAl.SetActive(false);
            // The flag and code must be set before invenonesp, which flips this 1 to 0 and shows
            // the unselect sprite with a click.
            invenBase.bicakContsVenus = 1;
            invenBase.invenonecont = 1;
            btnCont.bicakVenusAlindi = 1;
            invenBase.invenonesp();
            btnCont.BicakVenusAlConts();
          
        }

    }
    public void bicakTakVenusSc()
    {
        // Only a selected knife (flag 1) is accepted. The 5 written afterwards makes a repeat
        // press fail and keeps the slot toggle from matching it.
        if (invenBase.bicakContsVenus == 1)
        {
            venusbicakTak.SetActive(true);
            invenBase.bicakContsVenus = 5;
            // Code 0 makes the following invenonesp fall through to its else and show the empty
            // sprite.
            invenBase.invenonecont = 0;
            btnCont.bicakVenusTakildi= 1;
            invenBase.invenonesp();
            btnCont.BicakVenusTakConts();
            anmBase.venusTakCoro();
            audiSrc.PlayOneShot(audiClp, 1f);

        }

    }

    public void venusAlSc()
    {
     
        // Venus becomes available only once anmBase.venusTakC is 1.
        if (btnCont.venusAlindi == 0 && anmBase.venusTakC == 1)
        {
            venusAl.SetActive(false);
            invenBase.venusConts = 1;
            invenBase.invenonecont = 2;
            btnCont.venusAlindi = 1;
            invenBase.invenonesp();
            btnCont.venusAlConts();
       
        }

    }

    public void VenusTakSc()
    {
        if (invenBase.venusConts == 1)
        {

            venusTak.SetActive(true);
            invenBase.venusConts = 5;
            invenBase.invenonecont = 0;
            btnCont.venusTakildi = 1;
            invenBase.invenonesp();
            btnCont.venusTakConts();
            audiSrc.PlayOneShot(audiClp, 1f);
            anmBase.EarthUcusCoro();
        }
    }

    public void MarsBicakTakSc()
    {
        if (invenBase.bicakContsMars == 1)
        {
            MarsBicakTak.SetActive(true);
            invenBase.bicakContsMars = 5;
            invenBase.invenonecont = 0;
            btnCont.bicakMarsTakildi = 1;
            invenBase.invenonesp();
            btnCont.BicakMarsTakConts();
            anmBase.marsTakCoro();
            audiSrc.PlayOneShot(audiClp, 1f);
        }

    }

    public void MarsAlSc()
    {

        // Unlike the Venus takes, the Mars, Mercury and Neptune takes are gated only by their own
        // taken flag.
        if (btnCont.MarsAlindi == 0 )
        {
            MarsAl.SetActive(false);
            invenBase.marsConts = 1;
            // Slot code 4 is Mars in invenonesp. Each take overwrites the single slot code, so the
            // slot shows only the latest item.
            invenBase.invenonecont = 4;
            btnCont.MarsAlindi = 1;
            invenBase.invenonesp();
            btnCont.marsAlConts();
        
        }

    }

    public void marsTakSc()
    {
        if (invenBase.marsConts == 1)
        {

            MarsTak.SetActive(true);
            invenBase.marsConts = 5;
            invenBase.invenonecont = 0;
            btnCont.MarsTakildi = 1;
            invenBase.invenonesp();
            btnCont.marsTakConts();
            // Placing Mars gives the earth renderer the sifrebir material, and placing Mercury
            // later gives it sifreUc.
            earths.material = sifrebir;
            audiSrc.PlayOneShot(audiClp, 1f);
        }
    }

    public void MercuryBicakTakSc()
    {
        if (invenBase.bicakContsMercury == 1)
        {
            mercuryBicakTak.SetActive(true);
            invenBase.bicakContsMercury = 5;
            invenBase.invenonecont = 0;
            btnCont.bicakMercuryTakildi = 1;
            invenBase.invenonesp();
            btnCont.BicakMercuryTakConts();
            anmBase.mercuryTakCoro();
            audiSrc.PlayOneShot(audiClp, 1f);
        }

    }

    public void MercuryAlSc()
    {
        
        if (btnCont.MercuryAlindi == 0  )
        {
            MercuryAl.SetActive(false);
            invenBase.mercuryConts = 1;
            invenBase.invenonecont = 6;
            btnCont.MercuryAlindi = 1;
            invenBase.invenonesp();
            btnCont.mercuryAlConts();

        }

    }

    public void MercuryTakSc()
    {
        if (invenBase.mercuryConts == 1)
        {

            MercuryTak.SetActive(true);
            invenBase.mercuryConts = 5;
            invenBase.invenonecont = 0;
            btnCont.MercuryTakildi = 1;
            invenBase.invenonesp();
            btnCont.mercuryTakConts();
            earths.material = sifreUc;
            audiSrc.PlayOneShot(audiClp, 1f);
        }
    }

    public void NeptuneBicakTakSc()
    {
        if (invenBase.bicakContsNeptune == 1)
        {
            neptuneBicakTak.SetActive(true);
            invenBase.bicakContsNeptune = 5;
            invenBase.invenonecont = 0;
            btnCont.bicakNeptuneTakildi = 1;
            invenBase.invenonesp();
            btnCont.BicakNeptuneTakConts();
            anmBase.neptuneTakCoro();
            audiSrc.PlayOneShot(audiClp, 1f);
        }

    }

    public void NeptuneAlSc()
    {

        if (btnCont.NeptuneAlindi == 0)
        {
            NeptuneAl.SetActive(false);
            invenBase.neptuneConts = 1;
            invenBase.invenonecont = 8;
            btnCont.NeptuneAlindi = 1;
            invenBase.invenonesp();
            btnCont.neptuneAlConts();

        }

    }

    public void NeptuneTakSc()
    {

        if (invenBase.neptuneConts == 1)
        {
            NeptuneTak.SetActive(true);
            invenBase.neptuneConts = 5;
            invenBase.invenonecont = 0;
            btnCont.NeptuneTakildi = 1;
            invenBase.invenonesp();
            btnCont.neptuneTakConts();
            // Swaps the earth object for earthReal and plays its turn clip at a fifth of normal
            // speed. The speed is set on the clip's state after Play starts it.
            earthSifre.SetActive(false);
            earthReal.SetActive(true);
            anmEarthTurn.Play("anmearthTurn");
            anmEarthTurn["anmearthTurn"].speed = 0.2f;
            audiSrc.PlayOneShot(audiClp, 1f);

            anmBase.LastAnmNeptune();

        }
    }
}
