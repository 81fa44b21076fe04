using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Turns two around its local z axis from touch drags while the press began on this object.
/// Horizontal and vertical drag feed the same turn.
/// </summary>
public class anahtarbir : MonoBehaviour
{
    private float rotationRate = 3f;
    public float speedFactor = 1f;
    public Text wntext;
    public GameObject two;
    private int contrls;

    public float Angle;

    public Transform currenttr;
    public Transform Pivot1;
    public Transform Pivot2;
    public Transform Pivot3;

    public AudioClip audi;

    public float zRotLimit = 2f;
    public int cont1;
    public int cont2;
    public int cont3;
    public float AxisOffset;
    public float zRotCounter;
    public float lastEulerZ;
    void OnMouseDown() //Detects if mouse is clicked on the 3d object
    {
        contrls = 1;
    }
    void OnMouseUp() //Detects if mouse is released from the 3d object
    {
        contrls = 0;
    }
    // Use this for initialization
    void Start()
    {
        currenttr = Pivot1;
        lastEulerZ = two.transform.rotation.eulerAngles.z;
    }

    // Update is called once per frame
    void Update()
    {
        // rotation.y is a quaternion component between -1 and 1, not an angle in degrees.
        AxisOffset = two.transform.rotation.y - currenttr.transform.rotation.y;
        Angle = two.transform.rotation.eulerAngles.z;

        // The coroutine only prints Time.time before and after a 5 second wait.
        if (Angle < 8)
        {
            StartCoroutine(anahtarstrt());
        }


        // audi plays each time the z angle has moved more than zRotLimit degrees since the last
        // click.
        zRotCounter += (two.transform.rotation.eulerAngles.z - lastEulerZ);

        // Remember this frames value of eulerAngles.z
        // in order to check in next frame if the rotation has changed
        lastEulerZ = two.transform.rotation.eulerAngles.z;

        // check if the rotation has changed
        // and play audio clip, if needed
        // don't forget to include the sign check - so audio is working for clockwise and counter-clockwise rotation
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0.0f;

            // play audio
            AudioSource sound = GetComponent<AudioSource>();
            // Requires an AudioSource on this object.
            sound.clip = audi;
            sound.Play();
        }
        foreach (Touch touch in Input.touches)
        {
            if (contrls == 1)
            {
                if (touch.phase == TouchPhase.Moved)
                {
                    // At 3 degrees per pixel, a 10 pixel drag right turns -30 degrees and 10
                    // pixels up turns +30, so an even diagonal up-right cancels out.
                    two.transform.Rotate(Vector3.forward * touch.deltaPosition.x * -rotationRate);
                    two.transform.Rotate(Vector3.forward * touch.deltaPosition.y * rotationRate);
                }
            }
        }
    }
    IEnumerator anahtarstrt()
    {
        print(Time.time);
        yield return new WaitForSeconds(5f);
        print(Time.time);
    }

}
