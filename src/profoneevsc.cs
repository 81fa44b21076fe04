/*
 * Coordinates a key-and-door sequence through integer state fields polled in Update. butnclickkey
 * toggles keybutontouch between 0 and 1, and keytapones places a selected key, moving it to 2.
 * When kilitacik becomes 1, the key-turn hints give way to swipe hints and the two door-turning
 * scripts are enabled. When kapiacikkontsag and kapiacikkontsol are both 1, the swipe hints give
 * way to the item prompts. maybeonetaps takes the item and sets kapiacildi, which unlocks
 * maybebutontap's 5/6 toggle.
 */
using UnityEngine;
using UnityEngine.UI;


public class profoneevsc : MonoBehaviour
{
    public int kapiacikkontsol;
    public int kapiacikkontsag;

    public int kapiacildi;
    public turnkapisag turnkapisagg;
    public turnkapisol turnkapisoll;

    public Button butnsmaybe;
    public Sprite emtysprtie;
    public Sprite maybesprtie;
    public Sprite maybeselectsprite;

    public GameObject maybegame;

    public int kilitacik;
    public keyturnones keyturnone;
    public touchtimeone touchtimeones;

    public GameObject maybehouse;
    public GameObject maybetepe;
    public GameObject maybebutton;


    public GameObject spritearrowinven;
    public GameObject spritetouchinven;

    public GameObject keyev;

    public GameObject anahtartapbtn;

    public Button butninvenkey;
    public Sprite keydolusprt;
    public Sprite keyselectsprite;
    public Sprite emtysprite;

    public GameObject duzarrowev;
    public GameObject touchev;
    public GameObject arrowturnkeyev;
    public GameObject turnev;

    public GameObject yatayarrowev;
    public GameObject yatayarroweviki;
    public GameObject swipeEv;

    public GameObject touchmaybe;
    public GameObject duzarrowmaybe;
    public GameObject duzarrowmaybeyerles;
    public GameObject touchmaybeyerles;
    public GameObject maybeterlesbutn;

    public GameObject keytobject;
    public int keybutontouch;
    /// <summary>
    /// Starts at 5 so the inventory hint shows once the wing is taken, before its button is used; 5 and 6 are its
    /// unselected and selected states.
    /// </summary>
    public int maybebutontouch =5;
    // Start is called before the first frame update
    void Start()
    {
        // Start disables the door scripts and hides hints; the kilitacik block enables the doors
        // later.
        turnkapisagg.enabled = false;
        turnkapisoll.enabled = false;

        keytobject.SetActive(false);
        maybebutton.SetActive(false);

        touchtimeones.enabled = false;
        arrowturnkeyev.SetActive(false);
        turnev.SetActive(false);

        yatayarrowev.SetActive(false);
        yatayarroweviki.SetActive(false);
        swipeEv.SetActive(false);

        touchmaybe.SetActive(false);

        duzarrowmaybe.SetActive(false);
        duzarrowmaybeyerles.SetActive(false);
        touchmaybeyerles.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Both the key and wing toggles write the same inventory hint objects; the wing's states
        // count only once the wing has been taken (kapiacildi).
        if(keybutontouch ==0)
        {
            spritearrowinven.SetActive(true);
            spritetouchinven.SetActive(true);

            duzarrowev.SetActive(false);
            touchev.SetActive(false);
        }
        if(keybutontouch ==1)
        {
            spritearrowinven.SetActive(false);
            spritetouchinven.SetActive(false);

            duzarrowev.SetActive(true);
            touchev.SetActive(true);
        }

        // These checks run after the key blocks, so they win within a frame. With keybutontouch 1
        // and an unselected taken item (5), the hints hidden above are shown again.
        if(maybebutontouch ==5 && kapiacildi ==1)
        {
            spritearrowinven.SetActive(true);
            spritetouchinven.SetActive(true);
        }
        if(maybebutontouch ==6)
        {
            spritearrowinven.SetActive(false);
            spritetouchinven.SetActive(false);
        }

        // Handled once: kilitacik becomes 2, and keybutontouch is forced to 2 so neither key-hint
        // block runs again.
        if(kilitacik ==1)
        {
            keyturnone.enabled = false;
            yatayarrowev.SetActive(true);
            yatayarroweviki.SetActive(true);
            swipeEv.SetActive(true);
            arrowturnkeyev.SetActive(false);
            turnev.SetActive(false);
            turnkapisagg.enabled = true;
            turnkapisoll.enabled = true;

            keybutontouch = 2;

            kilitacik = 2;
        }
        // Both flags must be 1; moving them to 2 makes this switch-over run once.
        if(kapiacikkontsag ==1 && kapiacikkontsol ==1)
        {
            yatayarrowev.SetActive(false);
            yatayarroweviki.SetActive(false);
            swipeEv.SetActive(false);

            touchmaybe.SetActive(true);
            duzarrowmaybe.SetActive(true);

            maybehouse.SetActive(true);
            maybebutton.SetActive(true);
            turnkapisagg.enabled = false;
            turnkapisoll.enabled = false;

            kapiacikkontsol = 2;
            kapiacikkontsag = 2;
            
        }
    }

    /// <summary>
    /// At 2 (key placed or turn started) neither branch runs, so the sprite no longer toggles.
    /// </summary>
    public void butnclickkey()
    {
        if(keybutontouch ==0)
        {
            butninvenkey.image.overrideSprite = keyselectsprite;
            keybutontouch =1;
        }
        else if(keybutontouch ==1)
        {
            butninvenkey.image.overrideSprite =keydolusprt;
            keybutontouch =0;
        }
    }

    /// <summary>
    /// Only acts while the key is selected. Moving keybutontouch to 2 makes later calls and
    /// Update's key blocks do nothing.
    /// </summary>
    public void keytapones()
    {
        if(keybutontouch ==1)
        {
            butninvenkey.image.overrideSprite =emtysprite;
            keyev.SetActive(true);
            duzarrowev.SetActive(false);
            touchev.SetActive(false);
            arrowturnkeyev.SetActive(true);
            turnev.SetActive(true);
            keybutontouch = 2;
            anahtartapbtn.SetActive(false);
            keytobject.SetActive(true);

            spritearrowinven.SetActive(false);
            spritetouchinven.SetActive(false);
        }
    }


    /// <summary>
    /// Setting kapiacildi to 1 is what both Update's item-hint block and maybebutontap require.
    /// </summary>
    public void maybeonetaps()
    {
        maybegame.SetActive(false);
        butnsmaybe.image.overrideSprite = maybesprtie;
        spritearrowinven.SetActive(true);
        spritetouchinven.SetActive(true);

        
        kapiacildi =1;
    }

    /// <summary>
    /// Before kapiacildi is 1 the tap is ignored; afterwards it flips between 5 and 6 and swaps the
    /// sprite.
    /// </summary>
    public void maybebutontap()
    {
        if(kapiacildi ==1)
        {
            if(maybebutontouch ==5)
            {
                butnsmaybe.image.overrideSprite = maybeselectsprite;
                maybebutontouch =6;
            }
            else if(maybebutontouch ==6)
            {
                butnsmaybe.image.overrideSprite =maybesprtie;
                maybebutontouch =5;
            }
        }
    }

}
