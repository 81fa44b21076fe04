/*
 * Spins the two object about the world x axis from touch swipes while this object's collider is
 * held. Update first takes the absolute distance between the stored first and last swipe points,
 * then records touch positions. While the collider is held it sets theSpeed from that distance.
 * After release theSpeed keeps the smoothed value and decays toward zero.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class pascaldoor2 : MonoBehaviour
{
    float rotationSpeed = 1f; // Döndürme hızı
    float oneRotationSpeed = 30f; // Döndürme hızı
    float lerpSpeed = 1f; // Dağılım hızı
    public Vector3 theSpeed;
    Vector3 avgSpeed;
    bool isDragging;
    Vector3 targetSpeedX;
    public float xx;
    public GameObject one;
    public GameObject two;
    public int contrl;

    private Vector3 fp;   //First touch position
    private Vector3 lp;   //Last touch position
    List<Vector3> touchPositions = new List<Vector3>();

    public Text statusText;
    public float delpostouchx;
    public float delpostouchy;
    void Start()
    {
        statusText.text = string.Empty;

    }
    private void OnMouseDown()
    {
        contrl = 1;
        isDragging = true;
    }
    private void OnMouseUp()
    {
        contrl = 0;
    }

    void Update()
    {
        // This is computed before this frame's touches are read, so a swipe that ends now moves fp
        // and lp but changes the speed only from the next frame. A Began touch sets fp and lp
        // equal, which brings both distances to 0.
        delpostouchx = Mathf.Abs(lp.x - fp.x);
        delpostouchy = Mathf.Abs(lp.y - fp.y);
        xx = two.transform.rotation.x * 100f;

        if (contrl == 1)
        {

            foreach (Touch touch in Input.touches)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    fp = touch.position;
                    lp = touch.position;
                }

                if (touch.phase == TouchPhase.Moved)
                {
                    touchPositions.Add(touch.position);
                }
                if (touch.phase == TouchPhase.Ended)
                {
                    if (touchPositions.Count > 0)
                    {
                        fp = touchPositions[0];
                        lp = touchPositions[touchPositions.Count - 1];
                    }
                    touchPositions.Clear();
                }
            if (contrl == 1)
            {
                if (isDragging)
                {
                        // Both parts are absolute values, so two turns only one way. With
                        // rotationSpeed at 1, a 200-pixel horizontal swipe gives 200 degrees per
                        // frame.
                        theSpeed = new Vector3(delpostouchx, delpostouchy, 0f);
                        avgSpeed = Vector3.Lerp(avgSpeed, theSpeed, Time.deltaTime * 5f);
                        statusText.text = "drag";
                }
            }
        }
        }
        else
        {
            if (isDragging)
            {
                theSpeed = avgSpeed;
                isDragging = false;
                statusText.text = "finis";
            }

            // Dağılım efekti
            float t = Time.deltaTime * lerpSpeed;
            theSpeed = Vector3.Lerp(theSpeed, Vector3.zero, t);
        }

        two.transform.Rotate(Vector3.right * theSpeed.x * rotationSpeed, Space.World);
    }
}
