/*
 * Starts the form against the game and checks two things: loading reads the game's version, and
 * the car weight switch hooks the game code when checked and puts back the original six bytes when
 * unchecked.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace NTO.Tests
{
    public class StartTests : IClassFixture<Game>
    {
        readonly Game game;

        public StartTests(Game game) { this.game = game; }

        [Fact]
        public void LoadAttachesToTheGameAndReadsItsVersion()
        {
            using (Ui ui = new Ui())
            {
                // The version is an empty string until loading fills it in, so the test waits
                // instead of reading at once.
                Ui.Until(() => ui.Form.LFSVersion != "");
                Assert.Equal("H", ui.Form.LFSVersion);
            }
        }

        [Fact]
        public void CarWeightHooksTheGameAndUncheckingRestoresIt()
        {
            using (Ui ui = new Ui())
            {
                ui.Type("CarWeighttextBox1", "1500");
                ui.Click("CarWeightcheckBox1");
                Assert.Equal("Weight activated", ui.Status);
                game.AssertHooked(0x4148B9, "Weight.wtf", 1);
                Assert.Equal(1500f, game.F(0x5C1004));

                ui.Click("CarWeightcheckBox1");
                game.AssertBytes(0x4148B9, 0x8B, 0x91, 0xF4, 0x01, 0x00, 0x00);
            }
        }
    }
}
