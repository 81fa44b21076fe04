/*
 * Drives the first inventory slot's image. invenonesp reads invenonecont to pick the item the slot
 * holds, toggles that item's selection flag, swaps between its select and unselect sprites and
 * plays a click. objOpenCloseBase writes the flags and the slot code before calling invenonesp, so
 * both pickup and placement refresh the slot through this one method. Codes 1 to 8 pair each
 * planet and its knife, and any other code blanks the slot.
 */
using UnityEngine;
using UnityEngine.UI;
public class inventoryBaseScene : MonoBehaviour
{
    public AudioSource audisrc;
    public AudioClip audiclp;

 
    
    public Button invenbuttonbir;
    public Button invenbuttoniki;
    public Button invenbuttonuc;
    public Button invenbuttondort;
    public Button invenbuttonbes;
    /// <summary>
    /// Sets which item slot one shows: 1 Venus knife, 2 Venus, 3 Mars knife, 4 Mars, 5 Mercury
    /// knife, 6 Mercury, 7 Neptune knife, 8 Neptune. objOpenCloseBase sets 0 after a placement.
    /// </summary>
    public int invenonecont ;
    public int inventwocont ;
    public int inventhreecont ;
    public int invenfourcont ;
    public int invenfivecont ;
    public Sprite emptysprt;
    public Sprite bicakVenusSelect;
    public Sprite bicakVenusUnselect;
    public Sprite bicakMercurySelect;
    public Sprite bicakMercuryUnselect;
    public Sprite bicakNeptuneSelect;
    public Sprite bicakNeptuneUnselect;
    public Sprite bicakMarsSelect;
    public Sprite bicakMarsnselect;
    public Sprite venusSelect;
    public Sprite venusUnselect;
    public Sprite mercyrySelect;
    public Sprite mercuryUnselect;
    public Sprite neptuneSelect;
    public Sprite neptuneUnselect;
    public Sprite marsSelect;
    public Sprite marsUnselect;

    /// <summary>
    /// Per-item state read by invenonesp: 0 means shown unselected and 1 means selected.
    /// objOpenCloseBase writes 5 once the item is placed, and neither toggle branch matches 5.
    /// </summary>
    public int bicakContsVenus;
    public int bicakContsMars;
    public int bicakContsNeptune;
    public int bicakContsMercury;
    public int venusConts;
    public int mercuryConts;
    public int neptuneConts;
    public int marsConts;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Each call flips the current item's flag and returns right after the sprite change and click.
    /// A pickup that sets the flag to 1 before calling here therefore lands on 0 with the unselect
    /// sprite. A second call is needed to select the item (flag 1) before a placement handler
    /// accepts it.
    /// </summary>
    public void invenonesp()
    {
        if (invenonecont == 1)
        {

            if (bicakContsVenus == 0)
            {
                invenbuttonbir.image.overrideSprite = bicakVenusSelect;
                bicakContsVenus = 1;
                audisrc.PlayOneShot(audiclp,1f);
                return;
            }
            else if(bicakContsVenus == 1)
            {
                invenbuttonbir.image.overrideSprite = bicakVenusUnselect;
                bicakContsVenus = 0;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }

        }

        if (invenonecont == 2)
        {

            if (venusConts == 0)
            {
                invenbuttonbir.image.overrideSprite = venusSelect;
                venusConts = 1;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }
            else if (venusConts == 1)
            {
                invenbuttonbir.image.overrideSprite = venusUnselect;
                venusConts = 0;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }

        }
        if (invenonecont == 3)
        {

            if (bicakContsMars == 0)
            {
                invenbuttonbir.image.overrideSprite = bicakMarsSelect;
                bicakContsMars = 1;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }
            else if (bicakContsMars == 1)
            {
                invenbuttonbir.image.overrideSprite = bicakMarsnselect;
                bicakContsMars = 0;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }

        }
        if (invenonecont == 4)
        {

            if (marsConts == 0)
            {
                invenbuttonbir.image.overrideSprite = marsSelect;
                marsConts = 1;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }
            else if (marsConts == 1)
            {
                invenbuttonbir.image.overrideSprite = marsUnselect;
                marsConts = 0;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }

        }
        // Slot code 5 means the Mercury knife here; it has nothing to do with the flag value 5
        // written after a placement.
        if (invenonecont == 5)
        {

            if (bicakContsMercury == 0)
            {
                invenbuttonbir.image.overrideSprite = bicakMercurySelect;
                bicakContsMercury = 1;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }
            else if (bicakContsMercury == 1)
            {
                invenbuttonbir.image.overrideSprite = bicakMercuryUnselect;
                bicakContsMercury = 0;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }

        }
        if (invenonecont == 6)
        {

            if (mercuryConts == 0)
            {
                invenbuttonbir.image.overrideSprite = mercyrySelect;
                mercuryConts = 1;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }
            else if (mercuryConts == 1)
            {
                invenbuttonbir.image.overrideSprite = mercuryUnselect;
                mercuryConts = 0;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }

        }

        if (invenonecont == 7)
        {

            if (bicakContsNeptune == 0)
            {
                invenbuttonbir.image.overrideSprite = bicakNeptuneSelect;
                bicakContsNeptune = 1;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }
            else if (bicakContsNeptune == 1)
            {
                invenbuttonbir.image.overrideSprite = bicakNeptuneUnselect;
                bicakContsNeptune = 0;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }

        }

        // The else below belongs to this test alone. Codes 1 to 7 reach it only when their flag is
        // neither 0 nor 1, such as 5 after placing.
        if (invenonecont == 8)
        {

            if (neptuneConts == 0)
            {
                invenbuttonbir.image.overrideSprite = neptuneSelect;
                neptuneConts = 1;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }
            else if (neptuneConts == 1)
            {
                invenbuttonbir.image.overrideSprite = neptuneUnselect;
                neptuneConts = 0;
                audisrc.PlayOneShot(audiclp, 1f);
                return;
            }

        }
        else
        {
            // Reached for code 0, as after a placement, or for any unmatched code; no click plays
            // here. Code 8 with a flag of 5 changes nothing.
            invenbuttonbir.image.overrideSprite = emptysprt;
        }

        
    }

}
