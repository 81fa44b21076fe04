/*
 * Watches the four slider values in gateDort along with the code flag from maketButton. When they
 * match, it runs a timed opening sequence one time. The sequence hides the UI, stops the machine
 * animations, plays the portal sound and camera move, swaps the crystal material, spins the gate,
 * then restores the UI and enables the scene change collider, about 5.2 seconds in all.
 */
using UnityEngine;
using System.Collections;

public class gateOpened : MonoBehaviour
{
	public GameObject backButton, canvasCont;
	public AudioClip portalSon;
	public AudioSource audiSrc;
	public animatonCanvasCont anmCanvas;
	public BoxCollider elekTobaseColl;
	public ChangeSceneElecToBase elekToBase;
	public objActiveCont objactive;
	public maketButton makBut;
	public Animation fanbir,faniki,fanuc,fandort, anmDegirmen, anmband, anmMotor, anmGate, anmCamera;
	public ParticleSystem partGate;
	public gateDort gDort;
	public cameraElect camElec;
	public Transform gateAnm;
	public Renderer rendCryst,rendCrystiki;
	public Material matCyrs;
	public int scoff;

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
{
		// The values are compared exactly, so the sliders must rest on 0, 2, 2 and 1 at the same
		// moment.
		if (gDort.slideVal == 0f && gDort.slideValiki == 2f && gDort.slideValUc == 2f && gDort.slideValDort == 1f && scoff == 0 && makBut.sifreAcildi == 1) 
		{
			StartCoroutine (GateOpen ());
		}
	}

	IEnumerator GateOpen()
	{
		// This is set before the first yield so that Update on the next frame cannot start a
		// second copy.
		scoff = 1;
		camElec.currentMount = gateAnm;
		canvasCont.SetActive (false);
		backButton.SetActive (false);
		anmCanvas.invenanimcikis ();
		fanbir.Stop ();
		faniki.Stop ();
		fanuc.Stop ();
		fandort.Stop ();
		anmDegirmen.Stop ();
		anmband.Stop ();
		anmMotor.Stop ();
		yield return new WaitForSeconds (0.2f);
		audiSrc.PlayOneShot(portalSon, 1f);
		anmCamera.Play ("gateKeyAnm");
		// At speed 0.2 the camera clip plays at a fifth of its normal rate, while the waits below
		// continue on real seconds.
		anmCamera ["gateKeyAnm"].speed = 0.2f;
		yield return new WaitForSeconds (1f);
		rendCryst.material = matCyrs;
		rendCrystiki.material = matCyrs;
		yield return new WaitForSeconds (1f);
		partGate.Play ();
		anmGate.Play ("turnGate");
		yield return new WaitForSeconds (2.5f);
		canvasCont.SetActive (true);
		backButton.SetActive (true);
		anmCanvas.invenanimgiris ();
		yield return new WaitForSeconds (0.5f);
		// The scene change to base becomes possible only here, at the end of the sequence.
		elekToBase.enabled = true;
		elekTobaseColl.enabled = true;
		camElec.BackButton ();
		objactive.backTakBt ();

	}
}
