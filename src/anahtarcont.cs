/*
 * Spins two about the world forward axis from horizontal mouse movement after a press on this
 * object, then lets it coast after release while its speed eases toward zero.
 */
using UnityEngine;

public class anahtarcont : MonoBehaviour {
    Vector3 theSpeed = new Vector3(0f, 0f, 0f);
    Vector3 avgSpeed;
    bool isDragging;
    private float rotationSpeed = 1f;
    public float xx;
    Vector3 targetSpeedX;
    public GameObject one;
    public GameObject two;
    float oneRotationSpeed = 30f;
    private float lerpSpeed = 1;
    void OnMouseDown() {
        isDragging = true;
    }
    void Update() {
        xx = two.transform.rotation.eulerAngles.z;

        if (Input.GetMouseButton(0) && isDragging) {
            theSpeed = new Vector3(-Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"), 0);
            avgSpeed = Vector3.Lerp(avgSpeed, theSpeed, Time.deltaTime * 5);
        }
        else {
            if (isDragging) {
                // Release hands over the smoothed speed as momentum, then decays it by deltaTime
                // each frame.
                theSpeed = avgSpeed;
                isDragging = false;
            }
            float t = Time.deltaTime * lerpSpeed;
            theSpeed = Vector3.Lerp(theSpeed, new Vector3(0, 0, 0), t);
        }

        Vector3 hiz = theSpeed;
        // Beyond 180 degrees of z the direction flips.
        if (xx > 180) {
            hiz = -theSpeed;
        }
        // Below 3 degrees of z the multiplier becomes 0 and nothing here restores it.
        if (xx < 3) {
            rotationSpeed = 0;
        }


        two.transform.Rotate(Vector3.forward * hiz.x * rotationSpeed, Space.World);
    }
}
