/*
 * Drives six inventory slot buttons, each with a selected and an unselected sprite. Other code
 * sets the openclose values, which say what a slot holds, and Update turns them into sprite pairs.
 * Every frame it shows the First sprite of a slot whose click flag is 1 and the Second sprite
 * otherwise. The panbut methods, wired to the buttons, toggle a slot's flag only when the slot
 * holds something, and selecting one slot clears the other five flags.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class panelbuttonbir : MonoBehaviour
{
    public kutumachnscrpt ktmachsc;
    public Sprite FirstSpriteOne;
    public Sprite SecondSpriteOne;
    public Sprite FirstSpriteTwo;
    public Sprite SecondSpriteTwo;
    public Sprite FirstSpriteThree;
    public Sprite SecondSpriteThree;
    public Sprite FirstSpriteFour;
    public Sprite SecondSpriteFour;
    public Sprite FirstSpriteFive;
    public Sprite SecondSpriteFive;
    public Sprite FirstSpriteKnife;
    public Sprite SecondSpriteKnife;

    public Sprite emptyinvenclose;
    public Sprite emptyinvenopen;

    public Sprite knifesprtclose;
    public Sprite knifesprtopen;

    public Sprite TubeSpriteClosedOne;
    public Sprite tupsprtopenbutbir;

    public Sprite sgrtclosebutiki;
    public Sprite sgrtopenbutiki;

    public Sprite weightclosebutbir;
    public Sprite weightopenbutbir;

    public Sprite bookopenbutiki;
    public Sprite bookcloseiki;

    public Sprite keyoneopenbutbir;
    public Sprite keyoneclosebutbir;

    public Sprite keytwoopenbutbir;
    public Sprite keytwoclosebutbir;

    public Button panelbutbir;
    public Button panelbutiki;
    public Button panelbutuc;
    public Button panelbutdort;
    public Button panelbutbes;
    public Button panelbutknife;
    /// <summary>
    /// These are selection flags: 1 shows a slot's First sprite, and any other value shows its
    /// Second sprite.
    /// </summary>
    public int firstclick;
    public int ikifirstclick;
    public int ucfirstclick;
    public int dortfirstclick;
    public int besfirstclick;
    public int knifefirstclick;

    /// <summary>
    /// Slot contents are set by other code, and 0 means empty. Each slot reacts only to the values
    /// its branches below test.
    /// </summary>
    public int openclosebir;
    public int opencloseiki;
    public int opencloseuc;
    public int openclosedort;
    public int openclosebes;
    public int opencloseknife;


    // Start is called before the first frame update
    void Start()
    {
        // Every slot starts with the empty pair, so each button shows emptyinvenclose until its
        // flags change.
        FirstSpriteOne = emptyinvenopen;
        SecondSpriteOne = emptyinvenclose;
        FirstSpriteTwo = emptyinvenopen;
        SecondSpriteTwo = emptyinvenclose;
        FirstSpriteThree = emptyinvenopen;
        SecondSpriteThree = emptyinvenclose;
        FirstSpriteFour = emptyinvenopen;
        SecondSpriteFour = emptyinvenclose;
        FirstSpriteFive = emptyinvenopen;
        SecondSpriteFive = emptyinvenclose;
        FirstSpriteKnife = emptyinvenopen;
        SecondSpriteKnife = emptyinvenclose;

    }

    // Update is called once per frame
    void Update()
    {
        // The values are checked fresh each frame, so changing an openclose value swaps the
        // sprites on the next Update. For slot one, 1 and 2 select different item pairs and 0
        // restores the empty pair.
        if (openclosebir == 1)
        {
            SecondSpriteOne = TubeSpriteClosedOne;
            FirstSpriteOne = tupsprtopenbutbir;
        }
         if (openclosebir == 0)
        {
            SecondSpriteOne = emptyinvenclose;
            FirstSpriteOne = emptyinvenopen;
        }

         if (opencloseiki == 0)
        {
            SecondSpriteTwo = emptyinvenclose;
            FirstSpriteTwo = emptyinvenopen;
        }
         // Slots three to five have only an empty branch here, so a nonzero value leaves their
         // current pair in place.
         if (opencloseuc == 0)
        {
            SecondSpriteThree = emptyinvenclose;
            FirstSpriteThree = emptyinvenopen;
        }
         if (openclosedort == 0)
        {
            SecondSpriteFour = emptyinvenclose;
            FirstSpriteFour = emptyinvenopen;
        }
         if (openclosebes == 0)
        {
            SecondSpriteFive = emptyinvenclose;
            FirstSpriteFive = emptyinvenopen;
        }
        if (opencloseiki == 1)
        {
            SecondSpriteTwo = sgrtclosebutiki;
            FirstSpriteTwo = sgrtopenbutiki;
        }

        if (openclosebir == 2)
        {
            SecondSpriteOne = keyoneclosebutbir;
            FirstSpriteOne = keyoneopenbutbir;
        }

        // overrideSprite is rewritten every frame, so the image follows flag and pair changes made
        // from any source.
        if (firstclick == 1)
        {
            panelbutbir.image.overrideSprite = FirstSpriteOne;
        }
        else
        {
            panelbutbir.image.overrideSprite = SecondSpriteOne;
        }

        if (ikifirstclick == 1)
        {
            panelbutiki.image.overrideSprite = FirstSpriteTwo;
        }
        else
        {
            panelbutiki.image.overrideSprite = SecondSpriteTwo;
        }

        if (ucfirstclick == 1)
        {
            panelbutuc.image.overrideSprite = FirstSpriteThree;
        }
        else
        {
            panelbutuc.image.overrideSprite = SecondSpriteThree;
        }
        if (dortfirstclick == 1)
        {
            panelbutdort.image.overrideSprite = FirstSpriteFour;
        }
        else
        {
            panelbutdort.image.overrideSprite = SecondSpriteFour;
        }
        if (besfirstclick == 1)
        {
            panelbutbes.image.overrideSprite = FirstSpriteFive;
        }
        else
        {
            panelbutbes.image.overrideSprite = SecondSpriteFive;
        }

        // No branch of Update changes the knife pair, so this button shows the pair assigned in
        // Start unless other code replaces the public sprite fields.
        if (knifefirstclick == 1)
        {
            panelbutknife.image.overrideSprite = FirstSpriteKnife;
        }
        else
        {
            panelbutknife.image.overrideSprite = SecondSpriteKnife;
        }
    }

    /// <summary>
    /// Toggle for slot one. When the slot holds 1 or 2, a first click selects it and deselects the
    /// other five slots, and a second click deselects it; any other value ignores the click.
    /// Example: with openclosebir at 2 and firstclick at 0, a click sets firstclick to 1, and
    /// Update then shows keyoneopenbutbir.
    /// </summary>
    public void panbutbir()
    {
        if (openclosebir == 1)
        {
            if (firstclick == 0)
            {
                firstclick = 1;
                ikifirstclick = 0;
                ucfirstclick = 0;
                dortfirstclick = 0;
                besfirstclick = 0;
                knifefirstclick = 0;
            }
            else
            {
                firstclick = 0;
            }
        }
        // Values 1 and 2 exclude each other, so at most one of these two branches runs per click.
        if (openclosebir == 2)
        {
            if (firstclick == 0)
            {
                firstclick = 1;
                ikifirstclick = 0;
                ucfirstclick = 0;
                dortfirstclick = 0;
                besfirstclick = 0;
                knifefirstclick = 0;
            }
            else
            {
                firstclick = 0;
            }
        }
    }
    /// <summary>
    /// Same toggle for slot two, reacting only to value 1.
    /// </summary>
    public void panbutiki()
    {
        if (opencloseiki == 1)
        {
            if (ikifirstclick == 0)
            {
                ikifirstclick = 1;
                firstclick = 0;
                ucfirstclick = 0;
                dortfirstclick = 0;
                besfirstclick = 0;
                knifefirstclick = 0;
            }
            else
            {
                ikifirstclick = 0;
            }
        }
    }


    /// <summary>
    /// Same toggle for slot three, reacting only to opencloseuc 1.
    /// </summary>
    public void panbutuc()
    {
        if (opencloseuc == 1)
        {
            if (ucfirstclick == 0)
            {
                ucfirstclick = 1;
                firstclick = 0;
                ikifirstclick = 0;
                dortfirstclick = 0;
                besfirstclick = 0;
                knifefirstclick = 0;
            }
            else
            {
                ucfirstclick = 0;
            }
        }
    }

    /// <summary>
    /// Same toggle for slot four, reacting only to openclosedort 1.
    /// </summary>
    public void panbutdort()
    {
        if (openclosedort == 1)
        {
            if (dortfirstclick == 0)
            {
                dortfirstclick = 1;
                firstclick = 0;
                ucfirstclick = 0;
                ikifirstclick = 0;
                besfirstclick = 0;
                knifefirstclick = 0;
            }
            else
            {
                dortfirstclick = 0;
            }
        }
    }
    /// <summary>
    /// Same toggle for slot five, reacting only to openclosebes 1.
    /// </summary>
    public void panbutbes()
    {
        if (openclosebes == 1)
        {
            if (besfirstclick == 0)
            {
                besfirstclick = 1;
                firstclick = 0;
                ucfirstclick = 0;
                dortfirstclick = 0;
                ikifirstclick = 0;
                knifefirstclick = 0;
            }
            else
            {
                besfirstclick = 0;
            }
        }
    }

    /// <summary>
    /// Same toggle for the knife slot, gated on opencloseknife 1.
    /// </summary>
    public void panbutknife()
    {
        if (opencloseknife == 1)
        {
        if (knifefirstclick == 0)
        {
            knifefirstclick = 1;
            firstclick = 0;
            ucfirstclick = 0;
            dortfirstclick = 0;
            besfirstclick = 0;
            ikifirstclick = 0;
        }
        else
        {
            knifefirstclick = 0;
        }
    }
    }
}
