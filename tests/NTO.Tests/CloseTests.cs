/*
 * Ticks a long list of switches, attaches the supercharger, then closes the window and checks that
 * closing unhooks it all. The code image and the floats above it must return to their starting
 * values. Afterwards the server check runs on the closed form from a thread and must end within
 * five seconds.
 */
using System.Threading;
using TelbeVik;
using Xunit;

namespace NTO.Tests
{
    public class CloseTests : IClassFixture<Game>
    {
        readonly Game game;

        public CloseTests(Game game) { this.game = game; }

        [Fact]
        public void ClosingTheWindowSwitchesEverythingOffAndPutsTheGameBack()
        {
            // Declared outside the using block so the form can still be reached after the window
            // has closed.
            NTOForm form;
            using (Ui ui = new Ui())
            {
                form = ui.Form;
                foreach (string box in new[] { "TurboOverriderBox1", "DisplacementcheckBox1", "EngLayoutcheckBox1",
                    "CylinderscheckBox1", "DriveTypecheckBox2", "GearBoxTypecheckBox1", "GearscheckBox2", "PowercheckBox1",
                    "TorquecheckBox1", "Torque2checkBox1", "RevLimcheckBox1", "DifferentialcheckBox1", "TurboLagcheckBox1",
                    "EnginePoscheckBox1", "EngineWeightcheckBox1", "WheelShopcheckBox1", "CustomWS", "CambercheckBox1",
                    "WheelTrackcheckBox1", "RubberCompoundcheckBox1", "TyreWarmercheckBox1", "SmokeMaximizerCheckBox1",
                    "DTDBox1", "SpeedometercheckBox1", "CarWeightcheckBox1", "RevBouncerBox1", "SteerlockBox1" })
                    ui.Click(box);
                ui.Click("TurboStatelabel1");
                Assert.Equal("Supercharger attached", ui.Status);
                // Proves the switches changed the image, so the equality after closing shows a
                // real restore.
                Assert.NotEqual(game.Original, game.Read(0x400000, game.Original.Length));
            }
            Assert.Equal(game.Original, game.Read(0x400000, game.Original.Length));
            Assert.Equal(101387.555f, game.F(0x99C818));
            Assert.Equal(101387.555f, game.F(0x99C858));
            // Every injected block was freed.
            Assert.Equal(new byte[256], game.Read(0x10000000, 256));

            // A scanner pass that began just before the window closed still ends its server check.
            Thread check = new Thread(form.CheckServerName) { IsBackground = true };
            check.Start();
            // Join returns false on timeout, so a check that hangs on a closed form fails here
            // instead of blocking the run.
            Assert.True(check.Join(5000));
        }
    }
}
