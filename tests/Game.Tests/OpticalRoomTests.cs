/*
 * Exercises the optical room's camera, inventory, scale, press, drawer and cabinet scripts. Each
 * fact feeds touch, frame and call steps, then checks fields, transforms and recorded animation
 * and sound effects. Most facts start from KnobTop so the press does not fire when the scene
 * starts. Drags come from Turn, whose moves alternate up and down. Each fact runs its scene with
 * Play and continues it with Then, so state set early, such as an opened visor or a placed box,
 * carries into the later checks.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class OpticalRoomTests : GameTest
    {
        // The press knob rests at the top of its travel, as in the room (at 0 it would press at once).
        const string KnobTop = "PressScOpt.solkpks.transform.localPosition=0,36.104,0";

        // A held knob or arm wiggled by the finger: each move turns it past its step limit.
        static string[] Turn(int moves) =>
            Enumerable.Range(0, moves).SelectMany(i => new[] { i % 2 == 0 ? "touch=Moved:0,40" : "touch=Moved:0,-40", "frames=1" }).ToArray();

        /// <summary>
        /// The pen view glides to its mount at x 4 within 120 frames and switches to cam2. Because
        /// Stirling is finished, its paper button shows and its own button is hidden.
        /// </summary>
        [Fact]
        public void CloseUpViewsGlideInAndBackRestoresTheOverview()
        {
            Play("cameraFolowOptical", KnobTop, "cameraFolowOptical.KalemBakTr.position=4,0,0", "cameraFolowOptical.StirlingAcildi=1",
                "cameraFolowOptical.KalemBakSc", "frames=120");
            var cam = Get<cameraFolowOptical>();
            Assert.Equal(4f, cam.transform.position.x, 2);
            Assert.Same(cam.cam2, cam.cameraComp);
            Assert.True(cam.backButtons.activeSelf && cam.KagitBakBt.activeSelf && !cam.KalemBakBt.activeSelf);

            // The right drawer is opened, then back is pressed twice; the drawer closes only once.
            Then("cameraFolowOptical.CekmeceSagSc", "cameraFolowOptical.backButonCam", "cameraFolowOptical.backButonCam");
            Assert.True(Saw("Speed anim anmSagCekmece \"masaSagCekm\" 2") && Saw("PlayOneShot cekmeceSrc cekmeceac 0.7"));
            Assert.True(Saw("Speed anim anmSagCekmece \"masaSagCekm\" -1"));
            Assert.Equal(1f, cam.anmSagCekmece["masaSagCekm"].time); // the close plays back from the clip's end
            Assert.Equal(1, Count("PlayOneShot cekmeceSrc cekmecekapa 0.7"));   // the second back press closes nothing
            Assert.Same(cam.cam1, cam.cameraComp);
            Assert.Same(cam.normalMount, cam.currentMount);
            Assert.False(cam.backButtons.activeSelf || cam.AvizeDortBakBT.activeSelf);   // the Stirling system is finished
            Assert.True(cam.AvizeUcBakBT.activeSelf && cam.CekmeceSagBt.activeSelf);

            // back from a second-level scale view goes up to the upper scale view
            Then("cameraFolowOptical.TeraziSolUstSc", "cameraFolowOptical.TeraziSolSolSc", "cameraFolowOptical.backButonCam");
            // Back returns to the upper view as the current mount and clears the second-level
            // flag, while the left-side flag stays 1.
            Assert.Same(cam.TeraziSolUstTr, cam.currentMount);
            Assert.Equal(0, cam.teraziLeftSecondCam);
            Assert.Equal(1, Get<ObjOpenCloseOptical>().CameraSolda);
        }

        [Fact]
        public void ItemsAreTakenSelectedAndPlacedWhereTheyBelong()
        {
            // With the visor already open, the matches are taken and then placed without being
            // selected.
            Play("ObjOpenCloseOptical", KnobTop, "AnimationPackOpt.visorAcildi=1",
                "ObjOpenCloseOptical.kibritAlBt", "ObjOpenCloseOptical.kibritTakBt");
            var btn = Get<ButonContOptical>();
            var inv = Get<invenOpticalSc>();
            Assert.Equal(0, btn.KibritTakildi);   // taken matches are not selected yet
            Assert.Equal(0, inv.KibritConts);

            // Selecting slot one places the matches. The box, the key, two weights, the knife and
            // both lenses follow, each taken and selected before it is placed.
            Then("invenOpticalSc.invenOneSp", "ObjOpenCloseOptical.kibritTakBt", "frames=1",
                "ObjOpenCloseOptical.KutuAlBt", "invenOpticalSc.invenOneSp", "ObjOpenCloseOptical.kutuTakBt",
                "ButonContOptical.kutuAcildi=1", "ObjOpenCloseOptical.AnahtarAlBt", "invenOpticalSc.invenThreeSp", "ObjOpenCloseOptical.AnahtarTakBt",
                "ObjOpenCloseOptical.AgirlikAlOnikiScc", "ObjOpenCloseOptical.AgirlikAlUcScc", "invenOpticalSc.invenTwoSp", "invenOpticalSc.invenFiveSp",
                "AnimationPackOpt.visorikiAcildi=1", "ObjOpenCloseOptical.BicakAlBt", "ObjOpenCloseOptical.DurbunalBirBt", "ObjOpenCloseOptical.DurbunAlikiBt",
                "invenOpticalSc.invenOneSp", "invenOpticalSc.invenTwoSp", "ObjOpenCloseOptical.DurbunTakBtBir");
            Assert.Equal(0, btn.durbunTakildiBir);   // the middle lens is still closed

            // Moving the middle lens slider to 0.02 and releasing it lets both lenses go on; one
            // second later every item reports placed.
            Then("OrtaMercekAyar.OrtaSlider.value=0.02", "OrtaMercekAyar.MouseUps", "ObjOpenCloseOptical.DurbunTakBtBir", "ObjOpenCloseOptical.DurbunTakBtiki", "seconds=1");
            Assert.Equal(1, btn.KibritTakildi);
            Assert.True(Saw("Play particles anmParticleKb") && Saw("Play anim anmKibrit \"kibirtCopAnm\""));   // the Stirling sequence
            Assert.Equal(1, btn.kutuTakildi);
            // Once the box is in, VisorCamTr sits at 1.85, 0.68, 3.14.
            Assert.Equal(new Vector3(1.85f, 0.68f, 3.14f), Get<ObjOpenCloseOptical>().VisorCamTr.transform.localPosition);
            Assert.Equal(1, btn.AnahtarTakildi);
            Assert.True(Get<cameraFolowOptical>().sliderOrtaAvize.activeSelf);   // the key in its lock shows the lens slider
            Assert.Equal(new[] { 0, 1 }, new[] { inv.AgirlikOnikiConts, inv.AgirlikUcConts });   // one weight selected at a time
            Assert.True(Saw("Image ButonBes sprite BicakUnselect"));
            Assert.Equal(new[] { 1, 1 }, new[] { btn.durbunTakildiBir, btn.durbunTakildiiki });
            // Placing both lenses starts the gate animation.
            Assert.True(Saw("Play anim camSonAnm \"sonAnmGate\""));
        }

        [Fact]
        public void LevelledScaleWithItsArmSetRunsTheRopeOnce()
        {
            // Weights 12 and 3 go onto the right pan. Then the arm is held, wiggled 40 times and
            // given 16 s to run its sequence.
            Play("ObjOpenCloseOptical", Steps(KnobTop, "ObjOpenCloseOptical.AgirlikAlOnikiScc", "ObjOpenCloseOptical.AgirlikAlUcScc",
                "cameraFolowOptical.TeraziSagAltSc", "frames=1",
                "invenOpticalSc.invenTwoSp", "ObjOpenCloseOptical.agirliktakssss", "frames=1",
                "invenOpticalSc.invenFiveSp", "ObjOpenCloseOptical.agirlitaksss", "frames=1",
                "cameraFolowOptical.TeraziSagDumenSc", "TeraziSagDumenSc.OnMouseDown", "touch=Began:0,0@1060,540", "frames=1", Turn(40),
                "TeraziSagDumenSc.OnMouseUp", "seconds=16", "cameraFolowOptical.TeraziSagAltSc", "frames=5"));
            Assert.True(Saw("Play anim anmSagPack \"teraziSoldanSagaTart\"") && Saw("PlayOneShot audisrc TeraziSagYat 1"));
            Assert.True(Saw("Play anim anmSagPack \"TeraziSolSagdanDenge\""));
            // Forty moves give 39 step clicks and a blend weight of 39, plus a separate last
            // sound.
            Assert.Equal(39, Count("PlayOneShot audi audiikis 1"));
            Assert.True(Saw("PlayOneShot audi audiLast 1"));
            Assert.Equal(39f, Get<TeraziSagDumenSc>().SknMesh.GetBlendShapeWeight(1));
            var cam = Get<cameraFolowOptical>();
            Assert.Equal(1, cam.SagDumenKuruldu);
            // Viewing the lower right scale again does not replay the rope.
            Assert.Equal(1, Count("Play anim RopeAnmbir \"DisliRopeSagTerazi\""));
            Assert.Equal(1, cam.TeraziSagAcildi);
        }

        [Fact]
        public void PressGoesBackUpWithoutTheBoxAndOpensItWhenItIsIn()
        {
            const string began = "touch=Began:0,0@1060,574";   // beside the knob, seen through the camera
            // The knob starts just below its rest and at z 1000. Eight wiggles with no box start
            // the press at speed 0.4, and then it runs back at -2.
            Play("PressScOpt", Steps("PressScOpt.solkpks.transform.localPosition=0,36.067,1000",
                "AnimationPackOpt.visorAcildi=1", "cameraFolowOptical.MasaPressBakSc",
                "PressScOpt.OnMouseDown", began, "frames=1", Turn(8), "PressScOpt.OnMouseUp", "seconds=3"));
            var press = Get<PressScOpt>();
            var btn = Get<ButonContOptical>();
            Assert.True(Saw("Speed anim anmPress \"PressUcgenAnm\" 0.4") && Saw("Speed anim anmPress \"PressUcgenAnm\" -2"));
            Assert.Equal(0, press.PressStartStop);
            // The knob ends at 36.103, close to its rest, and the box is still shut.
            Assert.Equal(36.103f, press.solkpks.transform.localPosition.y, 4);
            Assert.Equal(0, btn.kutuAcildi);

            // With the box placed, 46 wiggles carry the press through to state 5; the box opens
            // and the lid animation plays.
            Then(Steps("ObjOpenCloseOptical.KutuAlBt", "invenOpticalSc.invenOneSp", "ObjOpenCloseOptical.kutuTakBt",
                "PressScOpt.OnMouseDown", began, "frames=1", Turn(46), "PressScOpt.OnMouseUp", "seconds=3"));
            Assert.Equal(1, btn.kutuAcildi);
            Assert.Equal(5, press.PressStartStop);
            Assert.True(Saw("Play anim anmKapak \"Take 001\"") && Saw("PlayOneShot audi audiLast 1"));
            Assert.Equal(new Vector3(5.59f, 1.81f, 2.48f), press.PressTrPos.transform.localPosition);
        }

        [Fact]
        public void SequencesSetTheirFlagsAndOpenTheVisorsAndTheGate()
        {
            // The scene change and its collider start off, so only the sequences can turn them on.
            // These three sequences set three flags but leave the right scale and the visor
            // untouched.
            Play("AnimationPackOpt", KnobTop, "ChangeSceneOpticalToBase.enabled=false", "AnimationPackOpt.boxCollToBase.enabled=false", "AnimationPackOpt.SystucCoro", "seconds=14", "AnimationPackOpt.SystDortCoro", "seconds=18",
                "AnimationPackOpt.SystikiAcikCoro", "seconds=11");
            var pack = Get<AnimationPackOpt>();
            var cam = Get<cameraFolowOptical>();
            Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { cam.KeyAcildi, cam.StirlingAcildi, cam.TeraziSolAcildi, cam.TeraziSagAcildi });
            Assert.False(Saw("Play anim anmVisor \"visorAnmCokus\""));

            // The remaining sequence sets the right scale flag and opens the visor.
            Then("AnimationPackOpt.SystbirAcikCoro", "seconds=30");
            Assert.Equal(1, cam.TeraziSagAcildi);
            Assert.True(Saw("Play anim anmVisor \"visorAnmCokus\""));
            Assert.Equal(1, pack.visorAcildi);

            Then("OrtaMercekAyar.OrtaSlider.value=0.5", "OrtaMercekAyar.sliderVals", "OrtaMercekAyar.MouseUps");   // released half way: nothing
            var lens = Get<OrtaMercekAyar>();
            // At half way the lens rests at 335 degrees and the left scope at -0.5.
            Assert.Equal(335f, lens.optikBir.transform.localEulerAngles.y, 2);
            Assert.Equal(-0.5f, lens.durbunsol.transform.localPosition.y, 3);
            Assert.Equal(0.5f, lens.OrtaSlider.value);
            // Released at 0.97, the slider snaps to 1, and within 10 s the second visor opens.
            Then("OrtaMercekAyar.OrtaSlider.value=0.97", "OrtaMercekAyar.sliderVals", "OrtaMercekAyar.MouseUps", "seconds=10");
            Assert.Equal(1f, lens.OrtaSlider.value);
            Assert.True(Saw("Material rendbir = matQuintense") && Saw("Play anim anmVisoriki \"Take 001\""));
            Assert.Equal(1, pack.visorikiAcildi);

            Assert.False(pack.optToBase.enabled);
            // Both lenses are taken, selected and placed with the slider back at 0. Six seconds
            // later the scene change and its collider are on and the door flag is 1.
            Then("ObjOpenCloseOptical.DurbunalBirBt", "ObjOpenCloseOptical.DurbunAlikiBt", "invenOpticalSc.invenOneSp", "invenOpticalSc.invenTwoSp",
                "OrtaMercekAyar.OrtaSlider.value=0", "OrtaMercekAyar.MouseUps", "ObjOpenCloseOptical.DurbunTakBtBir", "ObjOpenCloseOptical.DurbunTakBtiki", "seconds=6");
            Assert.True(pack.optToBase.enabled && pack.boxCollToBase.enabled);
            Assert.Equal(1, pack.KapiAcildi);
        }

        [Fact]
        public void ClockBoxDrawersOpenAndCloseByVerticalDrags()
        {
            Play("OpenCloseBir", "touch=Moved:0,-30", "frames=2");   // dragged without pressing on a drawer
            var turn = Get<turnSc>();
            Assert.Equal(0, turn.biracik);

            // Each drawer is pressed and dragged: -30 opens the first two, and +30 opens the
            // third.
            Then("OpenCloseBir.OnMouseDown", "touch=Moved:0,-30", "frames=2", "OpenCloseBir.OnMouseUp",
                "OpenCloseİki.OnMouseDown", "touch=Moved:0,-30", "frames=2", "OpenCloseİki.OnMouseUp",
                "OpenCloseUc.OnMouseDown", "touch=Moved:0,30", "frames=2");
            Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { turn.biracik, turn.ikiacik, turn.ucacik, turn.dortacik });
            // Dragging -30 before releasing the third drawer closes it again. The fourth opens
            // with +30 and sits at z 0.1.
            Then("touch=Moved:0,-30", "frames=2", "OpenCloseUc.OnMouseUp", "OpenCloseDort.OnMouseDown", "touch=Moved:0,30", "frames=2");
            Assert.Equal(new[] { 1, 1, 0, 1 }, new[] { turn.biracik, turn.ikiacik, turn.ucacik, turn.dortacik });
            Assert.Equal(0.1f, Get<OpenCloseDort>().solkpks.transform.localPosition.z);
        }

        [Fact]
        public void CabinetDoorsOpenOnlyWhenReleasedInTheirWindow()
        {
            // Both doors rest shut at 359, as in the room.
            Play("dolapKapakBir", "dolapKapakBir.aciktr.localEulerAngles=0,240,0", "dolapKapakiki.aciktr.localEulerAngles=0,240,0",
                "dolapKapakBir.solkpks.transform.localEulerAngles=0,359,0", "dolapKapakBir.solkpkstr.localEulerAngles=0,359,0",
                "dolapKapakiki.solkpks.transform.localEulerAngles=0,359,0", "dolapKapakiki.solkpkstr.localEulerAngles=0,359,0",
                "cameraElect.dolaikiBakSc", "dolapKapakiki.OnMouseDown", "touch=Moved:20,0", "frames=1");
            var elect = Get<cameraElect>();
            var two = Get<dolapKapakiki>();
            Assert.Equal(349f, two.solkpks.transform.localEulerAngles.y, 2);   // half a degree a pixel from where it was
            Then("dolapKapakiki.OnMouseUp", "frames=60");
            Assert.Equal(0, elect.dolapikiAcik);   // released short of the window: it swings back shut
            Assert.True(two.solkpks.transform.localEulerAngles.y > 358f);
            Then("dolapKapakiki.OnMouseDown", "touch=Moved:20,0", "frames=1");
            Assert.Equal(349f, two.solkpks.transform.localEulerAngles.y, 0);   // the last press's drag is not added again
            Then("dolapKapakiki.OnMouseUp", "frames=60");

            // The first door gets two 20 pixel moves within one press.
            Then("cameraElect.dolapBirBakSc", "dolapKapakBir.OnMouseDown", "touch=Moved:20,0", "frames=1", "touch=Moved:20,0", "frames=1");
            var one = Get<dolapKapakBir>();
            Assert.Equal(339f, one.solkpks.transform.localEulerAngles.y, 2);   // 40 pixels turn it 20 degrees, however they come
            // Forty more pixels take it from 339 to 319 degrees, inside the window. Releasing
            // there opens the door and turns off both its script and its collider.
            Then("touch=Moved:40,0", "frames=1", "dolapKapakBir.OnMouseUp", "frames=40");
            Assert.Equal(1, elect.dolapbirAcik);
            Assert.Equal(1, one.kapakac);
            Assert.False(one.enabled || one.boxColl.enabled);
            Assert.True(elect.dolapBirUstBT.activeSelf);

            // An 80 pixel drag takes the second door from 359 to 319 in a single move, so it
            // opens; each opened door has played the clip once.
            Then("cameraElect.dolaikiBakSc", "dolapKapakiki.OnMouseDown", "touch=Moved:80,0", "frames=1", "dolapKapakiki.OnMouseUp", "frames=40");
            Assert.Equal(1, elect.dolapikiAcik);
            Assert.Equal(2, Count("PlayOneShot audisrc audiclp 0.5"));
        }

        [Fact]
        public void WeightsOnlyGoOnWhenSelectedAndComeBackOff()
        {
            // Weights 4 and 8 are taken but neither is selected, so placing does nothing.
            Play("ObjOpenCloseOptical", KnobTop, "ObjOpenCloseOptical.AgirlikAlDortScc", "ObjOpenCloseOptical.AgirlikAlSekizScc",
                "cameraFolowOptical.TeraziSagAltSc", "frames=1", "ObjOpenCloseOptical.agirliktakssss");
            var obj = Get<ObjOpenCloseOptical>();
            var inv = Get<invenOpticalSc>();
            Assert.Equal(0, obj.agirlikvarssss);   // nothing selected: nothing placed

            // Selecting slot four and then slot three leaves only weight 8 selected.
            Then("invenOpticalSc.invenFourSp", "invenOpticalSc.invenThreeSp");
            Assert.Equal(new[] { 0, 1 }, new[] { inv.AgirlikDortConts, inv.AgirlikSekizConts });
            // Selecting four again and placing it puts it on the pan and clears the selection of
            // 8.
            Then("invenOpticalSc.invenFourSp", "ObjOpenCloseOptical.agirliktakssss", "frames=1");
            Assert.Equal(0, inv.AgirlikSekizConts);
            Assert.Equal(1, obj.agirlikvarssss);
            // 4 against the empty pan tips the scale; it does not level it
            Assert.True(Saw("Play anim anmSagPack \"teraziSoldanSagaTart\""));
            Assert.False(Saw("Play anim anmSagPack \"teraziSoldanDenge\""));

            // Placing again while the weight is on takes it off. Slot four is full again and
            // unselected, the object is hidden, and the scale tips back.
            Then("ObjOpenCloseOptical.agirliktakssss", "frames=1");
            Assert.Equal(0, obj.agirlikvarssss);
            Assert.Equal(new[] { 0, 1 }, new[] { inv.AgirlikDortConts, inv.invenfourcont });   // back in its slot, unselected
            Assert.False(obj.AgirlikTakDortssss.activeSelf);
            Assert.True(Saw("Play anim anmSagPack \"teraziSagdanSolaTart\""));
        }
    }
}
