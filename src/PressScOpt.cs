/*
 * Lets a touch drag rotate solkpks about its local Y axis. Each few degrees of accumulated turn
 * lower it 0.001 toward a floor, and once it sits below 36.06 the PressStart coroutine runs.
 * contms, set by mouse down and up on this collider, gates the touch handling. PressStartStop
 * holds the stage: 0 is idle and rotatable, 1 is pressing and 5 is finished. Any value other than
 * 0 blocks rotation and stops PressStart from starting again. PressStart reads
 * butonOpt.kutuTakildi to choose between reversing the press and returning to 0, or moving
 * PressTrPos, opening anmKapak and setting butonOpt.kutuAcildi.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PressScOpt : MonoBehaviour 
{
	/// <summary>
	/// Holds 1 between OnMouseDown and OnMouseUp; touches are handled only while it is 1.
	/// </summary>
	public int contms;
	public float Angle;
	private float baseAngle;

	public GameObject solkpks;

	/// <summary>
	/// Running total of Y rotation since the last downward step; it resets to 0 each time its
	/// magnitude passes zRotLimit.
	/// </summary>
	public float zRotCounter;
	private float zRotLimit = 5f;

	public AudioSource audi;
	public AudioClip audiikis;
	public AudioClip audiLast;

	public float basevect;

	public MeshCollider boxcol;

	public cameraFolowOptical camopt;

	/// <summary>
	/// Clamp range for the local Y position. Starting at 36.103, the object falls below the 36.06
	/// start threshold after about 44 steps of 0.001.
	/// </summary>
	private float maxY=36.104f;
	private float minY=36.05f;

	public int PressStartStop;

	public GameObject BackBtn;

	public GameObject PressTrPos;

	public Animation anmPress;

	public Animation anmUcgenKapak;

	public Animation anmKapak;

	public ButonContOptical butonOpt;

	public float YPosition;
	public float Yukselis;
	public float yEksenH;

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
		// Euler angles read back within 0 to 360, so crossing that seam adds about ±360 in one
		// frame, which also passes the limit and counts as a step.
		zRotCounter += solkpks.transform.localEulerAngles.y - Angle;
    	Angle = solkpks.transform.localEulerAngles.y;
    	
    	YPosition = solkpks.transform.localPosition.y;

    	// Example: turning 2 degrees per frame, the counter reaches 6 on the third frame, so the
    	// object drops 0.001 and counting restarts at 0.
    	if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
			//Play the turning sound if it is not already playing
         	if (!audi.isPlaying)
            {
                audi.PlayOneShot(audiikis,1f);
            }
            //We take the puzzle cube down a bit
            Yukselis = YPosition-0.001f;
            //By clamping a field we limit how much value it can take
            yEksenH = Mathf.Clamp(Yukselis, minY, maxY);
            //This when puted on the position of the cube will move it accordin to the puzzle field
            solkpks.transform.localPosition = new Vector3(solkpks.transform.localPosition.x, yEksenH, solkpks.transform.localPosition.z);

        }
        // The PressStartStop test keeps the coroutine from being started again on every frame
        // while the object stays low.
        if(YPosition<36.06 && PressStartStop==0)
        {
        	StartCoroutine(PressStart());
        }

        foreach (Touch touch in Input.touches)
        {
            if (contms == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    Vector3 startPos = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    startPos = Input.mousePosition - startPos;
                    // Records the pointer's angle around the object's screen position, and the
                    // current Y rotation, so later moves rotate relative to where the drag began.
                    baseAngle = Mathf.Atan2(startPos.y, startPos.x) * Mathf.Rad2Deg;
                    basevect = solkpks.transform.localEulerAngles.y;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    Vector3 movePos = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    movePos = Input.mousePosition - movePos;
                    float ang = Mathf.Atan2(movePos.y, movePos.x) * Mathf.Rad2Deg - baseAngle;
                    if (PressStartStop == 0)
                    {
                        // The angle change is negated so the object follows the drag; dragging 30
                        // degrees counterclockwise from a basevect of 90 sets Y to 60.
                        solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, -ang + basevect, solkpks.transform.localEulerAngles.z);
                    }
                }
            }
        }

	}

	IEnumerator PressStart()
    {
        PressStartStop = 1;
        BackBtn.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        anmPress.Play("PressUcgenAnm");
        anmPress["PressUcgenAnm"].speed=0.4f;

        yield return new WaitForSeconds(2.5f);
        // Lifts the object back to 36.103, just under maxY, after the 2.5 second wait.
        solkpks.transform.localPosition = new Vector3(solkpks.transform.localPosition.x, 36.103f, solkpks.transform.localPosition.z);

        // When kutuTakildi is 0, the press clip plays backward at double speed and the stage
        // returns to 0 below, so rotation and pressing can start again.
        if(butonOpt.kutuTakildi==0)
        {
            anmPress.Play("PressUcgenAnm");
            anmPress["PressUcgenAnm"].speed=-2f;
        }

        yield return new WaitForSeconds(0.1f);
        if(butonOpt.kutuTakildi==1)
        {
            PressTrPos.transform.localPosition = new Vector3(5.59f, 1.81f, 2.48f);

            audi.PlayOneShot(audiLast,1f);
            anmKapak.Play("Take 001");
            anmKapak["Take 001"].speed=0.5f;
            butonOpt.kutuAcildi=1;

            // A value of 5 fails both of Update's checks for 0, so dragging and restarting stay
            // blocked.
            PressStartStop=5;
        }

        else
        {
            PressStartStop=0; 
        }
        
        // The back button, hidden since the coroutine began, returns on either outcome.
        BackBtn.SetActive(true);

    }

}
