/*
 * Turns two about its local x axis from mouse drags that start on this object. It keeps a fling
 * that fades after release, and enables coll once two has turned far enough.
 */
using UnityEngine;

public class machkol1 : MonoBehaviour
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
    public MeshCollider coll;
    void Start()
    {
        coll.enabled = false;
    }

    void OnMouseDown()
    {
        isDragging = true;
    }

    void Update()
    {
        // xx is the z component of two's world rotation quaternion times 100, not an angle, so it
        // stays between -100 and 100.
        xx = two.transform.rotation.z * 100;
      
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
            // After release, theSpeed moves toward zero by deltaTime each frame. At 60 fps about
            // 1.7 percent is lost per frame, so roughly 5 percent of the fling remains after 3
            // seconds.
            float t = Time.deltaTime * lerpSpeed;
            theSpeed = Vector3.Lerp(theSpeed, Vector3.zero, t);
        }

        if (xx < -10)
        {
            oneRotationSpeed = 0f;
        }
        // Passing 68 sets rotationSpeed to 0 for good, since nothing raises it again, and enables
        // coll, which Start disabled.
        if (xx > 68)
        {
            rotationSpeed = 0f;
            coll.enabled = true;
        }
        // While xx is below 0 the turn runs the other way.
        Vector3 hiz = theSpeed;
        if (xx < 0)
        {
            hiz = -theSpeed;
        }
        two.transform.Rotate(Vector3.right * hiz.x * rotationSpeed, Space.Self);
        two.transform.Rotate(Vector3.right * -hiz.y * rotationSpeed, Space.Self);

    }

}
