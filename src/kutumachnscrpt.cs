/*
 * Handles picking up and placing the tup and sgrt items and taking a key, each step wired to a UI
 * button. Taking an item hides it, sets a flag and sets an open value on pnlbtbir. Placing an item
 * on the machine needs both that flag and the matching first-click value on pnlbtbir; otherwise
 * textanmation plays and all five first-click values are cleared. Once tup and sgrt are both
 * placed, Update sets gmcnrtl.machacildi to 1, which starts gamecontrol's sequence.
 */
using UnityEngine;
using UnityEngine.UI;
public class kutumachnscrpt : MonoBehaviour
{
    public GameObject tupkutu;
    public GameObject sgrtkutu;
    public GameObject tupbutn;
    public GameObject sgrtbutn;
    public panelbuttonbir pnlbtbir;
    public GameObject tupbtmach;
    public GameObject keys;
    public GameObject keytakildidolap;
    public int keyalndicont;
    public gamecontrol gmcnrtl;
    public GameObject machkeybut1;
    public GameObject machkeybut2;
    public GameObject machtup;
    public GameObject machsgrts;
    public GameObject machsgrtbtn;
    public GameObject machtupyrsltr;
    public kutukilit ktklt;
    public kutukappakacilis ktkppkacilis;
    public camerafollow camflw;
    public Button tupbtnpic;
    public Button sgrtbuttnpic;
    public int butonbirtup;
    public int butonikisgrt;
    public bool sgrtokey;
    public bool tpokey;
  public Animation anms;

    public bool tupalndi;
    public bool sgrtalindi;
    
    // Start is called before the first frame update
    void Start()
    {
        machtup.SetActive(false);
        machsgrts.SetActive(false);
        machsgrtbtn.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Once both items are placed, this block runs every frame, repeating the machacildi write
        // and the hides. gamecontrol's own flags keep its sequence from starting twice.
        if (tpokey && sgrtokey)
        {
            gmcnrtl.machacildi = 1;
            machsgrtbtn.SetActive(false);
            machtupyrsltr.SetActive(false);
            tupbtmach.SetActive(false);
        }
    }
    #region
    
    
    
    public void tupbtnskutu()
    {
        tupkutu.SetActive(false);
        tupalndi = true;
        tupbutn.SetActive(false);
        // Sets openclosebir to 1. machtupput later sets it to 0, and keyalindi sets it to 2.
        pnlbtbir.openclosebir = 1;
    }
    public void sgrtalindikutu()
    {
        sgrtkutu.SetActive(false);
        
        sgrtbutn.SetActive(false);
        pnlbtbir.opencloseiki = 1;
        sgrtalindi = true;
    }
    /// <summary>
    /// Placement succeeds only when the tup was taken and pnlbtbir.firstclick is 1. It then shows
    /// machtup, disables kutukilit and kutukappakacilis so their Update no longer turns anything,
    /// and sets tpokey for Update.
    /// </summary>
    public void machtupput()
    {
        if (tupalndi == true)
        {
            
            if (pnlbtbir.firstclick == 1)
            {
                
                machtup.SetActive(true);
                machtupyrsltr.SetActive(false);
                camflw.tupyerlesti = 1;
                pnlbtbir.panbutbir();
                pnlbtbir.openclosebir = 0;
                ktklt.enabled = false;
                ktkppkacilis.enabled = false;
                tpokey = true;
            }
            else
            {
                // Both failure branches here, and the matching ones in machsgrtput, do the same
                // thing: textanmation plays at half speed and all five first-click values are set
                // to 0, so the panel choice has to be made again.
                anms.Play("textanmation");
                 anms["textanmation"].speed = 0.5f;
                pnlbtbir.firstclick = 0;
                pnlbtbir.ikifirstclick = 0;
                pnlbtbir.ucfirstclick = 0;
                pnlbtbir.dortfirstclick = 0;
                pnlbtbir.besfirstclick = 0;
            }
        }
        else
        {
            anms.Play("textanmation");
            anms["textanmation"].speed = 0.5f;
            pnlbtbir.firstclick = 0;
            pnlbtbir.ikifirstclick = 0;
            pnlbtbir.ucfirstclick = 0;
            pnlbtbir.dortfirstclick = 0;
            pnlbtbir.besfirstclick = 0;
        }
        


    }
    public void anahtarbtn()
    {
    }
    public void keyalindi()
    {
        // The key can be taken only while camflw.machanahtarcont is 1; in any other state the call
        // does nothing.
        if (camflw.machanahtarcont == 1)
        {
            keys.SetActive(false);
            keyalndicont = 1;
            machkeybut1.SetActive(false);
            machkeybut2.SetActive(false);
            pnlbtbir.openclosebir = 2;
        }
        

    }
    public void keycam()
    {
    }
    public void dolapanahtg()
    {
        // keytakildidolap appears only after keyalindi has set keyalndicont to 1.
        if (keyalndicont == 1)
        {
            keytakildidolap.SetActive(true);
        }
        else
        {
            anms.Play("textanmation");
            anms["textanmation"].speed = 0.5f;
        }
    }
    public void machsgrtput()
    {
        if (sgrtalindi == true)
        {
            if (pnlbtbir.ikifirstclick == 1)
            {
                machsgrts.SetActive(true);
                machsgrtbtn.SetActive(false);
                pnlbtbir.panbutiki();
                pnlbtbir.opencloseiki = 0;
                sgrtokey = true;
            }
            else
            {
                anms.Play("textanmation");
                anms["textanmation"].speed = 0.5f;
                pnlbtbir.firstclick = 0;
                pnlbtbir.ikifirstclick = 0;
                pnlbtbir.ucfirstclick = 0;
                pnlbtbir.dortfirstclick = 0;
                pnlbtbir.besfirstclick = 0;
            }
        }
        else
        {
            anms.Play("textanmation");
            anms["textanmation"].speed = 0.5f;
            pnlbtbir.firstclick = 0;
            pnlbtbir.ikifirstclick = 0;
            pnlbtbir.ucfirstclick = 0;
            pnlbtbir.dortfirstclick = 0;
            pnlbtbir.besfirstclick = 0;
        }
        
    }
    #endregion
}
