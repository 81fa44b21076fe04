/*
 * Runs the last step of a level. Once both doors report open, the player picks up an item, selects
 * it in the inventory and places it, which plays an effect sequence, saves progress and loads
 * another scene. The door scripts set solkapiaciks and sagkapiaciks, and Update then shows the
 * pickup button once. contsprite tracks the item: 1 after pickup, 2 while selected and 5 after
 * placing. The inventory handlers check it so that each step follows the previous one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class maybehouseprofthree : MonoBehaviour
{
    public int solkapiaciks;
    public int sagkapiaciks;
    public loadscreen loadlvl;
    public camerarot camross;
    public GameControlS gmcntrls;
    public Animation anms;
    public Renderer rendthree;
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

    public int contsprite;
    /// <summary>
    /// One-shot guard so that Update shows the pickup prompts on a single frame only.
    /// </summary>
    public int updatecont;

    void Start()
    {
        // The inventory button stays unusable until butonmaybeals enables it after the pickup.
        invenbutonmaybe.interactable = false;
        rendthree.material = matbronze;
    }

    void Update()
    {
        if (updatecont == 0 && solkapiaciks == 1 && sagkapiaciks == 1)
        {
            swipetxt.SetActive(false);
            maybetouchaltxt.SetActive(true);
            maybearrowaltxt.SetActive(true);
            butonmaybeal.SetActive(true);
            updatecont = 1;
        }
    }
    /// <summary>
    /// Has no state check. It takes the item, puts its sprite in the inventory slot, moves the
    /// camera and sets contsprite to 1 so the slot can be selected.
    /// </summary>
    public void butonmaybeals()
    {
        audiki.PlayOneShot(itemalsound, 1f);
        maybeobjhide.SetActive(false);
        invenbutonmaybe.image.overrideSprite = wingsprite;
        camross.currentMount = camross.kapithreetriki;
        invenarrow.SetActive(true);
        inventouch.SetActive(true);
        butonmaybeal.SetActive(false);
        invenbutonmaybe.interactable = true;

        maybetouchaltxt.SetActive(false);
        maybearrowaltxt.SetActive(false);

        contsprite = 1;
    }
    /// <summary>
    /// Toggles the selection between 1 and 2. Before pickup (0) or after placing (5), it does
    /// nothing.
    /// </summary>
    public void butonmaybeyeinvenss() // maybe in envan
    {
        if (contsprite == 1)
        {
            audiki.PlayOneShot(itemalsound, 1f);
            invenbutonmaybe.image.overrideSprite = wingselectsprite;
            buttonmaybeyerles.SetActive(true);
            maybeyerlesarrow.SetActive(true);
            maybeyerlestouchtxt.SetActive(true);
            invenarrow.SetActive(false);
            inventouch.SetActive(false);
            contsprite = 2;
        }
        else if (contsprite == 2)
        {
            audiki.PlayOneShot(itemalsound, 1f);
            invenbutonmaybe.image.overrideSprite = wingsprite;
            maybeyerlesarrow.SetActive(false);
            maybeyerlestouchtxt.SetActive(false);
            invenarrow.SetActive(true);
            inventouch.SetActive(true);
            buttonmaybeyerles.SetActive(false);
            contsprite = 1;
        }
    }
    public void butonmaybeyerlestr() // maybe yerleştir
    {
        
        if (contsprite == 2)
        {
            maybeyerlesarrow.SetActive(false);
            maybeyerlestouchtxt.SetActive(false);
            invenarrow.SetActive(false);
            inventouch.SetActive(false);
            invenbutonmaybe.image.overrideSprite = emtyinvensp;
            buttonmaybeyerles.SetActive(false);
            // 5 matches neither handler's check, so the item cannot be reselected or placed again.
            contsprite = 5;
            invenbutonmaybe.interactable = false;

            StartCoroutine(turnmaybeobj());
        }
    }
    IEnumerator turnmaybeobj()
    {
        audisoruce.SetActive(false);
        inventorylastclose.SetActive(false);

        yield return new WaitForSeconds(0.5f);

        camross.currentMount = camross.playthreetriki;

        audiki.PlayOneShot(maybeyerles, 1f);
        maybeobjtepe.SetActive(true);
        
        // Turned off here and on again right after the fire sound, so the object appears together
        // with that sound.
        prtclebir.SetActive(false);
        

        yield return new WaitForSeconds(1.0f);

        audiki.PlayOneShot(soundfire, 1f);
        prtclebir.SetActive(true);

        yield return new WaitForSeconds(2f);
        rendthree.material = matdiamond;
        // The progress fields are set before SaveThree so the save includes them.
        gmcntrls.profthreeacik = 1;
        gmcntrls.profThreeLvlCont = 0;
        gmcntrls.ProfContinueThree = 1;
        gmcntrls.MoveSensThrees = 5f;
        gmcntrls.LookSensThrees = 2f;
        gmcntrls.SaveThree();
        yield return new WaitForSeconds(1f);

        // The whole sequence takes 4.5 seconds from placing the item to the scene load.
        loadlvl.ChargementScene(2);
    }
}
