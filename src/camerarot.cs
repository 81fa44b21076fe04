/*
 * Drives a menu camera and three parallel profile panels. Each frame the camera eases toward the
 * currentMount Transform and widens its field of view by the distance it moved, so button handlers
 * only pick a mount and show or hide widgets. Drawer clips on anms play through coroutines that
 * wait anmspeedss before they reveal options, credits, quit or reset widgets. Per-profile flags
 * record which options view and which quit or reset prompt is open, and the back, change and
 * yes/no handlers act on them. GameControlS values choose between a fresh start and continuing,
 * which saves, reloads and then loads a scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using TMPro;
public class camerarot : MonoBehaviour
{
    /// <summary>
    /// Supplies the per-profile values read here (the acik flags, saved music volumes and
    /// level-continue indexes) and the save, load and reset calls.
    /// </summary>
    public GameControlS gmctnrls;
    public loadscreen loadlvls;
    public scenecontrl scenecont;
    public keytouchoneprof keytuchprogone;
    public keytouchtwoprof keytuchprogtwo;
    public keytouchthreeprof keytuchprogthree;
    /// <summary>
    /// Continue buttons, shown by the profile handlers only when that profile's acik value is 1, in
    /// place of the play button.
    /// </summary>
    public GameObject continone,contintwo,continthree;
    public GameObject creditsOneSp, creditsTwoSp, creditsThreeSp;
    public GameObject partclebir,partcleiki,partcleuc;
    public sliderone sldonescrpt;
    public slidertwo sldtwoscrpt;
    public sliderthree sldthreescrpt;

    /// <summary>
    /// anms plays every drawer open and close clip by name; a clip's speed is set on its state
    /// before or after Play and stays set for later plays.
    /// </summary>
    public Animation anms,anmsmain;
    public AudioClip audieffect;
    public int mutecontef;
    public int mutecontmus;

    /// <summary>
    /// Replaced in Start by this GameObject's own AudioSource; every button handler plays
    /// audieffect through it at volume 0.3.
    /// </summary>
    public AudioSource audisrs;
    
    public sliderseffect sldref;
    
    /// <summary>
    /// Seconds each coroutine waits after starting a drawer clip at speed 3 before it shows widgets
    /// or starts the next step.
    /// </summary>
    private float anmspeedss = 0.5f;
    /// <summary>
    /// Mount for the profile selection screen, used by startburss and changss.
    /// </summary>
    public Transform mainmanu; //manu
    /// <summary>
    /// Mount the camera sits at before the start button is pressed; Start sets currentMount to it.
    /// </summary>
    public Transform strtbir;//prof bir start
    /// <summary>
    /// Each profile has a profile-view mount, an options mount, a fresh-play mount (playXtr) and a
    /// continue mount (playXtriki).
    /// </summary>
    public Transform profileone;
    public Transform profileoneoptions;
    public Transform playonetr;
    public Transform playonetriki;
    public Transform kapionetr;
    public Transform kapionetriki;
    public Transform kapionetruc;
    public Transform profiletwo;
    public Transform profiletwooptions;
    public Transform playtwotr;
    public Transform playtwotriki;
    public Transform kapitwotr;
    public Transform kapitwotriki;
    public Transform kapitwotruc;
    public Transform profilethree;
    public Transform profilethreeoptions;
    public Transform playthreetr;
    public Transform playthreetriki;
    public Transform kapithreetr;
    public Transform kapithreetriki;
    public Transform kapithreetruc;

    /// <summary>
    /// True while that profile's options or credits view is open; backbuts and changss act on every
    /// profile whose flag is set.
    /// </summary>
    bool optbiracik;//option açık mı
    bool optikiacik;
    bool optucacik;

    /// <summary>
    /// Set by the quit handlers and cleared by the no handlers; while set, yes quits that profile
    /// through scenecont.
    /// </summary>
    bool quitOneacik;
    bool quitTwoacik;
    bool quitThreeacik;

    /// <summary>
    /// Set by the reset handlers and cleared by no; while set, yes resets that profile through
    /// gmctnrls. If a quit flag and a reset flag are both set, yes does both.
    /// </summary>
    bool resetOneAcik;
    bool resetTwoAcik;
    bool resetThreeAcik;

    /// <summary>
    /// Camera position at the start of the frame, kept so Update can measure how far this frame's
    /// Lerp moved it.
    /// </summary>
    Vector3 lastPosition;

    /// <summary>
    /// Target the camera eases toward every frame; handlers change only this field, never the
    /// camera transform.
    /// </summary>
    public Transform currentMount;
    public Camera cameraComp;
    /// <summary>
    /// Start leaves startbtuss as the only visible item here; the three profile selectors appear
    /// once startburss runs.
    /// </summary>
    public GameObject startbtuss, profileselectone, profileselecttwo, profileselectthree;
    public GameObject quiteonetxtss, quitetwotxtss, quitethreetxtss;
    public GameObject resetonetxtss, resettwotxtss, resetthreetxtss;

    //PROF ONE BUTTONS
    public GameObject playone, optionsone, creditsone, quitOne, resetOne, backOne;
    /// <summary>
    /// changeprof buttons lead to changss; the quitetxt objects hold the quit prompt that shows
    /// with the yes and no buttons.
    /// </summary>
    public GameObject changeprofone, quitetxtOne;
    public GameObject playtwo, optionstwo, creditstwo, quitTwo, resetTwo, backtwo;
    public GameObject changeproftwo, quitetxtTwo;
    public GameObject playthree, optionsthree, creditsthree, quitThree, resetThree, backThree;
    public GameObject changeprofThree, quitetxtThree;

    /// <summary>
    /// Slider GameObjects, shown and hidden with the options drawer; the matching slider scripts
    /// are separate fields, enabled when a profile opens.
    /// </summary>
    public GameObject sliderone, slidertwo, sliderthree;
    public GameObject profileOneg, profileoneoptionsg;
    public GameObject profiletwog, profiletwooptionsg;
    public GameObject profilethreeg, profilethreeoptionsg;
    public GameObject keyonegbtnn; 
    /// <summary>
    /// One yes/no pair per profile, shared by the quit and reset prompts; which action yes takes
    /// depends on the quit and reset flags.
    /// </summary>
    public GameObject yesbtnone, nobtnone,yesbtntwo,nobtntwo,yesbtnthree,nobtnthree;

    /// <summary>
    /// Share of the remaining gap covered each frame: with 0.08, about 0.92^10 ≈ 43% of the gap is
    /// left after 10 frames, so the easing pace depends on frame rate.
    /// </summary>
    private float speedFactor = 0.08f;
    /// <summary>
    /// Slerp share per frame for rotation, with the same frame-based easing.
    /// </summary>
    private float rotspeed = 0.1f;
    /// <summary>
    /// Field of view grows by this much per unit moved in one frame, so a 50-unit step adds 1
    /// degree above 60.
    /// </summary>
    private float zoomFactor = 0.02f;
    void Start()
    {
        // Sets the global listener volume to half when the menu loads.
        AudioListener.volume = 0.5f;
        // Hides every prompt, button, slider and profile panel, and disables the three slider
        // scripts, so only the start button is visible until startburss.
        yesbtnone.SetActive(false);
        nobtnone.SetActive(false);
        yesbtntwo.SetActive(false);
        nobtntwo.SetActive(false);
        yesbtnthree.SetActive(false);
        nobtnthree.SetActive(false);
        this.sliderone.SetActive(false);
        this.slidertwo.SetActive(false);
        this.sliderthree.SetActive(false);
        keyonegbtnn.SetActive(false);
        currentMount = strtbir;
        profileOneg.SetActive(false);
        profileoneoptionsg.SetActive(false);
        profiletwog.SetActive(false);
        profiletwooptionsg.SetActive(false);
        profilethreeg.SetActive(false);
        profilethreeoptionsg.SetActive(false);
        quiteonetxtss.SetActive(false);
        quitethreetxtss.SetActive(false);
        quitetwotxtss.SetActive(false);
        resetonetxtss.SetActive(false);
        resetthreetxtss.SetActive(false);
        resettwotxtss.SetActive(false);
        changeprofone.SetActive(false);
        changeproftwo.SetActive(false);
        changeprofThree.SetActive(false);
        resetOne.SetActive(false);
        resetTwo.SetActive(false);
        resetThree.SetActive(false);
        playone.SetActive(false);
        playtwo.SetActive(false);
        playthree.SetActive(false);
        creditsone.SetActive(false);
        creditstwo.SetActive(false);
        creditsthree.SetActive(false);
        quitOne.SetActive(false);
        quitTwo.SetActive(false);
        quitThree.SetActive(false);
        optionsone.SetActive(false);
        optionstwo.SetActive(false);
        optionsthree.SetActive(false);
        backOne.SetActive(false);
        backtwo.SetActive(false);
        backThree.SetActive(false);
        sldonescrpt.enabled=false;
        sldtwoscrpt.enabled=false;
        sldthreescrpt.enabled=false;
        profileselectone.SetActive(false);
        profileselecttwo.SetActive(false);
        profileselectthree.SetActive(false);
        startbtuss.SetActive(true);
        // The AudioSource is fetched after the UI setup; any handler called before Start would use
        // the Inspector value.
        audisrs= GetComponent<AudioSource>();

    }

    void Update()
    {
       
            // Recorded before the camera moves, so distanceMoved below covers only this frame's
            // step.
            lastPosition = cameraComp.transform.position;

        // Uygulanan hız faktörü
        // Kamera pozisyonunu yumuşak şekilde değiştir
        cameraComp.transform.position = Vector3.Lerp(cameraComp.transform.position, currentMount.position, speedFactor);

        // Kamera rotasyonunu yumuşak şekilde değiştir
        cameraComp.transform.rotation = Quaternion.Slerp(cameraComp.transform.rotation, currentMount.rotation, rotspeed);
        // Lerp moves 8% of the gap, so a 100-unit gap gives an 8-unit step and a field of view of
        // 60.16; it returns to 60 once the camera settles on the mount.
        float distanceMoved = Vector3.Magnitude(cameraComp.transform.position - lastPosition);
        cameraComp.fieldOfView = 60f + distanceMoved * zoomFactor;
        
    }

    public void profOne()
    {
        
        // profoneacik 0 shows play and the profile panel; 1 shows continue and hides play. Any
        // other value leaves the screen unchanged, with no sound.
        if(gmctnrls.profoneacik == 0)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
             currentMount = profileone;
            quitOne.SetActive(true);
            creditsone.SetActive(true);
            playone.SetActive(true);
            optionsone.SetActive(true);
            // The saved volume goes into the slider before the script is enabled and its
            // SliderCheck and slidervol are called.
            sldonescrpt.musicslider.value = gmctnrls.SoundVolOnes;
            profileOneg.SetActive(true);
            sldonescrpt.enabled = true;
            sldonescrpt.SliderCheck();
            sldonescrpt.slidervol();
        }
        if(gmctnrls.profoneacik==1)
        {
            // Continuing profile: play stays hidden, so the continue button takes its role, and
            // profileOneg is not activated here.
            continone.SetActive(true);
            audisrs.PlayOneShot(audieffect,0.3f);
            currentMount = profileone;
            quitOne.SetActive(true);
            creditsone.SetActive(true);
            playone.SetActive(false);
            optionsone.SetActive(true);
            sldonescrpt.musicslider.value = gmctnrls.SoundVolOnes;
            sldonescrpt.enabled=true;
            sldonescrpt.SliderCheck();
            sldonescrpt.slidervol();
        }
    }
    public void profOneptns()
    {
        // Sets optbiracik right away, before the coroutine shows the widgets, so back and change
        // can already close this view during the 0.5 s wait.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profileoneoptions;
        StartCoroutine(cekmbiropt());
        optbiracik = true;        
    }
    //PROF TWO
    public void profTwo()
    {
        // Same two-way split as profOne, driven by proftwoacik and using the profile-two widgets
        // and saved volume.
        if(gmctnrls.proftwoacik==0)//oyuna bir kez girilmediyse
        {
            audisrs.PlayOneShot(audieffect,0.3f); 
             currentMount = profiletwo;
            profiletwog.SetActive(true);
            playtwo.SetActive(true);
            creditstwo.SetActive(true);
            optionstwo.SetActive(true);
            quitTwo.SetActive(true);
            sldtwoscrpt.musicslider.value = gmctnrls.SoundVolTwos;
            sldtwoscrpt.enabled=true;
            sldtwoscrpt.SliderCheck();
            sldtwoscrpt.slidervol();            
        }
        if(gmctnrls.proftwoacik==1)
        {
            // Continue branch; unlike profile one and three, the slider value is not reloaded from
            // SoundVolTwos here.
            contintwo.SetActive(true);
            audisrs.PlayOneShot(audieffect,0.3f); 
             currentMount = profiletwo;

            playtwo.SetActive(false);
            creditstwo.SetActive(true);
            optionstwo.SetActive(true);
            quitTwo.SetActive(true);
            sldtwoscrpt.enabled=true;
            sldtwoscrpt.SliderCheck();
            sldtwoscrpt.slidervol();
        }
    }
    public void proftwoptns()
    {
        // Same as profOneptns for profile two: options mount, drawer coroutine, and optikiacik set
        // at once.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profiletwooptions;
        StartCoroutine(cekmikiopt());
        optikiacik = true;
    }
    //PROF THREEE
    public void profThree()
    {
        // Same two-way split as profOne, driven by profthreeacik.
        if(gmctnrls.profthreeacik==0)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
             currentMount = profilethree;
            profilethreeg.SetActive(true);
            playthree.SetActive(true);
            optionsthree.SetActive(true);
            creditsthree.SetActive(true);
            quitThree.SetActive(true);
            sldthreescrpt.musicslider.value = gmctnrls.SoundVolThrees;
            sldthreescrpt.enabled=true;
            sldthreescrpt.SliderCheck();
            sldthreescrpt.slidervol();

        }
        if(gmctnrls.profthreeacik==1)
        {
            continthree.SetActive(true);
            audisrs.PlayOneShot(audieffect,0.3f);
             currentMount = profilethree;
            playthree.SetActive(false);
            optionsthree.SetActive(true);
            creditsthree.SetActive(true);
            quitThree.SetActive(true);
            sldthreescrpt.musicslider.value = gmctnrls.SoundVolThrees;
            sldthreescrpt.enabled=true;
            sldthreescrpt.SliderCheck();
            sldthreescrpt.slidervol();
        }

    }
    public void profthreeptns()
    {
        
        // Opens profile three's options the same way, marking optucacik.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profilethreeoptions;
        StartCoroutine(cekmucopt());
        optucacik = true;
    }

    public void playtone()// OYUNA GİRER
    {
        // Fresh profile: fly to the play mount and enable keytuchprogone. Continuing profile: run
        // the save, load and scene-choice coroutine instead.
        if(gmctnrls.profoneacik==0)
         {
            audisrs.PlayOneShot(audieffect,0.3f);
            currentMount = playonetr;
            keytuchprogone.enabled=true;
         }
        if(gmctnrls.profoneacik==1)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
            StartCoroutine(playoneacikframe());
        }
    }
    public void playttwo()
    {
        // Same split for profile two, using keytuchprogtwo and playtwoacikframe.
        if(gmctnrls.proftwoacik==0)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
            currentMount = playtwotr;
            keytuchprogtwo.enabled=true;

        }
        if(gmctnrls.proftwoacik==1)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
            StartCoroutine(playtwoacikframe());
        }
    }
    public void playtthree()
    {
        // Same split for profile three; the key script is enabled before the sound plays, which
        // has no effect on the result.
        if(gmctnrls.profthreeacik==0)
        {
            keytuchprogthree.enabled=true;
            audisrs.PlayOneShot(audieffect,0.3f);
            currentMount = playthreetr;
        }
        if(gmctnrls.profthreeacik==1)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
            StartCoroutine(playthreeacikframe());
        }
    }
    // back butotnları
    public void backbuts()
    {
        // Closes every flagged options view: plays its close clip at the speed its state last had,
        // returns to that profile's mount and hides the options widgets and credits.
        if(optbiracik==true)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
            backOne.SetActive(false);
            optbiracik=false;
            anms.Play("cekmbiir");
            currentMount = profileone;
            this.sliderone.SetActive(false);
            profileoneoptionsg.SetActive(false);
            changeprofone.SetActive(false);
            resetOne.SetActive(false);
            creditsOneSp.SetActive(false);
        }
        if(optikiacik==true)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
            backtwo.SetActive(false);
            optikiacik=false;
            anms.Play("cekmikii");
            currentMount = profiletwo;
            this.slidertwo.SetActive(false);
            profiletwooptionsg.SetActive(false);
            changeproftwo.SetActive(false);
            resetTwo.SetActive(false);
            creditsTwoSp.SetActive(false);
        }
        if(optucacik==true)
        {
            audisrs.PlayOneShot(audieffect,0.3f);
            backThree.SetActive(false);
            optucacik=false;
            anms.Play("cekmucc");
            currentMount = profilethree;
            this.sliderthree.SetActive(false);
            profilethreeoptionsg.SetActive(false);
            changeprofThree.SetActive(false);
            resetThree.SetActive(false);
            creditsThreeSp.SetActive(false);
        }
    }
    // OPTİONS ÇIKIŞ
    IEnumerator cekmbiropt()
    {
        // Starts the drawer-open clip at triple speed and waits 0.5 s; only then do the options
        // widgets, slider, change, reset and back buttons appear.
        anms.Play("cekmbiiracik");
         anms["cekmbiiracik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        profileoneoptionsg.SetActive(true);
        this.sliderone.SetActive(true);
        changeprofone.SetActive(true);
        resetOne.SetActive(true);
        backOne.SetActive(true);
   }
    IEnumerator cekmikiopt()
    {
        // Profile-two version of cekmbiropt.
        anms.Play("cekmikiiacik");
         anms["cekmikiiacik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        profiletwooptionsg.SetActive(true);
        this.slidertwo.SetActive(true);
        changeproftwo.SetActive(true);
        resetTwo.SetActive(true);
        backtwo.SetActive(true);
    }
    IEnumerator cekmucopt()
    {
        // Profile-three version of cekmbiropt.
        anms.Play("cekmuccacik");
         anms["cekmuccacik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        profilethreeoptionsg.SetActive(true);
        this.sliderthree.SetActive(true);
        changeprofThree.SetActive(true);
        resetThree.SetActive(true);
        backThree.SetActive(true);
    }
    IEnumerator resetoneanms()
    {
        // Plays close, then open, each at speed 3 with a 0.5 s wait, so the reset prompt and the
        // yes/no pair appear about 1 s after resetonesc.
        anms.Play("cekmbiir");
        anms["cekmbiir"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        anms.Play("cekmbiiracik");
        anms["cekmbiiracik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        resetonetxtss.SetActive(true);
        yesbtnone.SetActive(true);
        nobtnone.SetActive(true);
    }
    IEnumerator resettwoanms()
    {
        // Profile-two reset animation, with the same 1 s sequence.
        anms.Play("cekmikii");
        anms["cekmikii"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        anms.Play("cekmikiiacik");
        anms["cekmikiiacik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        resettwotxtss.SetActive(true);
        yesbtntwo.SetActive(true);
        nobtntwo.SetActive(true);
    }
    IEnumerator resetthreeanmd()
    {
        // Profile-three reset animation, with the same 1 s sequence.
        anms.Play("cekmucc");
        anms["cekmucc"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        anms.Play("cekmuccacik");
        anms["cekmuccacik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        resetthreetxtss.SetActive(true);
        yesbtnthree.SetActive(true);
        nobtnthree.SetActive(true);
    }
    IEnumerator resetonenosay()
    {
        // After no, closes the drawer, waits 0.5 s, then calls profOneptns, which plays the click
        // again, reopens options and sets optbiracik.
        anms.Play("cekmbiir");
        anms["cekmbiir"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        profOneptns();
    }
    IEnumerator resettwonosay()
    {
        // Profile-two version: close, wait, then reopen options through proftwoptns.
        anms.Play("cekmikii");
        anms["cekmikii"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        proftwoptns();
    }
    IEnumerator resetthreenosay()
    {
        // Profile-three version: close, wait, then reopen options through profthreeptns.
        anms.Play("cekmucc");
        anms["cekmucc"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        profthreeptns();
    }
    //CREDİTS
     public void creditsonesc()
    {
        // Credits use the options mount and set optbiracik, so back and change close the credits
        // view as they would options, which hides creditsOneSp.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profileoneoptions;
        StartCoroutine(CreditOneNum());
        optbiracik = true;
    }
    IEnumerator CreditOneNum()
    {
        // Opens the drawer, waits 0.5 s, then shows only back and the credits panel, not the
        // option widgets.
        anms.Play("cekmbiiracik");
         anms["cekmbiiracik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        backOne.SetActive(true);
        creditsOneSp.SetActive(true);
    }
     public void creditstwosc()
    {
        // Profile-two credits, flagged through optikiacik.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profiletwooptions;
        StartCoroutine(CreditTwoNum());
        optikiacik = true;
    }
    IEnumerator CreditTwoNum()
    {
        anms.Play("cekmikiiacik");
         anms["cekmikiiacik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        creditsTwoSp.SetActive(true);
        backtwo.SetActive(true);
        optikiacik=true;
    }
     public void creditsthreesc()
    {
        // Profile-three credits, flagged through optucacik.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profilethreeoptions;
        StartCoroutine(creditThreeNum());
        optucacik = true;
    }
    IEnumerator creditThreeNum()
    {
        anms.Play("cekmuccacik");
         anms["cekmuccacik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        creditsThreeSp.SetActive(true);
        backThree.SetActive(true);
    }

    // HEPSİ İÇİN YESNO BUTTONS
  public void nobutnones()
    {
        // Hides both the quit and reset prompts and clears both flags, whichever one is showing,
        // then reopens options through resetonenosay.
        audisrs.PlayOneShot(audieffect,0.3f);
        resetonetxtss.SetActive(false);
                yesbtnone.SetActive(false);
                nobtnone.SetActive(false);
            quitetxtOne.SetActive(false);
            quitOneacik = false;
            resetOneAcik = false;
            StartCoroutine(resetonenosay());
    }
    public void yesbutnones()
    {
        // Acts on the flags alone; it plays no sound and leaves the prompt visible. Both actions
        // run if both flags are set.
        if (resetOneAcik == true)
        {
            gmctnrls.ResetProfOne();
        }
        if(quitOneacik==true)
        {
            scenecont.quitonec();
        }

    }
    public void yesbutontwos()
    {
        // Profile-two yes: reset, quit, or both, as flagged.
        if (resetTwoAcik == true)
        {
            gmctnrls.ResetProfTwo();
        }
        if(quitTwoacik==true)
        {
            scenecont.quittwoc();
        }

    }
    public void nobutontwos()
    {
        // Profile-two no: clears both prompts and flags, then returns to options.
        audisrs.PlayOneShot(audieffect,0.3f);
        resettwotxtss.SetActive(false);
                yesbtntwo.SetActive(false);
                nobtntwo.SetActive(false);
            quitetxtTwo.SetActive(false);
            quitTwoacik = false;
            resetTwoAcik = false;
            StartCoroutine(resettwonosay());
    }
    public void yesbutonthrees()
    {
        // Profile-three yes: reset, quit, or both, as flagged.
        if (resetThreeAcik == true)
        {
            gmctnrls.ResetProfThree();
        }
        if(quitThreeacik==true)
        {
            scenecont.quitthreec();
        }

    }
    public void nobutonthrees()
    {
        // Profile-three no: clears both prompts and flags, then returns to options.
        audisrs.PlayOneShot(audieffect,0.3f);
        resetthreetxtss.SetActive(false);
                yesbtnthree.SetActive(false);
                nobtnthree.SetActive(false);
            quitetxtThree.SetActive(false);
            quitThreeacik = false;
            resetThreeAcik = false;
            StartCoroutine(resetthreenosay());
    }
    // reset buttons
    public void resetonesc()
    {
        // Hides the option widgets first, then flags the reset and runs the close-open animation
        // that shows the prompt; currentMount stays at the options mount.
        changeprofone.SetActive(false);
        resetOne.SetActive(false);
        this.sliderone.SetActive(false);
        backOne.SetActive(false);
            profileoneoptionsg.SetActive(false);
        audisrs.PlayOneShot(audieffect,0.3f);            
            resetOneAcik = true;
            StartCoroutine(resetoneanms());
    }

    public void resettwosc()
    {
        // Profile-two reset request, in the same order.
        changeproftwo.SetActive(false);
        resetTwo.SetActive(false);
        this.slidertwo.SetActive(false);
        backtwo.SetActive(false);
        profiletwooptionsg.SetActive(false);
        audisrs.PlayOneShot(audieffect,0.3f);            
            resetTwoAcik = true;
            StartCoroutine(resettwoanms());
    }
    public void resetthree()
    {
        // Profile-three reset request, in the same order.
        changeprofThree.SetActive(false);
        resetThree.SetActive(false);
        this.sliderthree.SetActive(false);
        backThree.SetActive(false);
        profilethreeoptionsg.SetActive(false);
        audisrs.PlayOneShot(audieffect,0.3f);       
            resetThreeAcik = true;
            StartCoroutine(resetthreeanmd());
    }
    // quit buttonss
    public void quitOnesc()
    {
        // Moves to the options mount and flags a pending quit, but does not set optbiracik itself;
        // the prompt is closed through the no button.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profileoneoptions;
        StartCoroutine(quiteOnenum());
        quitOneacik = true;
    }
    IEnumerator quiteOnenum()
    {
        // Opens the drawer at speed 3, waits 0.5 s, then shows the quit text with the shared
        // yes/no pair.
        anms.Play("cekmbiiracik");         
         anms["cekmbiiracik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);         
        quitetxtOne.SetActive(true);
        yesbtnone.SetActive(true);
        nobtnone.SetActive(true);
    }

    public void quitTwosc()
    {
        // Profile-two quit request.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profiletwooptions;
        StartCoroutine(quiteTwonum());
        quitTwoacik = true;
    }
    IEnumerator quiteTwonum()
    {
        // Same drawer-then-prompt sequence for profile two.
        anms.Play("cekmikiiacik");
        anms["cekmikiiacik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);       
        quitetxtTwo.SetActive(true);
        yesbtntwo.SetActive(true);
        nobtntwo.SetActive(true);
    }
    public void quitThreesc()
    {
        // Profile-three quit request.
        audisrs.PlayOneShot(audieffect,0.3f);
        currentMount = profilethreeoptions;
        StartCoroutine(quiteThreenum());
        quitThreeacik = true;
    }
    IEnumerator quiteThreenum()
    {
        // Same drawer-then-prompt sequence for profile three.
        anms.Play("cekmuccacik");
         anms["cekmuccacik"].speed=3f;
        yield return new WaitForSeconds(anmspeedss);
        quitetxtThree.SetActive(true);
        yesbtnthree.SetActive(true);
        nobtnthree.SetActive(true);

    }
    public void changss()
    {
        // For each flagged profile: returns to the selection mount, closes the drawer, disables
        // the slider script and hides the whole profile panel, its buttons and the reset prompt.
        // This way the next profOne call starts from hidden widgets.
        if (optbiracik == true)//prof1
        {
            resetonetxtss.SetActive(false);
            yesbtnone.SetActive(false);
            nobtnone.SetActive(false);
            audisrs.PlayOneShot(audieffect,0.3f);
            currentMount = mainmanu;
            anms.Play("cekmbiir");
            sldonescrpt.enabled=false;
            optbiracik = false;
            this.sliderone.SetActive(false);
            profileOneg.SetActive(false);
            profileoneoptionsg.SetActive(false);
            playone.SetActive(false);
            optionsone.SetActive(false);
            creditsone.SetActive(false);
            quitOne.SetActive(false);
            changeprofone.SetActive(false);
            resetOne.SetActive(false);
            backOne.SetActive(false);

        }
        if (optikiacik == true)//prof2
        {
            resettwotxtss.SetActive(false);
            yesbtntwo.SetActive(false);
            nobtntwo.SetActive(false);
            audisrs.PlayOneShot(audieffect,0.3f);
            currentMount = mainmanu;
            anms.Play("cekmikii");
            optikiacik = false;
            sldtwoscrpt.enabled=false;
            this.slidertwo.SetActive(false);
            profiletwog.SetActive(false);
            profiletwooptionsg.SetActive(false);
            playtwo.SetActive(false);
            optionstwo.SetActive(false);
            creditstwo.SetActive(false);
            changeproftwo.SetActive(false);
            quitTwo.SetActive(false);
            resetTwo.SetActive(false);
            backtwo.SetActive(false);

        }
        if (optucacik == true)//prof3
        {
            resetthreetxtss.SetActive(false);
            yesbtnthree.SetActive(false);
            nobtnthree.SetActive(false);
            audisrs.PlayOneShot(audieffect,0.3f);
            currentMount = mainmanu;
            anms.Play("cekmucc");
            optucacik = false;
            sldthreescrpt.enabled=false;
            this.sliderthree.SetActive(false);
            profilethreeg.SetActive(false);
            profilethreeoptionsg.SetActive(false);
            playthree.SetActive(false);
            optionsthree.SetActive(false);
            creditsthree.SetActive(false);
            quitThree.SetActive(false);
            resetThree.SetActive(false);
            changeprofThree.SetActive(false);
            backThree.SetActive(false);

        }
    }
    /// <summary>
    /// Leaves the start screen: moves to the main mount and shows the three profile selectors.
    /// </summary>
    public void startburss()
    {
        currentMount = mainmanu;
        startbtuss.SetActive(false);
        profileselectone.SetActive(true);
        profileselecttwo.SetActive(true);
        profileselectthree.SetActive(true);

    }

     IEnumerator playoneacikframe()// PROF 1 DE OYUN DEVAM KOMUTU GİDER
    {
        // Sets ProfContinueOne and saves, waits 0.2 s, loads the profile back, then waits 1 s
        // before choosing a scene from the reloaded level index.
        currentMount= playonetriki;
        gmctnrls.ProfContinueOne=1;
        gmctnrls.SaveOne();
        yield return new WaitForSeconds(0.2f);
        gmctnrls.LoadOne();
        yield return new WaitForSeconds(1f);
        // Even values 0 to 6 load scene 2; odd values load scene (value + 5) / 2, so 1, 3, 5 and 7
        // give scenes 3, 4, 5 and 6. Values outside 0 to 7 load nothing.
        if (gmctnrls.profOneLvlCont == 0)
             {
                this.loadlvls.ChargementScene(2);
             }
         if (gmctnrls.profOneLvlCont == 1)
          {
            this.loadlvls.ChargementScene(3);
            }
            if (gmctnrls.profOneLvlCont == 2)
            {
                
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profOneLvlCont == 3)
            {
                
                this.loadlvls.ChargementScene(4);
            }
            if (gmctnrls.profOneLvlCont == 4)
            {
               
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profOneLvlCont == 5)
            {
                this.loadlvls.ChargementScene(5);
            }
            if (gmctnrls.profOneLvlCont == 6)
            {
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profOneLvlCont == 7)
            {
                this.loadlvls.ChargementScene(6);
            }
    }
    IEnumerator playtwoacikframe()// PROF 2 DE OYUN DEVAM KOMUTU GİDER
    {
        // Same flow for profile two: ProfContinueTwo, SaveTwo, LoadTwo, and profTwoLvlCont with
        // the same scene mapping.
        currentMount= playtwotriki;
        gmctnrls.ProfContinueTwo=1;
        gmctnrls.SaveTwo();
        yield return new WaitForSeconds(0.2f);
        gmctnrls.LoadTwo();
        yield return new WaitForSeconds(1f);
        if (gmctnrls.profTwoLvlCont == 0)
             {
                this.loadlvls.ChargementScene(2);
             }
         if (gmctnrls.profTwoLvlCont == 1)
          {
            this.loadlvls.ChargementScene(3);
            }
            if (gmctnrls.profTwoLvlCont == 2)
            {
                
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profTwoLvlCont == 3)
            {
                
                this.loadlvls.ChargementScene(4);
            }
            if (gmctnrls.profTwoLvlCont == 4)
            {
               
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profTwoLvlCont == 5)
            {
                this.loadlvls.ChargementScene(5);
            }
            if (gmctnrls.profTwoLvlCont == 6)
            {
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profTwoLvlCont == 7)
            {
                this.loadlvls.ChargementScene(6);
            }
    }
    IEnumerator playthreeacikframe()// PROF 3 DE OYUN DEVAM KOMUTU GİDER
    {
        // Same flow for profile three: ProfContinueThree, SaveThree, LoadThree, and
        // profThreeLvlCont with the same scene mapping.
        currentMount = playthreetriki;
        gmctnrls.ProfContinueThree=1;
        gmctnrls.SaveThree();
        yield return new WaitForSeconds(0.2f);
        gmctnrls.LoadThree();
        yield return new WaitForSeconds(1f);
        if (gmctnrls.profThreeLvlCont == 0)
             {
                this.loadlvls.ChargementScene(2);
             }
         if (gmctnrls.profThreeLvlCont == 1)
          {
            this.loadlvls.ChargementScene(3);
            }
            if (gmctnrls.profThreeLvlCont == 2)
            {
                
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profThreeLvlCont == 3)
            {
                
                this.loadlvls.ChargementScene(4);
            }
            if (gmctnrls.profThreeLvlCont == 4)
            {
               
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profThreeLvlCont == 5)
            {
                this.loadlvls.ChargementScene(5);
            }
            if (gmctnrls.profThreeLvlCont == 6)
            {
                this.loadlvls.ChargementScene(2);
            }
            if (gmctnrls.profThreeLvlCont == 7)
            {
                this.loadlvls.ChargementScene(6);
            }
    }
}
