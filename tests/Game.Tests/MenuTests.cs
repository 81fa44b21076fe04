/*
 * Drives the menu and prologue scripts through step strings, then checks recorded effects,
 * component fields and profile files on disk. Each fact starts a scene with Play or with the Menu
 * helper. Menu adds steps that switch off every prologue script except one and cap each profile
 * slider at 10. Then and Stage.Step continue the same run, so later assertions also see effects
 * from earlier steps. Save and Dat write and read playerinfo files under SaveDir, while Swipe, Box
 * and House build reusable step lists for lid swipes and for wiring the box and house prologue
 * objects together.
 */
using System.IO;
using System.Linq;
using PlayerHost;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Issue 4, jobs 1-7: boot, profiles, loading screen, main menu and the profile prologues.</summary>
    public class MenuTests : GameTest
    {
        /// <summary>
        /// Lower-case profile suffixes build the script and slider names. Save and Dat take
        /// capitalised names instead.
        /// </summary>
        static readonly string[] Profs = { "one", "two", "three" };
        // The prologue scripts are off in the menu scene until the step before them enables them.
        static readonly string[] Stages = Profs.SelectMany(p => new[] { "keytouch" + p + "prof", "kutusolkapakprof" + p, "kutusagkapakprof" + p,
            "keyturnprof" + p, "solkapiprof" + p, "sagkapiprof" + p, "maybehouseprof" + p }).ToArray();

        /// <summary>The menu scene around `script`: the prologue scripts off except `on`, the sliders 0..10.</summary>
        Stage Menu(string script, string on, params string[] steps) =>
            Play(script, Stages.Where(s => s != on).Select(s => s + ".enabled=false")
                .Concat(Profs.Select(p => "slider" + p + ".musicslider.maxValue=10"))
                .Concat(new[] { "camerarot+AudioSource" }).Concat(steps).ToArray());

        /// <summary>
        /// Dat("One") gives SaveDir/playerinfoOne.dat, so the capitalisation of the argument is
        /// part of the file name.
        /// </summary>
        string Dat(string prof) => Path.Combine(SaveDir, "playerinfo" + prof + ".dat");
        /// <summary>
        /// Creates SaveDir first so a fact can seed a profile before any script runs; the text is
        /// written exactly as given, even when it is not valid JSON.
        /// </summary>
        void Save(string prof, string json) { Directory.CreateDirectory(SaveDir); File.WriteAllText(Dat(prof), json); }
        /// <summary>
        /// Presses the lid, moves the touch dx pixels, then one more pixel the same way, with a
        /// frame after each move, and releases before two more frames; Swipe("x", -140) moves by
        /// -140 and then by -1.
        /// </summary>
        static string[] Swipe(string lid, int dx) => new[] { lid + ".OnMouseDown", "touch=Moved:" + dx + ",0", "frames=1", "touch=Moved:" + System.Math.Sign(dx) + ",0", "frames=1", lid + ".OnMouseUp", "frames=2" };
        /// <summary>
        /// Wires the box for profile p: each lid script gets its own object as solkpks, and the
        /// key-touch script gets both lids. The left and right lids get AcikTr rotations of 225 and
        /// 135 degrees about z.
        /// </summary>
        static string[] Box(string p) => new[] { "kutusolkapakprof" + p + ".solkpks=@kutusolkapakprof" + p, "kutusagkapakprof" + p + ".solkpks=@kutusagkapakprof" + p,
            "keytouch" + p + "prof.solkapak=@kutusolkapakprof" + p, "keytouch" + p + "prof.sagkapak=@kutusagkapakprof" + p,
            "kutusolkapakprof" + p + ".AcikTr.localEulerAngles=0,0,225", "kutusagkapakprof" + p + ".AcikTr.localEulerAngles=0,0,135" };
        /// <summary>
        /// Wires the house for profile p: the key and both door scripts point at their own objects,
        /// and the right door starts at 359 degrees about y. The left and right doors get AcikTr
        /// rotations of 120 and 240 degrees about y.
        /// </summary>
        static string[] House(string p) => new[] { "keyturnprof" + p + ".keyev=@keyturnprof" + p, "solkapiprof" + p + ".solkapi=@solkapiprof" + p,
            "sagkapiprof" + p + ".sagkapi=@sagkapiprof" + p, "sagkapiprof" + p + ".sagkapi.transform.localEulerAngles=0,359,0",
            "solkapiprof" + p + ".AcikTr.localEulerAngles=0,120,0", "sagkapiprof" + p + ".AcikTr.localEulerAngles=0,240,0" };

        // Job 1
        [Fact]
        public void BootDefaultsUnopenedProfilesClearsContinueAndLoadsSceneOne()
        {
            // Profile One is complete and has continue set to 1; after boot the file must match
            // exactly, except that ProfContinueOne is back to 0.
            Save("One", "{\"SoundVolone\":3.0,\"ProfOneAciks\":1,\"profOneLvlConts\":5,\"MoveSensOne\":4.0,\"LookSensOne\":1.0,\"ProfContinueOne\":1}");
            // Profile Two is truncated JSON and Three has no file; both end up with the default
            // values asserted below.
            Save("Two", "{\"SoundVoltwo\":");
            // At 6.6 s the animation and sound have started but scene 1 is not yet loading; 0.3 s
            // more reaches the load.
            Play("loadlvls", "seconds=6.6");
            Assert.True(Saw("Play anim anms \"coloranmiki\"") && Saw("PlayOneShot audiSrc audiclp 1"));
            Assert.False(Saw("LoadSceneAsync 1"));
            Stage.Step("seconds=0.3");
            Assert.True(Saw("SetActive loadingScreen true") && Saw("LoadScene 1"));
            Assert.Equal("{\"SoundVolone\":3.0,\"ProfOneAciks\":1,\"profOneLvlConts\":5,\"MoveSensOne\":4.0,\"LookSensOne\":1.0,\"ProfContinueOne\":0}", File.ReadAllText(Dat("One")));
            // Defaults for an unopened profile: volume 10, not opened, level 0, move 5, look 2,
            // continue 0.
            Assert.Equal("{\"SoundVoltwo\":10.0,\"ProfTwoAciks\":0,\"profTwoLvlConts\":0,\"MoveSensTwo\":5.0,\"LookSensTwo\":2.0,\"ProfContinueTwo\":0}", File.ReadAllText(Dat("Two")));
            Assert.Contains("\"SoundVolthree\":10.0", File.ReadAllText(Dat("Three")));
        }

        // Job 2
        [Fact]
        public void ProfileSavedInOneRunLoadsInTheNext()
        {
            // Only the fields set here are saved with non-zero values; MoveSensTwos is never set,
            // so it comes back as 0.
            Play("GameControlS", "GameControlS.SoundVolTwos=6", "GameControlS.proftwoacik=1", "GameControlS.profTwoLvlCont=5",
                "GameControlS.LookSensTwos=1.5", "GameControlS.ProfContinueTwo=1", "GameControlS.profThreeLvlCont=7", "GameControlS.SaveTwo", "GameControlS.SaveThree");
            // The second Play is a new run, so the asserted values can only come from the files
            // written by SaveTwo and SaveThree.
            var g = Play("GameControlS", "GameControlS.LoadTwo", "GameControlS.LoadThree").Get<GameControlS>();
            Assert.Equal(new[] { 6f, 1.5f, 0f }, new[] { g.SoundVolTwos, g.LookSensTwos, g.MoveSensTwos });
            Assert.Equal(new[] { 1, 5, 1, 7 }, new[] { g.proftwoacik, g.profTwoLvlCont, g.ProfContinueTwo, g.profThreeLvlCont });
        }

        [Fact]
        public void ProfileLoadKeepsFieldsOnMissingOrMalformedFileResetDeletesAndDuplicateIsDestroyed()
        {
            // Profile One holds text that is not JSON and Two has no file, so both loads must
            // leave the fields set just before them unchanged.
            Save("One", "not json");
            Play("GameControlS", "GameControlS.SoundVolOnes=7", "GameControlS.profTwoLvlCont=3", "GameControlS.LoadOne", "GameControlS.LoadTwo");
            Assert.Equal(7f, Get<GameControlS>().SoundVolOnes);
            Assert.Equal(3, Get<GameControlS>().profTwoLvlCont);
            // Reset deletes the file and loads scene 1 within the next four frames.
            Stage.Step("GameControlS.ResetProfOne");
            Stage.Step("frames=4");
            Assert.False(File.Exists(Dat("One")));
            Assert.True(Saw("LoadScene 1"));
            // Resetting a profile whose file never existed still reaches the scene load.
            Play("GameControlS", "GameControlS.ResetProfThree", "frames=4");
            Assert.True(Saw("LoadScene 1"));
            // A second GameControlS added to the loadscreen object is destroyed, and the static
            // control still points at the first instance.
            Play("GameControlS", "loadscreen+GameControlS", "frames=1");
            Assert.True(Saw("Destroy loadscreen"));
            Assert.Same(Get<GameControlS>(), GameControlS.control);
        }

        // Job 3
        [Fact]
        public void LoadingScreenFillsBarAndTextThenActivatesTheScene()
        {
            // After two frames of loading scene 4, the screen shows 30% and a bar one third full,
            // and the scene is not loaded yet.
            Play("loadscreen", "loadscreen.ChargementScene(4)", "frames=2");
            Assert.True(Saw("SetActive loadingScreen true") && Saw("Text LoadText \"30%\"") && Saw("Image LoadBar fillAmount 0.333"));
            Assert.False(Saw("LoadScene 4"));
            // Three more frames finish the load: 100%, a full bar and scene 4 active.
            Stage.Step("frames=3");
            Assert.True(Saw("Text LoadText \"100%\"") && Saw("Image LoadBar fillAmount 1"));
            Assert.Equal(4, UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex);
            // Scene 6 loads in its own run; after five frames it shows 60% and has loaded.
            Play("loadscreen", "loadscreen.ChargementScene(6)", "frames=5");
            Assert.True(Saw("Text LoadText \"60%\"") && Saw("LoadScene 6"));
        }

        // Job 4
        [Fact]
        public void MenuNewProfileSetsVolumeAndStartsPrologueContinuedProfileLoadsItsLevel()
        {
            // New profile One: set its slider to 4, open and close the credits, go back, then
            // press play. A profile never opened starts its prologue instead of loading a level.
            Menu("camerarot", null, "frames=1", "camerarot.startburss", "camerarot.profOne", "camerarot.profOneptns", "seconds=0.6",
                "sliderone.musicslider.value=4", "sliderone.slidervol", "camerarot.creditsonesc", "seconds=0.6", "camerarot.backbuts", "camerarot.playtone", "frames=1");
            Assert.True(Saw("SetActive sliderone true") && Saw("SetActive creditsOneSp true") && Saw("SetActive creditsOneSp false"));
            // Slider value 4 on the 0..10 range gives a listener volume of 0.4, and the file
            // stores it as 4.0.
            Assert.Equal(0.4f, AudioListener.volume, 3);
            Assert.Contains("\"SoundVolone\":4.0", File.ReadAllText(Dat("One")));
            Assert.True(Get<keytouchoneprof>().enabled);
            Assert.False(Saw("LoadSceneAsync 2"));

            // Profile Two is opened at level 3 with volume 8; pressing play shows its continue
            // panel and, after 1.4 s, loads scene 4, which is where level 3 maps.
            Save("Two", "{\"SoundVoltwo\":8.0,\"ProfTwoAciks\":1,\"profTwoLvlConts\":3}");
            Menu("camerarot", null, "frames=1", "camerarot.startburss", "camerarot.profTwo", "camerarot.playttwo", "seconds=1.4");
            Assert.True(Saw("SetActive contintwo true") && Saw("LoadScene 4"));
            Assert.Equal(8f, Get<slidertwo>().musicslider.value);
            // Playing a continued profile writes ProfContinueTwo 1 back to its file.
            Assert.Contains("\"ProfContinueTwo\":1", File.ReadAllText(Dat("Two")));
        }

        [Fact]
        public void MenuContinuedLevelMapsToScene()
        {
            // The array index is the saved level: levels 0, 2, 4 and 6 go to scene 2, and levels
            // 1, 3, 5 and 7 go to scenes 3, 4, 5 and 6. For example, level 5 gives scene 5.
            int[] scene = { 2, 3, 2, 4, 2, 5, 2, 6 };
            // Level 8 lies past the table and must start no async load at all.
            for (int lvl = 0; lvl <= 8; lvl++)
            {
                Save("Three", "{\"ProfThreeAciks\":1,\"profThreeLvlConts\":" + lvl + "}");
                Menu("camerarot", null, "frames=1", "camerarot.profThree", "camerarot.playtthree", "seconds=1.4");
                // Each run must record exactly the expected LoadSceneAsync entries, so a second
                // load request would also fail the check.
                Assert.Equal(lvl < 8 ? new[] { "LoadSceneAsync " + scene[lvl] } : new string[0], Host.Effects.Where(e => e.StartsWith("LoadSceneAsync")));
            }
        }

        [Fact]
        public void MenuEachProfileSliderShowsItsOwnVolume()
        {
            // Profile Two has no file, so its slider must show the default 10, while One and Three
            // show their saved 3 and 6.
            Save("One", "{\"SoundVolone\":3.0,\"ProfOneAciks\":1}");
            Save("Three", "{\"SoundVolthree\":6.0,\"ProfThreeAciks\":1}");
            Menu("camerarot", null, "frames=1", "camerarot.profOne", "camerarot.profTwo", "camerarot.profThree");
            Assert.Equal(new[] { 3f, 10f, 6f }, new[] { Get<sliderone>().musicslider.value, Get<slidertwo>().musicslider.value, Get<sliderthree>().musicslider.value });
            // Profile Three was chosen last, so the listener holds its 6 as 0.6.
            Assert.Equal(0.6f, AudioListener.volume, 3);
        }

        [Fact]
        public void MenuResetAndQuitActOnlyOnYes()
        {
            // Pressing yes before any dialog is open does nothing. Answering no closes the reset
            // dialog, so the yes after it has nothing to confirm and the file stays.
            Save("One", "{\"ProfOneAciks\":1}");
            Menu("camerarot", null, "frames=1", "camerarot.profOne", "camerarot.yesbutnones", "camerarot.profOneptns", "seconds=0.6",
                "camerarot.resetonesc", "seconds=1.1", "camerarot.nobutnones", "seconds=1.1", "camerarot.yesbutnones", "frames=5");
            Assert.True(File.Exists(Dat("One")));
            Assert.False(Saw("LoadSceneAsync 1"));
            Assert.Equal(2, Count("SetActive resetOne true"));
            // Opening the dialog again and answering yes deletes profile One and reloads scene 1.
            Then("camerarot.resetonesc", "seconds=1.1", "camerarot.yesbutnones", "frames=5");
            Assert.False(File.Exists(Dat("One")));
            Assert.True(Saw("LoadScene 1"));

            // Answering no to quit, then pressing yes after the dialog has closed, must not quit.
            Menu("camerarot", null, "frames=1", "camerarot.profTwo", "camerarot.quitTwosc", "seconds=0.6", "camerarot.nobutontwos", "camerarot.yesbutontwos");
            Assert.False(Saw("Quit"));
            // The volume set just before quitting is saved to profile Two's file when yes is
            // pressed.
            Then("GameControlS.SoundVolTwos=7", "camerarot.quitTwosc", "seconds=0.6", "camerarot.yesbutontwos");
            Assert.True(Saw("Quit") && Saw("Log quitgame"));
            Assert.Contains("\"SoundVoltwo\":7.0", File.ReadAllText(Dat("Two")));
        }

        // Job 5
        [Fact]
        public void PrologueBoxHoldSwipeLidsAndTakeKeyEnablesDoorKey()
        {
            // Holds the box for 0.6 s, swipes both lids open by 140 pixels, then takes the key;
            // 2.1 s later the house key script is on and the box script is off.
            Menu("keytouchoneprof", "keytouchoneprof", Box("one").Concat(new[] { "frames=1", "keytouchoneprof.OnMouseDown", "seconds=0.6", "keytouchoneprof.OnMouseUp", "seconds=1" })
                .Concat(Swipe("kutusolkapakprofone", -140)).Concat(Swipe("kutusagkapakprofone", 140)).Concat(new[] { "keytouchoneprof.keyalkutubuton", "seconds=2.1" }).ToArray());
            Assert.True(Saw("Material solrend = mattouch") && Saw("Material solrend = matopen") && Saw("SetActive buttonkeyalis true") && Saw("SetActive kutukeyobj false"));
            Assert.True(Get<keyturnprofone>().enabled);
            Assert.False(Get<keytouchoneprof>().enabled);
            Assert.True(Saw("Image inventorybts sprite keysprite"));
        }

        [Fact]
        public void PrologueBoxShortHoldOrSwipeKeepsItShutAndEachLidSoundsOnce()
        {
            // A 0.3 s hold is too short: the box collider stays on and the right lid script stays
            // off.
            Menu("keytouchtwoprof", "keytouchtwoprof", Box("two").Concat(new[] { "frames=1", "keytouchtwoprof.OnMouseDown", "seconds=0.3", "keytouchtwoprof.OnMouseUp", "seconds=1" }).ToArray());
            Assert.True(Get<keytouchtwoprof>().boxcolltouch.enabled);
            Assert.False(Get<kutusagkapakproftwo>().enabled);
            // After a second 0.3 s hold the right lid is swiped, but 40 pixels leave it shut.
            Then("keytouchtwoprof.OnMouseDown", "seconds=0.3", "keytouchtwoprof.OnMouseUp", "seconds=1", Swipe("kutusagkapakproftwo", 40));
            Assert.Equal(0, Get<keytouchtwoprof>().sagkapakacik);
            // A 60 pixel swipe opens it, and the lid sound has played once in all.
            Then(Swipe("kutusagkapakproftwo", 60), "seconds=1");
            Assert.Equal(1, Get<keytouchtwoprof>().sagkapakacik);
            Assert.Equal(1, Count("PlayOneShot audi audiikis 1"));
        }

        // Job 6
        [Fact]
        public void PrologueHouseTurnKeyOpenDoorsPlaceWingOpensProfileAndLoadsSceneTwo()
        {
            // The key is tapped in, taken and tapped again, then turned by a 70 pixel drag. After
            // that the wing script is on, yet a 40 pixel swipe leaves the right door shut.
            Menu("keyturnprofone", "keyturnprofone", House("one").Concat(new[] { "seconds=2.1", "keyturnprofone.keydelikbuton", "keyturnprofone.keytakevbtn", "keyturnprofone.keydelikbuton",
                "keyturnprofone.OnMouseDown", "touch=Moved:70,0", "frames=1", "touch=Moved:1,0", "frames=1", "keyturnprofone.OnMouseUp", "frames=1" })
                .Concat(Swipe("sagkapiprofone", 40)).ToArray());
            Assert.True(Get<maybehouseprofone>().enabled);
            Assert.Equal(0, Get<maybehouseprofone>().sagkapiaciks);
            // Full swipes open both doors, and the wing is placed, taken into the inventory and
            // placed again.
            Then(Swipe("sagkapiprofone", 140), Swipe("solkapiprofone", -140),
                "maybehouseprofone.butonmaybeyerlestr", "maybehouseprofone.butonmaybeals", "maybehouseprofone.butonmaybeyeinvenss", "maybehouseprofone.butonmaybeyerlestr", "seconds=3.6");
            // Finishing the house marks profile One as opened and continued, with every other
            // field at its default.
            Assert.Equal("{\"SoundVolone\":10.0,\"ProfOneAciks\":1,\"profOneLvlConts\":0,\"MoveSensOne\":5.0,\"LookSensOne\":2.0,\"ProfContinueOne\":1}", File.ReadAllText(Dat("One")));
            Assert.False(Saw("LoadSceneAsync 2"));
            // Scene 2 loads only after a further 1.2 s, and the wing's selected sprite has been
            // shown once.
            Stage.Step("seconds=1.2");
            Assert.True(Saw("Material rendone = matdiamond") && Saw("LoadScene 2"));
            Assert.Equal(1, Count("Image invenbutonmaybe sprite wingselectsprite"));
        }

        // Job 7
        [Fact]
        public void OlderPrologueHoldLidsKeyTurnDoorsShowsTheWing()
        {
            // The older prologue drives touchtimeone and profoneevsc directly, with its own wiring
            // and an AudioSource added to five objects. A 1 s hold lights the lid but does not
            // open it.
            Menu("touchtimeone", null, new[] { "profoneevsc.enabled=false", "solkapakcols.solkpks=@solkapakcols", "sagkapakcols.solkpks=@sagkapakcols",
                "touchtimeone.kapaksol=@solkapakcols", "touchtimeone.kapaksag=@sagkapakcols", "keyturnones.keyones=@keyturnones", "turnkapisag.keyones=@turnkapisag", "turnkapisol.keyones=@turnkapisol" }
                .Concat(new[] { "solkapakcols", "sagkapakcols", "keyturnones", "turnkapisag", "turnkapisol" }.Select(s => s + "+AudioSource"))
                .Concat(new[] { "frames=1", "touchtimeone.OnMouseDown", "seconds=1", "touchtimeone.OnMouseUp", "frames=1" }).ToArray());
            Assert.True(Saw("Material solrend = mattouch"));
            Assert.False(Saw("Material solrend = matopen"));
            // A 1.3 s hold opens it; then the lids, the key, the lock turn, both doors and the
            // wing taps run in that order.
            Then("touchtimeone.OnMouseDown", "seconds=1.3", "touchtimeone.OnMouseUp", "frames=1", Swipe("solkapakcols", -45), Swipe("sagkapakcols", 45),
                "touchtimeone.keyonesc", "seconds=3.3", "profoneevsc.keytapones", "profoneevsc.butnclickkey", "profoneevsc.keytapones",
                Swipe("keyturnones", 70), Swipe("turnkapisag", 40), Swipe("turnkapisol", -40),
                "profoneevsc.maybebutontap", "profoneevsc.maybeonetaps", "profoneevsc.maybebutontap", "frames=1");
            Assert.True(Saw("Material solrend = matopen") && Saw("SetActive keyonegbtn true") && Saw("Image butinven sprite spritedolukey"));
            Assert.Equal(1, Count("Image butninvenkey sprite emtysprite"));
            var ev = Get<profoneevsc>();
            // The event script's counters end at 2 for the lock and for each door, and at 6 for
            // the wing taps.
            Assert.Equal(new[] { 2, 2, 2, 6 }, new[] { ev.kilitacik, ev.kapiacikkontsag, ev.kapiacikkontsol, ev.maybebutontouch });
            Assert.True(Saw("SetActive maybebutton true") && Saw("Image butnsmaybe sprite maybeselectsprite"));
        }
    }
}
