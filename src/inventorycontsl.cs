/*
 * Toggles a selected state on the inventory slot buttons. Each slot's cont field holds an item
 * code. Clicking a slot flips that item's alindi flag between 0 and 1, swaps the button's override
 * sprite between the normal and select versions, and plays the click sound. A code that the slot's
 * method does not handle leaves the slot showing emptysprt.
 */
using UnityEngine;
using UnityEngine.UI;

public class inventorycontsl : MonoBehaviour {

	public AudioSource audisrc;
	public AudioClip audiclpinven;

	/// <summary>
	/// These are the unselected sprites; each has a select counterpart below that is shown while
	/// the item's flag is 1.
	/// </summary>
	public Sprite cekicsprt;
	public Sprite kitapsprt;
	public Sprite bicaksprt;
	public Sprite sgrtsprt;
	public Sprite tupsprt;
	public Sprite merceksprt;

	public Sprite earthsprite;
	public Sprite venussprtie;
	public Sprite mercurysprite;
	public Sprite neptunesprite;
	public Sprite marssprite;

	public Sprite cekicsprtselect;
	public Sprite kitapspritselect;
	public Sprite bicaksprtselect;
	public Sprite sgrtsprtselect;
	public Sprite tupsprtselect;
	public Sprite merceksprtselect;
	
	public Sprite earthspriteselect;
	public Sprite venussprtieselect;
	public Sprite mercuryspriteselect;
	public Sprite neptunespriteselect;
	public Sprite marsspriteselect;

	public Sprite emptysprt;

	public Button invenbuttonbir;
	public Button invenbuttoniki;
	public Button invenbuttonuc;
	public Button invenbuttondort;
	public Button invenbuttonbes;

	/// <summary>
	/// Item code held by each slot: slot one handles 1 and 2, slot two handles 1 to 4, and slot
	/// three handles only 1.
	/// </summary>
	public int invenonecont;
	public int inventwocont;
	public int inventhreecont;
	public int invenfourcont;
	public int invenfivecont;

	/// <summary>
	/// Selection flags, one per item, which the slot methods toggle between 0 and 1.
	/// </summary>
	public int kitapalindi;
	public int mercekalindi;
	public int tupalindi;
	public int sgrtalindi;
	public int cekicalindi;
	public int bicakalindi;

	public int earthalindi;
	public int venusalindi;
	public int mercuryalindi;
	public int neptunealindi;
	public int marsalindi;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Each branch returns right after its toggle so the later checks cannot act on the same click.
	/// For example, code 1 with kitapalindi 0 shows kitapspritselect, sets the flag to 1 and plays
	/// the sound.
	/// </summary>
	public void invenonesp(){

		if(invenonecont == 1 ){
			
			if(kitapalindi == 0){

				invenbuttonbir.image.overrideSprite = kitapspritselect;

				kitapalindi = 1;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			else if(kitapalindi == 1){

				invenbuttonbir.image.overrideSprite = kitapsprt;

				kitapalindi = 0;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			
		}
		
		// The else belongs only to this check, so it is reached when the code is neither 1 nor 2,
		// or when code 1 had a flag other than 0 or 1.
		if(invenonecont == 2 ){
			
			if(mercekalindi == 0){

				invenbuttonbir.image.overrideSprite = merceksprtselect;

				mercekalindi = 1;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			else if(mercekalindi == 1){

				invenbuttonbir.image.overrideSprite = merceksprt;

				mercekalindi = 0;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			
		}else{

			invenbuttonbir.image.overrideSprite = emptysprt;

		}
		
		
	}

	/// <summary>
	/// Follows the same toggle pattern as slot one over four codes: 1 tup, 2 cekic, 3 bicak and 4
	/// venus.
	/// </summary>
	public void inventwosp(){

		if(inventwocont == 1 ){
			
			if(tupalindi == 0){

				invenbuttoniki.image.overrideSprite = tupsprtselect;

				tupalindi = 1;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			else if(tupalindi == 1){

				invenbuttoniki.image.overrideSprite = tupsprt;

				tupalindi = 0;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			
		}
		
		if(inventwocont == 2 ){
			
			if(cekicalindi == 0){

				invenbuttoniki.image.overrideSprite = cekicsprtselect;

				cekicalindi = 1;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			else if(cekicalindi == 1){

				invenbuttoniki.image.overrideSprite = cekicsprt;

				cekicalindi = 0;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			
		}
		
		if(inventwocont == 3 ){
			
			if(bicakalindi == 0){

				invenbuttoniki.image.overrideSprite = bicaksprtselect;

				bicakalindi = 1;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			else if(bicakalindi == 1){

				invenbuttoniki.image.overrideSprite = bicaksprt;

				bicakalindi = 0;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			
		}

		
		// Only this last check has the else, so any code outside 1 to 4 ends with the empty
		// sprite.
		if(inventwocont == 4 ){
			
			if(venusalindi == 0){

				invenbuttoniki.image.overrideSprite = venussprtieselect;

				venusalindi = 1;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			else if(venusalindi == 1){

				invenbuttoniki.image.overrideSprite = venussprtie;

				venusalindi = 0;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			
		}else{

			invenbuttoniki.image.overrideSprite = emptysprt;

		}
		
		
	}

	/// <summary>
	/// Slot three handles only code 1. Any other code shows the empty sprite, while code 1 with a
	/// flag other than 0 or 1 changes nothing.
	/// </summary>
	public void inventhreesp(){

		if(inventhreecont == 1 ){
			
			if(sgrtalindi == 0){

				invenbuttonuc.image.overrideSprite = sgrtsprtselect;

				sgrtalindi = 1;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
			else if(sgrtalindi == 1){

				invenbuttonuc.image.overrideSprite = sgrtsprt;

				sgrtalindi = 0;

				audisrc.PlayOneShot(audiclpinven,1f);

				return;
			}
		
		}else{

			invenbuttonuc.image.overrideSprite = emptysprt;

		}
		
		
	}

	public void invenfoursp(){

	}

	public void invenfivesp(){

	}
}
