/*
 * Drives the electrical room through the same Play, Then, Get, Saw and Count harness as the other
 * scene tests. Room is a fixed list of poses and flags that PlayRoom puts before each test's own
 * steps. Turn and Drag add steps that move a finger on a part between its press and its release.
 * The tests follow the room's chains of gates: close-up views armed by flags, items taken,
 * selected and fitted, and a generator that needs fuel, water and battery. After that come energy
 * boxes, a static switch and model, oscilloscope stages set with the gear lever, and finally the
 * gate code, which saves the next level and loads another scene.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The electrical room: close-ups, items, generator, energy boxes, static switch, model, oscilloscope, gate.</summary>
    public class ElectricalRoomTests : GameTest
    {
        // Resting poses as the scene sets them: battery cover shut at 359 (open pose 200), screwdriver out at 31.74,
        // generator key in the lock (90; on 180, start 250), gear lever in gear 2 (gears 3/2/1 at 150/180/210),
        // oscilloscope knobs' quarters at 0/90/180/270, caps held by the hand (kinematic) before the camera, code sliders 0..3.
        static readonly string[] Room = new[] {
            "akukapagiJenerator.solkpks.transform.localEulerAngles=0,0,359", "akukapagiJenerator.solkpkstr.localEulerAngles=0,0,359",
            "akukapagiJenerator.bir.localEulerAngles=0,0,200", "tornavidaTurnSc.tornavidaObj.transform.localPosition=0,0,31.74",
            "anahtarJenerator.solkpks.transform.localEulerAngles=0,0,90", "anahtarJenerator.locksp.localEulerAngles=0,0,90",
            "anahtarJenerator.onsp.localEulerAngles=0,0,180", "anahtarJenerator.startsp.localEulerAngles=0,0,250",
            "vitesJenerator.solkpks.transform.localEulerAngles=0,0,180", "vitesJenerator.bir.localEulerAngles=0,0,150",
            "vitesJenerator.iki.localEulerAngles=0,0,180", "vitesJenerator.uc.localEulerAngles=0,0,210",
            "fuelKapak.solkRigid.isKinematic=true", "waterKapak.solkRigid.isKinematic=true",
            "fuelKapak.solkpks.transform.localPosition=0,0,4", "waterKapak.solkpks.transform.localPosition=0,0,4",
            "gateOpened.enabled=false", "gateOpened.elekTobaseColl.enabled=false" }
            .Concat(new[] { "osilosBirTurn", "osilosikiTurn", "osilosUcTurn" }.SelectMany(k => new[] {
                k + ".iki.localEulerAngles=0,0,90", k + ".uc.localEulerAngles=0,0,180", k + ".dort.localEulerAngles=0,0,270" }))
            .Concat(new[] { "slideSolkpks", "slideSolkpksiki", "slideSolkpksUc", "slideSolkpksDort" }.Select(s => "gateDort." + s + ".maxValue=3"))
            .ToArray();

        // Screen points around a dial (all sit at the screen centre): a quarter turn up, down, or a half turn.
        const string Up = "960,640", Down = "960,440", Half = "860,540";

        /// <summary>
        /// Room's steps come first and the test's steps after them, flattened by Steps, so a test
        /// can override any preset pose or flag.
        /// </summary>
        void PlayRoom(string script, params object[] parts) => Play(script, Room.Concat(Steps(parts)).ToArray());

        /// <summary>Press a dial (cap, tap, knob, screwdriver), put the finger right of it, move it to `to`, let go.</summary>
        static string[] Turn(string dial, string to) =>
            new[] { dial + ".OnMouseDown", "touch=Began:0,0@1060,540", "frames=1", "touch=Moved:0,0@" + to, "frames=1", dial + ".OnMouseUp", "frames=3" };
        /// <summary>
        /// Unlike Turn, this sends one Moved event carrying a pixel delta with no position.
        /// Invariant formatting keeps negative and fractional deltas readable. The three frames let
        /// the part act on the release.
        /// </summary>
        static string[] Drag(string script, float dx, float dy) =>
            new[] { script + ".OnMouseDown", FormattableString.Invariant($"touch=Moved:{dx},{dy}"), "frames=1", script + ".OnMouseUp", "frames=3" };

        [Fact]
        public void CloseUpShowsItsSpotAndBackRestoresTheOverview()
        {
            // The fuel close-up arms the cap and its collider and switches to camera two. The 60
            // frames let the camera reach the mount moved to (0,1,2).
            PlayRoom("cameraElect", "cameraElect.fuelKapakBakTR.position=0,1,2", "cameraElect.fuelBakSc", "frames=60");
            var cam = Get<cameraElect>();
            Assert.True(cam.fuelKapakColl.enabled && Get<fuelKapak>().enabled && cam.cam2.enabled && !cam.cam1.enabled);
            Assert.Same(cam.fuelKapakBakTR, cam.currentMount);
            Assert.True(Vector3.Distance(cam.transform.position, new Vector3(0, 1, 2)) < 0.01f);

            // Going back and opening the first drawer disarms the fuel cap. The drawer plays its
            // clip at speed 2 with the open sound.
            Then("cameraElect.BackButton", "cameraElect.cekmecebirSc");
            Assert.False(cam.fuelKapakColl.enabled || Get<fuelKapak>().enabled);
            Assert.True(Saw("Speed anim CekmBirAnm \"cekmBir\" 2") && Saw("PlayOneShot audiSource CekmeceAcS 1"));
            Assert.Equal(1, cam.cekmbirAcik);

            // Back from the drawer plays the same clip at -2 and the close sound, clears
            // cekmbirAcik, and returns to the normal mount. That mount sits at the origin here, so
            // the camera position is about zero.
            Then("cameraElect.BackButton", "frames=60");
            Assert.True(Saw("Speed anim CekmBirAnm \"cekmBir\" -2") && Saw("PlayOneShot audiSource CekmeceKapakS 1"));
            Assert.Equal(1f, cam.CekmBirAnm["cekmBir"].time); // the close plays back from the clip's end
            Assert.Equal(0, cam.cekmbirAcik);
            Assert.Same(cam.normalMount, cam.currentMount);
            Assert.True(cam.cam1.enabled && !cam.cam2.enabled && cam.backButtons.activeSelf == false);
            Assert.True(cam.transform.position.magnitude < 0.01f);
        }

        [Fact]
        public void CloseUpsEnableTheirScriptsByTheRoomsFlags()
        {
            PlayRoom("cameraElect", "cameraElect.anahtarBakSc");
            var cam = Get<cameraElect>();
            Assert.False(Get<anahtarJenerator>().enabled || cam.anahtarCollider.enabled);    // no key fitted yet
            Then("cameraElect.BackButton", "cameraElect.anahtarTakildi=1", "cameraElect.anahtarBakSc");
            Assert.True(Get<anahtarJenerator>().enabled && cam.anahtarCollider.enabled);
            Then("cameraElect.BackButton", "objActiveCont.motorCalisti=1", "cameraElect.anahtarBakSc");
            Assert.False(Get<anahtarJenerator>().enabled);                                    // the motor already runs

            // With the screwdriver fitted, the generator-bottom view arms it and mounts
            // jeneratorAltTR.
            Then("cameraElect.BackButton", "objActiveCont.TornavidaTakildiBir=1", "cameraElect.jeneratorAltSc");
            Assert.True(Get<tornavidaTurnSc>().enabled && cam.tornavidaColl.enabled);
            Assert.Same(cam.jeneratorAltTR, cam.currentMount);
            // Once the screw is open, the same view mounts DisliBakTr instead and leaves the
            // screwdriver off.
            Then("cameraElect.BackButton", "objActiveCont.vidaAcildi=1", "cameraElect.jeneratorAltSc");
            Assert.False(Get<tornavidaTurnSc>().enabled);
            Assert.Same(cam.DisliBakTr, cam.currentMount);

            Then("cameraElect.BackButton", "cameraElect.dolapBirBakSc");
            Assert.True(Get<dolapKapakBir>().enabled && cam.dolapBirColl.enabled);
            // Once the cupboard is open, its view no longer arms the door and shows the upper
            // button in place of the open button.
            Then("cameraElect.dolapBirAcildiSc", "cameraElect.dolapBirBakSc");
            Assert.False(Get<dolapKapakBir>().enabled);
            Assert.True(cam.dolapBirUstBT.activeSelf && !cam.dolapBirAcBT.activeSelf);
            Then("cameraElect.BackButton", "cameraElect.akuBakSc");
            Assert.True(Get<akukapagiJenerator>().enabled && cam.akuKapakColl.enabled);
        }

        [Fact]
        public void ItemsAreTakenSelectedAndFitted()
        {
            const string C = "objAlTakContButtonCont.";
            // Each item is taken with its Close method, selected in its slot (one to four), then
            // fitted with its CloseOpen method. The three cap flags are set first so fuel, water
            // and battery can go in.
            PlayRoom("objAlTakContButtonCont", "cameraElect.FuelKapakAcik=1", "cameraElect.waterKapakAcik=1", "cameraElect.AkuKapakAcik=1",
                C + "fuelClose", "invenelektrical.invenOneSp", C + "fuelCloseOpen",
                C + "waterClose", "invenelektrical.invenTwoSp", C + "waterCloseOpen",
                C + "akuClose", "invenelektrical.invenThreeSp", C + "akuCloseOpen",
                C + "anahtarCLose", "invenelektrical.invenFourSp", C + "anahtarCLoseOpen");
            var o = Get<objActiveCont>();
            var cam = Get<cameraElect>();
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { o.fuelTakildi, o.waterTakildi, o.akuTakildi, o.anahtarTakildi });
            // The water sound plays twice, once for each of the two fittings that use it.
            Assert.Equal(2, Count("PlayOneShot audiSrc audiWaterS 1"));
            Assert.True(Saw("Play anim batteryAnimation \"akuTakmaAnm\"") && Saw("Image invenButuc sprite emtySprite"));
            // Fitting the key moves the camera to the key close-up and arms the key script.
            Assert.Same(cam.anahtarBakTR, cam.currentMount);
            Assert.True(Get<anahtarJenerator>().enabled);

            // The left energy door flag must be set before the screwdriver can be taken. Fitting
            // it mounts the generator-bottom view.
            Then("gateDort.SolKapiCont=1", C + "tornavidaClose", "invenelektrical.invenOneSp", C + "tornavidaCloseOpen");
            Assert.True(o.TornavidaTakildiBir == 1 && Get<tornavidaTurnSc>().enabled);
            Assert.Same(cam.jeneratorAltTR, cam.currentMount);

            // The gear and the belt need the screw open. The switch is pressed between them, so
            // fitting the belt starts the belt animation.
            Then("objActiveCont.vidaAcildi=1", C + "disliClose", "invenelektrical.invenOneSp", C + "disliCloseOpen",
                "staticAnahtar.buttonDown", C + "bandClose", "invenelektrical.invenTwoSp", C + "bandCloseOpen");
            Assert.True(Saw("Play anim anmDisliSol \"dislisolPack\"") && Saw("Play anim anmCoordinate \"coordinateAnm\""));
            Assert.True(o.disliTakildi == 1 && o.bandTakildi == 1);
            Assert.True(Saw("Play anim anmBand \"anmBandTurn\""));                    // the belt runs the switch the motor had on

            // The model is run and the right energy door flag is set before the propeller is
            // taken. Fitting the propeller shows the model's code, and the blade is taken into
            // slot five.
            Then("maketButton.ButonDown", "gateDort.SagKapiCont=1", C + "pervaneClose", "invenelektrical.invenOneSp", C + "pervaneCloseOpen",
                C + "bicakAlSc");
            Assert.Equal(1, o.pervaneTakildi);
            Assert.True(Get<maketButton>().spriteSifre.activeSelf && Get<maketButton>().sifreAcildi == 1);
            Assert.True(o.bicakAlindi == 1 && Saw("Image invenButbes sprite bicaksp"));
        }

        [Fact]
        public void ItemsWaitForTheirGatesAndTheirSlot()
        {
            const string C = "objAlTakContButtonCont.";
            // With no gate or screw flags set, the screwdriver, gear, belt, propeller and blade
            // cannot be taken. Fuel is selected but its cap is shut, and the battery is fitted
            // without being selected.
            PlayRoom("objAlTakContButtonCont", C + "tornavidaClose", C + "disliClose", C + "bandClose", C + "pervaneClose", C + "bicakAlSc",
                C + "fuelClose", "invenelektrical.invenOneSp", C + "fuelCloseOpen",       // the cap is still on
                C + "akuClose", "cameraElect.AkuKapakAcik=1", C + "akuCloseOpen");         // taken but not selected
            var o = Get<objActiveCont>();
            Assert.Equal(0, o.TornavidaAlindi + o.disliAlindi + o.bandAlindi + o.pervaneAlindi + o.bicakAlindi + o.fuelTakildi + o.akuTakildi);
            // Fuel stays taken and selected even though the fit failed.
            Assert.True(o.fuelAlindi == 1 && Get<invenelektrical>().fuelCont == 1);
            Assert.True(Saw("Image invenButbir sprite fuelselect") && Saw("Image invenButuc sprite akuunselect"));
            // Selecting slot one again deselects it. The unselect sprite is then counted twice:
            // once when the fuel was taken and once now.
            Then("invenelektrical.invenOneSp");
            Assert.True(Get<invenelektrical>().fuelCont == 0 && Count("Image invenButbir sprite fuelunselect") == 2);
        }

        [Fact]
        public void CoverCapsTapAndScrewdriverOpenByDragging()
        {
            // A quarter turn from right of centre to the Up point leaves the tap at 270 on y.
            PlayRoom("akukapagiJenerator", Turn("muslukTurn", Up));
            Assert.Equal(270f, Get<muslukTurn>().solkpks.transform.localEulerAngles.y, 2);
            Assert.True(Saw("PlayOneShot audi audiikis 1"));

            // A 120 px downward drag opens the battery cover: its angle falls below 220, near the
            // open pose 200 from its resting 359, and the battery fit button appears.
            Then(Drag("akukapagiJenerator", 0, -120), "frames=60");
            var cam = Get<cameraElect>();
            Assert.True(cam.AkuKapakAcik == 1 && Get<objActiveCont>().akuTakbt.activeSelf);
            Assert.True(Get<akukapagiJenerator>().Sangles < 220f);

            Then(Turn("fuelKapak", "1060,545"), "frames=60");                                 // a small turn, then held still
            Assert.True(cam.FuelKapakAcik == 0 && Get<fuelKapak>().solkpks.transform.localPosition.y < 0.42f);
            // 99 points, each 10° (π/18) further on, around the 100 px circle about the centre,
            // covering 990° in the negative direction. Each point is followed by one frame.
            var circle = Enumerable.Range(1, 99).SelectMany(i => new[] { FormattableString.Invariant(
                $"touch=Moved:0,0@{960 + 100 * Math.Cos(-i * Math.PI / 18):0.#},{540 + 100 * Math.Sin(-i * Math.PI / 18):0.#}"), "frames=1" });
            // Each cap is pressed, taken around the full circle and released. This opens both caps
            // and turns off kinematics on each cap's rigidbody.
            foreach (var cap in new[] { "fuelKapak", "waterKapak" })
                Then(cap + ".OnMouseDown", "touch=Began:0,0@1060,540", "frames=1", circle.ToArray(), cap + ".OnMouseUp", "frames=3");
            Assert.True(cam.FuelKapakAcik == 1 && cam.waterKapakAcik == 1);
            Assert.Equal(2, Count("Rigidbody solkRigid isKinematic false"));

            // The screwdriver gets the same circle but no release step, and the 2.6 s wait lets
            // the screw come out. positionz drops from 31.74 to below 31.65 and the cover
            // animation plays.
            Then("tornavidaTurnSc.OnMouseDown", "touch=Began:0,0@1060,540", "frames=1", circle.ToArray(), "seconds=2.6");
            Assert.True(Get<tornavidaTurnSc>().positionz < 31.65f);
            Assert.True(Saw("Play anim anmKapak \"DisliKapakAnm\"") && Saw("SetActive tornavidaObj false"));
            Assert.Equal(1, Get<objActiveCont>().vidaAcildi);
            Assert.Same(cam.DisliBakTr, cam.currentMount);
        }

        [Fact]
        public void ShortOrUnpressedDragsOpenNothing()
        {
            // A 20 px drag on the cover, then a touch that moves by a quarter turn with no part
            // pressed, must change nothing.
            PlayRoom("akukapagiJenerator", Drag("akukapagiJenerator", 0, -20), "frames=30",
                "touch=Began:0,0@1060,540", "frames=1", "touch=Moved:0,0@960,640", "frames=30");     // no press on the cap
            // The cover angle stays above 330, near its resting 359, and every other part keeps
            // its Room pose.
            Assert.True(Get<akukapagiJenerator>().Sangles > 330f);
            Assert.Equal(0, Get<cameraElect>().AkuKapakAcik);
            Assert.Equal(0f, Get<fuelKapak>().solkpks.transform.localPosition.y);
            Assert.Equal(0f, Get<fuelKapak>().solkpks.transform.localEulerAngles.y);
            Assert.Equal(31.74f, Get<tornavidaTurnSc>().positionz);
        }

        // Battery and water fitted, the key in its lock and its close-up open.
        static readonly string[] Key = { "objActiveCont.akuTakildi=1", "objActiveCont.waterTakildi=1", "cameraElect.anahtarTakildi=1", "cameraElect.anahtarBakSc" };

        [Fact]
        public void GeneratorKeySnapsBackInTheLockAndStartsWithEverythingFitted()
        {
            // With fuel also fitted, a 15 px drag takes the key from its lock pose 90.
            PlayRoom("anahtarJenerator", Key, "objActiveCont.fuelTakildi=1", "anahtarJenerator.OnMouseDown", "touch=Moved:15,0", "frames=1");
            var key = Get<anahtarJenerator>();
            Assert.Equal(120f, key.solkpks.transform.localEulerAngles.z, 2);             // 2 degrees a pixel from where it was
            // Released between zones, the key snaps back to lock at 90 and lockSelect becomes 1.
            Then("anahtarJenerator.OnMouseUp", "frames=2");
            Assert.Equal(90f, key.solkpks.transform.localEulerAngles.z, 2);
            Assert.Equal(1, key.lockSelect);

            Then(Drag("anahtarJenerator", 80, 0), "seconds=5.5");                           // 90 + 160: the start zone
            Assert.True(Saw("PlayOneShot audisrc audiMars 1") && Saw("Play anim anmGreenLight \"greenlightAnm\""));
            Assert.True(Saw("Speed anim anmRedLight \"redlightAnm\" -2") && Saw("Play audio audiSrcMotor null"));
            Assert.True(Get<objActiveCont>().motorCalisti == 1 && key.startOff == 1);
            // After the start the rpm needle reads 350 and the key rests at the on pose 180. The
            // cut-scene animation runs once.
            Assert.Equal(350f, key.rpmPim.transform.localEulerAngles.z, 2);
            Assert.Equal(1, Count("Play anim anmJene \"jeneratorAnahAnm\""));
            Assert.Equal(180f, key.solkpks.transform.localEulerAngles.z, 2);
        }

        [Fact]
        public void GeneratorWithoutFuelShowsTheFailureThenStartsOnceFuelled()
        {
            // No fuel is fitted, so a 125 px drag shows the failure: the red light at speed 2, the
            // click sound, and the fuel and water needles at 330 and 220.
            PlayRoom("anahtarJenerator", Key, Drag("anahtarJenerator", 125, 0));
            var key = Get<anahtarJenerator>();
            Assert.True(Saw("Speed anim anmRedLight \"redlightAnm\" 2") && Saw("PlayOneShot audisrc audiClickKey 1"));
            Assert.Equal(330f, key.fuelPim.transform.localEulerAngles.z, 2);
            Assert.Equal(220f, key.waterPim.transform.localEulerAngles.z, 2);
            Assert.True(Get<objActiveCont>().motorCalisti == 0 && key.startOff == 0);

            // After the failure the key rests at 180. A 1 px drag moves it to 180 + 2 = 182, which
            // is not the start zone.
            Then("seconds=5.5", "objActiveCont.fuelTakildi=1", "cameraElect.anahtarBakSc", Drag("anahtarJenerator", 1, 0), "seconds=1");
            Assert.Equal(182f, key.solkpks.transform.localEulerAngles.z, 2);             // a nudge from the on position starts nothing
            Assert.Equal(0, Get<objActiveCont>().motorCalisti);
            // A 35 px drag gives 180 + 70 = 250, the start pose, so the motor now starts. The fuel
            // needle reads 220 instead of 330.
            Then(Drag("anahtarJenerator", 35, 0), "seconds=5.5");
            Assert.Equal(1, Get<objActiveCont>().motorCalisti);
            Assert.Equal(220f, key.fuelPim.transform.localEulerAngles.z, 2);
            Assert.Equal(1, Count("Play anim anmJene \"jeneratorAnahAnm\""));           // the cut-scene runs once
        }

        [Fact]
        public void EnergyBoxDoorsOpenPastNineTenthsOnceTheirPowerIsOn()
        {
            // Both sliders at full before the motor runs open neither door.
            PlayRoom("gateDort", "gateDort.boxSlideSol.value=1", "gateDort.SlideEnergySol", "gateDort.boxSlideSag.value=1", "gateDort.SlideEnergySag");
            var g = Get<gateDort>();
            Assert.Equal(0, g.SolKapiCont + g.SagKapiCont);                                  // no motor, no discharge yet
            Assert.False(Saw("Play anim anmSolkapi \"energySolKapi\"") || Saw("Play anim anmSagkapi \"energySagKapi\""));

            // With the motor on, 0.5 stays below the threshold. The left handle sits at 0.2861 -
            // 0.5/1.874 ≈ 0.0193.
            Then("objActiveCont.motorCalisti=1", "gateDort.boxSlideSol.value=0.5", "gateDort.SlideEnergySol");
            Assert.Equal(0, g.SolKapiCont);
            Assert.Equal(0.2861 - 0.5 / 1.874, g.energySolHand.transform.localPosition.x, 4);
            // At 0.95 the left door opens and the screwdriver take button appears.
            Then("gateDort.boxSlideSol.value=0.95", "gateDort.SlideEnergySol");
            Assert.True(g.SolKapiCont == 1 && Saw("Play anim anmSolkapi \"energySolKapi\"") && Get<objActiveCont>().tornavidaAlbt.activeSelf);

            // The right box also needs jeneratorYan. At 0.95 its handle sits at -0.2635 +
            // 0.95/1.874 ≈ 0.2434, and the propeller take button appears.
            Then("LightningOpenClose.jeneratorYan=1", "gateDort.boxSlideSag.value=0.95", "gateDort.SlideEnergySag");
            Assert.True(g.SagKapiCont == 1 && Saw("Play anim anmSagkapi \"energySagKapi\"") && Get<objActiveCont>().pervaneAlbt.activeSelf);
            Assert.Equal(-0.2635 + 0.95 / 1.874, g.energySagHand.transform.localPosition.x, 4);
        }

        [Fact]
        public void RightEnergyDoorOpensOnceAndItsSliderIsHiddenAfterwards()
        {
            // A value of 0.93 already opens the right door. Setting 1 and reopening the view must
            // neither replay the door animation nor show the slider again.
            PlayRoom("gateDort", "LightningOpenClose.jeneratorYan=1", "cameraElect.EnergyBoxSagSc", "gateDort.boxSlideSag.value=0.93", "gateDort.SlideEnergySag",
                "gateDort.boxSlideSag.value=1", "gateDort.SlideEnergySag", "cameraElect.BackButton", "cameraElect.EnergyBoxSagSc");
            Assert.Equal(1, Count("Play anim anmSagkapi \"energySagKapi\""));
            Assert.False(Get<cameraElect>().sliderSag.activeSelf);
        }

        [Fact]
        public void EnergyBoxHandlesKeepToTheirSlidersRanges()
        {
            // Dragging the right handle 100 px stops it at 0.270. Dragging back 200 px stops it at
            // -0.2635, the position a value of 0 gives in the formula above.
            PlayRoom("EnergyBoxSag", "EnergyBoxSag.OnMouseDown", "touch=Moved:100,0", "frames=1");
            var sag = Get<EnergyBoxSag>().solkpks.transform;
            Assert.Equal(0.270, sag.localPosition.x, 4);
            Then("touch=Moved:-200,0", "frames=1", "EnergyBoxSag.OnMouseUp");
            Assert.Equal(-0.2635, sag.localPosition.x, 4);
            // The left handle ends at 0.2861 after -200 and +400 px, the position its slider value
            // of 0 gives.
            Then("EnergyBoxSol.OnMouseDown", "touch=Moved:-200,0", "frames=1", "touch=Moved:400,0", "frames=1");
            Assert.Equal(0.2861, Get<EnergyBoxSol>().solkpks.transform.localPosition.x, 4);
        }

        [Fact]
        public void StaticSwitchAndModelRunWithTheirPartsFitted()
        {
            // With the gear fitted and no belt, a press and release start the motor and lower
            // LeftSwitch to -0.52.
            PlayRoom("staticAnahtar", "objActiveCont.disliTakildi=1", "staticAnahtar.buttonDown", "staticAnahtar.buttonUp", "frames=1");
            var sw = Get<staticAnahtar>();
            Assert.True(Saw("Play anim anmMotor \"motorturn\"") && sw.motorAcildi == 1);
            Assert.False(Saw("Play anim anmBand \"anmBandTurn\""));                    // no belt: the motor turns alone
            Assert.Equal(-0.52f, sw.LeftSwitch.transform.localPosition.y, 3);

            // With the belt fitted, a second press and 5.3 s stop the motor animation, play the
            // part animation, and set staticAcildi and scOff.
            Then("objActiveCont.bandTakildi=1", "staticAnahtar.buttonDown", "seconds=5.3");
            Assert.True(Saw("Play anim PartAnim9 \"Take 001\"") && Saw("Stop anim anmMotor \"motorturn\""));
            Assert.True(Get<objActiveCont>().staticAcildi == 1 && sw.scOff == 1);

            // The model runs its fan and light without the propeller but shows no code.
            Then("maketButton.ButonDown", "maketButton.ButonUp");
            var model = Get<maketButton>();
            Assert.True(model.FanCalisti == 1 && Saw("Play anim anmPervane \"pervane\"") && model.lightMaket.enabled);
            Assert.False(Saw("SetActive spriteSifre true"));
            // With the propeller fitted, two presses, each followed by 5.6 s, show the code. The
            // start animation plays only once.
            Then("objActiveCont.pervaneTakildi=1", "maketButton.ButonDown", "seconds=5.6", "maketButton.ButonDown", "seconds=5.6");
            Assert.True(model.spriteSifre.activeSelf && model.sifreAcildi == 1);
            Assert.Equal(1, Count("Play anim anmCam \"maketStartAnm\""));
        }

        [Fact]
        public void SwitchAndModelDoNothingWithoutTheGear()
        {
            // Without the gear, both presses only play their press sounds, and no flag changes.
            PlayRoom("staticAnahtar", "objActiveCont.bandTakildi=1", "objActiveCont.pervaneTakildi=1",
                "staticAnahtar.buttonDown", "maketButton.ButonDown", "seconds=6");
            Assert.True(Saw("PlayOneShot audisrc audiclppress 1") && Saw("PlayOneShot audisrc audiclip 1"));
            Assert.False(Saw("Play anim anmMotor \"motorturn\"") || Saw("Play anim anmPervane \"pervane\""));
            Assert.Equal(0, Get<objActiveCont>().staticAcildi + Get<maketButton>().FanCalisti + Get<maketButton>().sifreAcildi);
        }

        /// <summary>
        /// A vertical drag on the gear lever. From gear 2, +40 gives gear 1 and -40 gives gear 2
        /// again. From gear 2, -60 gives gear 3, and -100 from gear 1 also gives gear 3.
        /// </summary>
        static string[] Lever(int dy) => Drag("vitesJenerator", 0, dy);

        [Fact]
        public void OscilloscopeStagesInOrderGiveTheDischarge()
        {
            // The static is open and the motor runs. A half turn of knob two is enough for stage
            // one at the resting gear 2, and 5.3 s lets its particles and animation play.
            PlayRoom("LightningOpenClose", "objActiveCont.staticAcildi=1", "objActiveCont.motorCalisti=1", "frames=1",
                "cameraElect.osilosBakSc", Turn("osilosikiTurn", Half), "seconds=5.3");          // Q1 T3 Z1, gear 2
            var l = Get<LightningOpenClose>();
            Assert.True(l.statbirAcik == 1 && Saw("Play particles partbir") && Saw("Play anim anmKagitBir \"staticTepeAnmUc\""));

            // Stage two needs three knob turns and the lever moved up to gear 1.
            Then("cameraElect.osilosBakSc", Turn("osilosBirTurn", Up), Turn("osilosikiTurn", Up), Turn("osilosUcTurn", Half),
                "cameraElect.BackButton", "cameraElect.vitesBakSc", Lever(40));                 // Q4 T2 Z3, gear 1
            Assert.True(Get<vitesJenerator>().vites == 1 && l.statikiAcik == 1 && Saw("Play particles partiki"));

            // Two more knob turns and the lever back down to gear 2 complete stages three and four
            // together.
            Then("cameraElect.BackButton", "cameraElect.osilosBakSc", Turn("osilosikiTurn", Half), Turn("osilosUcTurn", Up),
                "cameraElect.BackButton", "cameraElect.vitesBakSc", Lever(-40));                // Q4 T4 Z2, gear 2
            var g = Get<gateDort>();
            Assert.Equal(new[] { 4f, 4f, 2f }, new[] { g.osilosQ, g.osilosT, g.osilosZ });
            Assert.True(l.statucAcik == 1 && l.statdortAcik == 1 && Saw("Play anim anmKagitDort \"staticTepeAnmBir\""));

            // Moving to gear 3 after all four stages sets jeneratorYan, stops the lever, and sets
            // the energy needle to 160.
            Then(Lever(-60));                                                                     // gear 3
            Assert.True(l.jeneratorYan == 1 && Get<vitesJenerator>().stopSc == 1);
            Assert.True(Saw("Stop particles partuc") && Saw("Play particles JeneratorPart") && Saw("Play anim anmGateGreen \"greenlightGate\""));
            Assert.Equal(160f, l.PimEnergy.transform.localEulerAngles.z, 2);
        }

        [Fact]
        public void OscilloscopeStagesOutOfOrderGiveNothing()
        {
            // Without staticAcildi, the same knob and lever moves open no stage. The lever still
            // ends in gear 3, and the generator particles never play.
            PlayRoom("LightningOpenClose", "objActiveCont.motorCalisti=1", "frames=1",
                "cameraElect.osilosBakSc", Turn("osilosikiTurn", Half), "seconds=2",                // stage one without the static opened
                Turn("osilosBirTurn", Up), Turn("osilosikiTurn", Up), Turn("osilosUcTurn", Half),
                "cameraElect.BackButton", "cameraElect.vitesBakSc", Lever(40), "seconds=1", Lever(-100), "seconds=1");
            var l = Get<LightningOpenClose>();
            Assert.Equal(3, Get<vitesJenerator>().vites);
            Assert.Equal(0, l.statbirAcik + l.statikiAcik + l.statucAcik + l.jeneratorYan);
            Assert.False(Saw("Play particles JeneratorPart"));
        }

        [Fact]
        public void FlickeringLightPulsesOverItsDuration()
        {
            // 15 frames give 0.5.
            Play("lightflic", "lightflic+Light", "frames=15");
            var lt = Get<lightflic>().lt;
            Assert.Equal(0.5f, lt.intensity, 3);                                                 // a quarter of the 1 s pulse
            // After 30 frames in total the light is dark, and after 60 it is back at 1.
            Then("frames=15");
            Assert.Equal(0f, lt.intensity, 3);
            Then("frames=30");
            Assert.Equal(1f, lt.intensity, 3);
        }

        /// <summary>
        /// Writes the slider value with the invariant culture, calls its handler, and waits one
        /// frame for the gate to react.
        /// </summary>
        static string[] Slider(string slider, string handler, int value) =>
            new[] { "gateDort." + slider + ".value=" + value.ToString(CultureInfo.InvariantCulture), "gateDort." + handler, "frames=1" };

        [Fact]
        public void GateCodeOpensTheGateOnceAndArmsTheExit()
        {
            // A trigger collider is added for the scene change. Profile One is saved at level 3,
            // the model's code is marked found, and the gate view is opened. Of the four sliders,
            // the first is left at 0.
            PlayRoom("gateOpened", "ChangeSceneElecToBase+BoxCollider", "GameControlS.ProfContinueOne=1", "GameControlS.profOneLvlCont=3", "GameControlS.SaveOne",
                "maketButton.sifreAcildi=1", "cameraElect.EnergyGateBakSc",
                Slider("slideSolkpksiki", "SliderValuiki", 2), Slider("slideSolkpksUc", "SliderValuuc", 1), Slider("slideSolkpksDort", "SliderValudort", 1));
            var gate = Get<gateOpened>();
            Assert.Equal(0, gate.scoff);                                                          // 0 2 1 1: wrong code
            // A slider value of 1 puts the third handle at 3.04 + 1/2.94 ≈ 3.3801.
            Assert.Equal(3.04f + 1 / 2.94f, Get<gateDort>().SolkpksUc.transform.position.y, 4);

            // Raising the third slider to 2 gives 0 2 2 1, which opens the gate, lights the
            // crystal and arms the exit.
            Then(Slider("slideSolkpksUc", "SliderValuuc", 2), "seconds=5.5");
            Assert.True(gate.scoff == 1 && Saw("Play anim anmGate \"turnGate\"") && Saw("Material rendCryst = matCyrs"));
            Assert.True(Get<ChangeSceneElecToBase>().enabled && gate.elekTobaseColl.enabled);
            // Five more seconds must not replay the gate animation.
            Then("seconds=5");
            Assert.Equal(1, Count("Play anim anmGate \"turnGate\""));

            // The exit trigger fires with its own collider. After 3 s scene 2 loads and profile
            // One's file holds level 4, one above the saved 3.
            Then("ChangeSceneElecToBase.OnTriggerEnter(@ChangeSceneElecToBase)", "seconds=3");
            Assert.True(Saw("LoadScene 2"));
            Assert.Contains("\"profOneLvlConts\":4", File.ReadAllText(Path.Combine(SaveDir, "playerinfoOne.dat")));
        }

        [Fact]
        public void GateCodeWaitsForTheModelsCodeAndTheGateView()
        {
            // The right code is set and the model's code found, but the gate view was never
            // opened.
            PlayRoom("gateOpened", Slider("slideSolkpksiki", "SliderValuiki", 2), Slider("slideSolkpksUc", "SliderValuuc", 2),
                Slider("slideSolkpksDort", "SliderValudort", 1), "maketButton.sifreAcildi=1", "frames=5");   // gate view closed
            Assert.Equal(0, Get<gateOpened>().scoff);
            // The view is open but the code is marked not found.
            Then("maketButton.sifreAcildi=0", "cameraElect.EnergyGateBakSc", "frames=5");                        // code not found yet
            Assert.Equal(0, Get<gateOpened>().scoff);
            // Once both hold, the gate opens within one frame with no new slider change.
            Then("maketButton.sifreAcildi=1", "frames=1");
            Assert.Equal(1, Get<gateOpened>().scoff);
        }
    }
}
