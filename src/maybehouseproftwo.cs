/*
 * Runs profile two's house sequence as a small state machine. Two door scripts each set
 * solkapiaciks or sagkapiaciks to 1; once both are set, Update shows the pick-up prompt and button
 * a single time. Picking up the item puts a wing sprite in the inventory button and moves the
 * camera. Tapping that button toggles between holding the item and selecting it, and selecting it
 * shows the place button. Placing the selected item disables the inventory button and runs a
 * coroutine. The coroutine plays sounds and particles, switches the house to the diamond material,
 * marks profile two as opened and continuable, saves it and loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class maybehouseproftwo : MonoBehaviour {

    public int solkapiaciks;
    public int sagkapiaciks;
    public loadscreen loadlvl;
    public camerarot camross;
    public GameControlS gmcntrls;

    public Animation anms;

    public Renderer rendtwo;

    public Material matbronze;
    public Material matdiamond;
    public GameObject audisoruce;

    public AudioClip soundfire;
    public AudioClip itemalsound;
    public AudioClip maybeyerles;

    public AudioSource audiki;

    public GameObject swipetxt;
    public GameObject inventorylastclose;
    public GameObject maybetouchaltxt;
    public GameObject maybearrowaltxt;
    public GameObject maybeobjhide;
    public GameObject maybeobjtepe;
    public GameObject buttonmaybeyerles;
    public GameObject butonmaybeal;
    public GameObject maybeyerlestouchtxt;
    public GameObject maybeyerlesarrow;

    public Button invenbutonmaybe;
    public Sprite emtyinvensp;
    public Sprite wingsprite;
    public Sprite wingselectsprite;

    public GameObject invenarrow;
    public GameObject inventouch;
    public GameObject prtclebir;

    /// <summary>
    /// Item state: 0 before pickup, 1 held, 2 selected, 5 placed. The handlers check it, so taps in
    /// any other state do nothing.
    /// </summary>
    public int contsprite;
    /// <summary>
    /// Latches to 1 after the prompt is shown, so that setup in Update happens only once.
    /// </summary>
    public int updatecont;


    void Start () {

        // The inventory button stays unclickable until the item is picked up, and the house starts
        // out bronze.
        invenbutonmaybe.interactable = false;
        rendtwo.material = matbronze;

    }
    void Update () {

        if (updatecont == 0 && solkapiaciks == 1 && sagkapiaciks == 1) {

            swipetxt.SetActive (false);

            maybetouchaltxt.SetActive (true);
            maybearrowaltxt.SetActive (true);
            butonmaybeal.SetActive (true);

            updatecont = 1;
        }

    }
    public void butonmaybeals () {

        audiki.PlayOneShot (itemalsound, 1.0f);

        maybeobjhide.SetActive (false);

        invenbutonmaybe.image.overrideSprite = wingsprite;
        camross.currentMount = camross.kapitwotriki;

        invenarrow.SetActive (true);
        inventouch.SetActive (true);
        butonmaybeal.SetActive (false);
        invenbutonmaybe.interactable = true;
        maybetouchaltxt.SetActive (false);
        maybearrowaltxt.SetActive (false);

        contsprite = 1;
    }

    /// <summary>
    /// Toggles the state from 1 to 2 or from 2 back to 1. In state 0 or 5 the tap does nothing.
    /// </summary>
    public void butonmaybeyeinvenss () {

        if (contsprite == 1) {

            audiki.PlayOneShot (itemalsound, 1.0f);

            invenbutonmaybe.image.overrideSprite = wingselectsprite;

            buttonmaybeyerles.SetActive(true);

            maybeyerlesarrow.SetActive (true);
            maybeyerlestouchtxt.SetActive (true);

            invenarrow.SetActive (false);
            inventouch.SetActive (false);

            contsprite = 2;
        }

        else if (contsprite == 2) {

            audiki.PlayOneShot (itemalsound, 1.0f);

            invenbutonmaybe.image.overrideSprite = wingsprite;

            maybeyerlesarrow.SetActive (false);
            maybeyerlestouchtxt.SetActive (false);

            invenarrow.SetActive (true);
            inventouch.SetActive(true);

            buttonmaybeyerles.SetActive(false);

            contsprite = 1;
        }
    }

    /// <summary>
    /// Acts only in state 2, so the item must be selected before it can be placed.
    /// </summary>
    public void butonmaybeyerlestr () {

        if (contsprite == 2) {

            maybeyerlesarrow.SetActive (false);
            maybeyerlestouchtxt.SetActive (false);

            invenarrow.SetActive (false);
            inventouch.SetActive (false);

            invenbutonmaybe.image.overrideSprite = emtyinvensp;

            buttonmaybeyerles.SetActive (false);

            contsprite = 5;

            invenbutonmaybe.interactable = false;
            StartCoroutine (turnmaybeobj ()); 

            }
    }

    /// <summary>
    /// Takes about 4.5 s in total. After 0.5 s the camera moves and the place sound plays; after 1
    /// s more the fire sound plays and the particles come back on; after 2 s more the material
    /// changes and the save happens; after 1 s more scene 2 loads.
    /// </summary>
    IEnumerator turnmaybeobj () {

        audisoruce.SetActive (false);
        inventorylastclose.SetActive (false);

        yield return new WaitForSeconds(0.5f);

        camross.currentMount = camross.playtwotriki;
        audiki.PlayOneShot (maybeyerles, 1.0f);
        maybeobjtepe.SetActive (true);

        prtclebir.SetActive (false);

        yield return new WaitForSeconds(1f);

        audiki.PlayOneShot (soundfire, 1.0f);
        prtclebir.SetActive (true);

        yield return new WaitForSeconds(2f);

        rendtwo.material = matdiamond;
        // With the open flag set to 1, loadlvls no longer resets this profile's settings to
        // defaults. Sound volume is left unchanged here.
        gmcntrls.proftwoacik = 1;
        gmcntrls.profTwoLvlCont = 0;
        gmcntrls.ProfContinueTwo = 1;

        gmcntrls.MoveSensTwos = 5.0f;
        gmcntrls.LookSensTwos = 2.0f;

        // Saved before the scene load so the new flags carry into scene 2.
        gmcntrls.SaveTwo ();

        yield return new WaitForSeconds(1f);

        loadlvl.ChargementScene (2);


    }
}
