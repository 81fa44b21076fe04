/*
 * Measures this object's pitch each frame and, while it is held, maps vertical touch drags onto
 * the lid's local x angle. The measured tilt drives everything else. Past 25 degrees the lid
 * slerps toward aciktr, the drag and the collider are switched off, and a single guarded coroutine
 * later repositions transformPos and notifies camrotpia.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// This lid opens by vertical drag. Once tilted past 25 degrees it eases to the open pose, and
/// after 2 s it moves transformPos and switches the camera.
/// </summary>
public class saatboxturnkapak : MonoBehaviour
{
  private float MinClamp = -30f;  
  /// <summary>
  /// This private field is never assigned, so it stays 0 and the drag offset is kept within -30 to
  /// 0.
  /// </summary>
  private float MaxClamp;  
  private float rotationRate = 1f;  
  private float targetRot = 0.1f;
    
  public int contms;
  public float Angle;
  private float rotatenskapak;
  public int CoroutineCont;
  public camrotpiano camrotpia;
  public GameObject LeftLid;
  public BoxCollider boxColl;
  public float Sangle;
  public Transform currentr;
  public Transform aciktr;
   public Transform kapalitr;
    public GameObject transformPos;
    
   void OnMouseDown(){
    contms = 1;
   }
   void OnMouseUp(){
    contms = 0;
   }
  
  void Start () 
  {
  
  }
    
   void Update ()
  {
        // Atan2 of forward's y over z, times degrees per radian, gives the pitch; a negative pitch
        // wraps upward, so -10 reads as 350.
        Sangle = Mathf.Atan2(transform.forward.y, transform.forward.z) * 57.29578f;
       
        if(Sangle < 0){
         Sangle += 360;
        }
        
        if(Sangle > 25){
           LeftLid.transform.rotation = Quaternion.Slerp(LeftLid.transform.rotation, aciktr.rotation, targetRot);
        }
     
         // CoroutineCont is set before the coroutine's first yield, so only the first frame past
         // 25 degrees starts it.
         if(Sangle > 25 && CoroutineCont == 0){
            StartCoroutine(TransformPoss());
         }
        
        foreach (Touch touch in Input.touches) 
        {
         if(contms == 1){ 
            if (touch.phase == TouchPhase.Moved) 
            {
                // Dragging up makes the offset more negative: 20 px up gives -20, and further
                // dragging stops at -30.
                rotatenskapak += touch.deltaPosition.y * -rotationRate;
                rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);
                
                if(Sangle > 25){
                // Once the rate is zeroed the offset no longer changes, so later drags keep
                // rewriting the same angle.
                rotationRate = 0;
                boxColl.enabled = false;
                }
               
                LeftLid.transform.localEulerAngles =
		        new Vector3(rotatenskapak,
		        LeftLid.transform.localEulerAngles.y,
		        LeftLid.transform.localEulerAngles.z);
            }
          }
    }
 }
    
  IEnumerator TransformPoss() {
    CoroutineCont = 1;
    yield return new WaitForSeconds(2);
    transformPos.transform.localPosition = new Vector3(18.13f, 1.393f, -22.74f);
    transformPos.transform.localEulerAngles = new Vector3(90f, 180f, 0f);
      camrotpia.saatboxkapakacik = 1;
      camrotpia.saatboxbaksc();  
 }
}
