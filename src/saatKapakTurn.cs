/*
 * Lets a touch drag turn a lid's yaw while the object is held, clamped to 34 to 91 degrees. A
 * press records the lid's current yaw and clears the drag offset. Each moved touch then sets the
 * yaw to that start minus the accumulated horizontal drag. On release near 34 degrees, the lid
 * locks open, and from then on Update eases it toward aciktr whenever it is not held.
 */
using UnityEngine;

public class saatKapakTurn : MonoBehaviour
{
  private float MinClamp = 34f;  
  private float MaxClamp = 91f;  
  private float rotationRate = 1f;  
  private float targetRot = 0.1f;
    
  public int contms;
  public float Angle;
  private float rotatenskapak;
  private int scOff;
  private float rotkapak;
   
   public AudioSource audisrc;
   public AudioClip audiclp;
   public GameObject LeftLid;
   public BoxCollider boxColl;
   public float Sangle;
   public float Sangles;
   public Transform LidTransform;
   public Transform aciktr;
   public int kapakac;
    public camrotpiano camrotpia;
    
   void OnMouseDown(){
    contms = 1;
    Sangle = LeftLid.transform.localEulerAngles.y;
    rotatenskapak = 0;
   }
   void OnMouseUp(){
    contms = 0;
    
    // Because of the clamp, the 32 to 36 window really means 34 to 36. scOff lets this block run
    // only once; it turns off the collider and the drag, notifies camrotpia and plays the sound.
    if(scOff == 0 && Sangles < 36 && Sangles > 32){
       boxColl.enabled = false;
       rotationRate = 0;
       camrotpia.saatkapakacik = 1;
       camrotpia.saattumbaksc();
       audisrc.PlayOneShot(audiclp, 0.5f);
       kapakac = 1;
       scOff = 1;
    }
   }
  
  void Start () 
  {
      
      
  }
    
    void Update ()
  {
    
       Sangles = LeftLid.transform.localEulerAngles.y;
    
      if(kapakac == 1 && contms == 0){
         LidTransform = aciktr;
         LeftLid.transform.rotation = Quaternion.Slerp(LeftLid.transform.rotation, LidTransform.rotation, targetRot);
      }
        
        foreach (Touch touch in Input.touches) 
        {
         if(contms == 1){ 
            if (touch.phase == TouchPhase.Moved) 
            {
                // Dragging left lowers the yaw from where the press found it.
                rotatenskapak += touch.deltaPosition.x * -rotationRate;
                // With a press at 60 degrees and a drag 30 px right, the offset is -30 and the yaw
                // becomes 90; a further 10 px would clamp at 91.
                rotkapak = Sangle - rotatenskapak;
                rotkapak = Mathf.Clamp(rotkapak, MinClamp, MaxClamp);
              
               LeftLid.transform.localEulerAngles =
		       new Vector3(LeftLid.transform.localEulerAngles.x,
		       rotkapak,
		       LeftLid.transform.localEulerAngles.z);
            }
          }
    }
 }
}
