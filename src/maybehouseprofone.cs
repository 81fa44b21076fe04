/*
 * Runs the last step of the level. When solkapiaciks and sagkapiaciks are both 1, Update shows the
 * pickup prompt once. butonmaybeals takes the item into the inventory button (contsprite 1), and
 * butonmaybeyeinvenss toggles it between 1 and selected (2). At 2, butonmaybeyerlestr clears the
 * inventory and starts turnmaybeobj, which plays the placing effects, swaps to matdiamond, saves
 * progress through GameControlS and loads scene 2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class maybehouseprofone : MonoBehaviour
{
    public int solkapiaciks;
    public int sagkapiaciks; 

    public loadscreen loadlvl;
    public GameControlS gmcntrls;

    public camerarot camross;

    public Renderer rendone;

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
    public int updatecont;
    // Start is called before the first frame update
    void Start()
    {
        // The inventory button stays non-interactable until butonmaybeals takes the item.
        invenbutonmaybe.interactable = false;
        rendone.material = matbronze;

    }

    // Update is called once per frame
    void Update()
    {
        // updatecont goes to 1 after the first time both flags are 1, so the prompt objects are
        // not re-activated every frame.
        if(updatecont ==0)
        {
            if(solkapiaciks ==1 && sagkapiaciks ==1)
            {
                swipetxt.SetActive(false);
                maybetouchaltxt.SetActive(true);
                maybearrowaltxt.SetActive(true);
                butonmaybeal.SetActive(true);

                updatecont =1;
            }
        }
    }

    public void butonmaybeals()
    {
        audiki.PlayOneShot(itemalsound,1f);
        maybeobjhide.SetActive(false);
        invenbutonmaybe.image.overrideSprite = wingsprite;
        camross.currentMount = camross.kapionetriki;
        invenarrow.SetActive(true);
        inventouch.SetActive(true);
        butonmaybeal.SetActive(false);
        invenbutonmaybe.interactable = true;
        maybetouchaltxt.SetActive(false);
        maybearrowaltxt.SetActive(false);
        // Moves to state 1, which butonmaybeyeinvenss needs. This method has no state check of its
        // own and hides butonmaybeal.
        contsprite =1;

    }

    public void butonmaybeyeinvenss()
    {
        if(contsprite ==1)
        {
        audiki.PlayOneShot(itemalsound,1f);
        invenbutonmaybe.image.overrideSprite = wingselectsprite;
        buttonmaybeyerles.SetActive(true);
        maybeyerlesarrow.SetActive(true);
        maybeyerlestouchtxt.SetActive(true);
          invenarrow.SetActive(false);
        inventouch.SetActive(false);

                    // 2 marks the item as selected; butonmaybeyerlestr acts only in this state.
                    contsprite =2;
        }
         else if(contsprite ==2)
        {
            audiki.PlayOneShot(itemalsound,1f);
            invenbutonmaybe.image.overrideSprite = wingsprite;
            maybeyerlesarrow.SetActive(false);
        maybeyerlestouchtxt.SetActive(false);
        invenarrow.SetActive(true);
        inventouch.SetActive(true);
            buttonmaybeyerles.SetActive(false);

                        contsprite =1;
        }

        
    }

    public void butonmaybeyerlestr()
    {

        if(contsprite ==2)
        {
                    maybeyerlesarrow.SetActive(false);
        maybeyerlestouchtxt.SetActive(false);
        invenarrow.SetActive(false);
        inventouch.SetActive(false);
        invenbutonmaybe.image.overrideSprite = emtyinvensp;
            buttonmaybeyerles.SetActive(false);

            // 5 matches neither toggle branch and the button is made non-interactable, so
            // placement cannot be undone or repeated.
            contsprite =5;
             invenbutonmaybe.interactable = false;

        StartCoroutine(turnmaybeobj());
        }
    }

    /// <summary>
    /// Takes 4.5 s in total. At 0.5 s the camera moves and the item appears; at 1.5 s the fire
    /// sound plays with the particles; at 3.5 s the material changes and progress is saved; at 4.5
    /// s scene 2 loads.
    /// </summary>
    IEnumerator turnmaybeobj()
    {
        
        
        audisoruce.SetActive(false);
        inventorylastclose.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        camross.currentMount = camross.playonetriki;
         audiki.PlayOneShot(maybeyerles,1f);
        maybeobjtepe.SetActive(true);
        // The particle object is kept off until the fire sound plays a second later.
        prtclebir.SetActive(false);
        yield return new WaitForSeconds(1f);
        audiki.PlayOneShot(soundfire,1f);
        prtclebir.SetActive(true);
        yield return new WaitForSeconds(2f);
        rendone.material = matdiamond;
        // Progress fields are set before SaveOne, so the save includes them.
        gmcntrls.profoneacik =1;
        gmcntrls.profOneLvlCont =0;
        gmcntrls.ProfContinueOne =1;
        gmcntrls.MoveSensOnes =05f;
        gmcntrls.LookSensOnes = 2f;
        gmcntrls.SaveOne();
        yield return new WaitForSeconds(1f);

        loadlvl.ChargementScene(2);

    }


}
