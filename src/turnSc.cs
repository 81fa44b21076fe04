/*
 * Runs a four-dial puzzle driven by touch. While the object is held, a drag turns LeftLid about
 * its y axis by the angle the touch sweeps around the lid's screen position. Each dial whose open
 * flag is 1 turns by the same amount, and its shaft's z angle copies the lid's yaw. Each frame the
 * dial yaws are checked against their own windows; when all match, kitaptakildi is 1 and nothing
 * is held, BoxAnm plays the box-turn sequence. Separately, the lid's accumulated turn plays a
 * click each time it passes zRotLimit.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class turnSc : MonoBehaviour {

	public GameObject birObj, OneShaft, birStartStop;
	public GameObject ikiObj, TwoShaft, ikiStartStop;
	public GameObject ucObj, ThreeShaft, ucStartStop;
    public GameObject dortObj, dortMil, dortStartStop;
   public OpenCloseBir opnclbir;
   public OpenCloseİki TwoOpenClose;
   public OpenCloseUc ThreeOpenClose;
    public OpenCloseDort opncldort;
   public saatboxturnkapak saatBoxTrn;
   public int biracik, ikiacik, ucacik, dortacik;
    public camrotpiano camrotpia;
   public objectalindibutoncont objalindi;
   public Animation anmClockTurn;
   public float anmStopper;
   public int contms;
	
	public float Angle;
	public GameObject LeftLid;
	
   public AudioSource audi;
   public AudioClip audiikis, audiTurn;

   public float zRotCounter;
	
   /// <summary>
   /// The touch's screen angle around the lid at press time; later angles are measured relative to
   /// it.
   /// </summary>
   private float baseAngle;
   public float basevect;
   public float OneStartAngle, angiki, ThreeStartAngle, angDort;
   public float angBirs, angikis, ThreeCurrentAngle, angDorts;
   public float angBirCont, angikiCont, angUcCont, angDortCont;
  
   /// <summary>
   /// Degrees of lid turn between clicks. With 2, a 5-degree turn in one frame plays one click and
   /// the counter drops to 0, discarding the extra 3.
   /// </summary>
   public float zRotLimit = 2;
   void OnMouseDown(){
    contms = 1;
   }
   void OnMouseUp(){
    contms = 0;
   }
   
	void Start () {
		
	}
  
	void Update () {
   
   // localEulerAngles reports yaw in 0 to 360, so the windows below are written in that range.
   angBirs = birObj.transform.localEulerAngles.y;
   angikis = ikiObj.transform.localEulerAngles.y;
   ThreeCurrentAngle = ucObj.transform.localEulerAngles.y;
   angDorts = dortObj.transform.localEulerAngles.y;
    
    // Each window excludes its bounds; dial one matches strictly between 224 and 244, for example
    // at 234.
    if (angBirs < 244 && angBirs > 224) {
      angBirCont = 1; 
    }
    else {
        angBirCont = 0;
    };
    
    if (angikis < 308 && angikis > 290) {
      angikiCont = 1;
    }
    else {
        angikiCont = 0;
    };
    
    if (ThreeCurrentAngle < 99 && ThreeCurrentAngle > 81) {
      angUcCont = 1;
    }
    else {
        angUcCont = 0;
    };
    
    if (angDorts < 40 && angDorts > 20) {
      angDortCont = 1;
    }
    else {
       angDortCont = 0;
    };
  
    
    // Adds the lid's yaw change since last frame, a step across 0/360 included.
    zRotCounter = zRotCounter + Mathf.DeltaAngle(Angle, LeftLid.transform.localEulerAngles.y);
    // Keeping this frame's yaw means the next DeltaAngle covers only that frame's change.
    Angle = LeftLid.transform.localEulerAngles.y;

    // Taking the absolute value makes turns in either direction count toward the click.
    if(Mathf.Abs(zRotCounter) > zRotLimit)
    {     
        zRotCounter = 0;
        audi.clip = audiikis;
        audi.Play();
    }
    
     // BoxAnm sets anmStopper to 1 before its first wait, and nothing here resets it, so the
     // sequence starts at most once.
     if (angBirCont == 1 && angikiCont == 1 && angUcCont == 1 && angDortCont == 1 && anmStopper == 0 && objalindi.kitaptakildi == 1 && contms == 0) {
      StartCoroutine(BoxAnm());
   }
    
   foreach (Touch touch in Input.touches){ 
       if(contms == 1){ 
            // Began takes a snapshot of the base angle and of every start yaw, so Moved can apply
            // one shared delta to the lid and to all dials.
            if (touch.phase == TouchPhase.Began)  {
		        // Screenspace position of the object, pos
		        var pos = Camera.main.WorldToScreenPoint(LeftLid.transform.position);
		        // Direction of the touch relative to the mouse location,
		        // with the objects coordinates as an origin
		        var dir = Input.mousePosition - pos;
		        // The angle is atan2 of the ydirection over xdirection
		        // The '* Mathf.Rad2Deg' is added to convert from radians to degrees
		        baseAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
		        // The original rotation of the object
               basevect = LeftLid.transform.localEulerAngles.y;
               OneStartAngle = birObj.transform.localEulerAngles.y;
               angiki = ikiObj.transform.localEulerAngles.y;
               ThreeStartAngle = ucObj.transform.localEulerAngles.y;
               angDort= dortObj.transform.localEulerAngles.y;
		    }
		  
		    if (touch.phase == TouchPhase.Moved) {
		        // Screenspace position of the object, pos
		        var pos = Camera.main.WorldToScreenPoint(LeftLid.transform.position);
		        // Direction of the touch relative to the mouse location,
		        // with the objects coordinates as an origin
		        var dir = Input.mousePosition - pos;
		        // The angle is atan2 of the ydirection over xdirection
		        // The '* Mathf.Rad2Deg' is added to convert from radians to degrees
		        var curAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg - baseAngle;
                // The angle is negated, so a clockwise sweep raises the yaw: a sweep from 90 to 60
                // degrees gives curAngle -30 and a yaw of 30 above the start.
                LeftLid.transform.localEulerAngles =
		            new Vector3(LeftLid.transform.localEulerAngles.x,
		                        -curAngle + basevect,
		                        LeftLid.transform.localEulerAngles.z);
                // Dials follow only when their flag is 1; a dial whose flag is 0 keeps its yaw
                // while the lid still turns.
                if(biracik == 1){           
                 birObj.transform.localEulerAngles =
		            new Vector3(birObj.transform.localEulerAngles.x,
		                        -curAngle + OneStartAngle,
		                        birObj.transform.localEulerAngles.z);
                 // The shaft's z is built from the lid's start yaw, not the dial's, so every
                 // active shaft matches the lid's yaw.
                 OneShaft.transform.localEulerAngles =
		            new Vector3(OneShaft.transform.localEulerAngles.x,
		                        OneShaft.transform.localEulerAngles.y,
		                        -curAngle + basevect);
                }
                if(ikiacik == 1){
                ikiObj.transform.localEulerAngles =
		            new Vector3(ikiObj.transform.localEulerAngles.x,
		                        -curAngle + angiki,
		                        ikiObj.transform.localEulerAngles.z);
                TwoShaft.transform.localEulerAngles =
		            new Vector3(TwoShaft.transform.localEulerAngles.x,
		                        TwoShaft.transform.localEulerAngles.y,
		                        -curAngle + basevect);  
                }
                if(ucacik == 1){
                ucObj.transform.localEulerAngles =
		            new Vector3(ucObj.transform.localEulerAngles.x,
		                        -curAngle + ThreeStartAngle,
		                        ucObj.transform.localEulerAngles.z);
                ThreeShaft.transform.localEulerAngles =
		            new Vector3(ThreeShaft.transform.localEulerAngles.x,
		                        ThreeShaft.transform.localEulerAngles.y,
		                        -curAngle + basevect);   
                }
                if(dortacik == 1){
                dortObj.transform.localEulerAngles =
		            new Vector3(dortObj.transform.localEulerAngles.x,
		                        -curAngle + angDort,
		                        dortObj.transform.localEulerAngles.z);
                dortMil.transform.localEulerAngles =
		            new Vector3(dortMil.transform.localEulerAngles.x,
		                        dortMil.transform.localEulerAngles.y,
		                        -curAngle + basevect);       
                }
                       
		    }
        }
	 }
  }
  
  /// <summary>
  /// Disabling the lid and open/close scripts stops their Update calls for the rest of the
  /// sequence.
  /// </summary>
  IEnumerator BoxAnm() {
     anmStopper = 1;
     camrotpia.saatBoxDondu = 1;
     // The camera mount is switched to saatboxbak before the 1 s pause and the animation.
     camrotpia.currentMount = camrotpia.saatboxbak;
       saatBoxTrn.enabled = false;
       opnclbir.enabled = false;
       TwoOpenClose.enabled = false;
       ThreeOpenClose.enabled = false;
       opncldort.enabled = false;
      yield return new WaitForSeconds(1f);
      anmClockTurn.Play("clockBoxTurn");
      // Setting the state's speed right after Play makes the clip run at a fifth of normal speed
      // during the 5 s wait.
      anmClockTurn["clockBoxTurn"].speed = 0.2f;
      audi.PlayOneShot(audiTurn, 1f);
      yield return new WaitForSeconds(5f);
      // These calls come about 6 s after the sequence starts, once both waits have passed.
      camrotpia.saatboxbaksc ();
      objalindi.penaalcont ();
 }   
}
