/*
 * Rotates the two object about the world x axis by horizontal finger movement while this object's
 * collider is held, and writes the touch state to wntext. Angle copies two's x Euler angle each
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class testtwoki : MonoBehaviour
{
    public Text wntext;
    public GameObject two;
    int contrls;
    public float Angle;
    private float rotationRate = 2f;
    


    private void OnMouseDown()
    {
        contrls = 1;
    }
    private void OnMouseUp()
    {
        contrls = 0;
    }



    void Start()
    {
        wntext.text = string.Empty;
    }

    // Update is called once per frame
    void Update()
    {
        Angle = two.transform.rotation.eulerAngles.x;

        foreach (Touch touch in Input.touches)
        {
            // This is overwritten below by the phase text whenever the collider is held.
            wntext.text = "Touching at: " + touch.position;
            if (contrls == 1)
            {
            if (touch.phase == TouchPhase.Began)
            {
                  wntext.text = "Touch phase began at: " + touch.position ;
            }
            else if (touch.phase == TouchPhase.Moved)
            {
                  wntext.text = "Touch phase Moved";
                  // The rate is two degrees per pixel: a 15-pixel move to the right turns two by
                  // 30 degrees that frame.
                  two.transform.Rotate(Vector3.right * touch.deltaPosition.x * rotationRate, Space.World);
            }
            else if (touch.phase == TouchPhase.Ended)
            {
                  wntext.text = "Touch phase Ended";
            }
            }
        }
    }
}
