/*
 * Lets a held press drag-rotate the GameObject two about world Y and, once released, pulls it to
 * one of three snap rotations by 120-degree sector. OnMouseDown and OnMouseUp set the contrls flag
 * that Update reads to choose between dragging and snapping. Update also plays audi each time the
 * summed Y change passes zRotLimit.
 */
using UnityEngine;
using UnityEngine.UI;

public class dort2 : MonoBehaviour {
    public Text wntext;
    public GameObject two;

    private int contrls;
    public float Angle;
    public Transform currenttr;
    public Transform SnapPointOne;
    public Transform SnapPointTwo;
    public Transform SnapPointThree;
    public AudioClip audi;
    public int cont1;
    public int cont2;
    public int cont3;
    public float AxisDifference;
    public float zRotCounter = 0;
    public float lastEulerZ;

    private float rotationRate = 3;
    public float speedFactor = 1;
    public float zRotLimit = 2f;


    void OnMouseDown()
    {
        contrls = 1;

    }

    void OnMouseUp()
    {
        contrls = 0;

    }



    void Start()
    {
        currenttr = SnapPointOne;

    }



    void Update()
    {

        AxisDifference = two.transform.rotation.y - currenttr.transform.rotation.y;

        // eulerAngles.y lies in [0, 360), so the three tests below tile the circle and only one
        // matches per frame; e.g. 200 picks SnapPointTwo, 10 or 300 pick SnapPointThree.
        Angle = two.transform.rotation.eulerAngles.y;


        if (contrls == 0)
        {

            if ((Angle < 150) && (Angle >= 30))
            {

                currenttr = SnapPointOne;

                // With speedFactor 1, Slerp returns the snap rotation itself, so two jumps there
                // at once.
                two.transform.rotation = Quaternion.Slerp(two.transform.rotation, currenttr.rotation, speedFactor);

            }


            if ((Angle < 270) && (Angle >= 150))
            {

                currenttr = SnapPointTwo;

                two.transform.rotation = Quaternion.Slerp(two.transform.rotation, currenttr.rotation, speedFactor);

            }


            if ((Angle < 360) && (Angle >= 270) || (Angle >= 0) && (Angle < 30))
            {

                currenttr = SnapPointThree;

                two.transform.rotation = Quaternion.Slerp(two.transform.rotation, currenttr.rotation, speedFactor);

            }
        }

        // Example: drags of 0.5 degrees per frame sum to 2.5 after five frames, pass the limit of
        // 2, play the clip and reset.
        zRotCounter += two.transform.rotation.eulerAngles.y - lastEulerZ;
        lastEulerZ = two.transform.rotation.eulerAngles.y;

        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;


            AudioSource aud = GetComponent<AudioSource>();
            aud.clip = audi;
            aud.Play();
        }





        {
            foreach (Touch touch in Input.touches)
            {

                if (contrls == 1)
                {
                    if (touch.phase == TouchPhase.Began)
                    {
                    }
                    else if (touch.phase == TouchPhase.Moved)
                    {
                        // A 10-pixel move to the right turns two by -30 degrees about world up.
                        two.transform.Rotate(Vector3.up * touch.deltaPosition.x * -rotationRate, Space.World);

                    }
                    else if (touch.phase == TouchPhase.Ended)
                    { }

                }
                else
                {

                }
            }
        }




    }

}
