/*
 * Lets the player turn a key by dragging a touch while the key's collider is held, and plays a
 * click sound as it turns. When the key's angle reaches about 135 degrees, it unlocks the doors.
 * That step enables the door turn scripts and colliders, sets kilitacik on profonesvc, switches
 * the camera mount and shows maybeonegam. All of this runs only while updatecntrl is 0.
 */
using UnityEngine;

public class keyturnones : MonoBehaviour
{

    /// <summary>
    /// The drag total is clamped to -135..0 and applied negated as the key's local z angle, so the
    /// key turns between 0 and 135 degrees.
    /// </summary>
    private float MinClamp = -135f;
    private float MaxClamp = 0.0f;
    public int contms;
    private float rotationRate = 2.0f;
    public float Angle;
    private float rotatenskapak = 0.0f;
    public float zRotCounter = 0;
    public float zRotLimit = 2;
    public float lastEulerZ = 0;
    public AudioClip audi;
    public GameObject keyones;
    public BoxCollider keycolldr;
    public profoneevsc profonesvc;
    public int updatecntrl;
    public BoxCollider boxcolsolkapi;
    public BoxCollider boxcolsagkapi;
    public turnkapisag turnkapsag;
    public turnkapisol turnkapsol;
    public camerarot camrotss;
    public GameObject maybeonegam;

    // Use this for initialization
    void Start()
    {
        // The door colliders stay off until the key unlocks them.
        boxcolsagkapi.enabled = false;
        boxcolsolkapi.enabled = false;
    }
    /// <summary>
    /// contms is 1 only between press and release on this object, and touches are read only then.
    /// </summary>
    private void OnMouseDown()
    {

        contms = 1;
    }
    private void OnMouseUp()
    {

        contms = 0;
    }
    // Update is called once per frame
    void Update()
    {
        if (updatecntrl == 0)
        {
            // Adds up the z change since the last frame; with zRotLimit 2, turning from 10 to 13
            // degrees adds 3, plays the clip and resets the sum.
            zRotCounter += (keyones.transform.localEulerAngles.z - Angle);
            Angle = keyones.transform.localEulerAngles.z;
            if (Mathf.Abs(zRotCounter) > zRotLimit)
            {
                zRotCounter = 0;

                AudioSource aud = GetComponent<AudioSource>();
                aud.clip = audi;
                aud.Play();
            }
            foreach (Touch touch in Input.touches)
            {

                if (contms == 1)
                {
                    if (touch.phase == TouchPhase.Began)
                    {

                    }
                    else if (touch.phase == TouchPhase.Moved)
                    {
                        // Moving left or up raises the total toward 0, and moving right or down
                        // lowers it toward -135; a 10 pixel move right gives -20, so the key sits
                        // at 20 degrees.
                        rotatenskapak += touch.deltaPosition.x * -rotationRate;
                        rotatenskapak += touch.deltaPosition.y * rotationRate;
                        rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);


                        // Angle holds the z read at the start of this frame, so this fires during
                        // a later drag once the clamp holds the key at 135.
                        if (Angle < 136 && Angle > 134)
                        {
                            keycolldr.enabled = false;
                            profonesvc.kilitacik = 1;
                            turnkapsag.enabled = true;
                            turnkapsol.enabled = true;
                            boxcolsagkapi.enabled = true;
                            boxcolsolkapi.enabled = true;
                            camrotss.currentMount = camrotss.playonetriki;
                            // Any value other than 0 stops Update's work, so the unlock runs at
                            // most once.
                            updatecntrl = 2;
                            maybeonegam.SetActive(true);
                        }


                        keyones.transform.localEulerAngles = new Vector3(keyones.transform.localEulerAngles.x, keyones.transform.localEulerAngles.y, -rotatenskapak);


                    }

                }


            }

        }
    }
}
