/*
 * Drives the piano room's puzzles: password keys, camera close-ups, lids and drawers dragged open
 * by touch, guitar strings, the clock, the crystal box, the laser sequence and the room extras.
 * The state they share, such as camrotpiano's open flags and objectalindibutoncont's counters, is
 * read back after each run. Play starts a run of one script; Then adds steps to that same run, so
 * later steps act on what earlier steps opened or set. Dial turns go through Turn, whose drag
 * always starts at angle 0, (1060,540), so the end point alone gives the turn angle.
 */
using PlayerHost;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Most tests check both the flags a puzzle sets and the animation, sound and SetActive effects
    /// it records.
    /// </summary>
    public class PianoTests : GameTest
    {
        // A drag around a dial's screen centre (solkpks at z 10 before the camera: (960,540)), from 0 degrees to `at`.
        static string[] Turn(string script, string at) =>
            new[] { script + ".OnMouseDown", "touch=Began:0,0@1060,540", "frames=1", "touch=Moved:0,0@" + at, "frames=2", script + ".OnMouseUp" };

        [Fact]
        public void FirstPasswordWithFirstBookOpenStartsTheClockTurn()
        {
            // With book one open, the keys are pressed in the order TusDort, TusUc, Tusİki,
            // TusYedi, TusBir, TusBes.
            Play("pianoPassWords", "pianoPassWords.kitapcalbir=1", "pianoPassWords.TusDort", "pianoPassWords.TusUc",
                "pianoPassWords.Tusİki", "pianoPassWords.TusYedi", "pianoPassWords.TusBir", "pianoPassWords.TusBes", "frames=1");
            Assert.True(Saw("Play anim anmClockDonus \"BookBakTRanm\""));
            // After the match, kitapcalbir moves from 1 to 2.
            Assert.Equal(2, Get<pianoPassWords>().kitapcalbir);
        }

        [Fact]
        public void NightstandDrawerOpensFromItsCloseUpAndBackReturnsToTheOverview()
        {
            // The drawer target sits at x 10; after ten frames the camera has eased to between 9.5
            // and 10.
            Play("camrotpiano", "camrotpiano.komidinbir.position=10,0,0", "frames=1", "camrotpiano.komidinbirsc", "frames=10");
            var cam = Get<camrotpiano>();
            Assert.True(Saw("Play anim anmCekmeceBir \"komidinBirCekm\"") && Saw("Speed anim anmCekmeceBir \"komidinBirCekm\" 2"));
            Assert.True(Saw("PlayOneShot cekmeceSrc cekmeceac 0.7") && Saw("SetActive backbutonkomidin true"));
            // Entering the close-up makes cam2 the current camera, and cam1 is switched off.
            Assert.Same(cam.cam2, cam.cameraComp);
            Assert.True(cam.cam2.enabled && cam.cam2a.enabled && !cam.cam1.enabled);
            Assert.InRange(cam.transform.position.x, 9.5f, 10f);
            // Back plays the cabinet animation and, after 20 frames, returns cam1 with the camera
            // near x 0.
            Then("camrotpiano.komidindolapsc", "camrotpiano.backButtons", "frames=20");
            Assert.True(Saw("Play anim anmDolap \"komidinDolap\""));
            Assert.Same(cam.cam1, cam.cameraComp);
            Assert.True(cam.cam1.enabled && !cam.cam2.enabled && cam.transform.position.x < 0.1f);
        }

        [Fact]
        public void CloseUpsEnableOnlyWhatTheirFlagsAllow()
        {
            // The clock box once opened and turned: no rotation views and no lid collider (the clock's own lid is shut).
            Play("camrotpiano", "camrotpiano.saatboxkapakacik=1", "camrotpiano.saatBoxDondu=1", "frames=1", "camrotpiano.saatboxbaksc");
            var cam = Get<camrotpiano>();
            Assert.False(cam.saatboxBakUst.activeSelf || cam.saatboxBakAlt.activeSelf || cam.saatBoxColl.enabled);
            // The piano lid is clickable while shut; back turns it off; the sixth string waits for its string.
            Then("camrotpiano.pianokapakacsc");
            Assert.True(cam.piyanoCollider.enabled);
            // Without its string attached, the guitar close-up shows gitarCalbes and not
            // gitarCalalti.
            Then("camrotpiano.backButtons", "camrotpiano.gitartelcalsc");
            Assert.False(cam.piyanoCollider.enabled || cam.gitarCalalti.activeSelf);
            Assert.True(cam.gitarCalbes.activeSelf);
            // Setting gitarteltakildi to 1 is what lets gitarCalalti show.
            Then("camrotpiano.backButtons", "objectalindibutoncont.gitarteltakildi=1", "camrotpiano.gitartelcalsc");
            Assert.True(cam.gitarCalalti.activeSelf);
        }

        [Fact]
        public void PianoLidOpensWhenHeldAndDragged()
        {
            // The lid's own object turns (yaw 90: pitch 30 is shut, below about -29 open).
            Play("piyanokapakturn", "piyanokapakturn.solkpks=@piyanokapakturn", "piyanokapakturn.transform.localEulerAngles=30,90,0",
                "piyanokapakturn.kapalitr.localEulerAngles=30,90,0", "piyanokapakturn.aciktr.localEulerAngles=-40,90,0",
                "frames=1", "touch=Moved:0,20", "frames=2");
            var lid = Get<piyanokapakturn>();
            Assert.Equal(0, lid.kapakacildi);
            // Held, a short drag turns the lid a degree and it falls shut again; a longer one follows the finger open.
            Then("piyanokapakturn.OnMouseDown", "touch=Moved:0,20", "frames=1");
            Assert.Equal(29f, lid.transform.localEulerAngles.x, 2);
            // Released short of open, the lid drops back to 30.
            Then("piyanokapakturn.OnMouseUp", "frames=2");
            Assert.Equal(0, lid.kapakacildi);
            Assert.Equal(30f, lid.transform.localEulerAngles.x, 2);
            // Three held drags of 100 take the lid past its open point. The lid, and camrotpiano's
            // copy of the flag, both become 1; the sound plays, the views swap and the lid's
            // collider goes off.
            Then("piyanokapakturn.OnMouseDown", "touch=Moved:0,100", "frames=1", "touch=Moved:0,100", "frames=1", "touch=Moved:0,100", "frames=1",
                "piyanokapakturn.OnMouseUp", "frames=2");
            Assert.Equal(1, lid.kapakacildi);
            Assert.Equal(1, Get<camrotpiano>().piyanokapakacik);
            Assert.True(Saw("PlayOneShot audisrc audiclps 1") && Saw("SetActive pianotusbak true") && Saw("SetActive piyanokapakbak false"));
            Assert.False(lid.boxColl.enabled);
        }

        [Fact]
        public void KeysPlayAndTiltAndTheSecondPasswordArmsTheExitToTheBase()
        {
            // Book two is open and both exit colliders start off, so the test can see the second
            // password enable them.
            Play("pianoPassWords", "pianoPassWords.kitapcaliki=1", "ChangeScenePianotoBase.enabled=false", "AnmNoteBook.ChangeBaseColl.enabled=false",
                "tusyedis.ButonDown");
            Assert.True(Saw("PlayOneShot audisrc audiclip 0.7"));
            // The key tilts by -3 degrees, which eulerAngles reports wrapped as 357.
            Assert.Equal(357f, Get<tusyedis>().pianoTus.transform.eulerAngles.z, 2);
            // Releasing the key sets it back to 0. The second password is TusDort, TusUc, Tusİki,
            // TusYedi, TusDort, TusBes, and the 15 seconds let its sequence finish.
            Then("tusyedis.ButonUp", "pianoPassWords.TusDort", "pianoPassWords.TusUc", "pianoPassWords.Tusİki", "pianoPassWords.TusYedi",
                "pianoPassWords.TusDort", "pianoPassWords.TusBes", "frames=1", "seconds=15");
            Assert.Equal(0f, Get<tusyedis>().pianoTus.transform.eulerAngles.z, 2);
            Assert.True(Saw("SetActive canvasbir false") && Saw("Play particles partgate"));
            Assert.True(Get<ChangeScenePianotoBase>().enabled && Get<AnmNoteBook>().ChangeBaseColl.enabled);
            // The exit gets a BoxCollider and is then triggered by itself; after four seconds it
            // loads scene 2.
            Then("ChangeScenePianotoBase+BoxCollider", "ChangeScenePianotoBase.OnTriggerEnter(@ChangeScenePianotoBase)", "seconds=4");
            Assert.True(Saw("LoadScene 2"));
        }

        [Fact]
        public void OnlyTheLastSixKeysWithTheirBookOpenCount()
        {
            // A wrong key at the end, then the first password with no book open: nothing.
            Play("pianoPassWords", "pianoPassWords.kitapcalbir=1", "pianoPassWords.TusDort", "pianoPassWords.TusUc", "pianoPassWords.Tusİki",
                "pianoPassWords.TusYedi", "pianoPassWords.TusBir", "pianoPassWords.TusAlti", "frames=1");
            Assert.False(Saw("Play anim anmClockDonus \"BookBakTRanm\""));
            // The correct first password with only book two open starts nothing, from either
            // password.
            Play("pianoPassWords", "pianoPassWords.kitapcaliki=1", "pianoPassWords.TusDort", "pianoPassWords.TusUc", "pianoPassWords.Tusİki",
                "pianoPassWords.TusYedi", "pianoPassWords.TusBir", "pianoPassWords.TusBes", "frames=1");
            Assert.False(Saw("Play anim anmClockDonus \"BookBakTRanm\"") || Saw("SetActive canvasbir false"));
            // Earlier presses before the six are ignored.
            Play("pianoPassWords", "pianoPassWords.kitapcalbir=1", "pianoPassWords.TusYedi", "pianoPassWords.TusDort", "pianoPassWords.TusUc",
                "pianoPassWords.Tusİki", "pianoPassWords.TusYedi", "pianoPassWords.TusBir", "pianoPassWords.TusBes", "frames=1");
            Assert.Equal(1, Get<pianoPassWords>().animBirStop);
        }

        [Fact]
        public void StarLidsDragOpenReportAndEaseOpen()
        {
            // A first small drag turns lid one from its shut 359 and keeps it shut; an upward drag too; a longer downward one opens it.
            Play("pianoYildizkapakbir", "pianoYildizkapakbir.solkpks.transform.localEulerAngles=0,0,359", "pianoYildizkapakbir.aciktr.localEulerAngles=0,0,270",
                "frames=1", "pianoYildizkapakbir.OnMouseDown", "touch=Moved:0,-5", "frames=1", "touch=Moved:0,-5", "frames=1");
            Assert.Equal(0, Get<camrotpiano>().yildizbirkapakacik);
            Assert.Equal(349f, Get<pianoYildizkapakbir>().solkpks.transform.localEulerAngles.z, 2);
            // Two upward drags of 400 do not open it.
            Then("touch=Moved:0,400", "frames=1", "touch=Moved:0,400", "frames=1");
            Assert.Equal(0, Get<camrotpiano>().yildizbirkapakacik);
            // Drags of -30 and -5 then open it, and 30 frames ease it to between 270 and 275.
            Then("touch=Moved:0,-30", "frames=1", "touch=Moved:0,-5", "frames=1", "pianoYildizkapakbir.OnMouseUp", "frames=30");
            var one = Get<pianoYildizkapakbir>();
            Assert.Equal(1, Get<camrotpiano>().yildizbirkapakacik);
            Assert.True(Saw("PlayOneShot audisrc audiclp 1") && Saw("SetActive yildizbircn false") && !one.boxColl.enabled);
            Assert.InRange(one.solkpks.transform.localEulerAngles.z, 270f, 275f);
            // Opening also moves the close-up mount transformBirYakin to z -4.256.
            Assert.Equal(-4.256f, one.transformBirYakin.transform.localPosition.z, 3);
            // Lid two, its star attached: the open lid offers the puzzle piece.
            Play("pianoYildizkapakiki", "camrotpiano.yildizikitakildicont=1", "pianoYildizkapakiki.solkpks.transform.localEulerAngles=0,0,359",
                "frames=1", "pianoYildizkapakiki.OnMouseDown", "touch=Moved:0,-5", "frames=1", "touch=Moved:0,-5", "frames=1");
            Assert.Equal(0, Get<camrotpiano>().yildizikikapakacik);
            Then("touch=Moved:0,-40", "frames=1", "touch=Moved:0,-5", "frames=1");
            Assert.Equal(1, Get<camrotpiano>().yildizikikapakacik);
            Assert.True(Get<camrotpiano>().puzzlealButn.activeSelf);
        }

        [Fact]
        public void MicrophoneOnLetsTheStringsRunTheGuitarAndBallReveals()
        {
            // A string with the microphone off only plays; an upward turn leaves the switch off.
            Play("gitartelbir", "gitarKulakTurn+BoxCollider", "gitarKulakTurn.boxcol=@gitarKulakTurn", "gitarKulakTurn.solkpks.transform.position=0,0,10", "frames=1", "gitartelbir.ButonDownbir",
                "piyanoMicTurn.OnMouseDown", "touch=Moved:0,20", "frames=1");
            Assert.True(Saw("PlayOneShot audisrc audiclipbir 1") && !Saw("Play anim anmGuitar \"anmGitarnoball\""));
            Assert.Equal(0, Get<objectalindibutoncont>().MicrofonAcik);
            // A drag of -60 switches the microphone on. After nine seconds the next string press
            // swaps the light material and starts the guitar and piano animations.
            Then("touch=Moved:0,-60", "frames=2", "piyanoMicTurn.OnMouseUp", "gitartelbir.ButonDownbir", "seconds=9");
            Assert.Equal(1, Get<objectalindibutoncont>().MicrofonAcik);
            Assert.True(Saw("Material rendLight = matLight") && Saw("Play anim anmGuitar \"anmGitarnoball\"") && Saw("Play anim anmPiano \"noSphere\""));
            // The untuned sixth string plays out of tune; the peg released at 45 degrees is not tuned, at 22 it is.
            Then("gitartelbir.ButonDownalti");
            // From (1060,540) to (1030.7,469.3), measured around (960,540), the vector turns from
            // (100,0) to (70.7,-70.7), which is 45 degrees. That is not tuned.
            Then(Turn("gitarKulakTurn", "1030.7,469.3"));
            Assert.True(Saw("PlayOneShot audisrc audiclipaltiBozuk 1") && Get<camrotpiano>().akortYapildi == 0);
            // From (70.7,-70.7) to (92.7,-37.5) the angle comes back to about 22 degrees, and
            // released there the peg counts as tuned.
            Then("gitarKulakTurn.OnMouseDown", "touch=Began:0,0@1030.7,469.3", "frames=1", "touch=Moved:0,0@1052.7,502.5", "frames=2", "gitarKulakTurn.OnMouseUp");
            Assert.Equal(1, Get<camrotpiano>().akortYapildi);
            var peg = Get<gitarKulakTurn>().solkpks.transform;
            float tuned = peg.localEulerAngles.z;
            Then(Turn("gitarKulakTurn", "1030.7,469.3"));                      // its collider is off: the tuned peg turns no more
            Assert.Equal(tuned, peg.localEulerAngles.z);
            // The tuned sixth string plays its normal clip; 12.5 seconds later the ball rolls and
            // ballcikti becomes 1.
            Then("gitartelbir.ButonDownalti", "seconds=12.5");
            Assert.True(Saw("PlayOneShot audisrc audiclipalti 1") && Saw("Play anim anmBall \"ballRollAnmiki\""));
            Assert.Equal(1, Get<objalscs>().ballcikti);
        }

        [Fact]
        public void ClockLidOpensThenHandsWindersAndCrankRunTheClock()
        {
            // A short drag turns the lid from its yaw of 91 to 86 and released there it stays shut; dragged on to 34 it opens and shows the clock's sections.
            Play("saatKapakTurn", "saatKapakTurn.LeftLid.transform.localEulerAngles=0,91,0", "frames=1",
                "saatKapakTurn.OnMouseDown", "touch=Moved:-5,0", "frames=2", "saatKapakTurn.OnMouseUp");
            Assert.Equal(0, Get<camrotpiano>().saatkapakacik);
            Assert.Equal(86f, Get<saatKapakTurn>().LeftLid.transform.localEulerAngles.y, 2);
            Then("saatKapakTurn.OnMouseDown", "touch=Moved:-5,0", "frames=2", "saatKapakTurn.OnMouseUp");
            Assert.Equal(81f, Get<saatKapakTurn>().LeftLid.transform.localEulerAngles.y, 2);   // a new press starts from there
            // Two drags of -30 carry the lid past its open point; the clock's top section then
            // shows and the sound plays.
            Then("saatKapakTurn.OnMouseDown", "touch=Moved:-30,0", "frames=1", "touch=Moved:-30,0", "frames=2", "saatKapakTurn.OnMouseUp");
            Assert.Equal(1, Get<camrotpiano>().saatkapakacik);
            Assert.True(Get<camrotpiano>().saatust.activeSelf && Saw("PlayOneShot audisrc audiclp 0.5"));

            // The crank turned before the hands are set does nothing.
            Play("kulpSalla", "akrepturn.solkpks.transform.position=0,0,10", "yelkovanturn.solkpks.transform.position=0,0,10",
                "kurmaturn.solkpks.transform.position=0,0,10", "kurmaTurniki.solkpks.transform.position=0,0,10", "frames=1",
                "kulpSalla.OnMouseDown", "touch=Moved:-5,0", "frames=1", "touch=Moved:-5,0", "frames=1", "kulpSalla.OnMouseUp");
            Assert.Equal(0, Get<kulpSalla>().musiccont);
            // The four turns are 180 degrees for (860,540), about 7 for (1059.25,552.19), 60 for
            // (1010,453.4) and about 93 for (954.77,639.86).
            Then(Turn("akrepturn", "860,540"));
            Then(Turn("yelkovanturn", "1059.25,552.19"));
            Then(Turn("kurmaturn", "1010,453.4"));
            Then(Turn("kurmaTurniki", "954.77,639.86"));
            // After the crank drags of 5, -5 and -5, 25 seconds cover the music and animation.
            // After that the crystal box button shows, clockAcildi is 1 and the crank script is
            // disabled.
            Then("kulpSalla.OnMouseDown", "touch=Moved:5,0", "frames=1", "touch=Moved:-5,0", "frames=1", "touch=Moved:-5,0", "frames=1", "kulpSalla.OnMouseUp", "seconds=25");
            Assert.Equal(1, Get<kulpSalla>().musiccont);
            Assert.True(Saw("Play anim anmSaatKulp \"clockkulpsalla\"") && Saw("SetActive crystkutuBt true"));
            Assert.Equal(1, Get<objectalindibutoncont>().clockAcildi);
            Assert.False(Get<kulpSalla>().enabled);
        }

        [Fact]
        public void CrystalBoxLidLiftedOpensItsTakeButtonAndBackHidesIt()
        {
            // Released below the open height the box stays shut.
            Play("crystalKutuSc", "crystalKutuSc.solkpks.transform.localPosition=0,-2.82,0.5", "frames=1",
                "crystalKutuSc.OnMouseDown", "touch=Moved:0,100", "frames=1", "crystalKutuSc.OnMouseUp", "frames=1");
            var box = Get<crystalKutuSc>();
            Assert.Equal(0, Get<objectalindibutoncont>().kristalkutuacik);
            // A second drag of 100 lifts it to y -1, which opens it, sets both open flags, plays
            // the sound and turns the lid collider off.
            Then("crystalKutuSc.OnMouseDown", "touch=Moved:0,100", "frames=1", "crystalKutuSc.OnMouseUp", "frames=1");
            Assert.Equal(-1f, box.solkpks.transform.localPosition.y);
            Assert.Equal(0.5f, box.solkpks.transform.localPosition.z);   // the lift keeps the lid's z
            Assert.Equal(1, Get<objectalindibutoncont>().kristalkutuacik);
            Assert.Equal(1, Get<camrotpiano>().cryskutuacildi);
            Assert.True(Saw("PlayOneShot audi audiikis 1") && !box.solkapakcol.enabled);
            var takeButton = Get<objectalindibutoncont>().crystalAlBt;
            Assert.True(takeButton.activeSelf);
            // Entering the crystal box close-up turns its collider off; back then hides the take
            // button again.
            Then("camrotpiano.crystalkutusc");
            Assert.False(Get<camrotpiano>().cryscoll.enabled);
            Then("camrotpiano.backButtons");
            Assert.False(takeButton.activeSelf);
        }

        [Fact]
        public void LaserSequenceOpensTheBoxes()
        {
            // Ten seconds in, the first laser is on but the boxes are still shut.
            Play("AnmCrystCrash", "frames=1", "AnmCrystCrash.Anmstart", "seconds=10");
            Assert.True(Saw("SetActive laserbir true") && Get<objectalindibutoncont>().kutularAcildi == 0);
            // Fifteen more seconds and the music box close-up bring the red lamp, the box and book
            // animations and kutularAcildi 1. They also disable the crystal, microphone and
            // crystal object, and move the camera mount to bicakalTR.
            Then("seconds=15", "camrotpiano.musicboxikibaksc");
            Assert.True(Saw("Material disbirren = matRedLamp") && Saw("Play anim anmKutubir \"kitapkutubirkapakiki\"") && Saw("Play anim anmKitapCikis \"deftercikis\""));
            Assert.Equal(1, Get<objectalindibutoncont>().kutularAcildi);
            Assert.False(Get<crystalKutuSc>().enabled || Get<piyanoMicTurn>().enabled || Get<AnmCrystCrash>().crystbir.activeSelf);
            Assert.Same(Get<camrotpiano>().bicakalTR, Get<camrotpiano>().currentMount);
        }

        [Fact]
        public void ClockBoxTurnedWithItsDialsSetAndTheBookPlacedOffersThePlectrum()
        {
            // A downward drag leaves the lid shut; the lid's object has yaw 30, so pitch -30 opens it.
            Play("turnSc", "saatboxturnkapak.LeftLid=@saatboxturnkapak", "saatboxturnkapak.transform.localEulerAngles=0,30,0",
                "turnSc.LeftLid.transform.position=0,0,10", "frames=1",
                "saatboxturnkapak.OnMouseDown", "touch=Moved:0,-20", "frames=2", "saatboxturnkapak.OnMouseUp", "seconds=2.1");
            Assert.Equal(0, Get<camrotpiano>().saatboxkapakacik);
            // Tilted past 25 (pitch -24: about 27) the drag stops and the lid opens.
            Then("saatboxturnkapak.OnMouseDown", "touch=Moved:0,24", "frames=1", "touch=Moved:0,1", "frames=1", "saatboxturnkapak.OnMouseUp", "seconds=2.1");
            Assert.Equal(1, Get<camrotpiano>().saatboxkapakacik);
            Assert.True(Get<camrotpiano>().saatboxBakUst.activeSelf);
            // Drawers pulled out let their dials follow the turns: 30 for all, then 90, 240, 300.
            string[] Drawer(string name, int dy) => new[] { name + ".OnMouseDown", "touch=Moved:0," + dy, "frames=1", name + ".OnMouseUp", "frames=1" };
            // Bir and İki are pulled out with -5, Uc and Dort with 5.
            Then(Drawer("OpenCloseBir", -5)); Then(Drawer("OpenCloseİki", -5)); Then(Drawer("OpenCloseUc", 5)); Then(Drawer("OpenCloseDort", 5));
            // Each Turn adds its angle to every dial that is still following. The first turn of 30
            // moves all four to 30, and then Dort is pushed back.
            Then(Turn("turnSc", "1046.6,490")); Then(Drawer("OpenCloseDort", -5));
            // A turn of 60 takes the other three to 90, and then Uc is pushed back.
            Then(Turn("turnSc", "1010,453.4")); Then(Drawer("OpenCloseUc", -5));
            // A turn of 150, from (-86.6,-50), takes Bir and İki to 240, and then Bir is pushed
            // back.
            Then(Turn("turnSc", "873.4,490")); Then(Drawer("OpenCloseBir", 5));
            // A final turn of 60 takes İki to 300, which gives 240, 300, 90 and 30.
            Then(Turn("turnSc", "1010,453.4"));
            var turn = Get<turnSc>();
            // Assert.Equal with a comparer compares the two sequences one element at a time using
            // Near.
            Assert.Equal(new[] { 240f, 300f, 90f, 30f }, new[] { turn.angBirs, turn.angikis, turn.ThreeCurrentAngle, turn.angDorts }, new Near());
            Assert.Equal(0f, turn.anmStopper);   // the book is not placed yet
            // Placing the book lets the box turn; after 6.5 seconds the plectrum button shows, and
            // the lid's script is disabled.
            Then("objectalindibutoncont.kitaptakildi=1", "seconds=6.5");
            Assert.True(Saw("Play anim anmClockTurn \"clockBoxTurn\"") && Saw("SetActive penaAlBt true"));
            Assert.Equal(1, Get<camrotpiano>().saatBoxDondu);
            Assert.False(Get<camrotpiano>().saatboxBakUst.activeSelf || Get<saatboxturnkapak>().enabled);
        }

        /// <summary>
        /// Near treats two floats as equal within 0.01. GetHashCode returns 0 for every value, so
        /// Equals alone decides.
        /// </summary>
        class Near : System.Collections.Generic.IEqualityComparer<float>
        {
            public bool Equals(float a, float b) => System.Math.Abs(a - b) < 0.01f;
            public int GetHashCode(float f) => 0;
        }

        [Fact]
        public void GlassJarHoldsEveryPieceUntilItShatters()
        {
            // At 19 seconds after the trigger, every checked piece is still kinematic, and both
            // the shards and the jar are still shown.
            Play("GlassJarShatter", "frames=1", "GlassJarShatter.TriggerShatter", "seconds=19");
            var jar = Get<GlassJarShatter>();
            Assert.True(jar.Piece1.isKinematic && jar.Piece40.isKinematic && jar.kırıklar.activeSelf && jar.fanus.activeSelf);
            // By 20.1 seconds the pieces are released and the jar is hidden.
            Then("seconds=1.1");
            Assert.False(jar.Piece1.isKinematic || jar.Piece38.isKinematic || jar.Piece39.isKinematic || jar.Piece40.isKinematic || jar.fanus.activeSelf);
        }

        [Fact]
        public void RoomExtrasDoWhatTheirCodeComputes()
        {
            // The paper: a short lift falls back; a full one plays and hands on to the camera.
            Play("paperUpSc", "paperUpSc.slidPaper.value=0.5", "paperUpSc.SlidPapers", "paperUpSc.MouseUpPaper");
            var paper = Get<paperUpSc>();
            Assert.Equal(0f, paper.slidPaper.value);
            Assert.Equal(0.293f, paper.PaperU.transform.localPosition.y, 3);
            // A full lift plays the paper animation; 1.1 seconds later the camera's slider flag
            // and lockSp are both 1.
            Then("paperUpSc.slidPaper.value=1", "paperUpSc.SlidPapers", "paperUpSc.MouseUpPaper", "seconds=1.1");
            Assert.True(Saw("Play anim anmPaper \"Take 001\"") && Get<cameraFolowOptical>().sliderAcik == 1 && paper.lockSp == 1);
            // The spectrum reads silence: the 20 bars settle flat.
            Play("spectrmms", "spectrmms.prefab.tag=Cube", "spectrmms.prefab.transform.localScale=1,1,1", "frames=30");
            Assert.Equal(21, Get<spectrmms>().cubes.Length);
            Assert.InRange(Get<spectrmms>().cubes[19].transform.localScale.y, 0f, 0.001f);
            Play("sounddsplay", "frames=1");
            Assert.Equal("soundvalue1", Get<sounddsplay>().teztsound3.text);
            // The dragged item follows the pointer and lets raycasts through until dropped; dropped on nothing it goes back.
            Play("dragHand", "dragHand+CanvasGroup", "dragHand.OnBeginDrag(pointer)", "mouse=0:down@300,200", "dragHand.OnDrag(pointer)");
            Assert.Same(Get<dragHand>().gameObject, dragHand.itemBeingDragged);
            Assert.False(Get<dragHand>().GetComponent<CanvasGroup>().blocksRaycasts);
            // Dropped with its parent unchanged, the item returns to x 0, and the drag state is
            // cleared.
            Then("dragHand.OnEndDrag(pointer)");
            Assert.Equal(0f, Get<dragHand>().transform.position.x);
            Assert.True(dragHand.itemBeingDragged == null && Get<dragHand>().GetComponent<CanvasGroup>().blocksRaycasts);
            // Dropped on a slot (its new parent) it stays where it was let go.
            Then("dragHand.OnBeginDrag(pointer)", "dragHand.OnDrag(pointer)", "dragHand.transform.parent=@Image", "dragHand.OnEndDrag(pointer)");
            Assert.Equal(300f, Get<dragHand>().transform.position.x);
        }
    }
}
