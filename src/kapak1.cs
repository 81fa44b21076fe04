/*
 * While this object is held, horizontal touch movement tilts two about the world right axis at 2
 * degrees per pixel, with no snapping or sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class kapak1 : MonoBehaviour {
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
        // Recorded from x each frame; nothing in this class reads it.
        Angle = two.transform.rotation.eulerAngles.x;
        foreach (Touch touch in Input.touches) {

            if (contrls == 1) {
                if (touch.phase == TouchPhase.Moved) {
                    // Horizontal finger movement drives tilt about world right: 5 pixels give 10
                    // degrees.
                    two.transform.Rotate(Vector3.right * touch.deltaPosition.x * rotationRate, Space.World);
                }
            }
        }


    }
}
