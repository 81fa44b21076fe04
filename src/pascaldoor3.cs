/*
 * A mouse drag begun on this collider turns two about the world x axis and turns one the opposite
 * way, with momentum that fades after release. Two's own rotation is read to stop and steer the
 * turn.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pascaldoor3 : MonoBehaviour
{
    public float rotationSpeed = 5f; // Döndürme hızı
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

        // Mouse X is negated, so dragging right gives a negative speed.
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
        // xx is two's quaternion x times 100. Once it drops below -10 one stops, and below -90 two
        // stops. Both stops are permanent, since neither speed is restored.
        if (xx < -10f)
        {
            oneRotationSpeed = 0f;
        }
        if (xx < -90f)
        {
            rotationSpeed = 0f;
        }
        // While xx is positive the turn runs the other way.
        Vector3 hiz = theSpeed;
        if (xx > 0f)
        {
            hiz = -theSpeed;
        }
        two.transform.Rotate(Vector3.right * hiz.x * rotationSpeed, Space.World);
        one.transform.Rotate(Vector3.right * -hiz.x * oneRotationSpeed, Space.World);
    }
}
