/*
 * Drives the notebook sequences through four public entry points, each of which starts a
 * coroutine. ilkKonus swaps the clock objects, opens the covers, then sets kitapcalbir and
 * disables piyanokapak. kitapClockDonus moves the camera mount, turns the left cover and then the
 * right one, disables gitarkulak and calls pianobookbaksc. NoteikiSprite plays a sprite clip, and
 * SonAnm runs the closing camera and spin sequence, then enables the scene change. ilkKonus and
 * kitapClockDonus both play clips on anmKapaklarAcilis. If they overlap, the later Play stops the
 * clip that is still running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AnmNoteBook : MonoBehaviour {

    public camrotpiano camrotpia;
    public BoxCollider ChangeBaseColl;
    public ChangeScenePianotoBase piaToBase;
    public GameObject saatObjbir;
    public GameObject saatObjiki;
    public GameObject saatObjbirkapat;
    public GameObject saatObjikikapat;

    public Animation anmKapaklarAcilis;

    public Transform ClockDonusTR;

    public Animation anmClockDonus;

    public pianoPassWords pianopass;
    public gitarKulakTurn gitarkulak;
    public piyanokapakturn piyanokapak;

    public Animation anmNoteikiSprite;
    public Animation balerinUzunbir;
    public Animation balerinUzuniki;
    public Animation camTrAnm;
    public AudioClip audiUzunDonus;
    public AudioSource audiLoop;

    public ParticleSystem partgate;

    public Transform camsonTR;

    public GameObject canvasbir;
    public GameObject canvasiki;

    public AudioSource audiSrc;
    public AudioClip audiFriction;
    public AudioClip audiKurma;
    public AudioClip audiTak;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void AnmNoteBookBir()
    {
        StartCoroutine(ilkKonus());
    }
    
    public void clockDonus()
    {
        StartCoroutine(kitapClockDonus());
    }

    public void AnmNoteBookiki()
    {
        StartCoroutine(SonAnm());
    }

    public void SpriteAnm()
    {
        StartCoroutine(NoteikiSprite());
        // kitapcaliki is set as soon as the sprite coroutine starts, without waiting for its
        // 2.5-second delay.
        pianopass.kitapcaliki = 1;
    }

    IEnumerator ilkKonus()
    {
        yield return new WaitForSeconds(1f);
        // The kapat objects are hidden before the other two are shown, and both steps happen in
        // the same frame.
        saatObjbirkapat.SetActive(false);
        saatObjikikapat.SetActive(false);
        saatObjbir.SetActive(true);
        saatObjiki.SetActive(true);
        yield return new WaitForSeconds(1f);
        audiSrc.PlayOneShot(audiFriction, 1f);
        anmKapaklarAcilis.Play("NotaDefKapaklar");
        anmKapaklarAcilis["NotaDefKapaklar"].speed = 0.5f;

        yield return new WaitForSeconds(2f);
        audiSrc.PlayOneShot(audiTak, 1f);

        // This runs about 4 seconds after the call, once the cover clip has had time to advance at
        // half speed.
        pianopass.kitapcalbir = 1;
        piyanokapak.enabled = false;

    }

    IEnumerator kitapClockDonus()
    {
        // The camera mount follows ClockDonusTR, which BookBakTRanm animates at 0.2 speed.
        camrotpia.currentMount = ClockDonusTR;
        anmClockDonus.Play("BookBakTRanm");
        anmClockDonus["BookBakTRanm"].speed = 0.2f;
        yield return new WaitForSeconds(0.7f);
        audiSrc.PlayOneShot(audiKurma, 1f);
        anmKapaklarAcilis.Play("noteSolKapakTurn");
        anmKapaklarAcilis["noteSolKapakTurn"].speed = 0.5f;
        yield return new WaitForSeconds(2.1f);
        // Play on the same Animation stops the left-cover clip if it is still running. The
        // 2.1-second wait lets it progress first.
        anmKapaklarAcilis.Play("noteSagKapakTurn");
        anmKapaklarAcilis["noteSagKapakTurn"].speed = 0.5f;
        yield return new WaitForSeconds(2f);
        gitarkulak.enabled = false;
        // This call comes about 4.8 seconds after the start, when both cover turns have had time
        // to play.
        camrotpia.pianobookbaksc();

    }

    IEnumerator NoteikiSprite()
    {
        anmNoteikiSprite.Play("spriteNoteikianm");
        anmNoteikiSprite["spriteNoteikianm"].speed = 0.4f;
        yield return new WaitForSeconds(2.5f);
        pianopass.kitapcaliki = 1;
    }


    IEnumerator SonAnm()
    {
        camrotpia.currentMount = camsonTR;
        canvasbir.SetActive(false);
        canvasiki.SetActive(false);
        // The looping audio is stopped before the long spin sound, so the two never overlap.
        audiLoop.Stop();
        yield return new WaitForSeconds(0.2f);
        camTrAnm.Play("SonCamAnm");
        camTrAnm["SonCamAnm"].speed = 0.1f;
        audiSrc.PlayOneShot(audiUzunDonus, 1f);
        yield return new WaitForSeconds(4f);
        balerinUzunbir.Play("balerinbiruzundonus");
        balerinUzunbir["balerinbiruzundonus"].speed = 0.1f;
        balerinUzuniki.Play("balerinikiuzundonus");
        balerinUzuniki["balerinikiuzundonus"].speed = 0.1f;
        // The spin clips play at 0.1 speed, so this 10-second wait covers only one second of clip
        // time.
        yield return new WaitForSeconds(10f);
        partgate.Play();
        // The scene change is enabled about 14.2 seconds after the call, and backButtons follows 3
        // seconds later.
        piaToBase.enabled = true;
        ChangeBaseColl.enabled = true;
        yield return new WaitForSeconds(3f);
        camrotpia.backButtons();
    }
}
