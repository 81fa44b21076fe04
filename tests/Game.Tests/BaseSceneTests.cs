/*
 * Drives the base scene through the shared test harness. Play starts a run of one script with a
 * list of step strings: field assignments, method calls, touch events and frame or second waits.
 * Each test then checks component fields through Get, and checks the run's log of effects through
 * Saw and Count. Then adds steps to the same run, so later asserts see everything earlier steps
 * changed. Each new Play starts with a fresh log, which the second half of the first test relies
 * on when it asserts a material was not seen. Quiet, Turn and Save build the step lists that most
 * tests start from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The base scene: restore on load, views, letter locks, planet devices, items, lid rings, key lock, ambient.</summary>
    public class BaseSceneTests : GameTest
    {
        /// <summary>
        /// The four letter-lock scripts. Quiet disables every one except the lock a test is about,
        /// so only one lock reacts to dial turns.
        /// </summary>
        static readonly string[] Locks = { "EtextCont", "StextCont", "NTextCont", "WTextCont" };

        /// <summary>The letter locks other than `keep` stay disarmed, as the scene has them until their panel is viewed.</summary>
        static string[] Quiet(string keep = null) =>
            Locks.Where(l => l != keep).Select(l => l + ".enabled=false").Concat(new[] { "ChangeSceneBaseScene.enabled=false" }).ToArray();

        /// <summary>Press a dial, drag the finger around it so the dial goes from `from` to `to` degrees, release.</summary>
        static string[] Turn(string dial, float from, float to)
        {
            // The finger starts 100 px right of the screen centre (960,540), which counts as angle
            // 0, and moves to the point at angle (from - to) on the same 100 px circle. For
            // example, from 90 to 0 gives th = π/2 and the point 960,640. From 0 to 116 gives th ≈
            // -2.025 rad and the point 916.16,450.12.
            double th = (from - to) * Math.PI / 180;
            // Invariant formatting keeps a dot as the decimal separator whatever the machine's
            // culture. The 0.## format rounds each coordinate to at most two decimals.
            string at = FormattableString.Invariant($"{960 + 100 * Math.Cos(th):0.##},{540 + 100 * Math.Sin(th):0.##}");
            // The dial is pressed before the touch begins so its own handler owns the drag. Each
            // frame wait lets one Update read the touch before the next event. The last frame
            // after OnMouseUp lets the dial act on the release.
            return new[] { dial + ".OnMouseDown", "touch=Began:0,0@1060,540", "frames=1", "touch=Moved:0,0@" + at, "frames=1", dial + ".OnMouseUp", "frames=1" };
        }

        /// <summary>
        /// Sets the profile's level and continue flag on GameControlS and then calls its save
        /// method. This writes the profile's save file, which the next Play of basesceneAwakeSc
        /// reads on load.
        /// </summary>
        void Save(string profile, int level) =>
            Play("GameControlS", $"GameControlS.prof{profile}LvlCont={level}", $"GameControlS.ProfContinue{profile}=1", $"GameControlS.Save{profile}");

        // ---- 1. restore on load ----
        [Fact]
        public void ContinuedProfileRestoresItsLevelAndPutsTheRewardInSlotOneOnce()
        {
            // Profile One is saved at level 6. The restored slot-one counter is then 7, and a save
            // at level 2 below gives 3.
            Save("One", 6);
            // Quiet with no argument disables all four locks and the scene change. The 2.1 s wait
            // lets the restore finish before the asserts.
            Play("basesceneAwakeSc", Steps(Quiet(), "seconds=2.1"));
            Assert.Equal(7, Get<inventoryBaseScene>().invenonecont);
            // Counting exactly one sprite change and one sound shows the reward is given once, not
            // again on each frame after load.
            Assert.Equal(1, Count("Image invenbuttonbir sprite bicakNeptuneUnselect"));
            Assert.Equal(1, Count("PlayOneShot audisrc audiclp 1"));
            // Level 6 also restores earlier progress: both device materials, two device flags and
            // the animation flag.
            Assert.True(Saw("Material rendMAchUcuc = matMachBlue") && Saw("Material rendMachbirbir = matMachBlue"));
            Assert.Equal(new[] { 1, 1, 1 }, new[] { Get<butonControllBase>().machUcAcildi, Get<butonControllBase>().bicakMarsTakildi, Get<AnimationPackBAse>().ortamasaAnm });

            // A second Play reloads the same profile at level 2. Slot one then gets a different
            // blade sprite and the level-6 material is absent from the new log.
            Save("One", 2);
            Play("basesceneAwakeSc", Steps(Quiet(), "seconds=2.1"));
            Assert.Equal(3, Get<inventoryBaseScene>().invenonecont);
            Assert.True(Saw("Image invenbuttonbir sprite bicakMarsnselect"));
            Assert.False(Saw("Material rendMAchUcuc = matMachBlue"));
        }

        [Fact]
        public void LevelZeroShowsTheTutorialOtherProfilesAndBadSavesAreReadAlone()
        {
            // Level 0 is the one case here that opens the tutorial and leaves slot one at 0.
            Save("Three", 0);
            Play("basesceneAwakeSc", Steps(Quiet(), "seconds=2.1"));
            var awake = Get<basesceneAwakeSc>();
            Assert.True(Saw("SetActive spriteTutorial true") && Saw("SetActive tutorialCloseBt true"));
            Assert.Equal(0, Get<inventoryBaseScene>().invenonecont);
            // The tutorial script's two objects are wired by hand from the awake component, so its
            // close method hides the same objects the load showed.
            var tut = Get<TutorialStartSp>();
            tut.TutorialSp = awake.spriteTutorial;
            tut.TutoButonClose = awake.tutorialCloseBt;
            Then("TutorialStartSp.TutoSpClose");
            Assert.False(awake.spriteTutorial.activeSelf || awake.tutorialCloseBt.activeSelf);

            Save("Two", 4);
            // Profile Three's file is overwritten with text that is not JSON while profile Two is
            // the one continued. The load must read only profile Two and still give 4 + 1 = 5 in
            // slot one.
            File.WriteAllText(Path.Combine(SaveDir, "playerinfoThree.dat"), "{ not json");
            Play("basesceneAwakeSc", Steps(Quiet(), "seconds=2.1"));
            Assert.Equal(5, Get<inventoryBaseScene>().invenonecont);
            Assert.Equal(1, Count("Image invenbuttonbir sprite bicakMercuryUnselect"));
            // Level 4 is above zero, so no tutorial appears.
            Assert.False(Saw("SetActive spriteTutorial true"));
        }

        // ---- 2. camera views ----
        [Fact]
        public void ViewsArmTheirPiecesByTheFlagsAndBackStepsOut()
        {
            // machBirBir is disabled before the view opens, so its enabled state afterwards shows
            // the view armed it. Moving the mount to (0,2,-4) and waiting 30 frames lets the
            // camera reach a known point.
            Play("CameraFollowBase", Steps(Quiet(), "machBirBir.enabled=false", "CameraFollowBase.kapakBirBirTr.position=0,2,-4",
                "CameraFollowBase.KapakBirSc", "CameraFollowBase.KapakBirBirSc", "frames=30"));
            var cam = Get<CameraFollowBase>();
            Assert.True(cam.machbirbirSc.enabled && cam.cam2.enabled && !cam.cam1.enabled);
            Assert.True(Vector3.Distance(cam.transform.position, new Vector3(0, 2, -4)) < 0.01f);
            // Each back step moves one view out: first from the device's inner view to its lid
            // mount, then to the normal mount with camera one and the back buttons hidden.
            Then("CameraFollowBase.BackButonBase");
            Assert.Same(cam.kapakBirTr, cam.currentMount);
            Assert.False(cam.machbirbirSc.enabled);
            Then("CameraFollowBase.BackButonBase");
            Assert.Same(cam.normalMount, cam.currentMount);
            Assert.True(cam.cam1.enabled && !cam.backButtons.activeSelf);

            // With device one already unlocked, its inner view leaves the dial script off. Without
            // the Mars blade fitted, the pillar view keeps its near button hidden.
            Then("butonControllBase.machBirAcildi=1", "CameraFollowBase.KapakBirBirSc", "CameraFollowBase.SutunMarsSc");
            Assert.False(cam.machbirbirSc.enabled);
            Assert.False(cam.sutunMarsYakinBt.activeSelf);
            // Once the blade is fitted the pillar view shows its button. With the E lock already
            // open, its view mounts OrtaETr but leaves the lock and its first dial disabled.
            Then("butonControllBase.bicakMarsTakildi=1", "CameraFollowBase.SutunMarsSc", "butonControllBase.etextAcik=1", "CameraFollowBase.EtextSc");
            Assert.True(cam.sutunMarsYakinBt.activeSelf);
            Assert.False(cam.etextC.enabled || cam.ebirSc.enabled);
            Assert.Same(cam.OrtaETr, cam.currentMount);
        }

        // ---- 3. letter locks ----
        [Fact]
        public void LetterLockEWaitsOnAWrongCombinationAndTheLastLockStartsTheBoat()
        {
            // S, W and N are set open and only the E lock stays enabled. Its fourth dial is
            // pre-set to 45, so turning the first dial from 90 to 0 still leaves a wrong
            // combination.
            Play("EtextCont", Steps(Quiet("EtextCont"), "butonControllBase.stextAcik=1", "butonControllBase.wtextAcik=1", "butonControllBase.ntextAcik=1",
                "EtextBir.solkpks.transform.localEulerAngles=0,90,0", "etextDort.solkpks.transform.localEulerAngles=0,45,0",
                "CameraFollowBase.EtextSc", Turn("EtextBir", 90, 0), "frames=20"));
            var e = Get<EtextCont>();
            // BlockTime is back to 0 and only the dial's own sound played. The success one-shot is
            // absent.
            Assert.Equal(0, e.BlockTime);
            Assert.False(Saw("PlayOneShot audisrc audiClp 0.6"));
            Assert.True(Saw("Play audio audi audiikis"));
            // Turning the fourth dial from 45 to 0 completes E, the last lock still closed, so the
            // success effects and the 22 s sequence follow.
            Then(Turn("etextDort", 45, 0), "frames=20");
            Assert.Equal(1, Get<butonControllBase>().etextAcik);
            Assert.True(Saw("PlayOneShot audisrc audiClp 0.6") && Saw("Material RendAlti = matRed") && Saw("Material rendBir = matRed"));
            Then("seconds=22");
            Assert.Equal(1, Get<AnimationPackBAse>().ortamasaAnm);
            Assert.True(Saw("Play anim anmKayik \"kayikAnms\"") && Saw("SetActive OrtaBicakBakBt true"));
        }

        [Fact]
        public void LettersSNAndWOpenAloneWithoutTheBoat()
        {
            // Each row gives the lock script, the dial to turn, and the dial child whose angle is
            // pre-set. The N dial's name holds an escaped character so it matches the scene's name
            // exactly.
            foreach (var set in new[] { new[] { "StextCont", "StextDort", "solkpks" }, new[] { "NTextCont", "Ntext\u0130ki", "solkpks" }, new[] { "WTextCont", "Wtextiki", "dialObject" } })
            {
                // Each dial is pre-set to 200 and turned from 200 to 3.
                Play(set[0], Steps(Quiet(set[0]), $"{set[1]}.{set[2]}.transform.localEulerAngles=0,200,0", Turn(set[1], 200, 3), "frames=20"));
                var b = Get<butonControllBase>();
                // The sum of the three flags is 1, so each run opens just its own lock.
                Assert.Equal(1, b.stextAcik + b.ntextAcik + b.wtextAcik);
                Assert.True(Saw("Material RendAlti = matRed"));
                // Opening any of these three locks must not play the sound heard when E, the last
                // lock, opens.
                Assert.False(Saw("PlayOneShot audiSrc kayikSound 1"));
            }
        }

        // ---- 4. planet devices ----
        [Fact]
        public void DeviceOneUnlocksOnlyWithAllDialsInTheirWindows()
        {
            // CollElectrical is disabled first so the unlock can be seen to re-enable it. The
            // dials are turned to 116, 305 and 140.
            Play("machbirAnah", Steps(Quiet(), "machbirAnah.CollElectrical.enabled=false", "CameraFollowBase.KapakBirSc", "CameraFollowBase.KapakBirBirSc",
                Turn("machBirBir", 0, 116), Turn("machBiriki", 0, 305), Turn("machbiruc", 0, 140), "machbirAnah.butonPressMachBir", "machbirAnah.butonUppMachBir"));
            // With the third dial at 140 the press and release only play the release sound and
            // leave the device locked.
            Assert.Equal(0, Get<butonControllBase>().machBirAcildi);
            Assert.True(Saw("PlayOneShot audiSrc butonUpp 1"));
            Assert.False(Saw("SetActive laserMars true"));
            // Turning the third dial from 140 to 115, with the others still at 116 and 305,
            // unlocks the device on the next press.
            Then(Turn("machbiruc", 140, 115), "machbirAnah.butonPressMachBir", "machbirAnah.butonUppMachBir");
            Assert.Equal(1, Get<butonControllBase>().machBirAcildi);
            Assert.True(Saw("Material rendMachBirUc = matBlue") && Saw("SetActive laserMars true") && Saw("Play anim anmKapi \"kapiAnmBase\""));
            Assert.True(Get<machbirAnah>().CollElectrical.enabled && Get<ChangeSceneBaseScene>().enabled);
        }

        [Fact]
        public void DeviceThreeUnlocksAndDeviceFourRunsItsDoorOnce()
        {
            // Device three unlocks with its dials at 90, 335 and 297.
            Play("machbirAnah", Steps(Quiet(), "CameraFollowBase.KapakUcSc", "CameraFollowBase.KapakUcBirSc",
                Turn("machucbir", 0, 90), Turn("machuciki", 0, 335), Turn("machucuc", 0, 297), "machbirAnah.butonPressMachuc", "machbirAnah.butonUppMachuc"));
            Assert.Equal(1, Get<butonControllBase>().machUcAcildi);
            Assert.True(Saw("Material rendMachUcUc = matBlue") && Saw("SetActive laserMercury true"));

            // A fresh run for device four, with dials at 297, 127 and 30. The 6.6 s wait covers
            // its door sequence, after which the scene-change collider is re-enabled.
            Play("machbirAnah", Steps(Quiet(), "AnimationPackBAse.ChangeSceneColl.enabled=false", "CameraFollowBase.KapakDortSc", "CameraFollowBase.KapakDortAnahSc",
                Turn("machdortbir", 0, 297), Turn("machdortiki", 0, 127), Turn("machdortuc", 0, 30), "machbirAnah.butonPressMachdort", "machbirAnah.butonUppMachdort", "seconds=6.6"));
            Assert.True(Saw("SetActive LaserAcilis true") && Saw("Material rendUc = matBlueSf") && Saw("Play anim anmKapi \"kapiAnmBase\""));
            Assert.True(Get<AnimationPackBAse>().ChangeSceneColl.enabled && Get<ChangeSceneBaseScene>().enabled);
            Assert.Equal(1, Get<butonControllBase>().machDortAcildi);
            // A second press after the unlock, with a 7 s wait, must not start the laser again.
            Then("machbirAnah.butonPressMachdort", "machbirAnah.butonUppMachdort", "seconds=7");
            Assert.Equal(1, Count("SetActive LaserAcilis true"));
        }

        // ---- 5. take and place ----
        [Fact]
        public void NeptuneTakenSelectedAndPlacedRunsTheEndSequence()
        {
            // NeptuneTakSc is called once before the take and once after it without selecting the
            // slot. Neither call places the item.
            Play("objOpenCloseBase", Steps(Quiet(), "AnimationPackBAse.ChangeSceneColl.enabled=false", "objOpenCloseBase.NeptuneTakSc", "objOpenCloseBase.NeptuneAlSc", "objOpenCloseBase.NeptuneTakSc"));
            Assert.False(Saw("SetActive NeptuneTak true"));
            Assert.True(Saw("Image invenbuttonbir sprite neptuneUnselect"));
            // Selecting slot one before the place call lets it go through. The 10.5 s wait covers
            // the end sequence.
            Then("inventoryBaseScene.invenonesp", "objOpenCloseBase.NeptuneTakSc", "seconds=10.5");
            Assert.True(Saw("SetActive NeptuneTak true") && Saw("SetActive earthReal true") && Saw("Image invenbuttonbir sprite emptysprt"));
            // After the place, the end sequence leaves neptuneConts at 5 and machUcAcildi at 1.
            Assert.Equal(5, Get<inventoryBaseScene>().neptuneConts);
            Assert.True(Saw("SetActive laserNeptune true") && Saw("Play anim anmKapi \"kapiAnmBase\""));
            Assert.True(Get<AnimationPackBAse>().ChangeSceneColl.enabled && Get<ChangeSceneBaseScene>().enabled);
            Assert.Equal(1, Get<butonControllBase>().machUcAcildi);
        }

        [Fact]
        public void VenusBladeWaitsForTheBoatThenVenusFliesTheEarthAndSlotBladesLowerTheirPillar()
        {
            // Before ortamasaAnm is 1 the Venus blade cannot be taken.
            Play("objOpenCloseBase", Steps(Quiet(), "objOpenCloseBase.bicakAlVenusSc"));
            Assert.Equal(0, Get<butonControllBase>().bicakVenusAlindi);
            // With the flag set, the blade is taken, selected and fitted, and then Venus is taken,
            // selected and fitted. The waits cover each animation.
            Then("AnimationPackBAse.ortamasaAnm=1", "objOpenCloseBase.bicakAlVenusSc", "inventoryBaseScene.invenonesp", "objOpenCloseBase.bicakTakVenusSc", "seconds=9",
                "objOpenCloseBase.venusAlSc", "inventoryBaseScene.invenonesp", "objOpenCloseBase.VenusTakSc", "seconds=4.5");
            Assert.True(Saw("Material rendVenus = matDiamond") && Saw("Play anim anmKureUcus \"anmEarthFlyy\"") && Saw("Material rendKure = matSifreBir"));
            Assert.Equal(1, Get<AnimationPackBAse>().earthilkC);
            // The sequence ends with the camera on the earth overview mount.
            Assert.Same(Get<CameraFollowBase>().earthGenelTr, Get<CameraFollowBase>().currentMount);

            // Slot-one counter 3 is the same value that a level-2 load gave with the Mars blade
            // sprite. Here it is set directly, selected and fitted on the Mars pillar.
            Play("objOpenCloseBase", Steps(Quiet(), "inventoryBaseScene.invenonecont=3", "inventoryBaseScene.invenonesp", "objOpenCloseBase.MarsBicakTakSc", "seconds=9"));
            Assert.True(Saw("SetActive MarsBicakTak true") && Saw("Material rendMars = matDiamond"));
            Assert.Equal(1, Get<AnimationPackBAse>().marsTakC);
        }

        // ---- 6. lid rings ----
        [Fact]
        public void LidRingsTurnByTouchClickAndSnapToTheirBand()
        {
            // The lid ring is dragged without a press first, and its Angle stays 0.
            Play("LidPartOne", "LidPartOne+AudioSource", "LidPartOne.rot2.localEulerAngles=0,210,0", "touch=Moved:-20,0", "frames=2");
            var lid = Get<LidPartOne>();
            Assert.Equal(0f, lid.Angle);
            // A press, drags of -20 and -60 px, and a release make the ring snap to rot2, preset
            // at 210, and update its text.
            Then("LidPartOne.OnMouseDown", "touch=Moved:-20,0", "frames=1", "touch=Moved:-60,0", "frames=1", "LidPartOne.OnMouseUp", "frames=2");
            Assert.Same(lid.rot2, lid.currenttr);
            Assert.Equal(210f, lid.Angle, 1);
            Assert.True(Saw("Play audio LidPartOne audi") && Saw("Text wntext \"240\""));

            // A 15 px drag on this ring snaps it to its one snap point, preset at 90.
            Play("TouchRotatorOne", "TouchRotatorOne+AudioSource", "TouchRotatorOne.SnapPointOne.localEulerAngles=0,90,0", "TouchRotatorOne.OnMouseDown", "touch=Moved:-15,0", "frames=1", "TouchRotatorOne.OnMouseUp", "frames=2");
            var rot = Get<TouchRotatorOne>();
            Assert.Same(rot.SnapPointOne, rot.currenttr);
            Assert.Equal(90f, rot.Angle, 1);
            Assert.True(Saw("Play audio TouchRotatorOne audi"));
        }

        // ---- 7. key lock and lever ----
        static readonly string[] KeyScene =
        {
            "KeyDisTurn.solkpks=@KeyDisTurn", "KeyOrtaTurn.solkpks=@KeyOrtaTurn", "KeyicTurn.solkpks=@KeyicTurn",
            "KeyGermeKol.DisObj=@KeyDisTurn", "KeyGermeKol.ortaObj=@KeyOrtaTurn", "KeyGermeKol.icObj=@KeyicTurn",
            "KeyDisTurn.bir.localEulerAngles=0,0,30", "KeyDisTurn.iki.localEulerAngles=0,0,60", "KeyDisTurn.uc.localEulerAngles=0,0,90",
            "KeyOrtaTurn.onbir.localEulerAngles=0,0,330", "KeyOrtaTurn.iki.localEulerAngles=0,0,60", "KeyicTurn.iki.localEulerAngles=0,0,60",
        };
        /// <summary>
        /// A slider value of 0.98 counts as cocked, unlike the 0.5 used in the next test. The 2.2 s
        /// wait covers the spin after start.
        /// </summary>
        static readonly string[] CockAndStart =
            { "KeyGermeKol.sliderGerme.value=0.98", "KeyGermeKol.SliderValSc", "KeyGermeKol.pointupS", "KeyGermeKol.ButonStartKey", "KeyGermeKol.ButonUps", "seconds=2.2" };

        [Fact]
        public void KeyDialsSnapAndTheCockedLeverSpinsThemToTheCode()
        {
            // Turning to 35, 325 and 355 snaps the dials to counters 1, 11 and 12. The outer
            // dial's Angle becomes 30, the pose of its first mark.
            Play("KeyGermeKol", Steps(KeyScene, Turn("KeyDisTurn", 0, 35), Turn("KeyOrtaTurn", 0, 325), Turn("KeyicTurn", 0, 355), "seconds=2"));
            Assert.Equal(new[] { 1, 11, 12 }, new[] { Get<KeyDisTurn>().KeyDisCont, Get<KeyOrtaTurn>().KeyOrtaCont, Get<KeyicTurn>().KeyicCont });
            Assert.Equal(30f, Get<KeyDisTurn>().Angle, 1);
            Then(CockAndStart);
            // After the spin every dial reads 2, and the turn sound and camera animation appear.
            Assert.Equal(new[] { 2, 2, 2 }, new[] { Get<KeyDisTurn>().KeyDisCont, Get<KeyOrtaTurn>().KeyOrtaCont, Get<KeyicTurn>().KeyicCont });
            Assert.True(Saw("PlayOneShot audSrc turnSound 1") && Saw("Play anim anmCamera \"keyBakAnm\""));
        }

        [Fact]
        public void AnUncockedLeverDoesNotSpinAndAWrongCodeDoesNotOpen()
        {
            // A half-cocked lever is reset to 0, and start then spins nothing.
            Play("KeyGermeKol", Steps(KeyScene, "KeyGermeKol.sliderGerme.value=0.5", "KeyGermeKol.SliderValSc", "KeyGermeKol.pointupS", "KeyGermeKol.ButonStartKey", "KeyGermeKol.ButonUps", "seconds=2.2"));
            Assert.Equal(0f, Get<KeyGermeKol>().sliderGerme.value);
            Assert.False(Saw("PlayOneShot audSrc turnSound 1"));
            // The outer dial turned to 65 makes a wrong code. The spin still runs and leaves the
            // outer counter at 3, but the camera animation never starts.
            Then(Turn("KeyDisTurn", 0, 65), Turn("KeyOrtaTurn", 0, 325), "seconds=2", CockAndStart);
            Assert.True(Saw("PlayOneShot audSrc turnSound 1"));
            Assert.Equal(3, Get<KeyDisTurn>().KeyDisCont);
            Assert.False(Saw("Play anim anmCamera \"keyBakAnm\""));
        }

        // ---- 8. ambient ----
        [Fact]
        public void EarthSpinsAndTheNeedleAngleIsCopied()
        {
            // After one second the earth's Euler angles read (2,2,0).
            Play("earths", "seconds=1");
            Assert.True(Vector3.Distance(new Vector3(2, 2, 0), Get<earths>().transform.eulerAngles) < 0.01f);
            // energyPims copies the needle's z angle each frame. The 300 reading shows the value
            // is kept as read, not shifted into a negative range.
            Play("AngleContRollSc", "AngleContRollSc.EnergyPim.transform.localEulerAngles=0,0,42", "frames=1");
            Assert.Equal(42f, Get<AngleContRollSc>().energyPims, 3);
            Then("AngleContRollSc.EnergyPim.transform.localEulerAngles=0,0,300", "frames=1");
            Assert.Equal(300f, Get<AngleContRollSc>().energyPims, 3);
        }
    }
}
