/*
 * Saves a checkpoint and returns to scene 2 once something enters the trigger zone. Changedelay
 * hides the canvas, reloads all three profiles and plays the saving animation. It then writes
 * level value 6 into each profile whose continue flag is 1 and loads scene 2 after 0.2 + 2.5 = 2.7
 * seconds.
 */
using UnityEngine;
using System.Collections;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ChangeSceneOpticalToBase : MonoBehaviour {
	
	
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

		// The loads run before the flag checks so the checks use the saved state.
		GMcontrols.LoadOne ();
		GMcontrols.LoadTwo ();
		GMcontrols.LoadThree ();
		
		yield return new WaitForSeconds (0.2f);
		
		anmSaving.Play ("CheckPointAnm");
		anmSaving ["CheckPointAnm"].speed = 0.4f;

		// The three checks are independent, so more than one profile can be set to 6 and saved in
		// a single pass.
		if(GMcontrols.ProfContinueOne == 1){


			GMcontrols.profOneLvlCont = 6;

			GMcontrols.SaveOne ();



		}

		if(GMcontrols.ProfContinueTwo == 1){


			GMcontrols.profTwoLvlCont = 6;

			GMcontrols.SaveTwo ();



		}

		if(GMcontrols.ProfContinueThree == 1){


			GMcontrols.profThreeLvlCont = 6;

			GMcontrols.SaveThree ();



		}
		
		yield return new WaitForSeconds (2.5f);
		
		loadscren.ChargementScene (2);
		
	}
	
}
