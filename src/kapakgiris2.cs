/*
 * Lets a touch drag slide the two object sideways while the object this script sits on is held.
 * OnMouseDown and OnMouseUp set contrls, and Update acts on moving touches only while it is 1.
 * Each move adds the horizontal delta, scaled by rotationRate, to rotatens, clamps the sum to
 * 2.98–7.9, and sets two's x position to the negative of that sum. Once two's x drops below -7.85,
 * the collider is disabled, the material is swapped and anmons.contiki is set to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class kapakgiris2 : MonoBehaviour
{
    private float rotatens;
    public float localpos;


    public animationon anmons;
    public BoxCollider boxcol1;


    public Material mat1;
    public Material mat2;
    public Renderer rend1;

    public Text wntext;

    public GameObject two;

    private int contrls;

    public float Angle;
    public Animation anmss2;

    public GameObject anmbuton;

    /// <summary>
    /// With a rate of 0.2, a 10-pixel drag moves the object 2 units before clamping.
    /// </summary>
    private float rotationRate = 0.2f;
    public float speedFactor = 1f;
    public float zRotLimit = 2f;
    private float MinClamp = 2.98f;
    private float MaxClamp = 7.9f;

    void OnMouseDown()
    {
        contrls = 1;
    }

    void OnMouseUp()
    {
        contrls = 0;
    }

    // Use this for initialization
    void Start()
    {

        rend1.material = mat1;
    }

    // Update is called once per frame
    void Update()
    {
        localpos = two.transform.localPosition.x;

        foreach (Touch touchs in Input.touches)
        {

           

            if (contrls == 1)
            {

                if (touchs.phase == TouchPhase.Began)
                {

                }
                else if (touchs.phase == TouchPhase.Moved)
                {

                    // rotatens starts at 0, so the first move of 10 pixels gives 2. That value is
                    // clamped up to 2.98, which puts two at x = -2.98.
                    rotatens += touchs.deltaPosition.x * rotationRate;
                    rotatens = Mathf.Clamp(rotatens, MinClamp, MaxClamp);

                    // localpos was read at the top of Update, before this frame's move. The check
                    // therefore sees the previous position, so it can pass only after a frame ends
                    // with x below -7.85, which takes rotatens above 7.85.
                    if (localpos < -7.85f)
                    {
                        boxcol1.enabled = false;
                        rend1.material = mat2;
                        anmons.contiki = 1;
                    }

                    // y and z are taken from this object's own transform, not from two's.
                    two.transform.localPosition = new Vector3(-rotatens, transform.localPosition.y, transform.localPosition.z);

                }
                else if (touchs.phase == TouchPhase.Ended)
                {

                }

            }
            else
            {



            }
        }
    }
}
