/*
 * Turns two about its local up axis from horizontal mouse drags that start on this object, using
 * the same averaged fling and fade as machkol1. Turning stops for good once two's rotation passes
 * a limit.
 */
using UnityEngine;

public class machkol2 : MonoBehaviour
{
    private float rotationSpeed = 5f;
    private float oneRotationSpeed = 30f;
    private float lerpSpeed = 1f;
    private Vector3 theSpeed;
    private Vector3 avgSpeed;
    private bool isDragging;
    private Vector3 targetSpeedX;
    public float xx;
    public GameObject one;
    public GameObject two;

    // Start is called before the first frame update
    void Start()
    {
    }

    void OnMouseDown()
    {
        isDragging = true;
    }

    void Update()
    {
        // xx is the y component of two's world rotation quaternion times 100. Above 82,
        // rotationSpeed drops to 0 and is never restored, so two stays where it is.
        xx = two.transform.rotation.y * 100;

        if (Input.GetMouseButton(0) && isDragging)
        {
            theSpeed = new Vector3(-Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"), 0);
            avgSpeed = Vector3.Lerp(avgSpeed, theSpeed, Time.deltaTime * 5);
        }
        else
        {
            if (isDragging)
            {
                theSpeed = avgSpeed;
                isDragging = false;
            }
            float t = Time.deltaTime * lerpSpeed;
            theSpeed = Vector3.Lerp(theSpeed, Vector3.zero, t);
        }

        if (xx > 82)
        {
            rotationSpeed = 0f;
        }
        // In the range above -71 the turn runs the other way.
        Vector3 hiz = theSpeed;
        if (xx > -71)
        {
            hiz = -theSpeed;
        }
        // For example, a theSpeed.x of 0.4 turns two by 2 degrees that frame, with the sign
        // flipped while xx is above -71.
        two.transform.Rotate(Vector3.up * hiz.x * rotationSpeed, Space.Self);
    }
}
