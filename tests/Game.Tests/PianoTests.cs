using Xunit;

namespace Game.Tests
{
    public class PianoTests : GameTest
    {
        [Fact]
        public void FirstPasswordWithFirstBookOpenStartsTheClockTurn()
        {
            Play("pianoPassWords", "pianoPassWords.kitapcalbir=1", "pianoPassWords.TusDort", "pianoPassWords.TusUc",
                "pianoPassWords.Tusİki", "pianoPassWords.TusYedi", "pianoPassWords.TusBir", "pianoPassWords.TusBes", "frames=1");
            Assert.True(Saw("Play anim anmClockDonus \"BookBakTRanm\""));
            Assert.Equal(2, Get<pianoPassWords>().kitapcalbir);
        }
    }
}
