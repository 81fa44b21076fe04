/*
 * Lets the player turn a dial by dragging around its on-screen centre, and flags when the dial
 * sits near zero. A mouse press on this collider sets contms, which arms dragging, and sets
 * kilitTimer on the WTextCont; release clears both. Each frame, Update adds up the yaw change for
 * a tick sound, sets AngleDort, and then applies any drag.
 */
using UnityEngine;

public class WtextDort : MonoBehaviour {

	public int contms;
	public float Angle;
	public MeshCollider solkapakcol;
	public GameObject dialObject;
	public AudioSource audi;
	public AudioClip audiikis;
	public AudioClip audilast;
	public float zRotLimit = 2;
	public WTextCont wtextC;
	public int AngleDort;
	public float zRotCounter;
	private float baseAngle;
	public float basevect;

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
	
	// Update is called once per frame
	void Update()
	{
		// Update rotation totals
		zRotCounter += dialObject.transform.localEulerAngles.y - Angle;
		
		// Save last angle here
		Angle = dialObject.transform.localEulerAngles.y;

		// The tick plays once the summed change passes zRotLimit (2 by default). A wrap from 359
		// to 1 adds -358, which also triggers it.
		if (Mathf.Abs(zRotCounter) > zRotLimit) 
		{	
			// Zero out rotation total cause we played the sound
			zRotCounter = 0;			
			audi.clip=audiikis;
			audi.Play();
		}

		// AngleDort is 1 within 5 degrees of zero on either side. For example, 3 or 357 gives 1,
		// while exactly 5 or 355 gives 0.
		if((Angle>0 && Angle<5) || (Angle <360 && Angle >355)||Angle ==0 )
		{
			AngleDort=1;
		}
		else
		{
			AngleDort=0;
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
					// The yaw follows the pointer's angular change. With a base angle of 30, the
					// pointer now at 50 and a start yaw of 100, ang is 20 and the yaw becomes 80.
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
