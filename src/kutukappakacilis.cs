/*
 * Lets the player tilt the object two about its local x axis by dragging a touch up or down while
 * pressing this object, and plays a clip as two turns. OnMouseDown and OnMouseUp gate the drag
 * through contrls, and Update applies moved touches only while that flag is 1. kutukilit disables
 * this component in its Start and enables it again in kapakacik.
 */
using UnityEngine;
using UnityEngine.UI;

public class kutukappakacilis : MonoBehaviour
{
    
    private float rotatens;
    public Rigidbody rb;
    public float speedFactor = 1f;
    private float MinClamp;
    public Text wntext;
    public GameObject two;
    private float rotationRate = 0.5f;
    private int contrls;
    private float MaxClamp = 360f;
    public float Angle; 
    public Transform currenttr;
    public Transform rot1;
    public Transform rot2;
    public Transform rot3;
    public float zRotLimit = 2f;
    public int corucont = 1;
    public AudioClip audi;
    public BoxCollider colss;
    public int cont1;
    public int cont2;
    public int cont3;

    public float axisobj;
    public float zRotCounter;
    public float lastEulerZ;
    public int kapakkntrl;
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
        rb = GetComponent<Rigidbody>();
    }

    

    void EnableRagdoll()
    {
        rb.isKinematic = false;//can be updated by physics simulation
        rb.detectCollisions = true;// physics detection system
 
    }
    void DisableRagdoll()
    {
        rb.isKinematic = true;
        rb.detectCollisions = false;
    }
    // Update is called once per frame
    void Update()
    {
       
        Angle = two.transform.localEulerAngles.x;
        // Adds the change in two's world y angle since the last frame. Once the total passes
        // zRotLimit (2 by default) in either direction, it resets and plays audi, so one click
        // sounds per roughly 2 degrees of turn. A wrap from 359 to 0 produces a step near -359 and
        // also clicks.
        zRotCounter += two.transform.rotation.eulerAngles.y - lastEulerZ;
        lastEulerZ = two.transform.rotation.eulerAngles.y;
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            AudioSource audio = GetComponent<AudioSource>();
            audio.clip = audi;
            audio.Play();
        }
        foreach (Touch nesne in Input.touches)
        {
            if (contrls == 1)
            {
                if (nesne.phase == TouchPhase.Moved)
                {
                   
                    // Every moved touch counts. An upward drag of 40 pixels adds 20 degrees, and
                    // the result is clamped to 0 through 360 because MinClamp stays 0. The y and z
                    // angles are taken from this object, not from two.
                    rotatens += nesne.deltaPosition.y * rotationRate;
                    rotatens = Mathf.Clamp(rotatens, MinClamp, MaxClamp);
                    two.transform.localEulerAngles = new Vector3(rotatens, transform.localEulerAngles.y, transform.localEulerAngles.z);

                   
                }
            }
        }
    }
   
    
}
