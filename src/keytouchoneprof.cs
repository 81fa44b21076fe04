/*
 * Runs a hold-to-open sequence on a box. While the pointer is held on this object's collider, a
 * timer grows each frame and slides four pieces apart along local X. Once the clamped elapsed
 * value passes 0.111, endtimetouch swaps materials, plays a sound, tilts two lids and enables the
 * two lid scripts. Those scripts set solkapakacik and sagkapakacik to 1, and Update then reveals
 * the key prompts and disables them. keyalkutubuton hides the key and enables keyturnprofone.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class keytouchoneprof : MonoBehaviour
{
    public kutusolkapakprofone ktusolkapprofone;
    public kutusagkapakprofone ktusagkapprofone;

    public AudioClip audistrt;
    public AudioClip audikeyses;
    public AudioSource audioiki;
    public keyturnprofone keyturnprfone;

    public GameObject kutukeyobj;
    /// <summary>
    /// The lid scripts write 1 into solkapakacik and sagkapakacik; kapakacikcont then goes to 1 so
    /// Update reacts to the pair only once.
    /// </summary>
    public int solkapakacik;
    public int sagkapakacik;
    public int kapakacikcont;

    public GameObject buttonkeyalis;

    public GameObject duzarrowkeyalis;
    public GameObject touchkeyalis;

    private float MinClamp;
    private float MaxClamp = -135f;
    private float rotationRate = 0.1f;

   
    private float rotatens;
    private float rotatens2;
    private float rotatens3;
    private float rotatens4;

    public float Angle;

    private float rotatenskapak;

    public float touchtmes;
    public float endtime;
    public float starttmes;
    public int cnts;
    private float mintms;
    private float maxtms = 0.112f;

    public GameObject sagkutbir;
    public GameObject sagkutiki;

    public GameObject solkutbir;
    public GameObject solkutiki;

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

    void OnMouseDown()
    {
        // cnts lets Update advance the timer; releasing sets it back to 0, and touchtmes keeps its
        // value, so progress carries across separate presses.
        cnts =1;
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
        sagrendiki.material= matstrt;
        solrendiki.material= matstrt;
    }

    // Update is called once per frame
    void Update()
    {
        if(kapakacikcont ==0)
        {
            if(solkapakacik ==1 && sagkapakacik ==1)
            {
                swipekutu.SetActive(false);
                duzarrowkeyalis.SetActive(true);
                touchkeyalis.SetActive(true);
                buttonkeyalis.SetActive(true);

                ktusolkapprofone.enabled =false;
                ktusagkapprofone.enabled = false;
                kapakacikcont =1;
            }
        }
        // mintms keeps its default 0, so endtime lies in [0, 0.112]. With starttmes 0 at 60 fps,
        // each held frame adds (1/60)/5 ≈ 0.0033, so about 0.56 s of holding passes 0.111.
        endtime = touchtmes - starttmes;
        endtime = Mathf.Clamp(endtime,mintms,maxtms);
        
        if(cnts ==1)
        {
            touchtmes += Time.deltaTime /5;
        }

        // endtimetouch sets cntrlend to 1 on its first step, so only one coroutine starts even
        // though endtime stays above 0.111 on later frames.
        if(cntrlend ==0)
        {
            if(endtime > 0.111f)
            {
                StartCoroutine(endtimetouch());
            }
        }
      
        // Each piece moves by endtime from a fixed start, two toward +X and two toward −X. At the
        // 0.112 cap solkutbir sits at −0.352 and sagkutbir at 0.346.
        rotatens = -0.464f + endtime;
        rotatens2 = -0.23f - endtime;
        rotatens3 = 0.458f - endtime;
        rotatens4 = 0.224f + endtime;

        solkutbir.transform.localPosition = new Vector3(rotatens,0.137f,0.194f);
        solkutiki.transform.localPosition = new Vector3(rotatens2,0.137f,-0.198f);
        sagkutbir.transform.localPosition = new Vector3(rotatens3,0.137f,-0.198f);
        sagkutiki.transform.localPosition = new Vector3(rotatens4,0.137f,0.194f);

    }
    IEnumerator endtimetouch()
    {
        cntrlend =1;
        // Disabling the collider stops further OnMouseDown calls, so the materials set below are
        // not replaced by mattouch.
        boxcolltouch.enabled = false;
        yield return new WaitForSeconds(0.2f);
        solrend.material = matopen;
        sagrend.material = matopen;
        sagrendiki.material = matopen;
        solrendiki.material = matopen;
        
        yield return new WaitForSeconds(0.2f);
        audioiki.PlayOneShot(audistrt, 1f);
        solkapak.transform.localEulerAngles = new Vector3(0,0,-3);
        sagkapak.transform.localEulerAngles = new Vector3(0,0,3);

        yield return new WaitForSeconds(0.2f);

        duzarrowkutu.SetActive(false);
        holdonkutu.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        yatayarrowbir.SetActive(true);
        yatayarrowiki.SetActive(true);
        swipekutu.SetActive(true);

        // Enabling the lid scripts lets the player swipe each lid open; they report back through
        // solkapakacik and sagkapakacik.
        ktusolkapprofone.enabled = true;
        ktusagkapprofone.enabled = true;

    }

    /// <summary>
    /// Collects the key: hides it and its prompts and enables keyturnprofone, whose start coroutine
    /// disables this component about 2 s later.
    /// </summary>
    public void keyalkutubuton()
    {
        kutukeyobj.SetActive(false);
        duzarrowkeyalis.SetActive(false);
        touchkeyalis.SetActive(false);
        buttonkeyalis.SetActive(false);
        audioiki.PlayOneShot(audikeyses, 1f);

        keyturnprfone.enabled = true;


    }
}
