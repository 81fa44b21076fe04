/*
 * While this object is held, horizontal touch movement spins two about the world up axis; once
 * released, the heading picks rot1, rot2 or rot3 and two is slerped toward it. A running sum of
 * heading changes triggers audi whenever its size passes zRotLimit, after which the sum restarts
 * at zero. Snap, sound check and drag run in that order inside Update.
 */
using UnityEngine;
using UnityEngine.UI;
public class LidPartFour : MonoBehaviour {
    public Text wntext;
    public GameObject two;
    /// <summary>
    /// 1 between OnMouseDown and OnMouseUp on this object; that state turns drag on and snapping
    /// off.
    /// </summary>
    private int contrls = 0;
    private float rotationRate = 3f;
    public float Angle;

    /// <summary>
    /// Clamped to 0–1 by Slerp; the default 1 jumps straight to the target rotation.
    /// </summary>
    public float speedFactor = 1.0f;

    public Transform currenttr;
    public Transform rot1;
    public Transform rot2;
    public Transform rot3;

    public AudioClip audi;

    public int cont1;
    public int cont2;
    public int cont3;

    public float axisobj;

    public float zRotCounter = 0.0f;
    public float zRotLimit = 2f;
    public float lastEulerZ;
    void OnMouseDown() {
        contrls = 1;
    }
    void OnMouseUp() {
        contrls = 0;
    }


    // Use this for initialization
    void Start() {
        currenttr = rot1;
    }

    // Update is called once per frame
    void Update() {
        axisobj = two.transform.rotation.y - currenttr.transform.rotation.y;
        Angle = two.transform.rotation.eulerAngles.y;

        // Only applies while not held. The ranges are 30 to 150 for rot1, 150 to 270 for rot2, and
        // 270 to 360 or 0 to 30 for rot3; the ranges meet, so every angle snaps.
        if (contrls == 0) {
            if (Angle < 150 && Angle >= 30) {
                currenttr = rot1;

                two.transform.rotation = Quaternion.Slerp(two.transform.rotation, currenttr.rotation, speedFactor);


            }
            if (Angle < 270 && Angle >= 150) {
                currenttr = rot2;
                two.transform.rotation = Quaternion.Slerp(two.transform.rotation, currenttr.rotation, speedFactor);

            }
            if ((Angle < 360 && Angle >= 270) || (Angle >= 0 && Angle < 30)) {
                currenttr = rot3;
                two.transform.rotation = Quaternion.Slerp(two.transform.rotation, currenttr.rotation, speedFactor);

            }
        }

        // lastEulerZ starts at 0, so a first-frame heading of 90 adds 90 and plays the clip at
        // once.
        zRotCounter += two.transform.rotation.eulerAngles.y - lastEulerZ;
        lastEulerZ = two.transform.rotation.eulerAngles.y;



        if (Mathf.Abs(zRotCounter) > zRotLimit) {
            zRotCounter = 0;
            AudioSource x = GetComponent<AudioSource>();
            x.clip = audi;
            x.Play();

        }


        foreach (Touch touch in Input.touches) {

            if (contrls == 1) {
                if (touch.phase == TouchPhase.Moved) {
                    // Rate −3 per pixel: a 5-pixel drag left gives +15 degrees about world up.
                    two.transform.Rotate(Vector3.up * touch.deltaPosition.x * -rotationRate, Space.World);
                }
            }
        }






    }
}
