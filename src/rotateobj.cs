/*
 * Lets a mouse drag tilt the object about the world x axis, and springs it back when it tilts past
 * a range. FixedUpdate turns the quaternion's x component into a scaled tilt value. Each physics
 * step spent out of range starts its own reset coroutine, until the first one restores the
 * rotation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class rotateobj : MonoBehaviour
{
public GameObject target;
        public float rotx;     
        public float rotSpeed = 10.0f;
        public float TiltAngle;
         void OnMouseDrag()
     {
        // Horizontal mouse movement is scaled by rotSpeed and converted from degrees to radians;
        // 0.5 × 10 = 5 degrees becomes about 0.087.
        rotx = (Input.GetAxis("Mouse X") * rotSpeed )* Mathf.Deg2Rad;
        transform.RotateAround(Vector3.right, -rotx);}
           
               void FixedUpdate()
             {
              // For a pure x rotation, q.x is the sine of half the angle. So a scaled value of -4
              // means q.x is -0.4, a tilt of about -47 degrees.
              TiltAngle = transform.rotation.x*10;
              
               if (TiltAngle < -4)
                 {
                     Debug.Log("carp");
                    
                     // Below -4 dragging stops until the rotation resets, as above 0.
                     rotSpeed = 0;
                     StartCoroutine(crtn());
                 }
                    if (TiltAngle > 0)
                 {
                    
                     rotSpeed = 0;
                       StartCoroutine(crtn());
                       Debug.Log("duss");
                 }
                 
              
              }

                   IEnumerator crtn()
                {
                      Debug.Log("durr");
                      yield return new WaitForSeconds (0.5f);
                       // The identity rotation has q.x = 0, which puts the tilt back inside the
                       // allowed range before the speed is restored.
                       transform.localRotation = Quaternion.identity;
                      
                        rotSpeed = 10f;
                      
                     Debug.Log("tamam");
             
                }
    
}
