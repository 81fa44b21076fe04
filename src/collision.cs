/*
 * Destroys any object that collides with this one if that object's name is exactly "colider".
 */
using UnityEngine;

public class collision : MonoBehaviour
{

 public float xx;
  public BoxCollider turnss;
  public BoxCollider kilts;
    
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "colider")
        {
            Destroy(col.gameObject);
        }
    }
}
