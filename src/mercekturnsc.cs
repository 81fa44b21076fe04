/*
 * Spins solkpks about its local Z axis as a touch drags around its screen position, and clicks
 * audiikis for each zRotLimit degrees turned. Dragging needs both a press on this object (contms)
 * and mercektakildis set to 1 by mercekalsc.mercektak. Once Z lands strictly between 342 and 346,
 * solkapakcol is switched off and mercekangle is set to 1, and nothing here sets either back.
 */
using UnityEngine;

public class mercekturnsc : MonoBehaviour
{
    public int mercektakildis;
    public int mercekangle;



    public int contms;

    public float Angle;
    public BoxCollider solkapakcol;
    public GameObject solkpks;
    public GameObject solkpksiki;

    public AudioSource audi;
    public AudioClip audiikis;

    public int musiccont;

    public float zRotCounter = 0f;
    public float zRotLimit = 2;


    float baseAngle;
    public float basevect;
    void OnMouseDown()
    {


      
            contms = 1;
        


    }
    void OnMouseUp()
    {
        contms = 0;

     
     
        
    }
    // Start is called before the first frame update
    void Start()
    {
      
        // The collider is enabled when Start runs, whatever its state in the scene.
        solkapakcol.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        zRotCounter += (solkpks.transform.localEulerAngles.z - Angle);
        Angle = solkpks.transform.localEulerAngles.z;
        if (Mathf.Abs(zRotCounter) > zRotLimit)
        {
            zRotCounter = 0;
            //Make the sound here
            audi.clip = audiikis;
            audi.Play();

        }




     
        // Both bounds are strict: 344 matches, while 342 and 346 do not.
        if (Angle < 346f && Angle > 342f)
        {   solkapakcol.enabled = false;
            mercekangle = 1;
            
            
        }



        foreach (Touch touch in Input.touches)
        {

            if (contms == 1 && mercektakildis==1)
            {
                if (touch.phase == TouchPhase.Began)
                {
                    Vector3 dir = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                    dir = Input.mousePosition - dir;
                    baseAngle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
                    basevect = solkpks.transform.localEulerAngles.z;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    {
                        Vector3 dir = Camera.main.WorldToScreenPoint(solkpks.transform.position);
                        dir = Input.mousePosition - dir;
                        float angleFinal = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg - baseAngle;
                        // Only Z changes. A sweep from 10 to -20 screen degrees with starting Z
                        // 300 gives 330.
                        solkpks.transform.localEulerAngles = new Vector3(solkpks.transform.localEulerAngles.x, solkpks.transform.localEulerAngles.y, -(angleFinal) + basevect);
                    }
                }
                else if (touch.phase == TouchPhase.Ended)
                {
                }



            }
        }










    }
}
