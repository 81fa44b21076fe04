/*
 * Saves a checkpoint and returns to scene 2 once something enters the trigger zone. OnTriggerEnter
 * starts Changedelay, which hides the canvas, reloads all three profiles and plays the saving
 * animation. It then stores level value 4 in each profile whose continue flag is 1 and loads scene
 * 2 after 0.2 + 2.5 = 2.7 seconds.
 */
using UnityEngine;
using System.Collections;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ChangeSceneElecToBase : MonoBehaviour {


	public GameObject canvasclosebir;
	public GameControlS GMcontrols;
	public animatonCanvasCont anmCan;
	public loadscreen loadscren;
	public BoxCollider changeScenebox;
	public Animation anmSaving;

	// Use this for initialization
	void Start () {


	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Turns the zone's own box off, so the zone fires only once.
	/// </summary>
	void OnTriggerEnter(Collider other){

		changeScenebox.enabled = false;

		StartCoroutine (Changedelay ());

		
	}
	
	IEnumerator Changedelay(){


		canvasclosebir.SetActive (false);

		anmCan.invenanimcikis ();

		// The profiles are loaded first so that the continue flags tested below match the saved
		// data.
		GMcontrols.LoadOne ();
		GMcontrols.LoadTwo ();
		GMcontrols.LoadThree ();

		yield return new WaitForSeconds (0.2f);

		anmSaving.Play ("CheckPointAnm");
		// Speed 0.4 plays the checkpoint clip at less than half its normal rate.
		anmSaving ["CheckPointAnm"].speed = 0.4f;

		if(GMcontrols.ProfContinueOne == 1){


			GMcontrols.profOneLvlCont = 4;

			GMcontrols.SaveOne ();



		}

		if(GMcontrols.ProfContinueTwo == 1){


			GMcontrols.profTwoLvlCont = 4;

			GMcontrols.SaveTwo ();



		}

		if(GMcontrols.ProfContinueThree == 1){


			GMcontrols.profThreeLvlCont = 4;

			GMcontrols.SaveThree ();



		}

		yield return new WaitForSeconds (2.5f);

		loadscren.ChargementScene (2);
		
	}

}
