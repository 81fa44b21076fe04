/*
 * ButonDown and ButonUp move maketButtonobj between two local heights and play their clips. A
 * press with objacTive.disliTakildi at 1 starts four animations, two glass materials, the lamp and
 * lightMaket. If pervaneTakildi is also 1, or when fanCalisSc is called, anmRuzgariki, a third
 * glass and spriteSifre follow, and the MaketStarts sequence runs at most once because of
 * sifreAcildi.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class maketButton : MonoBehaviour
{
    public AudioSource audiMaketSrc;
    public AudioSource audisrc;
    public AudioClip audiclip;
    public AudioClip audiUp;
    public AudioClip fannSond;
    public cameraElect camelec;
    public GameObject backButton;
    public GameObject canvasCont;
    public animatonCanvasCont anmCanvas;
    public Transform camAnmTr;
    public Animation anmCam;
    public GameObject maketButtonobj;
    public GameObject spriteSifre;
    public int oneKey;
    public objActiveCont objacTive;
    public int  FanCalisti;
    public int sifreAcildi;
    public Animation anmPervane;
    public Animation anmRuzgarbir;
    public Animation anmRuzgariki;
    public Animation anmRuzgaruc;
    public Animation anmDegirmen;
    public Renderer rendCam;
    public Renderer rendCamiki;
    public Renderer rendCamUc;
    public Renderer rendLampMaket;
    public Material lightGlass;
    public Light lightMaket;

    void Start()
    {

    }
    void Update()
    {

    }
    public void ButonDown()
    {
        audisrc.PlayOneShot(audiclip, 1f);
        // The pressed height here is 0.53, against 0.61637 in ButonUp; x and z are the same in
        // both.
        maketButtonobj.transform.localPosition = new Vector3(-1.7469f,  0.53f,  -1.3467f);
        if (objacTive.disliTakildi == 1)
        {
            audiMaketSrc.Play();
            anmPervane.Play("pervane");
            anmRuzgarbir.Play("yelDegirbir");
            anmRuzgaruc.Play("yelDegiruc");
            anmDegirmen.Play("degirmen");
            rendCam.material = lightGlass;
            rendCamiki.material = lightGlass;
            lightMaket.enabled = true;
            rendLampMaket.material = lightGlass;
            FanCalisti = 1;
            if(objacTive.pervaneTakildi == 1)
            {
                anmRuzgariki.Play("yeldegiriki");
                rendCamUc.material = lightGlass;
                spriteSifre.SetActive(true);
                if(sifreAcildi == 0)
                {
                    StartCoroutine(MaketStarts());
                }
            }
        }
    }

    /// <summary>
    /// Does the same as ButonDown's inner branch but checks neither disliTakildi nor
    /// pervaneTakildi, and leaves the other animations and FanCalisti as they are.
    /// </summary>
    public void fanCalisSc()
    {
        anmRuzgariki.Play("yeldegiriki");
        rendCamUc.material = lightGlass;
        spriteSifre.SetActive(true);
        if (sifreAcildi == 0)
        {
            StartCoroutine(MaketStarts());
        }
    }
    public void ButonUp()
    {
        audisrc.PlayOneShot(audiUp, 1f);
        maketButtonobj.transform.localPosition = new Vector3(-1.7469f, 0.61637f, -1.3467f);
    }

    IEnumerator MaketStarts()
    {
        // sifreAcildi is set before the first yield, so it already blocks any later call from
        // starting the sequence again.
        sifreAcildi = 1;
        canvasCont.SetActive(false);
        backButton.SetActive(false);
        anmCanvas.invenanimcikis();
        camelec.currentMount = camAnmTr;
        // The timeline is 0.5 s, then maketStartAnm at a fifth of normal speed, then 5 s. Unlike
        // the other sequences here, camelect is handed back in the same frame the UI returns.
        yield return new WaitForSeconds(0.5f);
        anmCam.Play("maketStartAnm");
        anmCam["maketStartAnm"].speed = 0.2f;
        yield return new WaitForSeconds(5f);
        
        ////dongu bozma
        canvasCont.SetActive(true);
        backButton.SetActive(true);
        anmCanvas.invenanimgiris();
        //cam bakma dönme
        camelec.BackButton();
        objacTive.backTakBt();
    }
}
