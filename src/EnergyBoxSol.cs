using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drag-to-slide handle on the left energy box. It behaves the same as EnergyBoxSag.
/// </summary>
public class  EnergyBoxSol: MonoBehaviour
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

	private float MinClamp = -0.2473f;
	private float MaxClamp = 0.2861f;
	private float rotationRate = 0.01f;
	private float targetRot = 0.1f;

	void OnMouseDown ()
	{
		contms = 1;
		// Records the handle's x at press and at release.
		Sangle = solkpks.transform.localPosition.x;
		rotatenskapak = 0f;
	}

	void OnMouseUp ()
	{
		contms = 0;
		Sangle = solkpks.transform.localPosition.x;
	}

	// Use this for initialization
	void Start ()
	{

	}

	void Update ()
	{
		Sangles = solkpks.transform.localPosition.x;

		foreach (Touch tah in Input.touches) 
		{
			if (contms == 1) 
			{
				if (tah.phase == TouchPhase.Moved)
				{
					// The rate is negated and then subtracted, so dragging right raises x. A 10 px
					// rightward drag adds 0.1.
					rotatenskapak += tah.deltaPosition.x * -rotationRate;
					rotkapak = Sangle - rotatenskapak;
					// The x written is the press x moved by this drag, clamped to -0.2473..0.2861.
					rotkapak = Mathf.Clamp (rotkapak, MinClamp, MaxClamp);

					solkpks.transform.localPosition = new Vector3 (rotkapak, solkpks.transform.localPosition.y, solkpks.transform.localPosition.z);
				}
			}
		}

	}
}
