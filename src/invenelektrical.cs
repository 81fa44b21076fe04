/*
 * Drives five inventory slot buttons. For each slot, a content code set elsewhere chooses which
 * item it holds. Pressing a slot toggles that item's select flag between 0 and 1, swaps the
 * button's overrideSprite to match, and plays a click. A slot whose code is unrecognised shows the
 * empty sprite. Slot five has no selection state and only shows or hides its sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class invenelektrical : MonoBehaviour
{
	public Button invenButbir, invenButiki, invenButuc, invenButdort, invenButbes;
	public AudioSource audisrc;
	public AudioClip audiclip;
	public Sprite akuselect,akuunselect, anahselect, anahunselect, bandselect, bandunselect, disliselect, disliunselect
	,fuelselect, fuelunselect, pervaneselect, pervaneunselect, waterselect, waterunselect, tornavidaselect,tornavidaunselect
	,anahtarSelect, anahtarUnselect, bicaksp, emtySprite;
	public int fuelCont, waterCont, akuCont, tornavidaCont, bandCont, anahtarCont, disliCont, pervaneCont;
	public int invenonecont, inventwocont, inventhreecont, invenfourcont, invenfivecont;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Slot one holds fuel, tornavida, disli or pervane for codes 1 to 4. For example, with code 2
	/// and tornavidaCont at 0, a press shows the selected sprite and sets the flag to 1, and the
	/// next press reverts both.
	/// </summary>
	public void invenOneSp()
	{
		if (invenonecont == 1) 
		{
			if (fuelCont == 0) 
			{
				invenButbir.image.overrideSprite = fuelselect;
				fuelCont = 1;
				audisrc.PlayOneShot (audiclip, 1);
			} else if (fuelCont == 1) 
			{
				invenButbir.image.overrideSprite = fuelunselect;
				fuelCont = 0;
				audisrc.PlayOneShot (audiclip, 1);
			}
			else
			{
				// A flag that is neither 0 nor 1 clears the slot without playing the click.
				invenButbir.image.overrideSprite = emtySprite;
			}
		} 
		else if (invenonecont == 2) 
		{
			if (tornavidaCont == 0) 
			{
				invenButbir.image.overrideSprite = tornavidaselect;
				tornavidaCont = 1;
				audisrc.PlayOneShot (audiclip, 1);
			} else if (tornavidaCont == 1) 
			{
				invenButbir.image.overrideSprite = tornavidaunselect;
				tornavidaCont = 0;
				audisrc.PlayOneShot (audiclip, 1);
			}
			else
			{
				invenButbir.image.overrideSprite = emtySprite;
			}
		}
		else if (invenonecont == 3) 
		{
			if (disliCont == 0) 
			{
				invenButbir.image.overrideSprite = disliselect;
				disliCont = 1;
				audisrc.PlayOneShot (audiclip, 1);
			} else if (disliCont == 1) 
			{
				invenButbir.image.overrideSprite = disliunselect;
				disliCont = 0;
				audisrc.PlayOneShot (audiclip, 1);
			}
			else
			{
				invenButbir.image.overrideSprite = emtySprite;
			}
		}
		else if (invenonecont == 4) 
		{
			// Unlike codes 1 to 3, a pervane flag other than 0 or 1 leaves the sprite unchanged.
			if (pervaneCont == 0) 
			{
				invenButbir.image.overrideSprite = pervaneselect;
				pervaneCont = 1;
				audisrc.PlayOneShot (audiclip, 1);
			} else if (pervaneCont == 1) 
			{
				invenButbir.image.overrideSprite = pervaneunselect;
				pervaneCont = 0;
				audisrc.PlayOneShot (audiclip, 1);
			}
		}
		else
		{
			invenButbir.image.overrideSprite = emtySprite;
		}
	}

	/// <summary>
	/// Code 1 is water and code 2 is band. Any other code, including 0, empties the slot.
	/// </summary>
	public void invenTwoSp()
	{
		if (inventwocont == 1) 
		{
			if (waterCont == 0) 
			{
				invenButiki.image.overrideSprite = waterselect;
				waterCont = 1;
				audisrc.PlayOneShot (audiclip, 1);
			} else if (waterCont == 1) 
			{
				invenButiki.image.overrideSprite = waterunselect;
				waterCont = 0;
				audisrc.PlayOneShot (audiclip, 1);
			}
			else
			{
				invenButiki.image.overrideSprite = emtySprite;
			}
		} 
		else if (inventwocont == 2) 
		{
			if (bandCont == 0) 
			{
				invenButiki.image.overrideSprite = bandselect;
				bandCont = 1;
				audisrc.PlayOneShot (audiclip, 1);
			} else if (bandCont == 1) 
			{
				invenButiki.image.overrideSprite = bandunselect;
				bandCont = 0;
				audisrc.PlayOneShot (audiclip, 1);
			}
		}
		else
		{
			invenButiki.image.overrideSprite = emtySprite;
		}
	}

	/// <summary>
	/// Only code 1, holding aku, toggles. The click plays on a toggle but not when the slot is
	/// emptied.
	/// </summary>
	public void invenThreeSp()
	{
		if (inventhreecont == 1) 
		{
			if (akuCont == 0) 
			{
				invenButuc.image.overrideSprite = akuselect;
				akuCont = 1;
				audisrc.PlayOneShot (audiclip, 1);
			} else if (akuCont == 1) 
			{
				invenButuc.image.overrideSprite = akuunselect;
				akuCont = 0;
				audisrc.PlayOneShot (audiclip, 1);
			}
		}
		else
		{
			invenButuc.image.overrideSprite = emtySprite;
		}
	}

	/// <summary>
	/// anahtarCont toggles only while invenfourcont is 1.
	/// </summary>
	public void invenFourSp()
	{
		if (invenfourcont == 1) 
		{
			if (anahtarCont == 0) 
			{
				invenButdort.image.overrideSprite = anahtarSelect;
				anahtarCont = 1;
				audisrc.PlayOneShot (audiclip, 1);
			} else if (anahtarCont == 1) 
			{
				invenButdort.image.overrideSprite = anahtarUnselect;
				anahtarCont = 0;
				audisrc.PlayOneShot (audiclip, 1);
			}
		}
		else
		{
			invenButdort.image.overrideSprite = emtySprite;
		}
	}

	/// <summary>
	/// Nothing is toggled and no sound plays here. The sprite simply follows invenfivecont.
	/// </summary>
	public void invenFiveSp()
	{
		if (invenfivecont == 1) 
		{
			invenButbes.image.overrideSprite = bicaksp;
		}
		else
		{
			invenButbes.image.overrideSprite = emtySprite;
		}

	}
}
