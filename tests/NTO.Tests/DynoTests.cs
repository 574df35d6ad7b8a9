using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TelbeVik;
using Xunit;

namespace NTO.Tests
{
    /// <summary>The stand-in game with a torque curve that peaks at 250 Nm at 4500 RPM.</summary>
    public class DynoGame : Game
    {
        public DynoGame() : base("250") { }
    }

    public class DynoTests : IClassFixture<DynoGame>
    {
        readonly Game game;

        public DynoTests(DynoGame game) { this.game = game; }

        [Fact]
        public void DynoButtonOpensTheDynoWhichRecordsARunAndShowsItsPeaks()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("Dynobutton1");
                Dyno dyno = null;
                Ui.Until(() => (dyno = Application.OpenForms["Dyno"] as Dyno) != null);
                game.AssertHooked(0x44BD42, "DynoSpy.wtf", 2);
                // The dyno's scan thread leaves its window's controls to the window's thread.
                bool offThread = false;
                Label torqueLabel = Ui.Field<Label>(typeof(Dyno), dyno, "Torquelabel1");
                torqueLabel.TextChanged += (s, e) => offThread |= torqueLabel.InvokeRequired;
                Ui.Until(() => dyno.DynoStatus.Text == "Recording", 20000);
                Assert.True(Ui.Field<Chart>(typeof(Dyno), dyno, "chart1").Series["Torque"].Points.FindMaxByValue("Y").XValue > 1500);

                Label maxTorque = Ui.Field<Label>(typeof(Dyno), dyno, "MaxTorqueDisplaylabel1");
                Ui.Until(() => maxTorque.Text == "250.00Nm (184.40lbft) @ 4500RPM", 30000);

                // The power peak is the stand-in's torque (lbft) x RPM / 5252 at the RPM shown.
                string[] power = Ui.Field<Label>(typeof(Dyno), dyno, "MaxPowerDisplaylabel1").Text.Split(new[] { "HP (", "kW) @ ", "RPM" }, StringSplitOptions.None);
                double rpm = double.Parse(power[2], CultureInfo.InvariantCulture);
                double torque = 250 * (1 - Math.Pow((rpm - 4500) / 5000, 2));
                Assert.Equal(torque * 0.7376 * rpm / 5252, double.Parse(power[0], CultureInfo.InvariantCulture), 1);
                Assert.Equal(double.Parse(power[0], CultureInfo.InvariantCulture) * 0.7457, double.Parse(power[1], CultureInfo.InvariantCulture), 1);
                Assert.False(offThread);

                // Closing the dyno ends its thread; the scanner then takes the spy out.
                dyno.Invoke((Action)dyno.Close);
                ui.Get<Thread>("dynoWindowThread").Join();
                Ui.Until(() => !ui.Form.CurrentSettings.DynoSpyFlag);
                game.AssertRestored(0x44BD42, 7);
            }
        }
    }
}
