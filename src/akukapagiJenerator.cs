/*
 * Turns a lid about its local z axis by touch drag and eases it toward a target transform every
 * frame. A press records the starting z, and vertical drags move it within 240..359. After
 * release, once z drops under 330 the target becomes bir. When the eased angle falls below 220,
 * the open lid is reported to cameraElect and objActiveCont and the clip plays, with scOff keeping
 * that to one time.
 */
using UnityEngine;
using UnityEngine.UI;

public class akukapagiJenerator : MonoBehaviour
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
	public float firstTouch;
	public float Sangles;
	public Transform solkpkstr;
	public Transform bir;
	public int kapakac;
	public cameraElect camelect;
	public objActiveCont objAcCont;
	public float timer;

	private float MinClamp = 240f;
	private float MaxClamp = 359f;
	private float rotationRate = 0.5f;
	private float targetRot = 0.1f;

	void OnMouseDown ()
	{
		contms = 1;
		firstTouch = solkpks.transform.localEulerAngles.z;
	}

	void OnMouseUp ()
	{
		contms = 0;
		firstTouch = solkpks.transform.localEulerAngles.z;
		rotatenskapak = 0f;
	}

	// Use this for initialization
	void Start ()
	{

	}

	void Update ()
	{
		// This runs before the drag write below, so while a finger moves, the clamped drag angle
		// overrides the eased one in the same frame.
		solkpks.transform.rotation = Quaternion.Slerp(solkpks.transform.rotation, solkpkstr.rotation, targetRot);
		Sangles = solkpks.transform.localEulerAngles.z;

		if(contms == 0 )
		{
			if (Sangles < 330f) 
			{
				solkpkstr = bir;
			}

			// The drag clamp stops at 240, so only the release easing toward bir can carry the
			// angle under 220.
			if(Sangles < 220f && scOff == 0)
			{
				camelect.AkuKapakAcik = 1;
				camelect.akuBakSc ();
				objAcCont.akutakSc ();
				audisrc.PlayOneShot(audiclp,1f);
				scOff = 1;
			}
		}


		foreach (Touch tah in Input.touches) 
		{
			if (contms == 1) 
			{
				if (tah.phase == TouchPhase.Moved)
				{
					// Upward drags raise z. For example, 20 px up adds -10 here, so a press at 350
					// gives 360, which is clamped to 359.
					rotatenskapak += tah.deltaPosition.y * -rotationRate;
					rotkapak = firstTouch - rotatenskapak;
					rotkapak = Mathf.Clamp (rotkapak, MinClamp, MaxClamp);

					solkpks.transform.localEulerAngles = new Vector3 (solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, rotkapak);
				}
			}
		}

	}
}
