/*
 * Lets the player push a paper up with a slider; a release near the top plays the paper animation,
 * locks the slider and, after one second, moves CamTrpos and sets camopt.sliderAcik.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class paperUpSc : MonoBehaviour {
	public Slider slidPaper;

	public GameObject slidObj,PaperU;

	public Animation anmPaper;

	public cameraFolowOptical camopt;

	public GameObject CamTrpos;

	public AudioSource audiSrc;
	public AudioClip audiClp;
	public float sliderRedf;
	public float TrPosit;
	/// <summary>
	/// Set to 1 by StartAnm; from then on, slider moves and releases are ignored.
	/// </summary>
	public int lockSp;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void MouseUpPaper()
	{
		if (lockSp == 0) {
			if (slidPaper.value > 0.95f) {

				StartCoroutine (StartAnm ());
			} else {
				// Any release at or below 0.95 sets the slider back to 0.
				slidPaper.value = 0f;
			}
		}
	}
	public void SlidPapers()
	{
		if (lockSp == 0) {
			if (audiSrc.isPlaying == false) {

				audiSrc.PlayOneShot (audiClp, 1f);
			}
			// A value from 0 to 1 gives a local Y from -1.117 to 1.703 and a Z from 0.53 to 0.84;
			// at 0.5, Y is 0.293 and Z is 0.685.
			sliderRedf = -1.117f + (slidPaper.value * 2.82f);
			TrPosit = 0.53f + (slidPaper.value * 0.31f);
			PaperU.transform.localPosition = new Vector3 (PaperU.transform.localPosition.x, sliderRedf, TrPosit);
		}
	}
	IEnumerator StartAnm()
	{
		
		lockSp = 1;
		anmPaper.Play ("Take 001");
		// The speed is set after Play on the state of the same clip, so the clip runs five times
		// faster.
		anmPaper ["Take 001"].speed = 5f;
		slidPaper.enabled = false;
		slidObj.SetActive (false);
		yield return new WaitForSeconds (1f);
		CamTrpos.transform.localPosition = new Vector3 (-2.21f, 1.49f, 3.1f);
		slidObj.SetActive (false);
		camopt.sliderAcik = 1;
	
	}
}
