/*
 * Moves and tilts this object from a mouse drag begun on its collider. It has no Update, so it
 * acts only when other code calls StartRotation.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class turntest5 : MonoBehaviour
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

   public void StartRotation()
    {


        xx = transform.rotation.x * 100f;
        if (Input.GetMouseButton(0) && isDragging)
        {
            rotationSpeed = 5f;
            theSpeed = new Vector3(-Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"), 0f);
            avgSpeed = Vector3.Lerp(avgSpeed, theSpeed, Time.deltaTime * 5f);
        }
        else if (isDragging)
        {
            lerpSpeed = 0f; // Dağılım hızı
            rotationSpeed = 0f;
            theSpeed = avgSpeed;
            isDragging = false;
        }
        transform.Translate(Vector3.right * theSpeed.x * rotationSpeed, Space.World);
        transform.Rotate(Vector3.right * theSpeed.y * rotationSpeed, Space.World);
    }
}
