/*
 * Cupboard door twin of the first door, writing dolapikiAcik instead. A press stores the start
 * yaw, and horizontal drags set it to that yaw less half the drag, clamped to 320..359. Each frame
 * the door eases toward solkpkstr. A release in the 315..325 band swaps the target to aciktr, and
 * settling in 235..245 marks it open.
 */
using UnityEngine;
using UnityEngine.UI;

public class dolapKapakiki : MonoBehaviour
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

		// scOff lets the target switch to aciktr only once, even if the door passes back through
		// this band later.
		if(scOff == 0 && Sangles < 325f && Sangles > 315f && contms == 0)
		{
			solkpkstr = aciktr;
			scOff = 1;
		}

		// Here the collider goes off, the drag rate becomes zero and cameraElect is told, on every
		// frame the released yaw stays inside the band.
		if(Sangles < 245f && Sangles > 235f && contms == 0)
		{
			boxColl.enabled = false;
			rotationRate = 0f;
			camelect.dolapikiAcik = 1;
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
					// With the rate at 0.5, a drag 30 px right lowers the yaw by 15, so a press at
					// 359 becomes 344.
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
