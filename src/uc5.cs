/*
 * Two identical dial classes. While a press that began on the dial's collider is held, horizontal
 * finger motion spins the dial about the world Y axis at three degrees per pixel. On release the
 * dial snaps to one of three stop rotations, chosen by which 120-degree band its Y angle falls in.
 * A click plays for about every two degrees the dial turns.
 */
using UnityEngine;
using UnityEngine.UI;

public class uc5 : MonoBehaviour {
	public Text wntext; 
	public GameObject two;
	int contrls; 
	public float Angle;
	public Transform currenttr;
	public Transform rot1;
	public Transform rot2;
	public Transform rot3;
	public AudioClip audi;
	public int cont1,cont2,cont3;
	public float axisobj;
	/// <summary>
	/// This is a running sum of Y changes since the last click; lastEulerZ holds the Y angle seen
	/// on the previous frame.
	/// </summary>
	public float zRotCounter = 0;
	public float lastEulerZ = 0;
	float rotationRate = 3.0f;
	public float speedFactor=1;
	public float zRotLimit = 2;

	void OnMouseDown(){
		contrls = 1; 

	}
	void OnMouseUp(){ 
		
		contrls = 0; 

	}
	void Start () {
		
		// Update reads currenttr before any band assigns it, so it needs a value from the first
		// frame on.
		currenttr = rot1;
	}
	
	void Update () {
		// This is the difference of the raw quaternion Y components, not of angles, and it is only
		// stored.
		axisobj=two.transform.rotation.y - currenttr.transform.rotation.y;
		Angle = two.transform.rotation.eulerAngles.y; 

		// The bands are tested against the Angle read above, so exactly one applies even though
		// each Slerp moves the dial. With speedFactor at 1, Slerp returns the target outright and
		// the dial snaps in one frame; a value below 1 eases it a fraction per frame.
		if(contrls==0){

			// For example, Y 90 snaps to rot2, 200 snaps to rot3 and 330 snaps to rot1.
			if(Angle < 180 && Angle >= 60)
			{

				currenttr = rot2;
				two.transform.rotation = Quaternion.Slerp(two.transform.rotation,currenttr.rotation,speedFactor);

			}

			if(Angle < 300  && Angle >= 180)
			{
				currenttr = rot3;
				two.transform.rotation = Quaternion.Slerp(two.transform.rotation,currenttr.rotation,speedFactor);
			}
			// The bands meet at 60, 180 and 300, so every angle, those included, snaps.
			if (Angle < 60 && Angle >= 0 || Angle >=  300 && Angle <360) {
			
				currenttr = rot1;
				two.transform.rotation = Quaternion.Slerp(two.transform.rotation,currenttr.rotation,speedFactor);
			}


		}
		// A 10 pixel drag turns the dial -30 degrees, so the counter goes to -30. That passes the
		// limit of 2, so just one click plays and the count restarts, however far the frame
		// turned. Wrapping from 359 to 1 reads as -358 and also gives one click.
		zRotCounter += two.transform.rotation.eulerAngles.y - lastEulerZ;
		lastEulerZ = two.transform.rotation.eulerAngles.y;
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
					// Moving 10 pixels right turns the dial 30 degrees the negative way about
					// world up.
					two.transform.Rotate (Vector3.up * touch.deltaPosition.x * -rotationRate, Space.World);

				} 

				if (touch.phase == TouchPhase.Ended) {

				}


			} else {
				
			}

		}

	}

}


/// <summary>
/// This dial matches uc5 line for line, so a change to one needs the same change in the other.
/// </summary>
public class yedi5 : MonoBehaviour {
	public Text wntext; 
	public GameObject two;
	int contrls; 
	public float Angle;
	public Transform currenttr;
	public Transform rot1;
	public Transform rot2;
	public Transform rot3;
	public AudioClip audi;
	public int cont1,cont2,cont3;
	public float axisobj;
	public float zRotCounter = 0;
	public float lastEulerZ = 0;
	float rotationRate = 3.0f;
	public float speedFactor=1;
	public float zRotLimit = 2;

	void OnMouseDown(){
		contrls = 1; 

	}
	void OnMouseUp(){
		
		contrls = 0; 

	}
	void Start () {
		
		// As in uc5, this gives Update a target before the first band assigns one.
		currenttr = rot1;
	}
	
	void Update () {
		axisobj=two.transform.rotation.y - currenttr.transform.rotation.y;
		Angle = two.transform.rotation.eulerAngles.y; 
		if(contrls==0){

			if(Angle < 180 && Angle >= 60)
			{
				
				currenttr = rot2;
				two.transform.rotation = Quaternion.Slerp(two.transform.rotation,currenttr.rotation,speedFactor);

			}

			if(Angle < 300  && Angle >= 180)
			{
				currenttr = rot3;
				two.transform.rotation = Quaternion.Slerp(two.transform.rotation,currenttr.rotation,speedFactor);
			}
			// These bands cover 0 to 360 with no gap, as in uc5.
			if (Angle < 60 && Angle >= 0 || Angle >=  300 && Angle <360) {
				
				currenttr = rot1;
				two.transform.rotation = Quaternion.Slerp(two.transform.rotation,currenttr.rotation,speedFactor);
			}


		}
		zRotCounter += two.transform.rotation.eulerAngles.y - lastEulerZ;
		lastEulerZ = two.transform.rotation.eulerAngles.y;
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
					// A press that began on this dial's collider is needed before any touch turns
					// it.
					two.transform.Rotate (Vector3.up * touch.deltaPosition.x * -rotationRate, Space.World);

				} 

				if (touch.phase == TouchPhase.Ended) {

				}


			} else {
				
			}

		}

	}

}
