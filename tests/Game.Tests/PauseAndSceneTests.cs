/*
 * Drives the pause menus, checkpoint zones, sign-in, frame-rate displays, helper scripts and HUD
 * scripts through step strings, then checks the effect strings gathered in Host.Effects and the
 * saved profile files. Play starts a run of one script with its steps. Stage.Step adds further
 * steps to that same run, so state left by earlier steps carries over. The pause and checkpoint
 * tests first run GameControlS to write profile files, and then read them back through Saved.
 */
using System.IO;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Each test names its script, the step strings it needs and the effects it expects to see.
    /// </summary>
    public class PauseAndSceneTests : GameTest
    {
        /// <summary>
        /// Saved("One") reads playerinfoOne.dat from SaveDir. File.ReadAllText throws if that
        /// profile was never written, so the calls that follow a save also prove the file exists.
        /// </summary>
        string Saved(string prof) => File.ReadAllText(Path.Combine(SaveDir, "playerinfo" + prof + ".dat"));

        // ---- job 8: pause menus ----
        [Fact]
        public void PauseMenuTakesTheContinuedProfileAppliesSlidersAndSavesOnDoneAndQuit()
        {
            // Writes profile one with sound 6, look 3 and move 4, opened and marked as continued,
            // so the pause menu has a continued profile to load.
            Play("GameControlS", "GameControlS.SoundVolOnes=6", "GameControlS.LookSensOnes=3", "GameControlS.MoveSensOnes=4",
                "GameControlS.profoneacik=1", "GameControlS.ProfContinueOne=1", "GameControlS.SaveOne");
            const string P = "PauseBaseScene.";
            // With each slider's maxValue at 10, a slider value of 8 shows up as a volume of 0.8
            // on the audio source.
            Play("PauseBaseScene", P + "sliderVol.maxValue=10", P + "sliderSens.maxValue=10", P + "sliderMove.maxValue=10",
                P + "PauseStart", P + "OptionsSc", P + "sliderVol.value=8", P + "sliderVolsc", P + "sayDone");
            // Done writes the new volume into profile one only; at this point no profile two file
            // exists yet.
            Assert.Contains("\"SoundVolone\":8.0", Saved("One"));
            Assert.False(File.Exists(Path.Combine(SaveDir, "playerinfoTwo.dat")));
            // Stage.Step keeps the same run going, so quitting acts on the menu state set above.
            Stage.Step(P + "QuiteMenusc");
            Stage.Step(P + "sayYes");
            var m = Get<PauseBaseScene>();
            // The labels first show the loaded profile's 6 and 3, then the slider's 8, and
            // quitting is recorded.
            Assert.True(Saw("Text txtVol \"6\"") && Saw("Text txtSens \"3\"") && Saw("Text txtVol \"8\"") && Saw("Quit"));
            Assert.Equal(0.8f, m.audiSrc.volume, 3);
            Assert.Equal(3f, m.moveSet.m_MouseLook.YSensitivity);
            Assert.Equal(4f, m.moveSet.m_WalkSpeed);
            // Quitting writes profile two with ProfTwoAciks 0 and creates a profile three file as
            // well.
            Assert.Contains("\"ProfTwoAciks\":0", Saved("Two"));
            Assert.True(File.Exists(Path.Combine(SaveDir, "playerinfoThree.dat")));
        }

        [Fact]
        public void EachPauseMenuLoadsOnlyOnYesAndRestartsItsOwnScene()
        {
            // Each tuple holds a script, the name of its "no" step (pauseElectrical's is
            // ConfirmNo) and the scene index its restart loads.
            foreach (var (s, no, scene) in new[] { ("PauseMenuScript", "sayNo", 1), ("pauseGeneralSc", "sayNo", 0), ("PauseBaseScene", "sayNo", 2),
                ("PauseMenuPiano", "sayNo", 3), ("pauseElectrical", "ConfirmNo", 4), ("pauseOptical", "sayNo", 5) })
            {
                // A wrong confirmation: no closes the restart box, and yes with nothing open does nothing.
                Play(s, s + ".Restartsc", s + "." + no, s + ".sayYes", "frames=2");
                // The restart box's animation running at speed -1 is the closing the comment above
                // describes.
                Assert.True(Saw("Speed anim anmRestartMenu \"restartMenuAnm\" -1"), s);
                Assert.DoesNotContain(Host.Effects, e => e.StartsWith("LoadScene"));
                // The eight frames give the delayed load time to happen; the main menu button
                // always loads scene 1.
                Play(s, s + ".MainMenusc", s + ".sayYes", "frames=8");
                Assert.True(Saw("LoadScene 1"), s);
                Play(s, s + ".Restartsc", s + ".sayYes", "frames=8");
                Assert.True(Saw("LoadScene " + scene), s);
            }
            // The rigidbody room's menu restarts whichever scene it is in (above, the player's own, index 0).
            Play("pauseGeneralSc", "loadscreen.ChargementScene(6)", "frames=6", "pauseGeneralSc.Restartsc", "pauseGeneralSc.sayYes", "frames=8");
            // One LoadScene 6 comes from the load screen and one from the restart.
            Assert.Equal(2, Count("LoadScene 6"));
            Assert.False(Saw("LoadScene 1"));
        }

        [Fact]
        public void SliderScalesDifferByRoom()
        {
            // The electrical and optical rooms walk at the slider value plus 5.
            Play("pauseElectrical", "pauseElectrical.sliderMove.maxValue=10", "pauseElectrical.sliderMove.value=5", "pauseElectrical.sliderMovesc");
            // Slider value 5 plus 5 gives a run speed of 10.
            Assert.Equal(10f, Get<pauseElectrical>().moveSet.m_RunSpeed);
            // The defaults give the optical room a walk speed of 10 and full volume.
            Play("pauseOptical", "pauseOptical.sliderMove.maxValue=10", "pauseOptical.sliderVol.maxValue=10", "pauseOptical.sayDefault", "pauseOptical.sliderMovesc", "pauseOptical.sliderVolsc");
            Assert.Equal(10f, Get<pauseOptical>().moveSet.m_WalkSpeed);
            Assert.Equal(1f, Get<pauseOptical>().audiSrc.volume, 3);
            // The rigidbody room's volume runs 0 to 10, its default 5 giving half; its speeds all follow the move slider.
            const string G = "pauseGeneralSc.";
            // The default volume of 5 out of a maximum of 10 gives 0.5; a move value of 7 gives a
            // backward speed of 7.
            Play("pauseGeneralSc", G + "sliderVol.maxValue=10", G + "sliderSens.maxValue=10", G + "sliderMove.maxValue=10", G + "sayDefault", G + "sliderVolsc",
                G + "sliderMove.value=7", G + "sliderMovesc");
            var g = Get<pauseGeneralSc>();
            Assert.Equal(0.5f, g.audiSrc.volume, 3);
            Assert.Equal(7f, g.moveSet.movementSettings.BackwardSpeed);
            // The menu scene's copy only shows its defaults as labels while options are open.
            Play("PauseMenuScript", "PauseMenuScript.sliderVol.maxValue=10", "PauseMenuScript.sliderSens.maxValue=10",
                "PauseMenuScript.OptionsSc", "PauseMenuScript.sayDefault", "frames=1");
            // The defaults show as the labels "5" and "50%".
            Assert.True(Saw("Text txtVol \"5\"") && Saw("Text txtSens \"50%\""));
        }

        // ---- job 9: checkpoints ----
        [Fact]
        public void CheckpointSavesTheNextLevelIntoContinuedProfilesAndLoadsItsScene()
        {
            // Profile one is continued at level 4; profile two sits at level 2 and is not
            // continued.
            Play("GameControlS", "GameControlS.ProfContinueOne=1", "GameControlS.profOneLvlCont=4", "GameControlS.SaveOne",
                "GameControlS.profTwoLvlCont=2", "GameControlS.SaveTwo");
            // The three seconds cover the saving animation and the delayed scene load.
            Play("ChangeSceneBaseScene", "ChangeSceneBaseScene.OnTriggerEnter(@BoxCollider)", "seconds=3");
            Assert.True(Saw("Play anim anmSaving \"CheckPointAnm\"") && Saw("LoadScene 5"));
            Assert.False(Get<ChangeSceneBaseScene>().changeScenebox.enabled);
            // The continued profile moves from 4 to 5, while the profile that is not continued
            // keeps its 2.
            Assert.Contains("\"profOneLvlConts\":5", Saved("One"));
            Assert.Contains("\"profTwoLvlConts\":2", Saved("Two"));
        }

        [Fact]
        public void EachCheckpointStoresItsLevelAndAnOddLevelGoesNowhere()
        {
            // A continued profile at level 3 leaves this zone with nothing to load.
            Play("ChangeSceneBaseScene", "GameControlS.ProfContinueTwo=1", "GameControlS.profTwoLvlCont=3",
                "ChangeSceneBaseScene.OnTriggerEnter(@BoxCollider)", "seconds=3");
            Assert.DoesNotContain(Host.Effects, e => e.StartsWith("LoadScene"));
            // The && skips Directory.GetFiles when the folder is missing, since that call throws
            // on a folder that doesn't exist.
            Assert.False(Directory.Exists(SaveDir) && Directory.GetFiles(SaveDir).Any());
            // Each tuple holds a zone, the level it stores and the scene it loads.
            foreach (var (s, level, scene) in new[] { ("ChangeSceneBaseElectircal", 3, 4), ("ChangeSceneBaseOptical", 5, 5), ("ChangeSceneBaseLast", 7, 6),
                ("ChangeScenePianotoBase", 2, 2), ("ChangeSceneElecToBase", 4, 2), ("ChangeSceneOpticalToBase", 6, 2) })
            {
                Play(s, "GameControlS.ProfContinueTwo=1", s + ".OnTriggerEnter(@BoxCollider)", "seconds=3");
                Assert.True(Saw("LoadScene " + scene), s);
                Assert.True(Get<BoxCollider>().enabled, s);     // the zone's own box goes off, not the one that walked in
                Assert.Contains("\"profTwoLvlConts\":" + level, Saved("Two"));
            }
            // This box hides its transform object and loads scene 3 after its short delay.
            Play("changescneebox", "changescneebox.OnTriggerEnter(@BoxCollider)", "seconds=0.3");
            Assert.True(Saw("SetActive TransfrmSceneBox false") && Saw("LoadScene 3"));
        }

        // ---- job 10: sign-in ----
        [Fact]
        public void SignInActivatesThePlatformButNeverSignsIn()
        {
            Play("GoogleConn", "GoogleConn.Logear");
            // Authentication is asked for with false, and the two queries below both report that
            // nobody is signed in.
            Assert.True(Saw("PlayGamesPlatform.Activate") && Saw("PlayGames Authenticate false"));
            Assert.False(Get<GoogleConn>().Autenticar());
            Assert.False(Get<GoogleConn>().Autenticado());
            // The library counts a stale success as success and NotAuthorized as failure.
            Assert.True(CommonTypesUtil.StatusIsSuccess(ResponseStatus.SuccessWithStale));
            Assert.False(CommonTypesUtil.StatusIsSuccess(ResponseStatus.NotAuthorized));
        }

        // ---- job 11: frame rate ----
        [Fact]
        public void FrameRateShowsOnTheTextAndTheOverlay()
        {
            // At the default frequency two readings land within 1.1 seconds; at a frequency of 1
            // only one does.
            Play("FpsDisplay", "seconds=1.1");
            Assert.Equal(2, Count("GUIText FpsDisplay \"60 fps\""));
            Play("FpsDisplay", "FpsDisplay.frequency=1", "seconds=1.1");
            Assert.Equal(1, Count("GUIText FpsDisplay \"60 fps\""));
            Play("FpsOverlay", "frames=1");
            // On the first frame the label reads 1.7 ms (600 fps); five seconds later it reads
            // 16.7 ms, which is 1000/60 rounded to one decimal.
            Assert.Equal("GUI.Label 1.7 ms (600 fps)", Host.Effects.Last());
            Stage.Step("seconds=5");
            Assert.Equal("GUI.Label 16.7 ms (60 fps)", Host.Effects.Last());
        }

        // ---- job 12: Standard Assets helpers ----
        [Fact]
        public void HelpersCycleCamerasInstantiateTheMenuOnceAndLoadScenes()
        {
            // The first label, objects0, is there before any call; three NextCamera calls then
            // give 1, 2 and a wrap back to 0.
            Play("CameraSwitch", "CameraSwitch.NextCamera", "CameraSwitch.NextCamera", "CameraSwitch.NextCamera");
            Assert.Equal(new[] { "objects0", "objects1", "objects2", "objects0" },
                Host.Effects.Where(e => e.StartsWith("Text text")).Select(e => e.Split('"')[1]));
            Assert.True(Get<CameraSwitch>().objects[0].activeSelf && !Get<CameraSwitch>().objects[2].activeSelf);
            Play("MenuSceneLoader", "MenuSceneLoader.Awake");
            // A single Awake produces exactly one instantiated menu.
            Assert.Equal(1, Count("Instantiate menuUI(Clone)"));
            // The "+PauseMenu" step adds a PauseMenu component; the three effects must then appear
            // exactly in this order, with no others.
            Play("SceneAndURLLoader", "SceneAndURLLoader+PauseMenu", "SceneAndURLLoader.SceneLoad(Menu)", "SceneAndURLLoader.LoadURL(https://example.org/help?page=2)");
            Assert.Equal(new[] { "PauseMenu.MenuOff", "LoadScene Menu", "OpenURL https://example.org/help?page=2" }, Host.Effects);
        }

        // ---- job 13: HUD and ambience ----
        [Fact]
        public void HudSlidesPanelsAndThePlaneFliesOverAfterTwentySeconds()
        {
            const string C = "canvasexitandentrananm.";
            Play("canvasexitandentrananm", C + "anmjoysss", C + "anmpadss", C + "anminvenss", C + "anmjoyssback", C + "anmpadsbackk", C + "anminvenssbackk");
            // All six slide calls set their animation speed to 2.
            Assert.Equal(6, Host.Effects.Count(e => e.StartsWith("Speed anim") && e.EndsWith("\" 2")));
            Assert.True(Saw("Play anim anmpad \"padbackanm\""));
            Play("animatonCanvasCont", "animatonCanvasCont.invenanimcikis", "animatonCanvasCont.invenAnmObjGiris");
            Assert.True(Saw("Speed anim anmJoystick \"joystickclose\" 4") && Saw("Speed anim anmİnvenpanel \"panelbackanm\" 4"));
            Play("AnimationsConteiner", "AnimationsConteiner.invenanimgiris", "AnimationsConteiner.invenAnmObjCikis");
            Assert.True(Saw("Speed anim anmTouchPanel \"padbackanm\" 4") && Saw("Speed anim AnmİnvenPanel \"panelcloseinven\" 4"));
            Play("audioairplanesc", "seconds=19.9");
            // At 19.9 seconds the plane has not played yet; 0.2 seconds later it has played once.
            Assert.Equal(0, Count("PlayOneShot audisrc audiplane 0.7"));
            Stage.Step("seconds=0.2");
            float gap = Get<audioairplanesc>().time;
            Assert.Equal(1, Count("PlayOneShot audisrc audiplane 0.7"));
            // The time field now holds the wait before the next flyover, which lies between 29.8
            // and 79 seconds.
            Assert.InRange(gap, 29.8f, 79f);
            // InvariantCulture keeps the decimal point in the step string whatever the machine's
            // locale.
            Stage.Step("seconds=" + (gap + 0.1f).ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(2, Count("PlayOneShot audisrc audiplane 0.7"));
            // Closing the tutorial hides both the panel and its close button.
            Play("TutorialStartSp", "TutorialStartSp.TutoSpClose");
            Assert.True(Saw("SetActive TutorialSp false") && Saw("SetActive TutoButonClose false"));
        }
    }
}
