/*
 * Places the key from the inventory into a lock and turns it by swiping to open the doors. Start
 * hides the key and runs Strtwaited, which fills the inventory slot, moves the camera, shows
 * prompts and disables keytouchtwoprof. keytakevbtn toggles keytakkont between 0 and 1 to select
 * the key. keydelikbuton, which works only while the key is selected, shows the key and sets
 * updatecntrl to 0 so Update starts turning it. When the key reaches about 135 degrees, Update
 * enables the door and house scripts and sets updatecntrl to 1, which ends the turning.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class keyturnproftwo : MonoBehaviour
{
    /// <summary>
    /// MaxClamp has no initializer, so it is 0 and the turn accumulator stays within -135..0.
    /// </summary>
    float MaxClamp;
    float MinClamp = -135;

    public int contms;

    public float Angle;
    float rotatenskapak;

    public float zRotCounter = 0.0f;
    public float lastEulerZ;

    public AudioClip audi;
    public AudioClip audikeytak;
    public AudioClip audiinven;
    public AudioSource audisrc;

    public int keytakkont;

    float rotationRate = 2.0f;

    public float zRotLimit = 2.0f;

    public maybehouseproftwo maybehouseproftwo;

    /// <summary>
    /// Update works only at 0. The initial 2 keeps the key still until keydelikbuton sets 0, and 1
    /// stops it after the lock opens.
    /// </summary>
    public int updatecntrl = 2;

    public solkapiproftwo solkapiprofon;

    public sagkapiproftwo sagkapiprofon;

    public camerarot camrots;
    public keytouchtwoprof keytouchtwoprf;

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

    private void OnMouseDown()
    {
        contms = 1;
    }
    private void OnMouseUp()
    {
        contms = 0;
    }
    void Start()
    {
        meshrenkey.enabled = false;
        // The collider stays off until the key is placed, so OnMouseDown cannot set contms before
        // then.
        boxcolkey.enabled = false;
        StartCoroutine(Strtwaited());
    }

    // Update is called once per frame
    void Update()
    {
        if (updatecntrl == 0)
        {
            // Read once per frame, before the touches are applied, so the open check below sees
            // the angle set on an earlier frame.
            Angle = keyev.transform.localEulerAngles.z;

            foreach (Touch touch in Input.touches)
            {
                if (contms == 1)
                {
                    if (touch.phase == TouchPhase.Moved)
                    {
                        // Right and down swipes lower the value and left and up swipes raise it,
                        // at two degrees per pixel. The key's z angle is set to -rotatenskapak, so
                        // a 10 pixel swipe right turns it to 20 degrees, and the -135 limit turns
                        // it to 135.
                        rotatenskapak += touch.deltaPosition.x * -rotationRate;
                        rotatenskapak += touch.deltaPosition.y * rotationRate;

                        rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);

                        // A range is used rather than equality because the Euler angle read back
                        // need not be exactly 135.
                        if (Angle < 136 && Angle > 134)
                        {
                            audisrc.PlayOneShot(audi, 1f);
                            turnevtxt.SetActive(false);

                            egikkeyturntxt.SetActive(false);
                            egiksolkapitxt.SetActive(true);
                            egiksagkapitxt.SetActive(true);

                            swipeevtxt.SetActive(true);

                            solkapiprofon.enabled = true;
                            sagkapiprofon.enabled = true;

                            maybehouseproftwo.enabled = true;
                            maybeinhouse.SetActive(true);

                            camrots.currentMount = camrots.kapitwotruc;

                            updatecntrl = 1;
                        }

                        keyev.transform.localEulerAngles = new Vector3(keyev.transform.localEulerAngles.x, keyev.transform.localEulerAngles.y, -rotatenskapak);
                        
                    }
                }
            }
        }
    }
    IEnumerator Strtwaited()
    {
        inventorybutton.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        inventorybts.image.overrideSprite = keysprite;
        yield return new WaitForSeconds(1f);
        camrots.currentMount = camrots.kapitwotr;
        yield return new WaitForSeconds(0.5f);
        touchinvenkey.SetActive(true);
        arrowinvenkey.SetActive(true);
        inventorybts.interactable = true;
        // Disabling keytouchtwoprof stops its Update from moving the box parts and checking the
        // lids.
        keytouchtwoprf.enabled = false;
    }
    /// <summary>
    /// Toggles the key selection: 0 selects the key and shows the lock button, and 1 deselects it.
    /// At 2, after the key is placed, the method does nothing.
    /// </summary>
    public void keytakevbtn()
    {

        if (keytakkont == 0)
        {
            audisrc.PlayOneShot(audiinven, 1f);
            inventorybts.image.overrideSprite = keyselectsprite;
            touchinvenkey.SetActive(false);
            arrowinvenkey.SetActive(false);
            duzarrowkeyev.SetActive(true);
            touchev.SetActive(true);
            keytakdelikbuton.SetActive(true);
            keytakkont = 1;
        }
        else if (keytakkont == 1)
        {
            audisrc.PlayOneShot(audiinven, 1f);
            inventorybts.image.overrideSprite = keysprite;
            touchinvenkey.SetActive(true);
            arrowinvenkey.SetActive(true);
            duzarrowkeyev.SetActive(false);
            touchev.SetActive(false);
            keytakdelikbuton.SetActive(false);
            keytakkont = 0;
        }
    }
     public void keydelikbuton()
    {
        if(keytakkont == 1)
        {
            audisrc.PlayOneShot(audikeytak, 1f);
            meshrenkey.enabled = true;
            boxcolkey.enabled = true;
            duzarrowkeyev.SetActive(false);
            touchev.SetActive(false);
            turnevtxt.SetActive(true);
            egikkeyturntxt.SetActive(true);
            inventorybts.image.overrideSprite = emtyinven;
            keytakdelikbuton.SetActive(false);
            updatecntrl = 0;
            keytakkont = 2;
        }
    }
}
