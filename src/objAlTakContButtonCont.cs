/*
 * Handles taking items out of the scene and placing them, keeping the flags in objActCon and the
 * inventory fields in invenelect in step. A take method runs only while its Alindi flag is 0 (some
 * also need a door or screw flag). It hides the scene object, sets the flag to 1, writes an item
 * code into a slot field, sets that item's Cont to 1 and calls the slot's refresh method. A place
 * method runs only while that Cont is 1. It sets the Takildi flag, clears the slot to 0, sets Cont
 * to 6, refreshes and plays a sound, and some also start animations or call other scene scripts.
 */
using UnityEngine;

public class objAlTakContButtonCont : MonoBehaviour {

	public staticAnahtar staticAnah;

	public gateDort gDort;
	public AudioSource audiSrc;
	public AudioClip audiPut,audiWaterS;
	public maketButton maketBut;
	public GameObject DisliObjAl,DisliObjTak;
	public Animation anmDisliSol,anmStaticRed,anmMaketRedLight,anmBand;
	public GameObject fuelObjAl, waterObjAl;
	public Animation anmGraph,anmCoordinate;

	public GameObject akuObjAl,akuObjTak;
	public GameObject tornavidaObjAl;
	public GameObject TornavidaObjTakbir, vidaClose;

	public GameObject bandObjAl, bandObjTak;
	public GameObject pervaneObjAl,pervaneObjTak;
	public GameObject anahtarObjAl, anahtarObjTak,bicakAlBt;
	public objActiveCont objActCon;
	public invenelektrical invenelect;
	public cameraElect camelect;
	public AnimationPack anmPack;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	public void bicakAlSc()
	{
		// Needs gDort.SagKapiCont to be 1 as well; the button is hidden here directly rather than
		// through objActCon.BicakAlSc.
		if(gDort.SagKapiCont==1 && objActCon.bicakAlindi==0)
		{
			bicakAlBt.SetActive(false);
			objActCon.bicakAlindi =1;
			invenelect.invenfivecont = 1;
			invenelect.invenFiveSp();
		}
		
	}

	public void disliClose()
	{
		if(objActCon.disliAlindi==0 && objActCon.vidaAcildi==1)
		{
			DisliObjAl.SetActive(false);
			objActCon.disliAlindi =1;
			// invenonecont holds one code at a time (fuel 1, tornavida 2, disli 3, pervane 4), so
			// taking a second of these items overwrites the first one's code.
			invenelect.invenonecont = 3;
			invenelect.disliCont = 1;
			invenelect.invenOneSp();
		}
		else
		{

		}
	}

	public void fuelClose()
	{
		if(objActCon.fuelAlindi==0)
		{
			fuelObjAl.SetActive(false);
			objActCon.fuelAlindi =1;
			invenelect.invenonecont = 1;
			invenelect.fuelCont = 1;
			invenelect.invenOneSp();
		}
		else
		{

		}
	}

	public void waterClose()
	{
		if(objActCon.waterAlindi==0)
		{
			waterObjAl.SetActive(false);
			objActCon.waterAlindi =1;
			invenelect.inventwocont = 1;
			invenelect.waterCont = 1;
			invenelect.invenTwoSp();
		}
		else
		{

		}
	}

	public void akuClose()
	{
		if(objActCon.akuAlindi==0)
		{
			akuObjAl.SetActive(false);
			objActCon.akuAlindi =1;
			invenelect.inventhreecont = 1;
			invenelect.akuCont = 1;
			invenelect.invenThreeSp();
		}
		else
		{

		}
	}

	public void anahtarCLose()
	{
		if(objActCon.anahtarAlindi==0)
		{
			anahtarObjAl.SetActive(false);
			objActCon.anahtarAlindi =1;
			invenelect.invenfourcont = 1;
			invenelect.anahtarCont = 1;
			invenelect.invenFourSp();
		}
		else
		{

		}
	}

	public void tornavidaClose()
	{
		// Gated on gDort.SolKapiCont being 1, whereas pervaneClose and bicakAlSc check
		// SagKapiCont.
		if(objActCon.TornavidaAlindi==0 && gDort.SolKapiCont==1)
		{
			tornavidaObjAl.SetActive(false);
			objActCon.TornavidaAlindi =1;
			invenelect.invenonecont = 2;
			invenelect.tornavidaCont = 1;
			invenelect.invenOneSp();
		}
		else
		{

		}
	}

	public void bandClose()
	{
		if(objActCon.bandAlindi==0  && objActCon.vidaAcildi==1)
		{
			bandObjAl.SetActive(false);
			objActCon.bandAlindi =1;
			invenelect.inventwocont = 2;
			invenelect.bandCont = 1;
			invenelect.invenTwoSp();
		}
		else
		{
			
		}
	}

	public void pervaneClose()
	{
		if(objActCon.pervaneAlindi==0 &&gDort.SagKapiCont==1 )
		{
			pervaneObjAl.SetActive(false);
			objActCon.pervaneAlindi =1;
			invenelect.invenonecont = 4;
			invenelect.pervaneCont = 1;
			invenelect.invenOneSp();
		}
		else
		{
			
		}
	}

	public void disliCloseOpen()
	{
		// Setting disliCont to 6 below makes this test false, so a repeat call does nothing unless
		// disliCont is set back to 1. The five Play calls need clips with exactly these names on
		// their Animation components.
		if(invenelect.disliCont==1 && objActCon.vidaAcildi==1)
		{
			DisliObjTak.SetActive(true);
			objActCon.disliTakildi = 1;
			invenelect.invenonecont = 0;
			invenelect.disliCont = 6;
			invenelect.invenOneSp();
			anmDisliSol.Play("dislisolPack");

			anmStaticRed.Play("StaticRedLight");
			anmGraph.Play("graphAnm");
			anmMaketRedLight.Play("anmMaketRedLight");
			anmCoordinate.Play("coordinateAnm");

			audiSrc.PlayOneShot(audiPut,1);
		}
		else
		{
			
		}
	}
	public void fuelCloseOpen()
	{
		
	
		// No placed object is activated here; only the flag, slot and sound change, and
		// camelect.FuelKapakAcik must also be 1.
		if(invenelect.fuelCont==1 && camelect.FuelKapakAcik == 1)
		{
			objActCon.fuelTakildi=1;
			invenelect.invenonecont = 0;
			invenelect.fuelCont = 6;
			invenelect.invenOneSp();

			

			audiSrc.PlayOneShot(audiWaterS,1);
		}
		else
		{

		}
	}

	public void waterCloseOpen()
	{
		
		if(invenelect.waterCont==1 && camelect.waterKapakAcik == 1)
		{
			objActCon.waterTakildi=1;
			 
			invenelect.inventwocont = 0;
			invenelect.waterCont = 6;
			invenelect.invenTwoSp();

			audiSrc.PlayOneShot(audiWaterS,1);
		}
		else
		{

		}
	}

	public void akuCloseOpen()
	{
		// Also requires camelect.AkuKapakAcik to be 1, the same lid value objActiveCont.akutakSc
		// checks before showing its button.
		if(invenelect.akuCont==1 && camelect.AkuKapakAcik == 1)
		{
			akuObjTak.SetActive(true);
			objActCon.akuTakildi=1;
			invenelect.inventhreecont = 0;
			invenelect.akuCont = 6;
			invenelect.invenThreeSp();
			anmPack.akuAnmSc();
			audiSrc.PlayOneShot(audiPut,1);
		}
		else
		{

		}
	}

	public void anahtarCLoseOpen()
	{
		if(invenelect.anahtarCont==1)
		{
			anahtarObjTak.SetActive(true);
			objActCon.anahtarTakildi=1;
			invenelect.invenfourcont = 0;
			invenelect.anahtarCont = 6;
			// Set before anahtarBakSc is called, so the value is already 1 when that method runs.
			camelect.anahtarTakildi=1;
			invenelect.invenFourSp();
			camelect.anahtarBakSc();
			audiSrc.PlayOneShot(audiPut,1);
		}
		else
		{

		}
	}

	public void tornavidaCloseOpen()
	{
		if(invenelect.tornavidaCont==1)
		{
			TornavidaObjTakbir.SetActive(true);
			objActCon.TornavidaTakildiBir = 1;
			vidaClose.SetActive(false);
			invenelect.invenonecont = 0;
			invenelect.tornavidaCont = 6;
			invenelect.invenOneSp();
			camelect.jeneratorAltSc();
			audiSrc.PlayOneShot(audiPut,1);

		}
		else
		{

		}
	}

	public void bandCloseOpen()
	{
		if(invenelect.bandCont==1)
		{
			bandObjTak.SetActive(true);
			objActCon.bandTakildi=1;
			invenelect.inventwocont = 0;
			invenelect.bandCont = 6;
			invenelect.invenTwoSp();
			audiSrc.PlayOneShot(audiPut,1);
			// buttonDown runs only while staticAnah.motorAcildi is 1, but scOff is reset to 0 on
			// every successful placement either way.
			if(staticAnah.motorAcildi==1)
				{
					staticAnah.buttonDown();
				}
			staticAnah.scOff = 0;
		}
		else
		{
			
		}
	}

	public void pervaneCloseOpen()
	{
		if(invenelect.pervaneCont==1)
		{
			pervaneObjTak.SetActive(true);
			objActCon.pervaneTakildi=1;
			invenelect.invenonecont = 0;
			invenelect.pervaneCont = 6;
			invenelect.invenOneSp();
			audiSrc.PlayOneShot(audiPut,1);

			// fanCalisSc is called only when maketBut.FanCalisti is already 1; otherwise placing
			// the item leaves maketBut untouched.
			if(maketBut.FanCalisti==1)
				{
					maketBut.fanCalisSc();
				}
				else
				{
					
				}
		}
		else
		{
			
		}
	}
}
