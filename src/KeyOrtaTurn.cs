/*
 * Lets the player turn an object about its local z axis by dragging a touch while the object is
 * held, and plays a clip each time the accumulated turn passes a limit. OnMouseDown and OnMouseUp
 * set contms, which gates both the dragging and the snapping in Update. When released, and if
 * turnblock is 0, the object eases toward one of twelve preset rotations spaced 30 degrees apart,
 * and KeyOrtaCont records the chosen slot from 1 to 12.
 */
using UnityEngine;

public class KeyOrtaTurn : MonoBehaviour {

	public int contms;

	/// <summary>
	/// Sums the frame-to-frame change in z; once its magnitude exceeds zRotLimit it resets to 0 and
	/// the clip plays.
	/// </summary>
	public float zRotCounter;
	public float zRotLimit = 2f;

	public float Angle;

	public GameObject solkpks;

	public AudioSource audi;
	public AudioClip audiikis;

	public MeshCollider boxcol;

	float baseAngle;
	public float basevect;

	/// <summary>
	/// Fraction passed to Slerp each frame, so each frame closes 10% of the remaining gap to the
	/// target.
	/// </summary>
	float targetRot = 0.1f;

	public Transform ObjTr, bir, iki, uc, dort, bes, alti, yedi, sekiz, dokuz, onTr, onbir, oniki;

	public int turnblock, KeyOrtaCont;

	/// <summary>
	/// contms stays 1 only while the press that began on this object's collider is held.
	/// </summary>
	void OnMouseDown(){
		contms = 1;

	} void OnMouseUp(){
		contms = 0;

	}

	void Start () {

	}
	
	void Update () {

		// localEulerAngles.z reads in 0 to 360, so a frame crossing from 359 to 1 adds -358 here,
		// which also passes the limit.
		zRotCounter += (solkpks.transform.localEulerAngles.z - Angle);
		Angle = solkpks.transform.localEulerAngles.z;

		if (Mathf.Abs(zRotCounter) > zRotLimit) {
			zRotCounter = 0;
			audi.clip = audiikis;
			audi.Play ();
		}
	
		// DESTEK

		if (contms == 0 && turnblock == 0) {

			// Each band spans 30 degrees around a multiple of 30, e.g. Angle 50 selects iki and
			// slot 2; an angle exactly on a boundary such as 45 matches no band, so nothing moves
			// that frame.
			if (Angle > 15 && Angle < 45) {
				
				ObjTr = bir;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 1;

			}if (Angle > 45 && Angle < 75) {
				
				ObjTr = iki;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 2;
			}if (Angle > 75 && Angle < 105) {
				
				ObjTr = uc;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 3;
			}if (Angle > 105 && Angle < 135) {
				
				ObjTr = dort;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 4;
			}if (Angle > 135 && Angle < 165) {
				
				ObjTr = bes;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 5;
			}if (Angle > 165 && Angle < 195) {
				
				ObjTr = alti;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 6;
			}if (Angle > 195 && Angle < 225) {
				
				ObjTr = yedi;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 7;
			}if (Angle > 225 && Angle < 255) {
				
				ObjTr = sekiz;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 8;
			}if (Angle > 255 && Angle < 285) {
				
				ObjTr = dokuz;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 9;
			}if (Angle > 285 && Angle < 315) {
				
				ObjTr = onTr;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 10;
			}if (Angle > 315 && Angle < 345) {
				
				ObjTr = onbir;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 11;
			}if ((Angle > 345 && Angle < 360) || (Angle > 0 && Angle < 15)) {
				
				ObjTr = oniki;
				solkpks.transform.rotation = Quaternion.Slerp (solkpks.transform.rotation, ObjTr.rotation, targetRot);

				KeyOrtaCont = 12;
			}
		}

		foreach (Touch t in Input.touches) {
			

			if(contms == 1)
			{

				if (t.phase == TouchPhase.Began) {
					// The pointer's angle is measured from the object's screen position using
					// Input.mousePosition, not the touch's own position.
					Vector3 p = Camera.main.WorldToScreenPoint (solkpks.transform.position);
					p = Input.mousePosition - p;
					baseAngle = Mathf.Atan2 (p.y, p.x) * Mathf.Rad2Deg;
					basevect = solkpks.transform.localEulerAngles.z;
				} else if (t.phase == TouchPhase.Moved) {
					Vector3 p = Camera.main.WorldToScreenPoint (solkpks.transform.position);
					p = Input.mousePosition - p;

					// The object's z becomes its start z minus the pointer's angular change, e.g.
					// pointer turned from 0 to 90 degrees with basevect 30 gives -60, stored back
					// as 300.
					float newAngle = Mathf.Atan2 (p.y, p.x) * Mathf.Rad2Deg - baseAngle;
					solkpks.transform.localEulerAngles = new Vector3 (solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -(newAngle) + basevect);

				} else if (t.phase == TouchPhase.Ended) {
					
				}

			}


		}
	
	}



}
