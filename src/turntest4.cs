/*
 * Spins this object about the world x axis from a mouse drag begun on this collider, keeping
 * momentum after release.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class turntest4 : MonoBehaviour
{
    float rotationSpeed = 10f; // Döndürme hızı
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


        xx = transform.rotation.y * 100f;
        if (Input.GetMouseButton(0) && isDragging)
        {
            theSpeed = new Vector3(-Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"),0f);
            // The average moves a fraction deltaTime*5 toward each new reading, about 8 percent
            // per frame at 60 fps.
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
            // Each frame keeps 1 - deltaTime of the speed. At 60 fps that leaves about 37 percent
            // after one second.
            theSpeed = Vector3.Lerp(theSpeed, Vector3.zero, t);
        }
        transform.Rotate(Vector3.right * theSpeed.x * rotationSpeed, Space.World);
    }
}
