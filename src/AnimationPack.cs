/*
 * Plays a battery-fitting sequence: akuAnmSc starts a coroutine that hides the back button and the
 * canvas, plays the battery animation with its sound, and then shows both again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AnimationPack : MonoBehaviour {
	public GameObject backButton;
	public GameObject canvasCont;
	public animatonCanvasCont anmCanvas;
	public objAlTakContButtonCont objCont;
	public objActiveCont objActive;
	public Animation batteryAnimation;
	public Animation anmGreenLight;
	public Animation anmRedLight;
	public Animation anmSpriteOpen;
	public Animation anmFuel;
	public Animation anmWater;
	public GameObject rpmNeedle;
	public GameControlS derecePim;
	public GameObject energyBoxPim;
	public GameObject energyGatePim;
	public AudioClip batteryClip;
	public AudioSource audiSrc;

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{

	}

	public void akuAnmSc()
	{
		StartCoroutine(anmAKuNumerator());
	}

	IEnumerator anmAKuNumerator()
	{
		backButton.SetActive(false);
		canvasCont.SetActive(false);
		batteryAnimation.Play("akuTakmaAnm");
		// The speed is set after Play and still applies to the running state, so the clip plays at
		// half rate and takes twice its length.
		batteryAnimation["akuTakmaAnm"].speed = 0.5f;
		audiSrc.PlayOneShot(batteryClip, 1f);
		// The wait is a fixed 2 seconds, so the UI comes back after 2 seconds whatever the clip's
		// length.
		yield return new WaitForSeconds(2.0f);
		backButton.SetActive(true);
		canvasCont.SetActive(true);
	}
}
