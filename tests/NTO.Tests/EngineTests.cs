/*
 * Covers the engine switches. Each box hooks a site with its .wtf block, and the form's values go
 * into fixed slots on ticking and again whenever a box is left or a label is clicked. Unticking
 * restores the site, usually the 5-byte jump plus its padding. The turbo test also steps the state
 * label through TURBO, BLOWER and NA, and the supercharger's hooks and bytes come and go with that
 * state.
 */
using System.Globalization;
using Xunit;

namespace NTO.Tests
{
    public class EngineTests : IClassFixture<Game>
    {
        readonly Game game;

        public EngineTests(Game game) { this.game = game; }

        [Fact]
        public void TurboOverrideWithPressureAndTheNaTurboBlowerCycle()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("TurboOverriderBox1");
                Assert.Equal("Turbo Overrider activated.", ui.Status);
                // With no padding the jump takes the 5 bytes restored on unticking, and the
                // pressure hook's one padding byte gives 6.
                game.AssertHooked(0x44CAC6, "TurboOverrider.wtf", 0);
                game.AssertHooked(0x44CB37, "TurboPressure.wtf", 1);
                game.AssertBytes(0x44C117, 0xEB);
                // 13 and 1.2 are written on ticking, before any typing; typing 1.8 then replaces
                // the pressure.
                Assert.Equal(13, game.I(0x5C1140));
                Assert.Equal(1.2f, game.F(0x5C1144));
                ui.Type("TurboPressureBox1", "1.8");
                Assert.Equal(1.8f, game.F(0x5C1144));

                // One click moves TURBO to BLOWER, which adds two hooks and writes the five ASCII
                // bytes "super" into the game's data.
                ui.Click("TurboStatelabel1");
                Assert.Equal("BLOWER", ui.Get<System.Windows.Forms.Label>("TurboStatelabel1").Text);
                Assert.Equal("Supercharger attached", ui.Status);
                game.AssertHooked(0x41A637, "BoostDynamics-Supercharger-Pre.wtf", 1);
                game.AssertHooked(0x44BF2E, "BoostDynamics-Supercharger-Post.wtf", 1);
                game.AssertBytes(0x5AAE25, (byte)'s', (byte)'u', (byte)'p', (byte)'e', (byte)'r');

                ui.Click("TurboStatelabel1");
                Assert.Equal("NA", ui.Get<System.Windows.Forms.Label>("TurboStatelabel1").Text);
                // NA writes 12, where both TURBO and BLOWER hold 13.
                Assert.Equal(12, game.I(0x5C1140));

                // Back to TURBO: the supercharger comes off.
                ui.Click("TurboStatelabel1");
                Assert.Equal(13, game.I(0x5C1140));
                game.AssertRestored(0x41A637, 6);
                game.AssertRestored(0x44BF2E, 6);
                game.AssertRestored(0x5AAE25, 5);

                ui.Click("TurboOverriderBox1");
                Assert.Equal("Turbo Overrider disabled", ui.Status);
                game.AssertRestored(0x44CAC6, 5);
                game.AssertRestored(0x44CB37, 6);
                game.AssertRestored(0x44C117, 1);
            }
        }

        [Fact]
        public void EachValueSwitchHooksItsSiteWritesItsSlotAndRestores()
        {
            using (Ui ui = new Ui())
            {
                // check box, site, block, padding, restored length
                var switches = new[]
                {
                    new { Box = "DisplacementcheckBox1", Site = 0x44CB16, Wtf = "Displacement.wtf", Nops = 4, Size = 9 },
                    new { Box = "EngLayoutcheckBox1", Site = 0x44CB29, Wtf = "EngLayout.wtf", Nops = 3, Size = 8 },
                    new { Box = "CylinderscheckBox1", Site = 0x44C191, Wtf = "Cylinders.wtf", Nops = 1, Size = 6 },
                    new { Box = "DriveTypecheckBox2", Site = 0x42D69A, Wtf = "DriveType.wtf", Nops = 1, Size = 6 },
                    new { Box = "GearBoxTypecheckBox1", Site = 0x4271F8, Wtf = "GearBoxType.wtf", Nops = 3, Size = 8 },
                    new { Box = "GearscheckBox2", Site = 0x42D70F, Wtf = "Gears.wtf", Nops = 1, Size = 6 },
                    new { Box = "PowercheckBox1", Site = 0x44CB54, Wtf = "Power.wtf", Nops = 1, Size = 6 },
                    new { Box = "TorquecheckBox1", Site = 0x44C1F5, Wtf = "Torque.wtf", Nops = 4, Size = 9 },
                    new { Box = "Torque2checkBox1", Site = 0x44CB65, Wtf = "Torque2.wtf", Nops = 4, Size = 9 },
                    new { Box = "RevLimcheckBox1", Site = 0x44CB77, Wtf = "RevLim.wtf", Nops = 1, Size = 6 },
                    new { Box = "TurboLagcheckBox1", Site = 0x44CB48, Wtf = "TurboLag.wtf", Nops = 1, Size = 6 },
                    new { Box = "EnginePoscheckBox1", Site = 0x427377, Wtf = "EnginePosition.wtf", Nops = 1, Size = 6 },
                    new { Box = "EngineWeightcheckBox1", Site = 0x432AB7, Wtf = "EngineWeight.wtf", Nops = 1, Size = 20 },
                };
                // Each switch in the table is ticked first and stays on while the values below are
                // typed. The switches are then unticked in the same order.
                foreach (var s in switches)
                {
                    ui.Click(s.Box);
                    game.AssertHooked(s.Site, s.Wtf, s.Nops);
                }
                // With the engine switches on, these two bytes read EB 34; the last loop checks
                // they return once all are off.
                game.AssertBytes(0x44C135, 0xEB, 0x34);

                // Ticking writes the form's values; editing a box or label writes the new one.
                var floats = new[]
                {
                    new { Box = "DisplacementtextBox1", Slot = 0x5C1044, Ticked = 2000f, Typed = "2500" },
                    new { Box = "PowertextBox1", Slot = 0x5C1118, Ticked = 1f, Typed = "2.5" },
                    new { Box = "TorquetextBox1", Slot = 0x5C112C, Ticked = 1.6f, Typed = "2" },
                    new { Box = "Torque2textBox1", Slot = 0x5C1010, Ticked = 1.2f, Typed = "1.5" },
                    new { Box = "RevLimtextBox1", Slot = 0x5C1048, Ticked = 783f, Typed = "800" },
                    new { Box = "TurboLagtextBox1", Slot = 0x5C101C, Ticked = 0.4f, Typed = "0.7" },
                    new { Box = "EnginePostextBox1", Slot = 0x5C10BC, Ticked = 1.2f, Typed = "0.5" },
                };
                foreach (var f in floats)
                {
                    // Each slot first holds the form's value from ticking, then the typed text
                    // parsed with the invariant culture, so "2.5" becomes 2.5.
                    Assert.Equal(f.Ticked, game.F(f.Slot));
                    ui.Type(f.Box, f.Typed);
                    Assert.Equal(float.Parse(f.Typed, CultureInfo.InvariantCulture), game.F(f.Slot));
                }
                Assert.Equal("Engine Z position : 0.5 meters from CoG", ui.Status);
                // The engine weight slot does not take the typed number as it is. It starts at 20
                // and typing 4 leaves 25, hence the three-decimal compare.
                Assert.Equal(20f, game.F(0x5C11B4));
                ui.Type("EngineWeighttextBox1", "4");
                Assert.Equal(25f, game.F(0x5C11B4), 3);
                Assert.Equal(0, game.I(0x5C107C));
                ui.Click("EngLayoutlabel1");
                // The layout label click moves the byte from 0 to 1. Cylinders, drive type,
                // gearbox and gears are single bytes too, read one at a time.
                Assert.Equal(1, game.Read(0x5C107C, 1)[0]);
                Assert.Equal(4, game.Read(0x5C1154, 1)[0]);
                ui.Type("CylinderstextBox1", "6");
                Assert.Equal(6, game.Read(0x5C1154, 1)[0]);
                Assert.Equal(1, game.Read(0x5C10D0, 1)[0]);
                ui.Click("DriveTypelabel1");
                // One click on the drive type label moves the byte from 1 to 3 and shows AWD.
                Assert.Equal(3, game.Read(0x5C10D0, 1)[0]);
                Assert.Equal("AWD", ui.Get<System.Windows.Forms.Label>("DriveTypelabel1").Text);
                Assert.Equal(1, game.Read(0x5C1150, 1)[0]);
                ui.Get<System.Windows.Forms.ComboBox>("GearBoxTypecomboBox1").SelectedIndex = 2;
                // The list's index 2 is written as 3, one above the index.
                Assert.Equal(3, game.Read(0x5C1150, 1)[0]);
                Assert.Equal(6, game.Read(0x5C100C, 1)[0]);
                ui.Type("GearstextBox1", "5");
                Assert.Equal(5, game.Read(0x5C100C, 1)[0]);

                foreach (var s in switches)
                {
                    ui.Click(s.Box);
                    // Most spans are 5 + Nops bytes, but engine weight's 20 bytes cover more than
                    // its 6-byte hook.
                    game.AssertRestored(s.Site, s.Size);
                }
                game.AssertRestored(0x44C135, 2);
            }
        }

        [Fact]
        public void DifferentialWritesItsTypeAndTheLabelSwitchesIt()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("DifferentialcheckBox1");
                // The differential writes its type straight into a code byte without a hook, so
                // unticking restores just that one byte.
                game.AssertBytes(0x42D5ED, 2);
                ui.Click("DiffTypelabel1");
                Assert.Equal("LSD", ui.Get<System.Windows.Forms.Label>("DiffTypelabel1").Text);
                game.AssertBytes(0x42D5ED, 3);
                ui.Click("DifferentialcheckBox1");
                game.AssertRestored(0x42D5ED, 1);
            }
        }
    }
}
