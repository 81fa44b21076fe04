/*
 * Lets the player flick an object about the world X axis: a press on this object's collider starts
 * a drag, and mouse motion sets a speed that coasts and fades after release. When Y reads 180,
 * turning stops and a collider that was off comes on.
 */
using UnityEngine;
using UnityEngine.UI;

public class kutuacma : MonoBehaviour {
	
	private Vector3 theSpeed;
	
	private Vector3 avgSpeed;
	
	private bool isDragging;
	
	private Vector3 targetSpeedX;
	public float xx,yy;
	public GameObject one;
	public GameObject two;
	private float rotationSpeed = 3.0f;

	private float oneRotationSpeed = 30.0f;
	private float lerpSpeed = 1.0f;
	public  MeshCollider boxs;

	void Start () {
		boxs.enabled=false;

	}

	
	void OnMouseDown () {
		isDragging = true;
	}
	void Update () {
		xx=two.transform.rotation.eulerAngles.x;
		yy=two.transform.rotation.eulerAngles.y;
		if (Input.GetMouseButton(0) && isDragging) {
			
			theSpeed = new Vector3(-Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"), 0);
			
			// This is the smoothed speed that is used as the fling on release; at 60 fps the
			// factor is about 0.08 per frame.
			avgSpeed = Vector3.Lerp(avgSpeed, theSpeed, Time.deltaTime * 5);
		
		}else{
				
			if ( isDragging ) {
				// Hands the smoothed speed over once, on the first frame after release, so the
				// object keeps its momentum.
				theSpeed = avgSpeed;
				isDragging = false;
			}
			
			float t = Time.deltaTime * lerpSpeed;
			
			theSpeed = Vector3.Lerp(theSpeed, Vector3.zero, t);
		}
		// Between 1 and 150 degrees of X the turn runs the other way.
		Vector3 hiz = theSpeed;
		if(xx > 1 && xx < 150)
		{
			hiz = -theSpeed;
		}
		// This is an exact float test, so it fires only on a frame where Y reads exactly 180.
		// Nothing here resets rotationSpeed, so the stop is one-way.
		if(yy==180)
		{
			rotationSpeed=0;
			boxs.enabled=true;
		}
		two.transform.Rotate(Vector3.right * -hiz.y * rotationSpeed, Space.World);


		
	}
	



}
