/*
 * Tracks each item's progress as int flags and shows or hides the matching button objects from
 * them. Each show method follows one pattern: the button is activated while its flag is 0 and
 * deactivated otherwise, so it has to be called again after the flag changes.
 * objAlTakContButtonCont sets the Alindi and Takildi flags to 1 as items are taken and placed, so
 * the next call hides that button. backTakBt hides every button at once.
 */
using UnityEngine;

public class objActiveCont : MonoBehaviour
{
	/// <summary>
	/// The default of 0 means not done yet; the show methods compare only against 0, so 1 or any
	/// other nonzero value counts as done and hides the button.
	/// </summary>
	public int fuelAlindi;
	public int fuelTakildi;
	public int waterAlindi;
	public int waterTakildi;
	public int pervaneAlindi;
	public int pervaneTakildi;
	public int akuAlindi;
	public int akuTakildi;
	public int anahtarAlindi;
	public int anahtarTakildi;
	public int bandAlindi;
	public int bandTakildi;
	public int staticAcildi;
	public int disliAlindi;
	public int disliTakildi;
	public int TornavidaAlindi;
	public int TornavidaTakildiBir;
	public int vidaAcildi;
	public int bicakAlindi;
	
	public int motorCalisti;

	/// <summary>
	/// Each button field is dereferenced without a null check, so an unassigned reference throws
	/// when its method or backTakBt runs.
	/// </summary>
	public GameObject tornavidaAlbt,tornavidaTakbtbir,pervaneAlbt,pervaneTakbt,disliAlbt,disliTakbt;

	public GameObject anahtarAlbt,anahtarTakbt,akuAlbt , akuTakbt;
	public GameObject fuelAlbt,fuelTakbt,waterAlbt,waterTakbt,

	bandAlbt,bandTakbt,bicakAlBt;
	/// <summary>
	/// Read only by akutakSc, which adds its AkuKapakAcik value as a second condition.
	/// </summary>
	public cameraElect camelects;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{	
		
	}

	public void BicakAlSc()
	{
		// Example: with bicakAlindi 0 the call shows bicakAlBt; once another script sets it to 1,
		// the same call hides it.
		if(bicakAlindi==0)
		{
			bicakAlBt.SetActive(true);
		}
		else
		{
			bicakAlBt.SetActive(false);
		}	
	}

	public void TornavidSc()
	{
		if(TornavidaAlindi==0)
		{
			tornavidaAlbt.SetActive(true);
		}
		else
		{
			tornavidaAlbt.SetActive(false);
		}	
	}

	public void pervaneSc()
	{
		if(pervaneAlindi==0)
		{
			pervaneAlbt.SetActive(true);
		}
		else
		{
			pervaneAlbt.SetActive(false);
		}	
	}

	public void akuSc()
	{
		if(akuAlindi==0)
		{
			akuAlbt.SetActive(true);
		}
		else
		{
			akuAlbt.SetActive(false);
		}	
	}

	public void fuelSc()
	{
		if(fuelAlindi==0)
		{
			fuelAlbt.SetActive(true);
		}
		else
		{
			fuelAlbt.SetActive(false);
		}	
	}

	public void waterSc()
	{
		if(waterAlindi==0)
		{
			waterAlbt.SetActive(true);
		}
		else
		{
			waterAlbt.SetActive(false);
		}	
	}

	public void bandSc()
	{
		if(bandAlindi==0)
		{
			bandAlbt.SetActive(true);
		}
		else
		{
			bandAlbt.SetActive(false);
		}	
	}

	public void anahtarSc()
	{ 
		if(anahtarAlindi==0)
		{ 
			anahtarAlbt.SetActive(true);
		}
		else
		{
			anahtarAlbt.SetActive(false);
		}	
	}

	public void disliSc()
	{
		if(disliAlindi==0)
		{
			disliAlbt.SetActive(true);
		}
		else
		{
			disliAlbt.SetActive(false);
		}	
	}

	public void TornavidtakSc()
	{
		if(TornavidaTakildiBir ==0)
		{
			tornavidaTakbtbir.SetActive(true);
		}
		else
		{
			tornavidaTakbtbir.SetActive(false);
		}
	}

	public void pervanetakSc()
	{
		if(pervaneTakildi==0)
		{
			pervaneTakbt.SetActive(true);
		}
		else
		{
			pervaneTakbt.SetActive(false);
		}		
	}


	public void akutakSc()
	{
		// Both parts must hold: with akuTakildi 0 but AkuKapakAcik at any value other than 1 the
		// button stays hidden, so this must be called again after the lid value changes.
		if(akuTakildi==0 && camelects.AkuKapakAcik==1)
		{
			akuTakbt.SetActive(true);
		}
		else
		{
			akuTakbt.SetActive(false);
		}		
	}

	public void fueltakSc()
	{
		if(fuelTakildi==0)
		{
			fuelTakbt.SetActive(true);
		}
		else
		{
			fuelTakbt.SetActive(false);
		}		
	}

	public void watertakSc()
	{
		if(waterTakildi==0)
		{
			waterTakbt.SetActive(true);
		}
		else
		{
			waterTakbt.SetActive(false);
		}		
	}

	public void bandtakSc()
	{
		if(bandTakildi==0)
		{
			bandTakbt.SetActive(true);
		}
		else
		{
			bandTakbt.SetActive(false);
		}		
	}

	public void anahtartakSc()
	{
		if(anahtarTakildi==0)
		{
			anahtarTakbt.SetActive(true);
		}
		else
		{
			anahtarTakbt.SetActive(false);
		}		
	}

	public void dislitakSc()
	{
		if(disliTakildi==0)
		{
			disliTakbt.SetActive(true);
		}
		else
		{
			disliTakbt.SetActive(false);
		}		
	}


	/// <summary>
	/// Deactivates all 17 button fields whatever their flags are; a later show method re-evaluates
	/// only its own button.
	/// </summary>
	public void backTakBt()
	{		tornavidaAlbt.SetActive(false);
			tornavidaTakbtbir.SetActive(false);
			pervaneAlbt.SetActive(false);
			pervaneTakbt.SetActive(false);
			disliAlbt.SetActive(false);
			disliTakbt.SetActive(false);
			
			anahtarAlbt.SetActive(false);
			anahtarTakbt.SetActive(false);
			akuAlbt.SetActive(false);
			akuTakbt.SetActive(false);
			fuelAlbt.SetActive(false);
			fuelTakbt.SetActive(false);
			waterAlbt.SetActive(false);
			waterTakbt.SetActive(false);
			
			bandAlbt.SetActive(false);
			bandTakbt.SetActive(false);
			bicakAlBt.SetActive(false);
	}
}
