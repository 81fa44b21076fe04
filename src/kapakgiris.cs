/*
 * Drags the two object along its local x with touch while this object's collider is held, and
 * opens this object once two has gone far enough. Each moved touch shifts rotatens, clamps it and
 * writes it to two's x. Past 7.85 the collider turns off, the open material is applied and
 * anmon.contbir is set to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class kapakgiris : MonoBehaviour
{
    public float localpos;
    public BoxCollider boxcol1;
    public Material ClosedMaterial;
    public Material OpenMaterial;
    public animationon anmon;
    public Renderer rend1;
    private float rotatens ;
    public Text wntext;
    public GameObject two;
    int contrls;
    public float Angle;
    private float rotationRate = 0.2f;
    

    public float speedFactor = 1f;
    public float zRotLimit = 2f;
    private float MinClamp = 2.98f;
    private float MaxClamp = 7.9f;

    private void OnMouseDown()
    {
        contrls = 1;
    }
    private void OnMouseUp()
    {
        contrls = 0;
    }



    void Start()
    {
        rend1.material = ClosedMaterial;
    }

    // Update is called once per frame
    void Update()
    {
        localpos = two.transform.localPosition.x;
        foreach (Touch touch in Input.touches)
        {
            if (contrls == 1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    // A leftward drag raises the value: a deltaPosition.x of -10 adds 2. Starting
                    // from 0, the first move is clamped up to 2.98.
                    rotatens += touch.deltaPosition.x * -rotationRate;
                    rotatens = Mathf.Clamp(rotatens, MinClamp, MaxClamp);
                    // localpos was read at the top of this frame, so the opening happens on a move
                    // after two has already passed 7.85.
                    if (localpos > 7.85f)
                    {
                        
                        boxcol1.enabled = false;
                        rend1.material = OpenMaterial;
                        anmon.contbir = 1;
                    }
                    two.transform.localPosition = new Vector3(rotatens, transform.localPosition.y, transform.localPosition.z);
                    
                }
                else if (touch.phase == TouchPhase.Ended)
                {

                }
            }
        }
    }
}
