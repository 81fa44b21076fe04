/*
 * Tilts two about the world right axis by touch drag while this object is held, at 2 degrees per
 * pixel of horizontal movement, without snapping.
 */
using UnityEngine;
using UnityEngine.UI;

public class kapak2 : MonoBehaviour {
    public GameObject two;
    private int contrls = 0;
    private float rotationRate = 2f;
    public float Angle;



    void OnMouseDown() {
        contrls = 1;
    }
    /// <summary>
    /// Releasing stops the tilt; two keeps its current angle.
    /// </summary>
    void OnMouseUp() {
        contrls = 0;
    }


    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        Angle = two.transform.rotation.eulerAngles.x;
        foreach (Touch touch in Input.touches) {

            if (contrls == 1) {
                if (touch.phase == TouchPhase.Moved) {
                    // Each moving touch adds its own tilt, so 3 pixels give 6 degrees.
                    two.transform.Rotate(Vector3.right * touch.deltaPosition.x * rotationRate, Space.World);
                }
            }
        }


    }
}
