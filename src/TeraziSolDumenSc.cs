/*
 * Turns solkpks about its local Z axis under a touch drag. Each turn of more than 2 degrees steps
 * YeksenKilit down by 0.1 and raises blend shape 1 of SknMesh by one. When YeksenYuk drops below
 * 1.2 while PressStartStop is 0, it plays audiLast, sets camOpt.SolDumenKuruldu to 1 and sets
 * PressStartStop to 1, which freezes drag rotation. contms, set by mouse down and up on the
 * collider, decides whether touches are processed.
 */
using UnityEngine;

public class TeraziSolDumenSc : MonoBehaviour
{
	public cameraFolowOptical camOpt;
	public int contms;
	public float Angle;
	private float baseAngle;

	public GameObject solkpks;

	/// <summary>
	/// The counter sums Z angle changes each frame and resets once their magnitude exceeds 2
	/// degrees, so slow turning still adds up to steps.
	/// </summary>
	public float zRotCounter;
	private float zRotLimit = 2f;

	public AudioSource audi;
	public AudioClip audiikis;
	public AudioClip audiLast;

	public float basevect;

	public SphereCollider boxcol;

	private float maxY = 5f;
	private float minY = 1f;

	public SkinnedMeshRenderer SknMesh;

	/// <summary>
	/// From 5, 0.1 per step needs about 39 steps before YeksenYuk reads 1.1 and the finish check
	/// passes.
	/// </summary>
	public float YeksenKilit=5f;
	public float YeksenYuk=5f;

	/// <summary>
	/// With minBlend left at 0, the weight climbs by one per step and is held at 40.
	/// </summary>
	private float maxBlend = 40f;
	private float minBlend;
	private float Blendw;

	public int PressStartStop;

	private float ZCon;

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
		zRotCounter += solkpks.transform.localEulerAngles.z - Angle;
    	Angle = solkpks.transform.localEulerAngles.z;

    	if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
			//Play the turning sound if it is not already playing
         	if (!audi.isPlaying)
            {
                audi.PlayOneShot(audiikis,1f);
            }
            // Subtracting from the clamped value keeps YeksenYuk at 0.9 or above once YeksenKilit
            // reaches its floor of 1.
            YeksenYuk=YeksenKilit-0.1f;
            YeksenKilit=YeksenYuk;

            Blendw=Blendw+1f;
            Blendw = Mathf.Clamp(Blendw, minBlend, maxBlend);

            //By clamping a field we limit how much value it can take
            YeksenKilit = Mathf.Clamp(YeksenYuk, minY, maxY);

            SknMesh.SetBlendShapeWeight(1, Blendw);

        }
        // The PressStartStop test lets this fire only once.
        if(YeksenYuk<1.2f && PressStartStop==0)
        {
        	audi.PlayOneShot(audiLast, 1f);
        	camOpt.SolDumenKuruldu=1;

        	PressStartStop=1;
        }

        foreach (Touch touch in Input.touches)
        {
            if (contms == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    Vector3 startPos = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    startPos = Input.mousePosition - startPos;
                    // Stores the start angle of the pointer around the object on screen, and the
                    // current Z rotation, as the reference for the drag.
                    baseAngle = Mathf.Atan2(startPos.y, startPos.x) * Mathf.Rad2Deg;
                    basevect = solkpks.transform.localEulerAngles.z;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    Vector3 movePos = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    movePos = Input.mousePosition - movePos;
                    float ang = Mathf.Atan2(movePos.y, movePos.x) * Mathf.Rad2Deg - baseAngle;
                    if (PressStartStop == 0)
                    {
                        // Z is set to basevect minus the drag angle; a 45 degree clockwise drag
                        // from 0 gives 45.
                        solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -ang + basevect);
                    }
                }
            }
        }
	}
}
