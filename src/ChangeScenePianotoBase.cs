/*
 * Saves a checkpoint and returns to scene 2 once something enters the trigger zone. Changedelay
 * hides the canvas, plays the exit animation on AnimationsConteiner and reloads the profiles. It
 * then plays the saving clip, writes level value 2 into each profile whose continue flag is 1 and
 * loads scene 2 after 2.7 seconds.
 */
using UnityEngine;
using System.Collections;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ChangeScenePianotoBase : MonoBehaviour {
	
	
	public GameObject canvasclosebir;
	public GameControlS GMcontrols;
	public AnimationsConteiner anmCan;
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

		// The loads run in the order one, three, two, and all three finish before the flag checks
		// below.
		GMcontrols.LoadOne ();
		GMcontrols.LoadThree ();
		GMcontrols.LoadTwo ();
		
		yield return new WaitForSeconds (0.2f);
		
		anmSaving.Play ("CheckPointAnm");
		anmSaving ["CheckPointAnm"].speed = 0.4f;

		if(GMcontrols.ProfContinueOne == 1){


			GMcontrols.profOneLvlCont = 2;

			GMcontrols.SaveOne ();



		}

		if(GMcontrols.ProfContinueTwo == 1){


			GMcontrols.profTwoLvlCont = 2;

			GMcontrols.SaveTwo ();



		}

		if(GMcontrols.ProfContinueThree == 1){


			GMcontrols.profThreeLvlCont = 2;

			GMcontrols.SaveThree ();



		}

		yield return new WaitForSeconds (2.5f);

		// Scene index 2 is loaded whatever the profile flags were.
		loadscren.ChargementScene (2);
		
	}
	
}
