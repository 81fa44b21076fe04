/*
 * A drag-to-turn dial. While its collider is held (contms is set by OnMouseDown and OnMouseUp),
 * each touch frame turns solkpks and solkpksiki together about z by the change in pointer angle
 * around solkpks on screen. Update plays audiikis whenever the summed z turn of solkpks passes
 * zRotLimit degrees. It sets AngleBirs to 1 only while solkpksiki's z is strictly between 108 and
 * 124; machbirAnah reads this flag.
 */
using UnityEngine;

public class machBirBir : MonoBehaviour
{
	public int contms = 0;
	public float Angle;
	public float Angleiki;
	public BoxCollider solkapakcol;
	public GameObject solkpks;
	public GameObject solkpksiki;
	public AudioSource audi;
	public AudioClip audiikis;
	public int AngleBirs;

	public float zRotLimit = 2;
	public float zRotCounter;

	private float baseAngle;
	public float basevect;
	public float basevectiki;


	void OnMouseDown()
	{
		contms = 1;
	}
	void OnMouseUp()
	{
		contms = 0;
	}
	void Start()
	{
	}
	
	void Update()
	{

    	// localEulerAngles.z lies in 0..360, so wrapping from 359 to 1 adds -358 and triggers a
    	// click at once.
    	zRotCounter += solkpks.transform.localEulerAngles.z - Angle;
    	Angle = solkpks.transform.localEulerAngles.z;
    	Angleiki = solkpksiki.transform.localEulerAngles.z;
    	if(Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            audi.clip =  audiikis;
            audi.Play();
        }

        // Recomputed every frame, so AngleBirs drops back to 0 as soon as the dial leaves the
        // window.
        if(Angleiki > 108 && Angleiki < 124 )
			AngleBirs = 1;
		else
			AngleBirs = 0;

		foreach (var touch in Input.touches) 
		{
			if(contms==1)
			{
				// At touch start, the pointer angle and both objects' z values are recorded so
				// that the drag turns relative to where it began.
				if (touch.phase == TouchPhase.Began)
		    	{
			        Vector3 pos = Camera.main.WorldToScreenPoint(solkpks.transform.position);
			        Vector3 dir = Input.mousePosition - pos;

			        baseAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
			        basevect = solkpks.transform.localEulerAngles.z;
			        basevectiki = solkpksiki.transform.localEulerAngles.z;
		    	}

		    	else if (touch.phase == TouchPhase.Moved)
		    	{
			        Vector3 pos = Camera.main.WorldToScreenPoint(solkpks.transform.position);
			        Vector3 dir = Input.mousePosition - pos;

			        float ang = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg - baseAngle;

			        // Both objects get the same offset: a pointer angle 30 degrees past baseAngle
			        // sets each z to its start value minus 30.
			        solkpks.transform.localEulerAngles =  new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -ang+basevect);
			        solkpksiki.transform.localEulerAngles =  new Vector3(solkpksiki.transform.localEulerAngles.x, solkpksiki.transform.localEulerAngles.y, -ang+basevectiki);
			    }

			    else if (touch.phase == TouchPhase.Ended)
		    	{
		    	}
			}
		}
	}
}
