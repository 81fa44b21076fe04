/*
 * Drives a box that opens by press-and-hold, then hands over to lid swiping and key pickup. While
 * the collider is held, Update grows a timer that slides four parts apart along x. Once the
 * clamped timer passes 0.111, the endtimetouch coroutine runs a single time: it disables the
 * collider, switches the materials, plays a sound, tilts both lids and enables the two lid-drag
 * scripts. Those scripts set solkapakacik and sagkapakacik, and when both are 1, Update disables
 * the lid scripts and shows the key pickup prompts. keyalkutubuton then takes the key and enables
 * keyturnproftwo, whose start sequence ends by disabling this component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class keytouchtwoprof : MonoBehaviour
{
    public kutusolkapakproftwo ktusolkapproftwo;
    public kutusagkapakproftwo ktusagkapproftwo;

    public AudioClip audistrt;
    public AudioClip audikeyses;

    public AudioSource audioiki;

    public keyturnproftwo keyturnprftwo;
    public GameObject kutukeyobj;

    /// <summary>
    /// The left and right lid scripts set these to 1 when their lid reaches its open angle.
    /// kapakacikcont keeps Update's reaction to both flags from repeating.
    /// </summary>
    public int solkapakacik;
    public int sagkapakacik;
    public int kapakacikcont;

    public GameObject buttonkeyalis;
    public GameObject duzarrowkeyalis;
    public GameObject touchkeyalis;


    float MinClamp;
    float MaxClamp = -135;

    float rotatens;
    float rotatens2;
    float rotatens3;
    float rotatens4;
    public float Angle;
    float rotatenskapak;

    float rotationRate = 0.10f;

    /// <summary>
    /// touchtmes only grows while the box is held and is never reset, so hold time adds up across
    /// separate presses. endtime is its distance from starttmes, clamped to 0..maxtms.
    /// </summary>
    public float touchtmes;
    public float endtime;
    public float starttmes;

    public int cnts;
    float maxtms = 0.112f;

    public GameObject sagkutbir;
    public GameObject sagkutiki;
    public GameObject solkutbir;
    public GameObject solkutiki;

    float mintms = 0f;

    public GameObject solkapak;
    public GameObject sagkapak;

    public BoxCollider boxcolltouch;

    public Renderer solrend;
    public Renderer sagrend;
    public Renderer solrendiki;
    public Renderer sagrendiki;
    public Material matstrt;
    public Material mattouch;
    public Material matopen;

    public GameObject duzarrowkutu;
    public GameObject holdonkutu;
    public GameObject yatayarrowbir;
    public GameObject yatayarrowiki;
    public GameObject swipekutu;
    public int cntrlend;
    /// <summary>
    /// Pressing starts the timer and shows the touch material. Once the coroutine turns the
    /// collider off, presses no longer reach this handler.
    /// </summary>
    void OnMouseDown()
    {
        cnts = 1;
        solrend.material = mattouch;
        sagrend.material = mattouch;

        sagrendiki.material = mattouch;
        solrendiki.material = mattouch;
    }
    void OnMouseUp()
    {
        cnts = 0;
    }
    void Start()
    {
        boxcolltouch.enabled = true;
        duzarrowkutu.SetActive(true);
        holdonkutu.SetActive(true);
        solrend.material = matstrt;
        sagrend.material = matstrt;

        sagrendiki.material = matstrt;
        solrendiki.material = matstrt;
    }
    void Update()
    {
        // Runs on one frame only, because kapakacikcont is set to 1 at the end. Disabling the lid
        // scripts stops them from handling drags.
        if(kapakacikcont == 0 && solkapakacik == 1 && sagkapakacik == 1)
        {
            swipekutu.SetActive(false);
            duzarrowkeyalis.SetActive(true);
            touchkeyalis.SetActive(true);
            buttonkeyalis.SetActive(true);

            ktusolkapproftwo.enabled = false;
            ktusagkapproftwo.enabled = false;

            kapakacikcont = 1;
        }

        endtime = touchtmes - starttmes;
        endtime = Mathf.Clamp(endtime, mintms, maxtms);

        if (cnts == 1)
        {
            // Dividing by 5 slows the timer. With starttmes at zero, endtime passes 0.111 after
            // about 0.555 s of total hold time.
            touchtmes = touchtmes + Time.deltaTime/5f;
        }

        // cntrlend is set on the coroutine's first statement, before its first yield. This check
        // therefore fails from the next frame on, and the coroutine starts once.
        if(cntrlend == 0 && endtime > 0.111f)
        {
            StartCoroutine(endtimetouch());
        }
        // Each part moves by endtime on x, with each pair moving in opposite directions. At
        // endtime 0.05 the x values are -0.414, -0.28, 0.408 and 0.274; at the 0.112 limit they
        // stop at -0.352, -0.342, 0.346 and 0.336.
        rotatens = -0.464f + endtime;

        rotatens2 = -0.23f - endtime;

        rotatens3 = 0.458f - endtime;

        rotatens4 = 0.224f + endtime;

        solkutbir.transform.localPosition = new Vector3(rotatens, 0.137f, 0.194f);
        solkutiki.transform.localPosition = new Vector3(rotatens2, 0.137f, -0.198f);
        sagkutbir.transform.localPosition = new Vector3(rotatens3, 0.137f, -0.198f);
        sagkutiki.transform.localPosition = new Vector3(rotatens4, 0.137f, 0.194f);

        
    }
    IEnumerator endtimetouch()
    {
        cntrlend = 1;
        boxcolltouch.enabled = false;

        yield return new WaitForSeconds(0.2f);
        solrend.material = matopen;
        sagrend.material = matopen;
        sagrendiki.material = matopen;
        solrendiki.material = matopen;
        yield return new WaitForSeconds(0.2f);
        audioiki.PlayOneShot(audistrt, 1f);
        solkapak.transform.localEulerAngles = new Vector3(0, 0, -3f);
        sagkapak.transform.localEulerAngles = new Vector3(0, 0, 3f);

        yield return new WaitForSeconds(0.2f);
        duzarrowkutu.SetActive(false);
        holdonkutu.SetActive(false);

        yield return new WaitForSeconds(0.2f);
        yatayarrowbir.SetActive(true);
        yatayarrowiki.SetActive(true);
        swipekutu.SetActive(true);
        ktusolkapproftwo.enabled = true;
        ktusagkapproftwo.enabled = true;
        


    }
    /// <summary>
    /// Hides the key and its prompts, then enables keyturnproftwo, which handles the key-in-lock
    /// step.
    /// </summary>
    public void keyalkutubuton()
    {
        kutukeyobj.SetActive(false);
        duzarrowkeyalis.SetActive(false);
        touchkeyalis.SetActive(false);
        buttonkeyalis.SetActive(false);
        audioiki.PlayOneShot(audikeyses, 1f);
        keyturnprftwo.enabled = true; 
    }
}
