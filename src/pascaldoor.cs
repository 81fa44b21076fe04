/*
 * Turns this object and one in opposite directions about the world x axis from a mouse drag begun
 * on this collider. The turn keeps momentum after release and is gated by two's rotation.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pascaldoor : MonoBehaviour
{
    float rotationSpeed = 5f; // Döndürme hızı
    float oneRotationSpeed = 30f; // Döndürme hızı
    float lerpSpeed = 1f; // Dağılım hızı
    Vector3 theSpeed;
    Vector3 avgSpeed;
    bool isDragging;
    Vector3 targetSpeedX;
    public float xx;
    public GameObject one;
    public GameObject two;
    private void OnMouseDown()
    {
        isDragging = true;
    }

    void Update()
    {
        xx = two.transform.rotation.x * 100f;

        if (Input.GetMouseButton(0) && isDragging)
        {
            theSpeed = new Vector3(-Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"),0f);
            avgSpeed = Vector3.Lerp(avgSpeed, theSpeed, Time.deltaTime * 5f);
        }
        else
        {
            if (isDragging)
            {
                theSpeed = avgSpeed;
                isDragging = false;
            }

            // Dağılım efekti
            float t = Time.deltaTime * lerpSpeed;
            theSpeed = Vector3.Lerp(theSpeed, Vector3.zero, t);
        }
        // xx is two's quaternion x component times 100, so it runs from -100 to 100 and is not an
        // angle. Neither speed is ever restored, so once a threshold is crossed that object stays
        // stopped for the rest of its life.
        if (xx > 10f)
        {
            oneRotationSpeed = 0f;
        }
        if (xx > 90f)
        {
            rotationSpeed = 0f;
        }
        Vector3 hiz = theSpeed;
        if (xx < 0f)
        {
            hiz = -theSpeed;
        }
        transform.Rotate(Vector3.right * hiz.x * rotationSpeed, Space.World);
        one.transform.Rotate(Vector3.right * -hiz.x * oneRotationSpeed, Space.World);
    }
}
