/*
 * An empty component; its Start and Update do nothing.
 */
using UnityEngine;

public class soundConteiner : MonoBehaviour
{
    void Start ()
    {
       
    }

    void Update ()
    {
        
    }
}
