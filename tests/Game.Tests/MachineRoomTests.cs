/*
 * Drives the machine-room scripts through scripted sessions and checks their fields, transforms
 * and the Host effect log. Each fact passes Play a script name and step strings that set values,
 * add components, call members, feed touch, mouse or axis input, and advance frames or seconds.
 * Then adds steps to the same session, so later asserts see the accumulated state and effects. A
 * new Play starts over: the exact-list and empty-log asserts after Play show that the effect log
 * begins empty. The base class also fails a fact if any step threw.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The machine room: close-ups, covers, locks, box, lids, items, power-on, keypad, gestures.</summary>
    public class MachineRoomTests : GameTest
    {
        /// <summary>
        /// Builds n copies of one step for repeated calls; the result goes into Play or a Concat
        /// chain, or straight into Then, whose Steps flattens string arrays among single strings.
        /// </summary>
        static string[] Repeat(string step, int n) => Enumerable.Repeat(step, n).ToArray();

        /// <summary>
        /// Runs two sessions, one per camera script, and checks the camera switch, the easing
        /// toward the close-up mount and how back undoes a close-up.
        /// </summary>
        [Fact]
        public void CloseUpsSwitchCamerasEaseToTheMountAndBackUndoesThem()
        {
            // The close-up target is placed at x=10, and the asserts come two frames after the
            // close-up call. The asserted x of 5.1 and field of view of 60.21 are in-between
            // values, so they hold only for that frame count.
            Play("camerafollow", "camerafollow.machsgrtbl.position=10,0,0", "camerafollow.machsgrt", "frames=2");
            var cf = Get<camerafollow>();
            Assert.Equal(5.1f, cf.transform.position.x, 3);
            Assert.Equal(60.21f, cf.cam2.fieldOfView, 3);
            Assert.True(cf.cam2.enabled && cf.cam2a.enabled && !cf.cam1.enabled && !cf.cam1a.enabled);
            Assert.True(cf.sgrtbx.colss.enabled && cf.backbutuı.activeSelf);
            // The first back is followed by a frame before two more close-ups and a second back.
            // The asserts after it check that this second back restored cam1 as cameraComp and hid
            // the back button, and that masa1grs played its two table animations.
            Then("camerafollow.backbutton", "frames=1", "camerafollow.masa1grs", "camerafollow.machanahtarg", "camerafollow.backbutton");
            Assert.Equal(3.57f, cf.transform.position.x, 2);
            Assert.True(cf.cam1.enabled && !cf.cam2.enabled && cf.cameraComp == cf.cam1 && !cf.backbutuı.activeSelf);
            Assert.True(Saw("Play anim anms \"masa1acik\"") && Saw("Speed anim anms \"masa1kapali\" 1.5") && cf.masa1b.activeSelf);
            Assert.False(Saw("SetActive machanahtarkeyal true")); // the key view is look-only before power-on
            // The key close-up was entered, but its counter stays at zero.
            Assert.Equal(0, cf.machanahtarcont);
            // Entering the keypad close-up and pressing back must leave the keypad's button shown
            // and the back button hidden.
            Then("camerafollow.machtusg", "frames=1", "camerafollow.backbutton");
            Assert.True(cf.machtusbut.activeSelf && !cf.machbut1.activeSelf && !cf.backbutuı.activeSelf); // back from the keypad: nothing left to undo

            // The second script gets the same setup mirrored onto z: target at z=-10, two frames.
            // The expected z of -5.1 matches the 5.1 reached from a target at x=10.
            Play("camfollowfirstscene", "camfollowfirstscene.kapakikituc.position=0,0,-10", "camfollowfirstscene.kapakikigucc", "frames=2");
            var cs = Get<camfollowfirstscene>();
            Assert.Equal(-5.1f, cs.transform.position.z, 3);
            Assert.True(cs.cameraComp == cs.SecondCamera && cs.SecondListener.enabled && !cs.FirstListener.enabled);
        }

        [Fact]
        public void BothEntranceCoversOpenedPlayTheCameraAnimationAndShowThePanel()
        {
            // The first cover gets one drag of -20 and one of -1 with frames between, and its
            // counter must not move yet.
            Play("kapakgiris", "kapakgiris.OnMouseDown", "touch=Moved:-20,0", "frames=2", "touch=Moved:-1,0", "frames=1");
            Assert.Equal(0, Get<animationon>().contbir); // 4 units is not far enough
            // The first cover gets a second drag of the same size and is released, so the asserted
            // opening needs both drags together. The second cover is then dragged the other way.
            // The 1.1 seconds run before the asserts read the results.
            Then("touch=Moved:-20,0", "frames=1", "touch=Moved:-1,0", "frames=1", "kapakgiris.OnMouseUp",
                "kapakgiris2.OnMouseDown", "touch=Moved:40,0", "frames=1", "touch=Moved:1,0", "frames=1", "seconds=1.1");
            Assert.Equal(-7.9f, Get<kapakgiris2>().two.transform.localPosition.x, 3);
            Assert.True(Saw("Material rend1 = OpenMaterial") && Saw("Material rend1 = mat2"));
            Assert.False(Get<kapakgiris>().boxcol1.enabled || Get<kapakgiris2>().boxcol1.enabled);
            // Both covers opened, yet the camera animation must be counted exactly once.
            Assert.Equal(1, Count("Play anim anmss2 \"cameraanmtwo\""));
            Assert.True(Saw("SetActive panel true") && Get<animationon>().panel.activeSelf);
        }

        /// <summary>
        /// Shared setup for the lock-one dial: an AudioSource for its clicks, and rot1 and rot2 at
        /// yaws 90 and 200. The snap asserts below rely on rot1 being 90.
        /// </summary>
        static readonly string[] LockOne = { "LidPartOne+AudioSource", "LidPartOne.rot1.eulerAngles=0,90,0", "LidPartOne.rot2.eulerAngles=0,200,0" };

        [Fact]
        public void LockOneDialTurnsByTouchWhileItsLidGroupIsEnteredAndSnapsOnRelease()
        {
            // The dial is pressed and dragged before its lock group is entered. The asserts check
            // that it is still disabled and its yaw is still 0.
            Play("camerafollow", LockOne.Concat(new[] { "LidPartOne.OnMouseDown", "touch=Moved:-20,0", "frames=1" }).ToArray());
            var dial = Get<LidPartOne>();
            Assert.False(dial.enabled); // not entered yet: the touch does nothing
            Assert.Equal(0f, dial.two.transform.eulerAngles.y, 3);
            // Entering group one enables the dial, and the next drag turns it to 75 while it is
            // still held.
            Then("camerafollow.kapakgiris1", "frames=1", "touch=Moved:-25,0", "frames=2");
            Assert.True(Get<sifrecontrl>().kpk1 && dial.enabled);
            Assert.Equal(75f, dial.Angle, 2); // held: no snap
            // Releasing at 75 snaps the dial to rot1's yaw of 90, and currenttr then refers to
            // rot1.
            Then("LidPartOne.OnMouseUp", "frames=1");
            Assert.Equal(90f, dial.two.transform.eulerAngles.y, 2);
            Assert.Equal(dial.rot1, dial.currenttr);
            // The audio count covers the whole session, because effects build up across Then.
            Assert.Equal(2, Count("Play audio LidPartOne audi"));
        }

        [Fact]
        public void LockGroupsEnableOnlyTheirDialsAndSolvedLocksStayOff()
        {
            // Enters both lock groups, then gives the lock-one dial a tiny drag and releases it.
            Play("camerafollow", LockOne.Concat(new[] { "camerafollow.kapakgiris1", "camerafollow.kapakgiris2", "frames=1",
                "LidPartOne.OnMouseDown", "touch=Moved:-0.2,0", "frames=2", "LidPartOne.OnMouseUp", "frames=1" }).ToArray());
            var s = Get<sifrecontrl>();
            // Entering the groups enables their dials; x13 is the one checked to stay off.
            Assert.True(s.x1.enabled && s.x9.enabled && s.x12.enabled && s.x92.enabled && !s.x13.enabled);
            Assert.Equal(0f, s.x1.two.transform.eulerAngles.y, 2); // released at 0.6: snapped to rot3
            Assert.Same(s.x1.rot3, s.x1.currenttr);
            // Marking lock two solved and pressing back turns off the group flag and every dial
            // checked.
            Then("sifrecontrl.success2=1", "camerafollow.backbutton", "frames=1");
            Assert.False(s.kpk1 || s.x1.enabled || s.x8.enabled || s.x12.enabled);
            // Re-entering group two sets kpk2, but its dials stay disabled because success2 is
            // already set.
            Then("camerafollow.kapakgiris2", "frames=1");
            Assert.True(s.kpk2 && !s.x12.enabled && !s.x52.enabled);

            // A separate session checks that the first-row call enables all three lid parts.
            Play("birincisira", "birincisira.birsira");
            Assert.True(Get<LidPartOne>().enabled && Get<LidPartTwo>().enabled && Get<LidPartThree>().enabled);
        }

        [Fact]
        public void LockDialsReleasedAnywhereSnapToTheBandTheyAreIn()
        {
            // The eight dial types are read through their public field two by reflection, so one
            // helper serves them all. Stage.Target finds the component by script name.
            float Yaw(string dial) { var c = Stage.Target(dial); return ((GameObject)c.GetType().GetField("two").GetValue(c)).transform.eulerAngles.y; }
            // One release is press, a one-frame drag of dx, OnMouseUp, then one more frame so the
            // snap is applied before the yaw is read.
            void Release(string dial, string dx) => Then(dial + ".OnMouseDown", "touch=Moved:" + dx + ",0", "frames=1", dial + ".OnMouseUp", "frames=1");
            // Snap points at 90, 210 and 330; released at 29.4, 150.6, 270.6 and 0.6.
            foreach (var dial in new[] { "TouchRotatorOne", "TouchRotatorThree", "TouchRotatorSeven", "TouchRotatorNine", "yedi2", "alti2", "sekiz2", "dort2" })
            {
                // Every dial starts at yaw 90 with snap points at 90, 210 and 330.
                Play(dial, dial + "+AudioSource", dial + ".two.transform.eulerAngles=0,90,0", dial + ".SnapPointOne.eulerAngles=0,90,0",
                    dial + ".SnapPointTwo.eulerAngles=0,210,0", dial + ".SnapPointThree.eulerAngles=0,330,0");
                // The drags run in order, each starting from the previous snapped yaw, and a drag
                // of dx turns the dial by -3·dx degrees. Traced: 90-60.6=29.4 snaps to 330;
                // 330+180.6 wraps to 150.6, which snaps to 210; 210+60.6=270.6 snaps to 330;
                // 330+30.6 wraps to 0.6, which snaps to 330. Each release lands 0.6 past a
                // midpoint: 29.4 is 59.4 from 330 across 0 but 60.6 from 90. So the expected point
                // is always the nearest one counted around the circle.
                foreach (var (dx, y) in new[] { ("20.2", 330f), ("-60.2", 210f), ("-20.2", 330f), ("-10.2", 330f) })
                {
                    Release(dial, dx);
                    Assert.Equal(y, Yaw(dial), 2);
                }
            }
            // Lock 3's dial: 359.4 was left unsnapped.
            Play("alti3", "alti3+AudioSource", "alti3.two.transform.eulerAngles=0,30,0", "alti3.SnapPointThree.eulerAngles=0,30,0");
            // From 30, a drag of 10.2 gives 30-30.6, which wraps to 359.4. That is 0.6 past 0 on
            // the other side, and the dial must still snap back to SnapPointThree at 30.
            Release("alti3", "10.2");
            Assert.Equal(30f, Yaw("alti3"), 2);
            // Lock 5's dials: exactly 60 was left unsnapped.
            foreach (var dial in new[] { "uc5", "yedi5" })
            {
                Play(dial, dial + "+AudioSource", dial + ".rot2.eulerAngles=0,120,0");
                // At the same -3 degrees per unit, a drag of -20 turns the dial 60 degrees, the
                // value that must now snap to rot2 at 120.
                Release(dial, "-20");
                Assert.Equal(120f, Yaw(dial), 2);
            }
        }

        [Fact]
        public void BoxDialReleasedInItsWindowOpensTheBoxAndTheLidLifts()
        {
            // The box dial's open position rot2 is set to yaw 258. The first drag of -40 turns it
            // 120 degrees, outside the window.
            Play("kutukilit", "kutukilit+AudioSource", "kutukappakacilis+AudioSource", "kutukilit.rot2.eulerAngles=0,258,0",
                "kutukilit.OnMouseDown", "touch=Moved:-40,0", "frames=2", "kutukilit.OnMouseUp", "frames=1");
            var k = Get<kutukilit>();
            Assert.Equal(0f, k.two.transform.eulerAngles.y, 2); // 120 is outside the window: back to rot1
            Assert.False(Get<kutukappakacilis>().enabled);
            // Starting from 0, a drag of -85 turns the dial 255 degrees. That lands near 258, so
            // it snaps to rot2, and the dial's collider turns off.
            Then("kutukilit.OnMouseDown", "touch=Moved:-85,0", "frames=2", "kutukilit.OnMouseUp", "frames=1");
            Assert.Equal(258f, k.two.transform.eulerAngles.y, 2);
            Assert.False(k.colss.enabled);
            // Two seconds pass before the lid is lifted. The asserts then check that the box-open
            // animation played once, camerafollow recorded the box as open, and the lid stands at
            // x=30.
            Then("seconds=2", "kutukappakacilis.OnMouseDown", "touch=Moved:0,60", "frames=1");
            Assert.Equal(1, Count("Play anim anms2 \"pascalmenu2\""));
            Assert.Equal(1, Get<camerafollow>().kutuacildi);
            Assert.True(Get<kutukappakacilis>().enabled && Get<kutukappakacilis>().kapakkntrl == 1);
            Assert.Equal(30f, Get<kutukappakacilis>().two.transform.localEulerAngles.x, 2);
        }

        [Fact]
        public void SgrtLatchThenLidShowTheMachinesSgrtButton()
        {
            // The latch starts at local x 1.85, the sgrt close-up is entered, and the first drag
            // of -5 goes the way that keeps it latched.
            Play("camerafollow", "sgrtkilit.two.transform.localPosition=1.85,0.3,0.2", "grtkapaks+AudioSource", "camerafollow.machsgrt",
                "sgrtkilit.OnMouseDown", "touch=Moved:-5,0", "frames=2");
            Assert.False(Get<grtkapaks>().colss.enabled); // slid the wrong way: still latched
            // Two one-unit drags then free the latch on release. This enables the lid's collider
            // and plays the first menu animation.
            Then("touch=Moved:1,0", "frames=1", "touch=Moved:1,0", "frames=1", "sgrtkilit.OnMouseUp");
            Assert.True(Get<grtkapaks>().colss.enabled && Saw("Play anim anms \"kutusgrtmenuanm\""));
            // Only the latch's x changed, from 1.85 to 1.54; y and z keep their starting values.
            Assert.Equal(new Vector3(1.54f, 0.3f, 0.2f), Get<sgrtkilit>().two.transform.localPosition); // slid along x only
            // Each large drag of the lid is followed by a one-unit drag and a frame, and the
            // button is checked after each pair.
            Then("grtkapaks.OnMouseDown", "touch=Moved:60,0", "frames=1", "touch=Moved:1,0", "frames=1");
            Assert.False(Get<kutumachnscrpt>().machsgrtbtn.activeSelf); // 300 degrees: not open yet
            // The second pair takes the lid to 255. That shows the sgrt button and turns off the
            // lid's collider.
            Then("touch=Moved:50,0", "frames=1", "touch=Moved:1,0", "frames=1");
            Assert.Equal(255f, Get<grtkapaks>().Angle, 2);
            Assert.True(Saw("Play anim anms \"kutusgrtmenuanmiki\"") && Saw("SetActive machsgrtbtn true"));
            Assert.True(Get<kutumachnscrpt>().machsgrtbtn.activeSelf && !Get<grtkapaks>().colss.enabled);
        }

        [Fact]
        public void PascalLidsAndBoxCoversLockAtTheirOpenAngle()
        {
            // Drags of 40, 29 and 1 leave the lid at 291, so its collider stays on.
            Play("pascalkapak1", "pascalkapak1.OnMouseDown", "touch=Moved:40,0", "frames=1", "touch=Moved:29,0", "frames=1", "touch=Moved:1,0", "frames=1");
            Assert.True(Get<pascalkapak1>().colss.enabled); // 291 is just outside the band
            // One unit less drag, 28 instead of 29, leaves the lid at 292. That locks it, and a
            // further drag of 30 must leave it at 292.
            Play("pascalkapak1", "pascalkapak1.OnMouseDown", "touch=Moved:40,0", "frames=1", "touch=Moved:28,0", "frames=1",
                "touch=Moved:1,0", "frames=1", "touch=Moved:30,0", "frames=1");
            Assert.False(Get<pascalkapak1>().colss.enabled);
            Assert.Equal(292f, Get<pascalkapak1>().two.transform.localEulerAngles.x, 2);
            // The third lid is dragged -75.6 and then -1, which leaves its angle at 68.04. Both
            // its own collider and the machine collider it holds are then off.
            Play("pascalkapak3", "pascalkapak3.OnMouseDown", "touch=Moved:-75.6,0", "frames=1", "touch=Moved:-1,0", "frames=1");
            Assert.False(Get<pascalkapak3>().colss.enabled || Get<pascalkapak3>().pacalmachcoll.enabled);
            Assert.Equal(68.04f, Get<pascalkapak3>().Angle, 2);

            // Forty frames of downward mouse movement never enable boxs. The opposite direction
            // does so within 35 frames and ends with yy at 180.
            Play("kutuacma", "kutuacma.OnMouseDown", "mouse=0:down", "axis=Mouse Y:-1", "frames=40");
            Assert.False(Get<kutuacma>().boxs.enabled); // dragged the wrong way: it stalls
            Play("kutuacma", "kutuacma.OnMouseDown", "mouse=0:down", "axis=Mouse Y:1", "frames=35");
            Assert.True(Get<kutuacma>().boxs.enabled);
            Assert.Equal(180f, Get<kutuacma>().yy);
            // A strong upward drag over 25 frames must play the box-opening animation exactly
            // once.
            Play("kutukapak", "kutukapak.OnMouseDown", "mouse=0:down", "axis=Mouse Y:5", "frames=25");
            Assert.Equal(1, Count("Play anim anms \"kutuacilma\""));
        }

        [Fact]
        public void DoorsAndLeversStopPastTheirLimits()
        {
            // The door is dragged left for 30 frames. xx must pass 90 while one's x angle stays at
            // 270.
            Play("pascaldoor", "pascaldoor.two=@pascaldoor", "pascaldoor.OnMouseDown", "mouse=0:down", "axis=Mouse X:-1", "frames=30");
            Assert.True(Get<pascaldoor>().xx > 90);
            Assert.Equal(270f, Get<pascaldoor>().one.transform.eulerAngles.x, 2); // one stops once xx passes 10
            // Five extra frames after the drag show that xx stays at -90.631 rather than moving
            // further.
            Play("pascaldoor3", "pascaldoor3.OnMouseDown", "mouse=0:down", "axis=Mouse X:1", "frames=30", "frames=5");
            Assert.Equal(-90.631f, Get<pascaldoor3>().xx, 2);
            Play("machkol1", "machkol1.two.transform.eulerAngles=0,90,0", "machkol1.OnMouseDown", "mouse=0:down", "axis=Mouse Y:1", "frames=35");
            Assert.True(Get<machkol1>().coll.enabled && Get<machkol1>().xx > 68);
            // Likewise, after ten extra frames xx must still read 84.339.
            Play("machkol2", "machkol2.OnMouseDown", "mouse=0:down", "axis=Mouse X:1", "frames=30", "frames=10");
            Assert.Equal(84.339f, Get<machkol2>().xx, 2);
            // A full touch cycle of Began, two moves of 40, Ended and then Stationary comes before
            // OnMouseUp. The door must show the finished status and turn past 30.
            Play("pascaldoor2", "pascaldoor2.OnMouseDown", "touch=Began:0,0@500,500", "frames=1", "touch=Moved:40,0", "frames=1",
                "touch=Moved:40,0", "frames=1", "touch=Ended", "frames=1", "touch=Stationary", "frames=1", "pascaldoor2.OnMouseUp", "frames=1");
            Assert.True(Saw("Text statusText \"finis\"") && Get<pascaldoor2>().xx > 30);
        }

        [Fact]
        public void ReleasedDoorsLeversKeyAndBoxLidsCoastOneWayWhereTheTurnIsInverted()
        {
            // How far xx moves in the ten frames after the first frame of coasting.
            float Coast(string script, string axis, int frames, Func<float> xx, params string[] start)
            {
                // A session for one script: optional start steps set the starting angle, then the
                // script is dragged for the given frames, the mouse is released, and one frame
                // runs. The xx after that frame is the baseline for the ten-frame drift.
                Play(script, start.Concat(new[] { script + ".OnMouseDown", "mouse=0:down", "axis=" + axis, "frames=" + frames, "mouse=0:up", "frames=1" }).ToArray());
                var first = xx();
                Then("frames=10");
                return xx() - first;
            }
            // Every drag moves the axis positively, yet the expected drift sign differs by script.
            // Anahtarcont, pascaldoor3, machkol2 and kutuacma coast up. Pascaldoor, machkol1 and
            // kutukapak coast down, with kutukapak held to a smaller bound of 2.
            Assert.True(Coast("anahtarcont", "Mouse X:1", 10, () => Get<anahtarcont>().xx, "anahtarcont.two.transform.eulerAngles=0,0,270") > 5);
            Assert.True(Coast("pascaldoor", "Mouse X:-1", 4, () => Get<pascaldoor>().xx, "pascaldoor.two=@pascaldoor", "pascaldoor.transform.eulerAngles=-30,0,0") < -5);
            Assert.True(Coast("pascaldoor3", "Mouse X:1", 4, () => Get<pascaldoor3>().xx, "pascaldoor3.two.transform.eulerAngles=30,0,0") > 5);
            Assert.True(Coast("machkol1", "Mouse X:1", 6, () => Get<machkol1>().xx, "machkol1.two.transform.eulerAngles=20,90,0") < -5);
            Assert.True(Coast("machkol2", "Mouse X:1", 6, () => Get<machkol2>().xx) > 5);
            Assert.True(Coast("kutuacma", "Mouse Y:1", 4, () => Get<kutuacma>().xx, "kutuacma.two.transform.eulerAngles=30,0,0") > 5);
            Assert.True(Coast("kutukapak", "Mouse Y:1", 6, () => Get<kutukapak>().xx, "kutukapak.two.transform.eulerAngles=0,0,300") < -2);
        }

        [Fact]
        public void TubeAndSgrtPutIntoTheMachineSwitchItOnAndTheKeyCanBeTaken()
        {
            // Putting the tube in before it is taken and picking the tube for the sgrt slot each
            // play the message animation. Neither slot is filled, and the first panel button's
            // click count stays at 0.
            Play("kutumachnscrpt", "kutumachnscrpt.machtupput", "kutumachnscrpt.tupbtnskutu", "kutumachnscrpt.sgrtalindikutu",
                "panelbuttonbir.panbutbir", "kutumachnscrpt.machsgrtput");
            var m = Get<kutumachnscrpt>();
            Assert.Equal(2, Count("Play anim anms \"textanmation\"")); // nothing taken; then the tube selected for the sgrt slot
            Assert.False(m.sgrtokey || m.tpokey);
            Assert.Equal(0, Get<panelbuttonbir>().firstclick);
            // One frame passes, the first panel button is pressed again and the tube is put in.
            // Then the second panel button selects the sgrt, whose sprite change is checked next.
            Then("frames=1", "panelbuttonbir.panbutbir", "kutumachnscrpt.machtupput", "panelbuttonbir.panbutiki", "frames=1");
            Assert.True(Saw("Image panelbutiki sprite sgrtopenbutiki"));
            // With both parts placed, camerafollow and gamecontrol record the machine as fitted
            // and on, and the box dial is disabled.
            Then("kutumachnscrpt.machsgrtput", "frames=1");
            Assert.True(m.machtup.activeSelf && m.machsgrts.activeSelf && m.tpokey && m.sgrtokey);
            Assert.Equal(1, Get<camerafollow>().tupyerlesti);
            Assert.Equal(1, Get<gamecontrol>().machacildi);
            Assert.False(Get<kutukilit>().enabled);
            // The key can now be taken, unlike the look-only key view checked in the close-up
            // fact. Taking it hides the keys and shows the key in the cupboard.
            Then("camerafollow.machanahtarg", "kutumachnscrpt.keyalindi", "kutumachnscrpt.dolapanahtg");
            Assert.True(Saw("SetActive machanahtarkeyal true") && Saw("SetActive keys false") && m.keytakildidolap.activeSelf);
            Assert.Equal(2, Get<panelbuttonbir>().openclosebir);
        }

        [Fact]
        public void LensInventorySlotsAndLongPressDoWhatTheirCodeComputes()
        {
            // Marks the lens as available and gives the scene a camera tagged MainCamera at z=-10,
            // which the screen-position touches below run against. Taking the lens then sets
            // nothing, because it is not selected.
            Play("mercekalsc", "mercekalsc.mercekaick=1", "mercekturnsc+Camera", "mercekturnsc.tag=MainCamera", "mercekturnsc.transform.position=0,0,-10",
                "mercekalsc.merceksbtn", "mercekalsc.mercektak");
            Assert.Equal(0, Get<mercekturnsc>().mercektakildis); // taken but not selected in the inventory
            // Selecting the first inventory slot and taking again lets the lens turn. The touch
            // moving from 1060,540 to 960,640 sets its angle to 270, which keeps the left cover's
            // collider on.
            Then("inventorycontsl.invenonesp", "mercekalsc.mercektak", "mercekturnsc.OnMouseDown", "touch=Began:0,0@1060,540", "frames=1",
                "touch=Moved:0,0@960,640", "frames=2");
            var t = Get<mercekturnsc>();
            Assert.True(Saw("Image invenbuttonbir sprite merceksprtselect") && Saw("Image invenbuttonbir sprite emptysprt"));
            Assert.Equal(270f, t.Angle, 2);
            Assert.True(t.solkapakcol.enabled);
            // Moving the touch to 1056.13,567.56 turns the lens to 344. That turns the collider
            // off, sets mercekangle and plays the second clip.
            Then("touch=Moved:0,0@1056.13,567.56", "frames=2");
            Assert.Equal(344f, t.Angle, 1);
            Assert.True(!t.solkapakcol.enabled && t.mercekangle == 1 && Saw("Play audio audi audiikis"));

            // Slot two holds one item and slot three holds five. Pressing slot two twice selects
            // and then deselects it, each with a click sound. Pressing slot three only shows the
            // empty sprite, with no sound.
            Play("inventorycontsl", "inventorycontsl.inventwocont=1", "inventorycontsl.inventhreecont=5", "inventorycontsl.inventwosp",
                "inventorycontsl.inventwosp", "inventorycontsl.inventhreesp");
            Assert.Equal(new[] { "Image invenbuttoniki sprite tupsprtselect", "PlayOneShot audisrc audiclpinven 1", "Image invenbuttoniki sprite tupsprt",
                "PlayOneShot audisrc audiclpinven 1", "Image invenbuttonuc sprite emptysprt" }, Host.Effects);

            // The long press counts calls, not frames: 170 presses released early record nothing.
            Play("butonPressTime", Repeat("butonPressTime.ButonPressinven", 170).Concat(new[] { "butonPressTime.ButonUppinven" }).ToArray());
            Assert.Empty(Host.Effects); // released before 3 s
            // 185 more presses start the grow animation at speed 2. The release then replays it at
            // speed -2 as the last effect.
            Then(Repeat("butonPressTime.ButonPressinven", 185).Concat(new[] { "butonPressTime.ButonUppinven" }).ToArray());
            Assert.True(Saw("Speed anim anmButon \"butonBig\" 2") && Host.Effects.Last() == "Speed anim anmButon \"butonBig\" -2");
            Assert.Equal(1f, Get<butonPressTime>().anmButon["butonBig"].time); // the shrink plays back from the clip's end
        }

        [Fact]
        public void PowerOnRunsOnceAndLightsEverySphere()
        {
            // Setting machacildi a second time, 30 seconds later, checks that power-on does not
            // start again. The 20 seconds after that let the sequence finish.
            Play("gamecontrol", "frames=1", "gamecontrol.machacildi=1", "seconds=30", "gamecontrol.machacildi=1", "seconds=20");
            // Every one of the 45 spheres must have shown both mat1 and mat2, and sphere 38 is
            // checked to end on mat2.
            Assert.Equal(45, Enumerable.Range(1, 45).Count(i => Saw("Material kapaksphere" + i + " = mat1") && Saw("Material kapaksphere" + i + " = mat2")));
            Assert.Equal(Get<gamecontrol>().mat2, Get<gamecontrol>().kapaksphere38.material);
            Assert.Equal(1, Count("Play anim anms \"machacilisanm1\""));
            Assert.True(Saw("Material machsgrt5 = matsgrt2") && Saw("Material machlamp15 = matlamp2") && Saw("Material machtup1 = mattup2"));
            // After power-on the camera is back on its normal mount.
            Assert.Equal(Get<camerafollow>().normalMount, Get<camerafollow>().currentMount);

            // With anmsifirla set before power-on, the key-hole animation must not play within
            // five seconds.
            Play("gamecontrol", "gamecontrol.anmsifirla=1", "gamecontrol.machacildi=1", "seconds=5");
            Assert.False(Saw("Play anim anms2 \"anahtargozanm\""));
        }

        [Fact]
        public void KeypadPatternRunsTheTubeSequence()
        {
            // Pressing key 1 and then key 6 is wrong, so three seconds later no tube has moved.
            Play("machnecont", "machnecont.tuss1", "machnecont.tuss6", "seconds=3");
            Assert.False(Saw("Play anim tup1s \"tup1\"")); // wrong pattern
            // The correct pattern is entered in full, with overshoot on key 3 included. The 21
            // seconds let the whole tube sequence play before the asserts.
            Then("machnecont.tuss1", "machnecont.tuss2", "machnecont.tuss2", "machnecont.tuss2", "machnecont.tuss2", "machnecont.tuss3",
                Repeat("machnecont.tuss2", 3), Repeat("machnecont.tuss3", 4), // overshot: a fourth press starts the count again
                "machnecont.tuss4", "machnecont.tuss4", "machnecont.tuss4", "machnecont.tuss5", "machnecont.tuss6", "seconds=21");
            var k = Get<machnecont>();
            Assert.Equal(8f, k.tus2);
            Assert.True(Saw("Material rendlamp4 = mat1") && Saw("Material rendlamp9 = mat1") && k.rendlamp9.material == k.mat1);
            // Lamps 2 and 13 take mat3 while lamp 3 never does, and lamps 4 and 9 take mat1.
            Assert.True(Saw("Material rendlamp2 = mat3") && Saw("Material rendlamp13 = mat3") && !Saw("Material rendlamp3 = mat3"));
            Assert.Equal(2, Count("Speed anim anim5 \"tusan6\" 4"));
            Assert.True(Saw("Play anim tup1s \"tup1\"") && Saw("Play anim tup5s \"tup51\""));
        }

        [Fact]
        public void GesturePiecesDoWhatTheirCodeComputes()
        {
            // Each of these sessions drives one script. Here the cover gets two drags, is
            // released, and then gets one more drag, and its angle must read 50.
            Play("kapak2", "kapak2.OnMouseDown", "touch=Moved:15,0", "frames=1", "touch=Moved:10,0", "frames=1", "kapak2.OnMouseUp", "touch=Moved:10,0", "frames=2");
            Assert.Equal(50f, Get<kapak2>().Angle, 2);
            // The touch phases are written to the debug text. One move of 15 tilts the piece to
            // x=30.
            Play("testtwoki", "testtwoki.OnMouseDown", "touch=Began:0,0@500,500", "frames=1", "touch=Moved:15,0", "frames=1", "touch=Ended", "frames=1");
            Assert.True(Saw("Text wntext \"Touch phase Moved\"") && Saw("Text wntext \"Touch phase Ended\""));
            Assert.Equal(30f, Get<testtwoki>().two.transform.eulerAngles.x, 2);
            // A vertical swipe of 150 in total is followed by a horizontal one of 400. The exact
            // log shows the first gives an empty text and the second a right swipe.
            Play("testtouch", "touch=Began:0,0@500,500", "frames=1", "touch=Moved:0,-50", "frames=1", "touch=Moved:0,-100", "frames=1", "touch=Ended", "frames=1",
                "touch=Moved:100,0", "frames=1", "touch=Moved:300,0", "frames=1", "touch=Ended", "frames=1");
            Assert.Equal(new[] { "Text txt \"\"", "Text txt \"Right Swipe\"" }, Host.Effects); // the short swipe counts for nothing
            // Three frames of leftward mouse movement turn each test piece to 30 degrees, turntest
            // on one's y and turntest4 on its own x.
            Play("turntest", "turntest.OnMouseDown", "mouse=0:down", "axis=Mouse X:-1", "frames=3");
            Assert.Equal(30f, Get<turntest>().one.transform.eulerAngles.y, 2);
            Play("turntest4", "turntest4.OnMouseDown", "mouse=0:down", "axis=Mouse X:-1", "frames=3");
            Assert.Equal(30f, Get<turntest4>().transform.eulerAngles.x, 2);
            // StartRotation is called twice while the mouse is down and twice after release.
            // Position x and angle x must both end at 10.
            Play("turntest5", "turntest5.OnMouseDown", "mouse=0:down", "axis=Mouse X:-1", "axis=Mouse Y:1", "turntest5.StartRotation", "turntest5.StartRotation",
                "mouse=0:up", "turntest5.StartRotation", "turntest5.StartRotation");
            Assert.Equal(10f, Get<turntest5>().transform.position.x, 3);
            Assert.Equal(10f, Get<turntest5>().transform.eulerAngles.x, 2);
            // Five drags without a frame between them, then a frame and one more drag, tilt the
            // object to -4.226. It logs carp and rotSpeed is set to 0.
            Play("rotateobj", new[] { "axis=Mouse X:1" }.Concat(Repeat("rotateobj.OnMouseDrag", 5)).Concat(new[] { "frames=1", "rotateobj.OnMouseDrag", "frames=1" }).ToArray());
            Assert.Equal(-4.226f, Get<rotateobj>().TiltAngle, 2);
            Assert.True(Saw("Log carp") && Get<rotateobj>().rotSpeed == 0);
            // After 0.6 seconds rotSpeed is 10 again and the rotation is back to identity.
            Then("seconds=0.6");
            Assert.True(Get<rotateobj>().rotSpeed == 10 && Get<rotateobj>().transform.rotation == Quaternion.identity); // not locked for good
            // A drag the other way logs duss and then tamam and leaves rotSpeed at 10.
            Play("rotateobj", "axis=Mouse X:-1", "rotateobj.OnMouseDrag", "frames=1", "seconds=0.6");
            Assert.True(Saw("Log duss") && Saw("Log tamam") && Get<rotateobj>().rotSpeed == 10);
            Assert.Equal(0f, Get<rotateobj>().transform.rotation.x);
            // The key starts at z=90, and two drags of 10 turn it to z=30 with one click.
            Play("anahtarbir", "anahtarbir+AudioSource", "anahtarbir.two.transform.eulerAngles=0,0,90", "anahtarbir.OnMouseDown", "touch=Moved:10,0", "frames=1",
                "touch=Moved:10,0", "frames=1");
            Assert.Equal(30f, Get<anahtarbir>().two.transform.eulerAngles.z, 2);
            Assert.Equal(1, Count("Play audio anahtarbir audi")); // the key's turn about z clicks
            // One frame runs before acik is set, and one after, for both buttons to be enabled.
            Play("kapakbiracik", "frames=1", "kapakbiracik.acik=1", "frames=1");
            Assert.True(Get<kapakbiracik>().but1.enabled && Get<kapakbiracik>().but3.enabled);
        }
    }
}
