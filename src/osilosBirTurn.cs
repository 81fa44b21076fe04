/*
 * Rotates solkpks around z by dragging, then eases it to one of four preset rotations and stores
 * that position number (1 to 4) in gated.osilosQ. OnMouseDown and OnMouseUp switch contms: at 1
 * touch movement turns the object, at 0 Update snaps it. A click clip plays whenever the
 * accumulated z change passes zRotLimit.
 */
using UnityEngine;

public class osilosBirTurn : MonoBehaviour
{
	public int contms;
	public float Angle;
	public GameObject solkpks;
	public AudioSource audi;
	public AudioClip audiikis;
	public BoxCollider boxcol;
	public gateDort gated;
	public int SwitchKey;
	public Transform switchobj ;
	public Transform bir, iki, uc, dort;
	public float zRotCounter;
	float baseAngle;
	public float basevect;
	float targetRot = 0.1f;
	public float zRotLimit = 2.0f;
	
	
	void OnMouseDown()
	{
		contms = 1;
	}
	void OnMouseUp()
	{
		contms = 0;
	}

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(contms==0)
		{
			// Angle holds last frame's z in degrees; the ranges are open, so exactly 0, 45, 135,
			// 225 or 315 matches no branch and leaves osilosQ unchanged that frame.
			if((Angle < 45.0f && Angle >0.0f) || (Angle > 315.0f && Angle <359.99f))
			{
				switchobj = bir;
				// A Slerp factor of 0.1 covers a tenth of the remaining rotation each frame, so
				// the object eases toward the preset instead of jumping to it.
				solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, switchobj.rotation, targetRot);
				gated.osilosQ = 1;
				SwitchKey = 1;
			}
			if(Angle <135.0f && Angle >45.0f)
			{
				switchobj = iki;
				solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, switchobj.rotation, targetRot);
				gated.osilosQ = 2;
				SwitchKey = 2;
			}
			if(Angle < 225.0f && Angle > 135.0f)
			{
				switchobj = uc;
				solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, switchobj.rotation, targetRot);
				gated.osilosQ = 3;
				SwitchKey = 3;
			}
			if(Angle < 315.0f && Angle >225.0f)
			{
				switchobj = dort;
				solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, switchobj.rotation, targetRot);
				gated.osilosQ = 4;
				SwitchKey = 4;
			}
		}

		// Adds this frame's change before Angle is refreshed. Example: z going 10, 11.5, 13 adds
		// 1.5 then 3.0, passing the default limit 2, so the clip plays and the sum resets. A wrap
		// from 359 to 1 adds -358 and also triggers it.
		zRotCounter += (solkpks.transform.localEulerAngles.z-Angle);
		Angle = solkpks.transform.localEulerAngles.z;
		if(Mathf.Abs(zRotCounter) > zRotLimit)
		{
			zRotCounter = 0;
			audi.clip = audiikis;
			audi.Play();
		}

		foreach(Touch touch in Input.touches)
		{
			if(contms==1)
			{
				if(touch.phase == TouchPhase.Began)
				{
					Vector3 wordltoscreen = Camera.main.WorldToScreenPoint(solkpks.transform.position);
					wordltoscreen = Input.mousePosition - wordltoscreen;
					// Saves the pointer's screen angle around the object and the object's z at
					// touch start. Moved then sets z to basevect minus the angle swept: starting
					// at 0° with z 90, a pointer at 30° gives z 60.
					baseAngle = Mathf.Atan2(wordltoscreen.y,wordltoscreen.x)*Mathf.Rad2Deg;
					basevect = solkpks.transform.localEulerAngles.z;
				}

				if(touch.phase == TouchPhase.Moved)
				{
					Vector3 wordltoscreen = Camera.main.WorldToScreenPoint(solkpks.transform.position);
					wordltoscreen = Input.mousePosition - wordltoscreen;
					float angle = Mathf.Atan2(wordltoscreen.y,wordltoscreen.x)* Mathf.Rad2Deg - baseAngle;
					solkpks.transform.localEulerAngles = new Vector3 (solkpks.transform.localEulerAngles.x,solkpks.transform.localEulerAngles.y, -angle+basevect);
					
				}
				
				if(touch.phase == TouchPhase.Ended)
				{

				}
			}
		}
	}
}
