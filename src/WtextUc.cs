/*
 * Turns a dial by dragging around its screen-space centre and reports through AngleUc whether the
 * dial rests near zero. Pressing this collider sets contms, which enables dragging, and sets
 * wtextC.kilitTimer; release resets both to 0. Update tracks the yaw change for a tick sound, then
 * the near-zero flag, then the touch drag.
 */
using UnityEngine;

public class WtextUc : MonoBehaviour {
	
	public int contms;
	public float Angle;
	public MeshCollider solkapakcol;
	public GameObject dialObject;
	public AudioSource audi;
	public AudioClip audiikis;
	public AudioClip audilast;
	public float zRotLimit = 2;
	public WTextCont wtextC;
	public int AngleUc;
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
	
	void Update()
	{
		// Update rotation totals
		zRotCounter += dialObject.transform.localEulerAngles.y - Angle;
		
		// Save last angle here
		Angle = dialObject.transform.localEulerAngles.y;
		
		// The counter is reset when the sound plays, so a tick sounds about every zRotLimit
		// degrees of turning, in either direction.
		if (Mathf.Abs(zRotCounter) > zRotLimit) 
		{	
			// Zero out rotation total cause we played the sound
			zRotCounter = 0;			
			audi.clip=audiikis;
			audi.Play();
		}
		
		// Both ends of the 0–360 range are checked because localEulerAngles reports the yaw as 0
		// to 360, so -3 shows up as 357.
		if((Angle>0 && Angle<5) || (Angle <360 && Angle >355)||Angle ==0 )
		{
			AngleUc=1;
		}
		else
		{
			AngleUc=0;
		}	
		
		
		
		foreach (Touch touch in Input.touches) 
		{
			if (contms==1)
			{
				if (touch.phase == TouchPhase.Began) 
				{	
					// The pointer's start angle and the dial's yaw are saved here, so Moved
					// applies only the rotation made since this touch began.
					var v3 = Camera.main.WorldToScreenPoint(dialObject.transform.position);
					v3 = Input.mousePosition - v3;
					baseAngle = Mathf.Atan2(v3.y, v3.x) * Mathf.Rad2Deg;
					basevect = dialObject.transform.localEulerAngles.y;
				}
				else if (touch.phase == TouchPhase.Moved)
				{
					var v3 = Camera.main.WorldToScreenPoint(dialObject.transform.position);
					v3 = Input.mousePosition - v3;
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
