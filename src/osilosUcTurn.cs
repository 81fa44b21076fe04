/*
 * Lets the player turn solkpks by touch and, once released, eases it to one of four preset
 * rotations while writing the chosen number 1 to 4 into gated.osilosZ. contms, set by OnMouseDown
 * and cleared by OnMouseUp, chooses between dragging and snapping. A click sound plays each time
 * summed z movement exceeds zRotLimit.
 */
using UnityEngine;

public class osilosUcTurn : MonoBehaviour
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
			// Ranges use strict bounds on last frame's z, so values of exactly 0, 45, 135, 225 or
			// 315 pick no preset and osilosZ keeps its old value.
			if((Angle < 45.0f && Angle >0.0f) || (Angle > 315.0f && Angle <359.99f))
			{
				switchobj = bir;
				// Each frame moves a tenth of the way from the current rotation to the preset, so
				// the approach slows as it nears the target.
				solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, switchobj.rotation, targetRot);
				gated.osilosZ = 1;
				SwitchKey = 1;
			}
			if(Angle <135.0f && Angle >45.0f)
			{
				switchobj = iki;
				solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, switchobj.rotation, targetRot);
				gated.osilosZ = 2;
				SwitchKey = 2;
			}
			if(Angle < 225.0f && Angle > 135.0f)
			{
				switchobj = uc;
				solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, switchobj.rotation, targetRot);
				gated.osilosZ = 3;
				SwitchKey = 3;
			}
			if(Angle < 315.0f && Angle >225.0f)
			{
				switchobj = dort;
				solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, switchobj.rotation, targetRot);
				gated.osilosZ = 4;
				SwitchKey = 4;
			}
		}

		// The difference is taken before Angle is overwritten. Example: z going 20, 21, 22.5 sums
		// 1 then 2.5, which is above the default 2, so the clip restarts and the sum returns to 0.
		// Crossing 0 (359 to 1) adds -358 and also plays it.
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
					// The start angle and start z make the drag relative. Example: pointer at 90°
					// and z 0 at start, pointer at 60° later gives z 30.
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
