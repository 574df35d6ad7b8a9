/*
 * Exercises the chassis and tyre switches. Each box hooks its site with a .wtf block or patches
 * bytes directly, sliders, lists and text boxes write floats into the program's slots, and
 * unticking puts the game's bytes back. Wheel sizes follow one conversion: 225/40R17 becomes rim
 * radius 17 × 0.0254 / 2 = 0.2159 m, width 0.225 m and ratio 0.4, and the rim width slider scales
 * the width afterwards. Some switches share code bytes, so a restored span can cover more than one
 * site.
 */
using System.Windows.Forms;
using TelbeVik;
using Xunit;

namespace NTO.Tests
{
    public class ChassisTests : IClassFixture<Game>
    {
        readonly Game game;

        public ChassisTests(Game game) { this.game = game; }

        /// <summary>
        /// Compares the four wheel slots to four decimal places, because the inch and percentage
        /// arithmetic is not exact in float.
        /// </summary>
        void AssertWheel(int rimHeight, int rimWidth, int ratio, int tyreWidth, float h, float rw, float r, float w)
        {
            Assert.Equal(h, game.F(rimHeight), 4);
            Assert.Equal(rw, game.F(rimWidth), 4);
            Assert.Equal(r, game.F(ratio), 4);
            Assert.Equal(w, game.F(tyreWidth), 4);
        }

        [Fact]
        public void WheelShopWritesShopSizesRimWidthAndCustomSizes()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("WheelShopcheckBox1");
                Assert.Equal("Wheel Size Loader activated", ui.Status);
                game.AssertHooked(0x4EF959, "WheelShopFull.wtf", 3);
                // The shop lists sizes by name, so both start at the first one.
                AssertWheel(0x5C1074, 0x5C1078, 0x5C1070, 0x5C105C, 0.1651f, 0.145f, 0.7f, 0.145f);
                AssertWheel(0x5C1090, 0x5C1094, 0x5C1098, 0x5C109C, 0.1651f, 0.145f, 0.7f, 0.145f);

                ui.Pick("FrontWheelcomboBox1", ui.Form.Wheels.find("225/40R17"));
                Assert.Equal("Front wheel : 225/40R17", ui.Status);
                AssertWheel(0x5C1074, 0x5C1078, 0x5C1070, 0x5C105C, 0.2159f, 0.225f, 0.4f, 0.225f);
                ui.Pick("RearWheelcomboBox1", ui.Form.Wheels.find("255/35R18"));
                AssertWheel(0x5C1090, 0x5C1094, 0x5C1098, 0x5C109C, 0.2286f, 0.255f, 0.35f, 0.255f);
                Assert.Equal("255/35R18", ui.Form.CurrentSettings.RearWheel);

                // Slider 10 widens the rim by 10%: 0.225 × 1.1 = 0.2475 at the front and 0.255 ×
                // 1.1 = 0.2805 at the rear.
                ui.Slide("RimWidthtrackBar1", 10);
                Assert.Equal(0.2475f, game.F(0x5C1078), 4);
                Assert.Equal(0.2805f, game.F(0x5C1094), 4);

                Assert.True(ui.Get<CheckBox>("CustomWS").Enabled);
                ui.Click("CustomWS");
                Assert.True(ui.Get<TextBox>("cWF1").Enabled);
                // Ticking custom sizes writes the custom boxes' starting values at once. The rim
                // width 0.264 = 0.24 × 1.1 still carries the slider's 10%.
                AssertWheel(0x5C1074, 0x5C1078, 0x5C1070, 0x5C105C, 0.1905f, 0.264f, 0.4f, 0.24f);
                AssertWheel(0x5C1090, 0x5C1094, 0x5C1098, 0x5C109C, 0.1905f, 0.264f, 0.4f, 0.24f);
                ui.Type("cWF1", "225");
                ui.Type("cWF2", "45");
                ui.Type("cWF3", "17");
                // 225, 45 and 17 give 0.2159, 0.225 × 1.1 = 0.2475, 0.45 and 0.225.
                AssertWheel(0x5C1074, 0x5C1078, 0x5C1070, 0x5C105C, 0.2159f, 0.2475f, 0.45f, 0.225f);
                ui.Type("cWB1", "300");
                ui.Type("cWB2", "30");
                ui.Type("cWB3", "18");
                // 300, 30 and 18 give 18 × 0.0127 = 0.2286, 0.3 × 1.1 = 0.33, 0.3 and 0.3.
                AssertWheel(0x5C1090, 0x5C1094, 0x5C1098, 0x5C109C, 0.2286f, 0.33f, 0.3f, 0.3f);
                // With custom sizes on, a shop size is remembered but not written.
                ui.Pick("FrontWheelcomboBox1", ui.Form.Wheels.find("165/70R10"));
                Assert.Equal("165/70R10", ui.Form.CurrentSettings.FrontWheel);
                Assert.Equal(0.225f, game.F(0x5C105C), 4);

                ui.Click("WheelShopcheckBox1");
                // Only three padding bytes are hooked, yet 36 bytes from the site must match the
                // start, so unticking puts back a wider span.
                game.AssertRestored(0x4EF959, 36);
                // Unticking the shop also unticks and greys out custom sizes along with their
                // boxes.
                Assert.False(ui.Get<CheckBox>("CustomWS").Checked);
                Assert.False(ui.Get<CheckBox>("CustomWS").Enabled);
                Assert.False(ui.Get<TextBox>("cWF1").Enabled);
            }
        }

        [Fact]
        public void CamberAndWheelTrackFollowTheirSliders()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("CambercheckBox1");
                game.AssertHooked(0x4EFA02, "Camber.wtf", 4);
                ui.Slide("CamberFronttrackBar1", 5);
                ui.Slide("CamberReartrackBar1", -3);
                // Degrees become radians: 5 × π / 180 ≈ 0.0873, and -3 gives ≈ -0.0524.
                Assert.Equal(0.0873f, game.F(0x5C1170), 4);
                Assert.Equal(-0.0524f, game.F(0x5C1174), 4);
                Assert.Equal("Rear Camber : -3°", ui.Status);

                ui.Click("WheelTrackcheckBox1");
                game.AssertHooked(0x4EFA0B, "WheelTrack.wtf", 4);
                // Ticking writes 0.01 before any slider moves. Slider values are then divided by
                // 100, so 20 gives 0.2 and -10 gives -0.1.
                Assert.Equal(0.01f, game.F(0x5C1178));
                ui.Slide("WheelTrackFronttrackBar2", 20);
                ui.Slide("WheelTrackReartrackBar1", -10);
                Assert.Equal(0.2f, game.F(0x5C1178), 4);
                Assert.Equal(-0.1f, game.F(0x5C117C), 4);

                ui.Click("CambercheckBox1");
                ui.Click("WheelTrackcheckBox1");
                // Camber's site plus its 4 padding bytes is 9 bytes, which ends exactly where
                // wheel track's site starts, so 18 bytes cover both hooks.
                game.AssertRestored(0x4EFA02, 18);
            }
        }

        [Fact]
        public void RubberCompoundWritesTheChosenCompound()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("RubberCompoundcheckBox1");
                // There is no padding, so the hook takes the 5 bytes restored later. The compound
                // byte starts at 5 and then follows the list's index.
                game.AssertHooked(0x42D103, "RubberCompound.wtf", 0);
                Assert.Equal(5, game.Read(0x5C10C4, 1)[0]);
                ui.Get<ComboBox>("RubberCompoundcomboBox1").SelectedIndex = 2;
                Assert.Equal(2, game.Read(0x5C10C4, 1)[0]);
                ui.Click("RubberCompoundcheckBox1");
                game.AssertRestored(0x42D103, 5);
            }
        }

        [Fact]
        public void TyreWarmersSmokeMaximizerAndDtdSetThePhysicsAndPutItBack()
        {
            using (Ui ui = new Ui())
            {
                ui.Slide("TireWarmertrackBar1", 10);
                // Slider 10 sets both floats and ticks the box by itself. Moving back to 0 unticks
                // it and restores the 8 bytes that hold both floats.
                Assert.Equal(2065f, game.F(0x54E034));
                Assert.Equal(1037.5f, game.F(0x54E030));
                game.AssertBytes(0x44C0CA, 0xEB, 0x00);
                Assert.True(ui.Get<CheckBox>("TyreWarmercheckBox1").Checked);
                Assert.Equal("Tire Warmers : +10°C", ui.Status);
                ui.Slide("TireWarmertrackBar1", 0);
                Assert.False(ui.Get<CheckBox>("TyreWarmercheckBox1").Checked);
                game.AssertRestored(0x54E030, 8);
                game.AssertRestored(0x44C0CA, 2);
                // Ticking the box by hand, with the slider at 0, writes only the two-byte patch.
                ui.Click("TyreWarmercheckBox1");
                game.AssertBytes(0x44C0CA, 0xEB, 0x00);
                ui.Click("TyreWarmercheckBox1");
                game.AssertRestored(0x44C0CA, 2);

                ui.Click("SmokeMaximizerCheckBox1");
                Assert.Equal(1800f, game.F(0x54C6C8));
                Assert.Equal(6000f, game.F(0x54C6E0));
                ui.Click("SmokeMaximizerCheckBox1");
                // 0x1C bytes reach from 0x54C6C8 through the float at 0x54C6E0.
                game.AssertRestored(0x54C6C8, 0x1C);

                ui.Click("DTDBox1");
                Assert.Equal("DTD D1 activated.", ui.Status);
                game.AssertBytes(0x44C0CA, 0xEB, 0x00);
                Assert.Equal(3500f, game.F(0x99C818));
                Assert.Equal(3500f, game.F(0x99C858));
                Assert.Equal(100000f, game.F(0x54E02C));
                Assert.Equal(100000f, game.F(0x54C74C));
                Assert.Equal(100000f, game.F(0x54C970));
                Assert.Equal(0.00022f, game.F(0x54E1B4));
                // DTD ticks the smoke maximizer itself, but it writes 1900 where the maximizer
                // alone writes 1800.
                Assert.Equal(1900f, game.F(0x54C6C8));
                Assert.True(ui.Get<CheckBox>("SmokeMaximizerCheckBox1").Checked);
                ui.Click("DTDBox1");
                // These floats lie above the span kept in Original, so their starting value is
                // checked as a literal rather than with AssertRestored.
                Assert.Equal(101387.555f, game.F(0x99C818));
                Assert.Equal(101387.555f, game.F(0x99C858));
                game.AssertRestored(0x54C6C8, 0x1C);
                game.AssertRestored(0x54C74C, 4);
                game.AssertRestored(0x54C970, 4);
                game.AssertRestored(0x54E02C, 4);
                game.AssertRestored(0x54E1B4, 4);
                game.AssertRestored(0x44C0CA, 2);
            }
        }

        [Fact]
        public void SpeedometerLimitHooksHudAndDash()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("SpeedometercheckBox1");
                Assert.Equal("Speedometer Limit activated", ui.Status);
                // Both hooks have one padding byte, hence 6 bytes restored for each.
                game.AssertHooked(0x449A61, "Speedometer-Hud.wtf", 1);
                game.AssertHooked(0x44937A, "Speedometer-Dash.wtf", 1);
                Assert.Equal(200f, game.F(0x5C114C));
                ui.Type("SpeedometertextBox1", "180");
                Assert.Equal(180f, game.F(0x5C114C));
                ui.Click("SpeedometercheckBox1");
                game.AssertRestored(0x449A61, 6);
                game.AssertRestored(0x44937A, 6);
            }
        }
    }
}
