/*
 * Turns a lid about the world Z axis by vertical mouse drag, with a speed that coasts and fades
 * after release. The first time Z lands between 90 and 100 degrees, turning stops and the opening
 * clip plays at half speed.
 */
using UnityEngine;
using UnityEngine.UI;

public class kutukapak : MonoBehaviour {
	
	private Vector3 theSpeed;
	
	private Vector3 avgSpeed;
	
	private bool isDragging;
	
	private Vector3 targetSpeedX;
	public float xx,yy;
	public GameObject one;
	public GameObject two;
	private float rotationSpeed = 1f;
	private float oneRotationSpeed = 30.0f;
	private float lerpSpeed = 1.0f;
	public Animation anms;
	public float anmkont;


	void OnMouseDown () {
		isDragging = true;
	}
	void Update () {
		xx=two.transform.rotation.eulerAngles.z;
		yy=two.transform.rotation.eulerAngles.y;
		if (Input.GetMouseButton(0) && isDragging) {
			
			theSpeed = new Vector3(-Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"), 0);
			
			avgSpeed = Vector3.Lerp(avgSpeed, theSpeed, Time.deltaTime * 5);
		
		}else{
				
			if ( isDragging ) {
				theSpeed = avgSpeed;
				isDragging = false;
			}
			
			float t = Time.deltaTime * lerpSpeed;
			
			theSpeed = Vector3.Lerp(theSpeed, Vector3.zero, t);
		}
		// Setting anmkont to 1 keeps this from firing again. The check runs before Rotate, so the
		// zero speed already applies in the same frame.
		if (anmkont == 0 && xx > 90 && xx < 100 ) {
			rotationSpeed = 0;

			anms.Play("kutuacilma");
			anms["kutuacilma"].speed=0.5f;
			anmkont=1;
			
		}

		// Between 250 and 355 degrees the turn runs the other way.
		Vector3 hiz = theSpeed;
		if(xx > 250 && xx < 355)
		{
			hiz = -theSpeed;
		}
		two.transform.Rotate(Vector3.forward * hiz.y * rotationSpeed, Space.World);


		
	}
	



}
