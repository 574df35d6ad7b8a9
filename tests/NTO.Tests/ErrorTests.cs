/*
 * Checks that bad or early input reaches neither the game nor the settings. Text that won't parse
 * only changes the status, and values entered before the game is attached are dropped.
 */
using Xunit;

namespace NTO.Tests
{
    public class InvalidInputTests : IClassFixture<Game>
    {
        readonly Game game;

        public InvalidInputTests(Game game) { this.game = game; }

        [Fact]
        public void TextThatDoesNotParseIsReportedAndNotWritten()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("TorquecheckBox1");
                ui.Type("TorquetextBox1", "abc");
                Assert.Equal("Torque : invalid input", ui.Status);
                // 1.6 is what ticking wrote, so the slot and the setting both keep it after the
                // bad text.
                Assert.Equal(1.6f, game.F(0x5C112C));
                Assert.Equal(1.6f, ui.Form.CurrentSettings.CurrentEngine.Torque);
            }
        }
    }

    public class BeforeAttachTests
    {
        [Fact]
        public void BoxesAndSlidersWriteNothingBeforeTheGameIsAttached()
        {
            // This class has no Game fixture, so the window opens with no game, and the game
            // process starts later inside the test.
            using (Ui ui = new Ui(attach: false))
            {
                ui.Type("TorquetextBox1", "5");
                ui.Slide("CamberFronttrackBar1", 10);
                Assert.Equal(1.6f, ui.Form.CurrentSettings.CurrentEngine.Torque);
                Assert.Equal(0f, ui.Form.CurrentSettings.CamberFront);
                using (Game game = new Game())
                {
                    Ui.Until(() => ui.Status == "LFS catched !", 30000);
                    // Zero in both slots after attaching shows the earlier edits were not written
                    // once the game was found.
                    Assert.Equal(0f, game.F(0x5C112C));
                    Assert.Equal(0f, game.F(0x5C1170));
                }
            }
        }
    }
}
