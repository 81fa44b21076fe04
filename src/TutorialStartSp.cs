/*
 * Hides the tutorial panel and its close button together.
 */
using UnityEngine;

public class TutorialStartSp : MonoBehaviour {

	public GameObject TutorialSp;
	public GameObject TutoButonClose;

	public void TutoSpClose()
	{
		TutorialSp.SetActive (false);
		TutoButonClose.SetActive (false);
	}
}
