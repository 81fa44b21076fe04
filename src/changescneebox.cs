using UnityEngine;
using System.Collections;

public class changescneebox : MonoBehaviour


{
	public loadscreen loadscren;

	public BoxCollider changeScenebox;
	public GameObject TransfrmSceneBox;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any collider entering fires this. The box is hidden at once, and scene 3 loads 0.2 seconds
	/// later.
	/// </summary>
	void OnTriggerEnter (Collider changeScenebox){
		TransfrmSceneBox.SetActive (false);
		StartCoroutine (Changedelay ());
		}

	IEnumerator Changedelay(){
		yield return new WaitForSeconds(0.2f);
		loadscren.ChargementScene (3);
	}
}
