/*
 * Turns a slider into a lens adjustment. While neither binocular is placed, dragging rotates six
 * optic objects and moves two binocular objects and a handle. Releasing near either end snaps the
 * slider there and sets Acik, which ObjOpenCloseOptical checks before a binocular can be placed.
 */
using UnityEngine;
using UnityEngine.UI;

public class OrtaMercekAyar : MonoBehaviour {
	public Slider OrtaSlider;
	public GameObject optikBir,optikiki,optikuc,optikdort,
	optikbes,optikalti,durbunsol,durbunsag;

	public AudioSource audiSrc;

	public AudioClip friction;

	public GameObject sliderHandle;

	public ButonContOptical btnOpt;
	public AnimationPackOpt anmpack;
	public float sliderValFl;

	/// <summary>
	/// Set to 1 after a release snaps the slider to 0, and to 0 after a snap to 1; other releases
	/// leave it as it is.
	/// </summary>
	public int Acik;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void MouseUps	()
	{
		// Releases between 0.05 and 0.95 leave both the slider and Acik unchanged. Every snap to 1
		// also starts anmpack.VisorAnmikiCoro.
		if (OrtaSlider.value < 0.05f) {
			
			{
				OrtaSlider.value = 0f;
				Acik = 1;

			}
		}
		else if (OrtaSlider.value > 0.95f) {
			
			{
				OrtaSlider.value = 1f;
				Acik = 0;
				anmpack.VisorAnmikiCoro ();

			}
		}
	}
	public void sliderVals()
	{
		// Once either binocular is placed, moving the slider no longer changes anything.
		if(btnOpt.durbunTakildiBir==0 && btnOpt.durbunTakildiiki==0)
		{
			sliderValFl=OrtaSlider.value;

			// The friction clip only starts when the source is idle, so continuous dragging does
			// not stack clips.
			if (audiSrc.isPlaying == false) {

				audiSrc.PlayOneShot (friction, 1f);
			}
				// A value from 0 to 1 gives a Y angle from 0 to -50 degrees, a binocular local Y
				// from -1 to 0 and a handle local X from 1.3 to 0.3. At 0.5 these are -25 degrees,
				// -0.5 and 0.8.
				optikBir.transform.localEulerAngles  = new Vector3 (optikBir.transform.localEulerAngles .x, -sliderValFl*50f , optikBir.transform.localEulerAngles .z);
			optikiki.transform.localEulerAngles  = new Vector3 (optikiki.transform.localEulerAngles .x, -sliderValFl*50f , optikiki.transform.localEulerAngles .z);
			optikuc.transform.localEulerAngles  = new Vector3 (optikuc.transform.localEulerAngles .x, -sliderValFl*50f , optikuc.transform.localEulerAngles .z);
			optikdort.transform.localEulerAngles  = new Vector3 (optikdort.transform.localEulerAngles .x, -sliderValFl*50f , optikdort.transform.localEulerAngles .z);
			optikbes.transform.localEulerAngles  = new Vector3 (optikbes.transform.localEulerAngles .x, -sliderValFl*50f , optikbes.transform.localEulerAngles .z);
			optikalti.transform.localEulerAngles  = new Vector3 (optikalti.transform.localEulerAngles .x, -sliderValFl*50f , optikalti.transform.localEulerAngles .z);
			durbunsol.transform.localPosition = new Vector3 (durbunsol.transform.localPosition.x, -1f + sliderValFl, durbunsol.transform.localPosition.z);
			durbunsag.transform.localPosition = new Vector3 (durbunsag.transform.localPosition.x, -1f + sliderValFl, durbunsag.transform.localPosition.z);
			sliderHandle.transform.localPosition  = new Vector3 (1.3f - sliderValFl, sliderHandle.transform.localPosition.y , sliderHandle.transform.localPosition.z);
		}
	}


}
