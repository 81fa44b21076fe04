/*
 * Handles the key once it is collected. Start hides the key mesh and collider, then a timed
 * coroutine puts the key sprite on the inventory button, moves the camera and enables the button.
 * keytakevbtn toggles keytakkont between 0 (unselected) and 1 (selected). keydelikbuton places a
 * selected key, sets keytakkont to 2 and sets updatecntrl to 0, which switches on dragging in
 * Update. Turning the key to about 135 degrees enables the door scripts, maybehouseprofone and a
 * new camera mount, and sets updatecntrl to 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class keyturnprofone : MonoBehaviour
{
    private float MinClamp = -135f;
    private float MaxClamp;
    public int contms;

    private float rotationRate = 2f;

    public float Angle;

    private float rotatenskapak;
    public float zRotLimit = 2f;
    public float zRotCounter;
    public float lastEulerZ;

    public AudioClip audi;
    public AudioClip audikeytak;
    public AudioClip audiinven;
    public AudioSource audisrc;

    /// <summary>
    /// Starts at 2 so Update does nothing until keydelikbuton sets it to 0; 1 marks the turn as
    /// finished.
    /// </summary>
    public int updatecntrl = 2;

    public int keytakkont;

    public maybehouseprofone maybehouseprof;
    public solkapiprofone solkapiprofon;
    public sagkapiprofone sagkapiprofon;
    public camerarot camrots;
    public keytouchoneprof keytouchoneprf;
    public GameObject keytakdelikbuton;


    public GameObject inventorybutton;
    public Button inventorybts;

    public MeshRenderer meshrenkey;
    public BoxCollider boxcolkey;

    public GameObject keyev;

    public GameObject egiksolkapitxt;
    public GameObject egiksagkapitxt;
    public GameObject swipeevtxt;

    public GameObject turnevtxt;
    public GameObject egikkeyturntxt;

    public GameObject duzarrowkeyev;
    public GameObject touchev;

    public GameObject touchinvenkey;
    public GameObject arrowinvenkey;

    public Sprite emtyinven;
    public Sprite keysprite;
    public Sprite keyselectsprite;

    public GameObject maybeinhouse;

    void OnMouseDown()
    {
        // Only fires once keydelikbuton has enabled the collider that Start disables.
        contms = 1;
    }

    void OnMouseUp()
    {
        contms =0;
    }
    void Start()
    {
        meshrenkey.enabled = false;
        boxcolkey.enabled = false;
        
        StartCoroutine(Strtwaited());

    }

    // Update is called once per frame
    void Update()
    {
        if(updatecntrl ==0)
        {
         // Read before this frame's rotation is written, so the 134–136 check below sees the
         // previous frame's angle.
         Angle = keyev.transform.localEulerAngles.z;
      
        foreach (Touch touch in Input.touches)
        {
            
            if(contms == 1)
            {
                if(touch.phase == TouchPhase.Began)
                {
                
                }
                 else if (touch.phase == TouchPhase.Moved)
                {
                        // Horizontal and vertical drag feed one accumulator: with rotationRate 2,
                        // a 10-pixel move left or up adds 20, and a move right or down subtracts.
                        rotatenskapak +=  touch.deltaPosition.x * -rotationRate;
                    rotatenskapak +=  touch.deltaPosition.y * rotationRate;

                    // MaxClamp defaults to 0, so the range is [−135, 0]. The Z angle written below
                    // is −rotatenskapak, from 0 to 135, so the window is reached only near the
                    // full turn.
                    rotatenskapak = Mathf.Clamp(rotatenskapak,MinClamp,MaxClamp);


                    // Setting updatecntrl to 1 inside this block stops Update's work, so the
                    // sound, text swap and enables happen once.
                    if(Angle < 136f && Angle > 134f)
                    {
                        audisrc.PlayOneShot(audi,1f);

                        turnevtxt.SetActive(false);
                        egikkeyturntxt.SetActive(false);

                        egiksolkapitxt.SetActive(true);
                        egiksagkapitxt.SetActive(true);
                        swipeevtxt.SetActive(true);


                        solkapiprofon.enabled = true;
                        sagkapiprofon.enabled = true;
                        maybehouseprof.enabled =true;
                        maybeinhouse.SetActive(true);
                        camrots.currentMount = camrots.kapionetruc;
                        updatecntrl =1;
                    }
                 
                    keyev.transform.localEulerAngles = new Vector3(keyev.transform.localEulerAngles.x,keyev.transform.localEulerAngles.y,-rotatenskapak);
                }
            }

        }
        }
        
    }

    /// <summary>
    /// Spreads the hand-over over 2 s: the key sprite appears at 0.5 s, the camera mount changes at
    /// 1.5 s, and the hints and button become active at 2 s.
    /// </summary>
    IEnumerator Strtwaited()
    {
        inventorybutton.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        inventorybts.image.overrideSprite = keysprite;
        yield return new WaitForSeconds(1f);
        camrots.currentMount = camrots.kapionetr;
        yield return new WaitForSeconds(0.5f);

        touchinvenkey.SetActive(true);
        arrowinvenkey.SetActive(true);
        inventorybts.interactable = true;
        // Stops keytouchoneprof's Update from moving the box pieces now that the key is taken.
        keytouchoneprf.enabled = false;


    }

    /// <summary>
    /// keytakkont 0 and 1 toggle selection, swapping sprites and hints; at 2, after placement,
    /// neither branch runs.
    /// </summary>
    public void keytakevbtn()
    {
        if(keytakkont ==0)
        {
            audisrc.PlayOneShot(audiinven,1f);
            inventorybts.image.overrideSprite = keyselectsprite;
            touchinvenkey.SetActive(false);
            arrowinvenkey.SetActive(false);
            duzarrowkeyev.SetActive(true);
            touchev.SetActive(true);
            keytakdelikbuton.SetActive(true);
            keytakkont = 1;
        }
        else if(keytakkont ==1)
        {
            audisrc.PlayOneShot(audiinven,1f);
            inventorybts.image.overrideSprite = keysprite;
            touchinvenkey.SetActive(true);
            arrowinvenkey.SetActive(true);
            duzarrowkeyev.SetActive(false);
            touchev.SetActive(false);
            keytakdelikbuton.SetActive(false);
            keytakkont = 0;
        }
        
    }

    /// <summary>
    /// Only acts while the key is selected. Moving keytakkont to 2 makes this and keytakevbtn do
    /// nothing afterwards.
    /// </summary>
    public void keydelikbuton()
    {
        if(keytakkont ==1)
        {
            audisrc.PlayOneShot(audikeytak,1f);
            meshrenkey.enabled= true;
            boxcolkey.enabled = true;
            duzarrowkeyev.SetActive(false);
            touchev.SetActive(false);
            turnevtxt.SetActive(true);
            egikkeyturntxt.SetActive(true);
            inventorybts.image.overrideSprite = emtyinven;
            keytakdelikbuton.SetActive(false);

            updatecntrl =0;
            keytakkont =2;
        }
    }



}
