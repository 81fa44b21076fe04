/*
 * Runs one long, timed scene when Anmstart is called, as a single coroutine on this component. It
 * first hides the back buttons and touch canvas and moves the camera mount onto an animated
 * transform. It then steps through, in order: the ball animations, the two spin animations, the
 * four laser objects, the red material on six renderers, a swap from the dis objects to the cryst
 * objects, the two box clips, and the bicak and defter clips. At the end it restores the touch
 * canvas, calls backButtons, sets kutularAcildi to 1 and disables six other scripts. Each call to
 * Anmstart starts its own run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnmCrystCrash : MonoBehaviour {

    public AudioSource audisrc;
    public AudioClip audiGlass;
    public AudioClip audimusic;
    public AudioClip audiLaser;
    public AudioClip audiBallDonus;
    public AudioClip audiKapak;
    public AudioClip audiSample;

    public yelkovanturn yelkovan;
    public akrepturn akrep;
    public kurmaturn kurmabir;
    public kurmaTurniki kurmaiki;
    public crystalKutuSc crystkutu;
    public piyanoMicTurn piyanomic;
    public camrotpiano camrotpia;

    public GameObject canvasTouchs;

    public GameObject backbutns;
    public AnimationsConteiner anmcont;
    public objectalindibutoncont objbutcont;

    public Transform trnsformCamAnm;
    public Animation camAnm;

    public GameObject crystbir;
    public GameObject crystiki;
    public GameObject crystuc;
    public GameObject crystbirs;
    public GameObject crystikis;
    public GameObject crystucs;

    public GameObject disbir;
    public GameObject disiki;
    public GameObject disuc;
    public GameObject disbirs;
    public GameObject disikis;
    public GameObject disucs;

    public Renderer disbirren;
    public Renderer disikiren;
    public Renderer disucren;
    public Renderer disbirsren;
    public Renderer disikisren;
    public Renderer disucsren;

    public Material matRedLamp;

    public GameObject laserbir;
    public GameObject laseriki;
    public GameObject laseruc;
    public GameObject laserdort;

    public Animation anmBalerinbir;
    public Animation anmBaleriniki;
    public Animation anmBallDonusbir;
    public Animation anmBallDonusiki;

    public Animation anmKutubir;
    public Animation anmKutuiki;

    public Animation anmBicakCikis;
    public Animation anmKitapCikis;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void Anmstart()
    {
        // The coroutine belongs to this MonoBehaviour, so disabling or destroying this object
        // stops the sequence partway through.
        StartCoroutine(CrysEXplos());
    }

    IEnumerator CrysEXplos()
    {
        anmcont.invenanimcikis();
        backbutns.SetActive(false);
        canvasTouchs.SetActive(false);
        // The camera mount now follows trnsformCamAnm, so the camera moves with the animation that
        // starts on the next line.
        camrotpia.currentMount = trnsformCamAnm;
        camAnm.Play("balerinLaserAnmTR");
        // At speed 0.05 a clip plays at one twentieth of its rate, so a clip of length L takes
        // 20·L seconds. This can outlast the whole sequence.
        camAnm["balerinLaserAnmTR"].speed = 0.05f;
        yield return new WaitForSeconds(0.5f);


        audisrc.PlayOneShot(audiBallDonus, 1f);
        anmBallDonusbir.Play("ballBirDonus");
        anmBallDonusbir["ballBirDonus"].speed = 1f;
        anmBallDonusiki.Play("balltopdon");
        anmBallDonusiki["balltopdon"].speed = 1f;

        // Animation.clip is the component's default clip, which may not be "ballBirDonus". The
        // wait is that clip's length at normal speed plus one second.
        yield return new WaitForSeconds(anmBallDonusbir.clip.length + 1f);

        audisrc.PlayOneShot(audiSample, 1f);
        anmBalerinbir.Play("balerinbirturn");
        anmBalerinbir["balerinbirturn"].speed = 0.2f;
        anmBaleriniki.Play("balerinikiturns");
        anmBaleriniki["balerinikiturns"].speed = 0.2f;
        yield return new WaitForSeconds(5f);


        // The laser sound plays at 0.3 volume, while the other one-shots here play at full volume.
        audisrc.PlayOneShot(audiLaser, 0.3f);
        laserbir.SetActive(true);
        laseriki.SetActive(true);
        laseruc.SetActive(true);
        laserdort.SetActive(true);

        yield return new WaitForSeconds(4f);


        // The red material appears one second before the glass sound and the object swap that
        // follows.
        disbirren.material = matRedLamp;
        disikiren.material = matRedLamp;
        disucren.material = matRedLamp;
        disbirsren.material = matRedLamp;
        disikisren.material = matRedLamp;
        disucsren.material = matRedLamp;

        yield return new WaitForSeconds(1f);


        audisrc.PlayOneShot(audiGlass, 1f);

        // The six dis objects are hidden and the six cryst objects shown in the same frame, so the
        // swap has no visible gap.
        disbir.SetActive(false);
        disiki.SetActive(false);
        disuc.SetActive(false);
        disbirs.SetActive(false);
        disikis.SetActive(false);
        disucs.SetActive(false);

        crystbir.SetActive(true);
        crystiki.SetActive(true);
        crystuc.SetActive(true);
        crystbirs.SetActive(true);
        crystikis.SetActive(true);
        crystucs.SetActive(true);

        // The lasers were switched on at the start of the 4-second and 1-second waits above. They
        // are visible for about five seconds in total.
        laserbir.SetActive(false);
        laseriki.SetActive(false);
        laseruc.SetActive(false);
        laserdort.SetActive(false);

        yield return new WaitForSeconds(4f);

        audisrc.PlayOneShot(audiKapak, 1f);
        anmKutubir.Play("kitapkutubirkapakiki");
        anmKutubir["kitapkutubirkapakiki"].speed = 1f;
        anmKutuiki.Play("kitapkutuikikapakiki");
        anmKutuiki["kitapkutuikikapakiki"].speed = 1f;

        yield return new WaitForSeconds(4f);

        anmBicakCikis.Play("bicakcikis");
        anmBicakCikis["bicakcikis"].speed = 1f;
        anmKitapCikis.Play("deftercikis");
        anmKitapCikis["deftercikis"].speed = 1f;

        yield return new WaitForSeconds(1f);

        // Control goes back to the player only after the last 1-second wait, about 9 seconds after
        // the swap.
        canvasTouchs.SetActive(true);
        camrotpia.backButtons();
        // kutularAcildi is a field on another component, and only 1 is ever written here.
        objbutcont.kutularAcildi = 1;

        // Setting enabled to false stops these scripts' Update calls but leaves their GameObjects
        // active.
        yelkovan.enabled = false;
        akrep.enabled = false;
        kurmabir.enabled = false;
        kurmaiki.enabled = false;
        crystkutu.enabled = false;
        piyanomic.enabled = false;

        // The cryst objects shown at the swap are hidden again here, 9 seconds later.
        crystbir.SetActive(false);
        crystiki.SetActive(false);
        crystuc.SetActive(false);
        crystbirs.SetActive(false);
        crystikis.SetActive(false);
        crystucs.SetActive(false);
    }
}
