/*
 * Opens a cupboard door by yaw drag, then lets easing finish the swing. A press stores the start
 * yaw, and horizontal drags lower it within 320..359. Releasing between 315 and 325 switches the
 * ease target to aciktr one time. Once the eased yaw sits between 235 and 245, the door is treated
 * as open: its collider and drag are shut off, and cameraElect gets dolapbirAcik and BackButton.
 */
using UnityEngine;
using UnityEngine.UI;

public class dolapKapakBir : MonoBehaviour
{
	public int contms;
	public float Angle;
	private float rotatenskapak;
	private int scOff;
	private float rotkapak;
	public AudioSource audisrc;
	public AudioClip audiclp;
	public GameObject solkpks;
	public BoxCollider boxColl;
	public float Sangle;
	public float Sangles;
	public Transform solkpkstr;
	public Transform aciktr;
	public int kapakac;
	public cameraElect camelect;

	private float MinClamp = 320f;
	private float MaxClamp = 359f;
	private float rotationRate = 0.5f;
	private float targetRot = 0.1f;

	void OnMouseDown ()
	{
		contms = 1;
		Sangle = solkpks.transform.localEulerAngles.y;
		rotatenskapak = 0f;
	}

	void OnMouseUp ()
	{
		contms = 0;
	}

	// Use this for initialization
	void Start ()
	{

	}

	void Update ()
	{
		Sangles = solkpks.transform.localEulerAngles.y;

		solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);

		// The 315..325 band is only reachable by dragging down from the 320..359 range, so a door
		// released near closed keeps easing toward its old target.
		if(scOff == 0 && Sangles < 325f && Sangles > 315f && contms == 0)
		{
			solkpkstr = aciktr;
			scOff = 1;
		}

		// No flag guards this block, so it repeats on every frame the yaw stays in 235..245 after
		// release.
		if(Sangles < 245f && Sangles > 235f && contms == 0)
		{
			boxColl.enabled = false;
			// With the rate at zero, drags no longer change the offset, and the disabled collider
			// keeps any new press from starting.
			rotationRate = 0f;
			camelect.dolapbirAcik = 1;
			camelect.BackButton();
			audisrc.PlayOneShot(audiclp,0.5f);
			kapakac = 1;
		}

		foreach (Touch tah in Input.touches) 
		{
			if (contms == 1) 
			{
				if (tah.phase == TouchPhase.Moved)
				{
					// Dragging right lowers yaw. For example, a press at 350 followed by 20 px
					// right adds 10, giving 340.
					rotatenskapak += tah.deltaPosition.x * rotationRate;
					rotkapak = Sangle - rotatenskapak;
					// The yaw written is the press yaw less this drag, clamped to 320..359.
					rotkapak = Mathf.Clamp (rotkapak, MinClamp, MaxClamp);

					solkpks.transform.localEulerAngles = new Vector3 (solkpks.transform.localEulerAngles.x, rotkapak, solkpks.transform.localEulerAngles.z);
				}
			}
		}
	}
}
