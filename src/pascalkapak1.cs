/*
 * Opens a lid by touch: while a press that began on this collider is held, horizontal finger
 * motion winds a clamped angle onto the lid's local X rotation. A click plays for about every two
 * degrees of Y change, and near 292 degrees the lid locks and its collider is turned off.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class pascalkapak1 : MonoBehaviour {
	private float rotatens;
	/// <summary>
	/// Never assigned in this class, so it stays 0 and rotatens is held in [-112, 0].
	/// </summary>
	private float MaxClamp;
	public grtkapaks grtkapaksss;
	public Text wntext; 
	public GameObject two;
	int contrls; 
	public float Angle;
	public Animation anms;
	public Animation anms2;
	public Transform currenttr;
	public Transform rot1;
	public Transform rot2;
	public Transform rot3;
	public AudioClip audi;
	public BoxCollider colss;
	public int cont1,cont2,cont3;
	public float axisobj;
	public float zRotCounter = 0;
	public float lastEulerZ = 0;
	public int kapakkntrl;
	float rotationRate = 1f;
	public float speedFactor=1;
	public float zRotLimit = 2;
	private float MinClamp=-112;
	public int corucont=1;



	void OnMouseDown(){
		contrls = 1; 

	}
	void OnMouseUp(){
		
		contrls = 0; 
	}
	void Start () {
		
	}
	
	void Update () {
		Angle = two.transform.localEulerAngles.x; 
		wntext.text=string.Empty + Angle;
		zRotCounter += two.transform.rotation.eulerAngles.y - lastEulerZ;
		lastEulerZ = two.transform.rotation.eulerAngles.y;
		if (Mathf.Abs (zRotCounter) > zRotLimit) {
			zRotCounter = 0;
			var audio = GetComponent<AudioSource>();
			audio.clip = audi;
			audio.Play();
		}

		foreach (Touch touch in Input.touches){
			if (contrls == 1) {
				if (touch.phase == TouchPhase.Began) {

				}

				if (touch.phase == TouchPhase.Moved) {
					// Writing rotatens -68 reads back as 292, so this band means roughly -67 to
					// -69; once rotationRate is 0, later moves add nothing.
					if(Angle < 293 && Angle > 291)
					{
						colss.enabled=false;
						rotationRate=0;

					}
					rotatens+=touch.deltaPosition.x * -rotationRate;
					rotatens=Mathf.Clamp(rotatens, MinClamp, MaxClamp);
					two.transform.localEulerAngles=new Vector3(rotatens,0,0);



				} 

				if (touch.phase == TouchPhase.Ended) {

				}


			} else {
				
			}

		}

	}
	IEnumerator kapakacik(){
		corucont=0;
		yield return new WaitForSeconds(1);
		anms2.Play("pascalmenu3");
		yield return new WaitForSeconds(2);
		kapakkntrl=0;

	}
}
