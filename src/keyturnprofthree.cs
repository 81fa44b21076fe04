/*
 * Runs the key stage. Start hides the key and runs Strtwaited, which puts the key sprite on the
 * inventory button and makes the button interactable. keytakevbtn then toggles the key between
 * selected and unselected. keydelikbuton, accepted only while the key is selected, shows the key
 * and sets updatecntrl to 0, the only value that lets Update's body run. Update turns the key
 * about its local z axis with touch drags while it is held, and at about 135 degrees it enables
 * the door scripts, moves the camera mount and sets updatecntrl to 1 so this happens once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class keyturnprofthree : MonoBehaviour
{
    private float MinClamp = -135;
    private float MaxClamp;

    public int contms;
    public float Angle;
    private float rotatenskapak;

    public float zRotCounter;
    public float lastEulerZ;

    public AudioClip audi;
    public AudioClip audikeytak;
    public AudioClip audiinven;
    public AudioSource audisrc;

    public int keytakkont;

    private float rotationRate = 2;
    public float zRotLimit = 2;

    public GameObject keytakdelikbuton;
    public GameObject inventorybutton;
    public Button inventorybts;

    public maybehouseprofthree maybehouseprofthree;

    public MeshRenderer meshrenkey;
    public BoxCollider boxcolkey;
    public GameObject keyev;

    public GameObject egiksolkapitxt;
    public GameObject egiksagkapitxt;
    public GameObject swipeevtxt;
    public GameObject turnevtxt;
    public GameObject egikkeyturntxt;

    public solkapiprofthree solkapiprofon;
    public sagkapiprofthree sagkapiprofon;

    public GameObject duzarrowkeyev;
    public GameObject touchev;
    public GameObject touchinvenkey;
    public GameObject arrowinvenkey;

    public camerarot camrots;
    public keytouchthreeprof keytouchthreeprf;


    public Sprite emtyinven, keysprite, keyselectsprite;
    public GameObject maybeinhouse;

    public int updatecntrl = 2;


    void OnMouseDown()
    {
        contms = 1;
    }

    void OnMouseUp()
    {
        contms = 0;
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
        if (updatecntrl == 0)
        {
            // Angle is read before this frame's touches move the key, so the limit test below sees
            // last frame's angle and fires on a later drag frame once the key has already reached
            // it.
            Angle = keyev.transform.localEulerAngles.z;
            foreach (Touch t in Input.touches)
            {
                if (contms == 1)
                {
                    if (t.phase == TouchPhase.Began)
                    {

                    }
                    else if (t.phase == TouchPhase.Moved)
                    {
                        // Both drag axes feed the turn: with rate 2, a drag of +30 pixels in x and
                        // -5 in y adds -60 and -10 for a sum of -70, and the key's z becomes 70.
                        rotatenskapak += t.deltaPosition.x * -rotationRate;
                        rotatenskapak += t.deltaPosition.y * rotationRate;

                        //Burdaki deðerler clamp kisitlarý ile kapagin acilarýný belirlemektedir
                        rotatenskapak = Mathf.Clamp(rotatenskapak, MinClamp, MaxClamp);

                        // The clamp keeps rotatenskapak within -135 to 0, since MaxClamp is left
                        // at 0, so the key's z stays within 0 to 135 and only rightward or
                        // downward drags turn it; this window catches the full turn.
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
                            maybehouseprofthree.enabled = true;
                            maybeinhouse.SetActive(true);
                            camrots.currentMount = camrots.kapithreetruc;
                            updatecntrl = 1;
                        }
                        keyev.transform.localEulerAngles = new Vector3(keyev.transform.localEulerAngles.x, keyev.transform.localEulerAngles.y, -rotatenskapak);

                    }
                }
                else
                {

                }
            }
        }

    }

    /// <summary>
    /// Runs in stages from Start: the key sprite appears after 0.5 s, the camera mount moves a
    /// second later, and after 0.5 s more the hints show, the button becomes interactable and
    /// keytouchthreeprf is disabled, which ends its Update.
    /// </summary>
    IEnumerator Strtwaited()
    {
        inventorybutton.SetActive(true);

        yield return new WaitForSeconds(0.5f);

        inventorybts.image.overrideSprite = keysprite;

        yield return new WaitForSeconds(1);

        camrots.currentMount = camrots.kapithreetr;

        yield return new WaitForSeconds(0.5f);

        touchinvenkey.SetActive(true);
        arrowinvenkey.SetActive(true);
        inventorybts.interactable = true;
        keytouchthreeprf.enabled = false;
    }

    /// <summary>
    /// A keytakkont of 0 selects the key and shows the keyhole button, and 1 deselects it; once
    /// keydelikbuton has set 2, both branches are skipped.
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

    /// <summary>
    /// Acts only while the key is selected; setting keytakkont to 2 stops both buttons from
    /// reacting again and hands control to Update.
    /// </summary>
    public void keydelikbuton()
    {
        if (keytakkont == 1)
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
