/*
 * While held, drags turn two about the world right axis, 2 degrees per pixel of horizontal finger
 * movement, with no limits or snapping.
 */
using UnityEngine;
using UnityEngine.UI;

public class kapak3 : MonoBehaviour {
    public Text wntext;
    public GameObject two;
    private int contrls = 0;
    private float rotationRate = 2f;
    public float Angle;




    void OnMouseDown() {
        contrls = 1;
    }
    void OnMouseUp() {
        contrls = 0;
    }


    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        // Stored each frame for inspection; this class does not use it further.
        Angle = two.transform.rotation.eulerAngles.x;
        foreach (Touch touch in Input.touches) {

            if (contrls == 1) {
                if (touch.phase == TouchPhase.Moved) {
                    // The finger's x movement, not y, sets the tilt; 4 pixels give 8 degrees.
                    two.transform.Rotate(Vector3.right * touch.deltaPosition.x * rotationRate, Space.World);
                }
            }
        }


    }
}
