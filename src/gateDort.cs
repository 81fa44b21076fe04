/*
 * Maps UI slider values onto scene objects and drives an oscilloscope display. Four handlers move
 * a part vertically and slide its texture. Two energy handlers move box handles sideways and, near
 * full travel with a precondition met, play a door animation one time and notify other
 * controllers. Update picks and scrolls the oscilloscope material once objActiveCont reports
 * disliTakildi. The four slideVal fields are polled by gateOpened as a combination.
 */
using UnityEngine;
using UnityEngine.UI;

public class gateDort : MonoBehaviour
{
	public Slider slideSolkpks,slideSolkpksiki,slideSolkpksUc,  slideSolkpksDort,boxSlideSol, boxSlideSag;
	public Renderer matBir,matiki,matUc,matDort,OsilosRend;
	public Material osilosRendzigzag,osilosRendOval,osilosRendKare,osilosRendUzunKare;
	public objActiveCont objActv;
	public LightningOpenClose lightOpenClose;
	public AudioSource audiSrc;
	public AudioClip FrictionS;
	public Animation anmSolkapi, anmSagkapi;
	public int SolKapiCont,SagKapiCont;
	public float offSetTime;
	public GameObject Solkpks, Solkpksiki, SolkpksUc, SolkpksDort, energySolHand,energySagHand;
	public cameraElect camelect;

	public float slideVal; //slider değeri 1
	public float ValTransform;
	public float slideValiki; //slider Değeri 2
	public float ValTransformiki;
	public float slideValUc; //slider değeri 3
	public float ValTransformUc;
	public float slideValDort; //slider değeri 4
	public float ValTransformDort;
	public float EnergySlideSol;
	public float ValTransformEnergySol;
	public float EnergySlideSag;
	public float ValTransformEnergySag;
	/// <summary>
	/// osilosZ selects one of four materials for 1..4. Any other value leaves the last material in
	/// place, yet it is still used as the texture x offset.
	/// </summary>
	public float osilosQ = 1f,osilosT = 1f,osilosZ = 1f;

	void Update ()
	{

		if (objActv.disliTakildi == 1) 
		{
			if(osilosZ == 1f)
			{
				OsilosRend.material = osilosRendOval;
			}

			if(osilosZ == 2f)
			{
				OsilosRend.material = osilosRendzigzag;
			}

			if(osilosZ == 3f)
			{
				OsilosRend.material = osilosRendKare;
			}

			if(osilosZ == 4f)
			{
				OsilosRend.material = osilosRendUzunKare;
			}

			// The x offset equals osilosZ and the x scale is osilosQ/4. With osilosQ = 1 this
			// shows a quarter of the texture width.
			// sharedMaterial: reading .material after assigning it would clone it every frame.
			OsilosRend.sharedMaterial.SetTextureOffset ("_MainTex", new Vector2 (osilosZ, 0));
			OsilosRend.sharedMaterial.SetTextureScale ("_MainTex", new Vector2 (osilosQ / 4f, osilosT));
		}
	}
	public void SliderValu ()
	{
		slideVal = slideSolkpks.value;
		// For example, a slider value of 2 gives y ≈ 3.04 + 0.680 = 3.720 and a texture x offset
		// of 0.425.
		ValTransform = (3.04f + slideVal / 2.94f);
		matBir.material.SetTextureOffset ("_MainTex", new Vector2 (0.025f + slideVal / 5, 0.1f));

		// The friction clip starts only when nothing is playing, so continuous dragging does not
		// stack overlapping sounds.
		if (!audiSrc.isPlaying) {
			audiSrc.PlayOneShot (FrictionS, 1f);
		}

		// This writes world y, unlike the energy handles below, which write local x.
		Solkpks.transform.position = new Vector3 (Solkpks.transform.position.x, ValTransform, Solkpks.transform.position.z);
	}

	public void SliderValuiki ()
	{
		slideValiki = slideSolkpksiki.value;
		ValTransformiki = (3.04f + slideValiki / 2.94f);
		matiki.material.SetTextureOffset ("_MainTex", new Vector2 (0.025f + slideValiki / 5, 0.1f));

		if (!audiSrc.isPlaying) {
			audiSrc.PlayOneShot (FrictionS, 1f);
		}

		Solkpksiki.transform.position = new Vector3 (Solkpksiki.transform.position.x, ValTransformiki, Solkpksiki.transform.position.z);
	}

	public void SliderValuuc ()
	{
		slideValUc = slideSolkpksUc.value;
		ValTransformUc = (3.04f + slideValUc / 2.94f);
		matUc.material.SetTextureOffset ("_MainTex", new Vector2 (0.025f + slideValUc / 5, 0.1f));

		if (!audiSrc.isPlaying) {
			audiSrc.PlayOneShot (FrictionS, 1f);
		}

		SolkpksUc.transform.position = new Vector3 (SolkpksUc.transform.position.x, ValTransformUc, SolkpksUc.transform.position.z);
	}

	public void SliderValudort ()
	{
		slideValDort = slideSolkpksDort.value;
		ValTransformDort = (3.04f + slideValDort / 2.94f);
		matDort.material.SetTextureOffset ("_MainTex", new Vector2 (0.025f + slideValDort / 5, 0.1f));

		if (!audiSrc.isPlaying) {
			audiSrc.PlayOneShot (FrictionS, 1f);
		}

		SolkpksDort.transform.position = new Vector3 (SolkpksDort.transform.position.x, ValTransformDort, SolkpksDort.transform.position.z);
	}
	public void SlideEnergySol()
	{
		EnergySlideSol = boxSlideSol.value;
		// Value 0 gives 0.2861 and value 1 gives about -0.2475, close to the clamp range
		// EnergyBoxSol uses for the same handle.
		ValTransformEnergySol = 0.2861f - (EnergySlideSol / 1.874f);
		energySolHand.transform.localPosition =  new Vector3(ValTransformEnergySol, energySolHand.transform.localPosition.y, energySolHand.transform.localPosition.z);

		if (!audiSrc.isPlaying) {
			audiSrc.PlayOneShot (FrictionS, 1f);
		}
		// SolKapiCont makes this fire only once. It also requires objActiveCont's motorCalisti to
		// be 1, or moving the slider past 0.9 does nothing.
		if (EnergySlideSol > 0.9f && objActv.motorCalisti == 1 && SolKapiCont == 0) 
		{
			anmSolkapi.Play ("energySolKapi");
			camelect.EnergyBoxSolSc ();
			objActv.TornavidSc();
			SolKapiCont = 1;
		}
	}
	public void SlideEnergySag()
	{
		EnergySlideSag = boxSlideSag.value;
		// Value 0 gives -0.2635 and value 1 gives about 0.2701, matching the right handle's drag
		// clamp in EnergyBoxSag.
		ValTransformEnergySag = -0.2635f + (EnergySlideSag / 1.874f);
		energySagHand.transform.localPosition =  new Vector3(ValTransformEnergySag, energySagHand.transform.localPosition.y, energySagHand.transform.localPosition.z);

		if (!audiSrc.isPlaying) {
			audiSrc.PlayOneShot (FrictionS, 1f);
		}
		// Above 0.9, with the generator on, the right door opens. SagKapiCont makes this happen
		// only once.
		if (EnergySlideSag > 0.9f && lightOpenClose.jeneratorYan == 1 && SagKapiCont == 0) 
		{
			anmSagkapi.Play ("energySagKapi");
			objActv.pervaneSc();
			camelect.EnergyBoxSagSc ();
			SagKapiCont = 1;
		}
	}
}
