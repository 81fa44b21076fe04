/*
 * Opens a lid by touch: while a press that began on this collider is held, horizontal finger
 * motion winds a clamped angle, and its negation becomes the lid's local X rotation. A click plays
 * for about every two degrees of Y change, near 68 degrees the lid locks, and a second collider
 * stays off.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class pascalkapak3 : MonoBehaviour {
	private float rotatens;
	public BoxCollider pacalmachcoll;
	private float MaxClamp;
	public grtkapaks grtkapaksss;
	public Text wntext; 
	public GameObject two;
	int contrls; 
	public float Angle;
	public Animation anms;
	public Animation anms2;
	public Transform currenttr;
	public Transform rot1;
	public Transform rot2;
	public Transform rot3;
	public AudioClip audi;
	public BoxCollider colss;
	public int cont1,cont2,cont3;
	public float axisobj;
	public float zRotCounter = 0;
	public float lastEulerZ = 0;
	public int kapakkntrl;
	float rotationRate = 0.9f;
	public float speedFactor=1;
	public float zRotLimit = 2;

	private float MinClamp=-112;

	public int corucont=1;



	void OnMouseDown(){
		contrls = 1; 

	}
	void OnMouseUp(){

		contrls = 0; 

	}
	void Start () {
		// Nothing in this class turns this collider back on.
		pacalmachcoll.enabled=false;
	}

	void Update () {
		Angle = two.transform.localEulerAngles.x; 

		zRotCounter += two.transform.rotation.eulerAngles.y - lastEulerZ;
		lastEulerZ = two.transform.rotation.eulerAngles.y;
		// A frame that changes Y by 3 degrees pushes the counter to 3, past the limit of 2, so one
		// click plays and the count starts over.
		if (Mathf.Abs (zRotCounter) > zRotLimit) {
			zRotCounter = 0;
			var audio = GetComponent<AudioSource>();
			audio.clip = audi;
			audio.Play();
		}

		foreach (Touch touch in Input.touches){
			if (contrls == 1) {
				if (touch.phase == TouchPhase.Began) {

				}

				if (touch.phase == TouchPhase.Moved) {
					// Angle comes from the start of the frame; rotatens -68 gives X 68 and trips
					// the lock.
					if(Angle < 69 && Angle > 67)
					{
						colss.enabled=false;
						rotationRate=0;

					}
					rotatens+=touch.deltaPosition.x * rotationRate;
					rotatens=Mathf.Clamp(rotatens, MinClamp, MaxClamp );
					two.transform.localEulerAngles=new Vector3(-rotatens,0,0);



				} 

				if (touch.phase == TouchPhase.Ended) {

				}


			} else {

			}

		}

	}
	IEnumerator kapakacik(){
		corucont=0;
		yield return new WaitForSeconds(1);
		anms2.Play("pascalmenu3");
		yield return new WaitForSeconds(2);
		kapakkntrl=0;

	}
}
