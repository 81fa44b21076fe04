/*
 * Drives a draggable dial and sets Angleiki to 1 while it rests within 5 degrees of zero. A mouse
 * press on this collider sets contms, which lets touch drags rotate the dial, and sets kilitTimer
 * on wtextC; release clears both. Each frame, the yaw change since the last frame feeds a counter
 * that plays the tick clip.
 */
using UnityEngine;

public class Wtextiki : MonoBehaviour {
	
	public int contms;
	public float Angle;
	public MeshCollider solkapakcol;
	public GameObject dialObject;
	public AudioSource audi;
	public AudioClip audiikis;
	public AudioClip audilast;
	public float zRotLimit = 2;
	public float zRotCounter;
	private float baseAngle;
	public float basevect;
	public int Angleiki;
	public WTextCont wtextC;
	
	void OnMouseDown() {
		contms=1;
		wtextC.kilitTimer=1;
	}
	
	void OnMouseUp() {
		contms=0;
		wtextC.kilitTimer=0;
	}
	// Use this for initialization
	void Start () {
	
	}

	void Update()
	{
		// Update rotation totals
		zRotCounter += dialObject.transform.localEulerAngles.y - Angle;
		
		// Save last angle here
		Angle = dialObject.transform.localEulerAngles.y;
		
		// Because Angle has already been overwritten above, the next frame measures its change
		// from this frame's yaw.
		if (Mathf.Abs(zRotCounter) > zRotLimit) 
		{	
			// Zero out rotation total cause we played the sound
			zRotCounter = 0;			
			audi.clip=audiikis;
			audi.Play();
		}
		// For example, a yaw of 2 or 358 sets Angleiki to 1, and 10 sets it to 0.
		if((Angle>0 && Angle<5) || (Angle <360 && Angle >355)||Angle ==0 )
		{
			Angleiki=1;
		}
		else
		{
			Angleiki=0;
		}	


		foreach (Touch touch in Input.touches) 
		{
			if (contms==1)
			{
				if (touch.phase == TouchPhase.Began) 
				{	
					var v3 = Camera.main.WorldToScreenPoint(dialObject.transform.position);
					v3 = Input.mousePosition - v3;
					baseAngle = Mathf.Atan2(v3.y, v3.x) * Mathf.Rad2Deg;
					basevect = dialObject.transform.localEulerAngles.y;
				}
				else if (touch.phase == TouchPhase.Moved)
				{
					var v3 = Camera.main.WorldToScreenPoint(dialObject.transform.position);
					v3 = Input.mousePosition - v3;
					// Atan2 gives the pointer's direction around the dial's screen position. Its
					// change is subtracted from the start yaw, so counterclockwise drags on screen
					// lower the yaw.
					float ang = Mathf.Atan2(v3.y, v3.x) * Mathf.Rad2Deg - baseAngle;
					dialObject.transform.localEulerAngles = new Vector3(dialObject.transform.localEulerAngles.x,-ang+basevect, dialObject.transform.localEulerAngles.z);
				}
				else if (touch.phase == TouchPhase.Ended)
				{
				}
			}
			
			
		}	
	}
}
