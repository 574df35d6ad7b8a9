/*
 * Round-trips engine and car settings through .nto files and checks that loading them sets both
 * the form and game memory. Tests set controls through Ui, save or load through ThroughDialog, and
 * compare the form's visible state as captured by Shown. WriteNto and WriteLegacy build files by
 * hand in the current and legacy layouts, so the reading order can be checked field by field. Each
 * test uses a fresh temp file from NewFile and deletes it at the end; a failing assertion skips
 * the delete.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TelbeVik;
using Xunit;

namespace NTO.Tests
{
    public class SettingsTests : IClassFixture<Game>
    {
        readonly Game game;

        public SettingsTests(Game game) { this.game = game; }

        static string NewFile()
        {
            // A GUID in "N" format is 32 hex digits with no dashes, so each call names a file no
            // other test shares.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".nto");
        }

        /// <summary>What the user sees: every box, flag, label, list and slider but the status line.</summary>
        static string Shown(Control parent)
        {
            // Walks the control tree depth first, one line per control, recursing after each line
            // so children follow their parent. ComboBoxes add their index as well as their text,
            // so two entries with the same text still differ. Skipping lblStatus keeps the save
            // message from making the saved and loaded snapshots differ.
            StringBuilder shown = new StringBuilder();
            foreach (Control c in parent.Controls)
            {
                if (c.Name == "lblStatus") continue;
                if (c is CheckBox) shown.AppendLine(c.Name + " " + ((CheckBox)c).Checked);
                else if (c is TrackBar) shown.AppendLine(c.Name + " " + ((TrackBar)c).Value);
                else if (c is ComboBox) shown.AppendLine(c.Name + " " + ((ComboBox)c).SelectedIndex + " " + c.Text);
                else shown.AppendLine(c.Name + " " + c.Text);
                shown.Append(Shown(c));
            }
            return shown.ToString();
        }

        [Fact]
        public void SaveThenLoadBringsEverySettingBack()
        {
            string file = NewFile();
            string saved;
            using (Ui ui = new Ui())
            {
                // Many controls are moved off their defaults before saving, so a field that saving
                // or loading drops shows up as a difference between the two snapshots.
                ui.Click("TurboOverriderBox1");
                ui.Type("TurboPressureBox1", "1.8");
                ui.Click("TurboStatelabel1");
                ui.Type("DisplacementtextBox1", "2500");
                ui.Click("DisplacementcheckBox1");
                ui.Click("EngLayoutlabel1");
                ui.Click("EngLayoutcheckBox1");
                ui.Type("CylinderstextBox1", "6");
                ui.Click("CylinderscheckBox1");
                // Two clicks are what leave this label reading FWD, which the check after loading
                // expects.
                ui.Click("DriveTypelabel1");
                ui.Click("DriveTypelabel1");
                ui.Get<ComboBox>("GearBoxTypecomboBox1").SelectedIndex = 2;
                ui.Click("GearBoxTypecheckBox1");
                ui.Type("GearstextBox1", "5");
                ui.Type("PowertextBox1", "2.5");
                ui.Click("PowercheckBox1");
                ui.Type("TorquetextBox1", "2");
                ui.Type("Torque2textBox1", "1.5");
                ui.Click("Torque2checkBox1");
                ui.Type("RevLimtextBox1", "800");
                ui.Click("DiffTypelabel1");
                ui.Click("DifferentialcheckBox1");
                ui.Type("TurboLagtextBox1", "0.7");
                ui.Click("TurboLagcheckBox1");
                ui.Type("EnginePostextBox1", "0.5");
                ui.Click("SteerlockBox1");
                ui.Slide("TireWarmertrackBar1", 10);
                ui.Click("SmokeMaximizerCheckBox1");
                ui.Type("SpeedometertextBox1", "180");
                ui.Click("SpeedometercheckBox1");
                ui.Click("RevBouncerBox1");
                ui.Type("RPMDroptBox", "250");
                ui.Type("RPMDelayBox", "12");
                ui.Click("WheelShopcheckBox1");
                ui.Pick("FrontWheelcomboBox1", ui.Form.Wheels.find("225/40R17"));
                ui.Pick("RearWheelcomboBox1", ui.Form.Wheels.find("255/35R18"));
                ui.Slide("RimWidthtrackBar1", 10);
                ui.Get<ComboBox>("RubberCompoundcomboBox1").SelectedIndex = 2;
                ui.Click("RubberCompoundcheckBox1");
                ui.Type("CarWeighttextBox1", "1500");
                ui.Click("CarWeightcheckBox1");
                ui.Click("CambercheckBox1");
                ui.Slide("CamberFronttrackBar1", 5);
                ui.Slide("CamberReartrackBar1", -3);
                ui.Click("WheelTrackcheckBox1");
                ui.Slide("WheelTrackFronttrackBar2", 20);
                ui.Slide("WheelTrackReartrackBar1", -10);
                ui.Click("CustomWS");
                ui.Type("cWF1", "225");
                ui.Type("cWB3", "18");

                ui.ThroughDialog("SaveEngbutton1", "saveFileDialog1", file);
                // The status is checked here on its own because Shown leaves it out.
                Assert.Equal("Engine saved.", ui.Status);
                saved = Shown(ui.Form);
            }
            // Closing the first form must leave the game's code from 0x400000 as it was at start,
            // so every hook made while editing is undone before the second form loads the file.
            Assert.Equal(game.Original, game.Read(0x400000, game.Original.Length));

            using (Ui ui = new Ui())
            {
                ui.ThroughDialog("LoadEngbutton2", "openFileDialog1", file);
                // The second form starts fresh, so equal snapshots mean every shown value came
                // from the file. The checks after it show that loading also applies checked
                // settings to the game, such as the weight hook with 1500.
                Assert.Equal(saved, Shown(ui.Form));
                Assert.Equal("FWD", ui.Get<Label>("DriveTypelabel1").Text);
                game.AssertHooked(0x4148B9, "Weight.wtf", 1);
                Assert.Equal(1500f, game.F(0x5C1004));
                game.AssertHooked(0x41A637, "BoostDynamics-Supercharger-Pre.wtf", 1);
                // Compared to 4 decimal places, since the float read back need not be exactly
                // 0.225.
                Assert.Equal(0.225f, game.F(0x5C105C), 4);
            }
            File.Delete(file);
        }

        static void WriteNto(string file, string header, float speedometer)
        {
            // Writes an engine file in the order the loader reads it, mostly as an enabled flag
            // followed by its value; BinaryWriter writes the header as a length-prefixed string.
            // With the NTO04 header the engine position pair is left out, so the loader must
            // branch on the header to keep every later field aligned.
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write(header);
                w.Write(false); w.Write(1.5f); w.Write(false); w.Write((byte)0);       // turbo: NA
                w.Write(false); w.Write(1800f);                                     // displacement
                w.Write(false); w.Write((byte)2);                                   // layout: VEE
                w.Write(false); w.Write((byte)8);                                   // cylinders
                w.Write(false); w.Write((byte)2);                                   // drive type: FWD
                w.Write(false); w.Write((byte)4);                                   // gearbox type
                w.Write(false); w.Write((byte)7);                                   // gears
                w.Write(false); w.Write(3f);                                        // power
                w.Write(false); w.Write(2.2f);                                      // torque
                w.Write(false); w.Write(1.1f);                                      // torque low
                w.Write(false); w.Write(790f);                                      // rev limit
                w.Write(false); w.Write((byte)3);                                   // differential: LSD
                w.Write(false); w.Write(0.3f);                                      // turbo lag
                if (header != "NTO04") { w.Write(false); w.Write(0.8f); }          // engine position
                w.Write(true);                                                      // steerlock
                w.Write(true); w.Write(2130f);                                      // tyre warmers: +20
                w.Write(false); w.Write(false);                                     // smoke, DTD
                w.Write(false); w.Write(speedometer);
                w.Write(false); w.Write(350f); w.Write(15f);                        // rev bouncer
                w.Write(false); w.Write("999/99R99"); w.Write("265/35R19"); w.Write(1.2f);
                w.Write(false); w.Write((byte)1);                                   // rubber
                w.Write(true); w.Write(1100f);                                      // car weight
                w.Write(false); w.Write(0.0349f); w.Write(-0.0349f);                // camber
                w.Write(false); w.Write(0.3f); w.Write(-0.2f);                      // wheel track
            }
        }

        [Fact]
        public void OlderFilesWithoutEnginePositionOrCustomWheelsLoadEveryFieldInPlace()
        {
            string file = NewFile();
            using (Ui ui = new Ui())
            {
                WriteNto(file, "NTO04", 220f);
                // Set before loading so the check below can show the unknown front size left this
                // field alone.
                game.Write(0x5C1074, 0.5f);
                ui.ThroughDialog("LoadEngbutton2", "openFileDialog1", file);
                Assert.Equal("NA", ui.Get<Label>("TurboStatelabel1").Text);
                Assert.Equal("VEE", ui.Get<Label>("EngLayoutlabel1").Text);
                Assert.Equal("FWD", ui.Get<Label>("DriveTypelabel1").Text);
                Assert.Equal("LSD", ui.Get<Label>("DiffTypelabel1").Text);
                // The file holds gearbox type 4 and the combo shows index 3, so the value is
                // stored one lower as an index.
                Assert.Equal(3, ui.Get<ComboBox>("GearBoxTypecomboBox1").SelectedIndex);
                Assert.Equal("0.3", ui.Get<TextBox>("TurboLagtextBox1").Text);
                Assert.Equal("1,2", ui.Get<TextBox>("EnginePostextBox1").Text);
                Assert.True(ui.Get<CheckBox>("SteerlockBox1").Checked);
                Assert.Equal(20, ui.Get<TrackBar>("TireWarmertrackBar1").Value);
                Assert.Equal("220", ui.Get<TextBox>("SpeedometertextBox1").Text);
                Assert.Equal("350", ui.Get<TextBox>("RPMDroptBox").Text);
                Assert.Equal("15", ui.Get<TextBox>("RPMDelayBox").Text);
                // The unknown front size leaves the front as it was; the rear is found by name.
                Assert.Equal("145/70R13", ui.Get<ComboBox>("FrontWheelcomboBox1").Text);
                Assert.Equal(0.5f, game.F(0x5C1074));
                Assert.Equal("265/35R19", ui.Get<ComboBox>("RearWheelcomboBox1").Text);
                Assert.Equal(0.2413f, game.F(0x5C1090), 4);
                Assert.Equal(20, ui.Get<TrackBar>("RimWidthtrackBar1").Value);
                Assert.Equal(1, ui.Get<ComboBox>("RubberCompoundcomboBox1").SelectedIndex);
                Assert.Equal("1100", ui.Get<TextBox>("CarWeighttextBox1").Text);
                Assert.True(ui.Get<CheckBox>("CarWeightcheckBox1").Checked);
                // Camber of 0.0349 and -0.0349 in the file shows as 2 and -2 on the sliders, and
                // wheel track 0.3 and -0.2 as 30 and -20.
                Assert.Equal(2, ui.Get<TrackBar>("CamberFronttrackBar1").Value);
                Assert.Equal(-2, ui.Get<TrackBar>("CamberReartrackBar1").Value);
                Assert.Equal(30, ui.Get<TrackBar>("WheelTrackFronttrackBar2").Value);
                Assert.Equal(-20, ui.Get<TrackBar>("WheelTrackReartrackBar1").Value);

                WriteNto(file, "NTO05", 230f);
                ui.ThroughDialog("LoadEngbutton2", "openFileDialog1", file);
                Assert.Equal("0.8", ui.Get<TextBox>("EnginePostextBox1").Text);
                Assert.Equal("230", ui.Get<TextBox>("SpeedometertextBox1").Text);
                Assert.Equal(-20, ui.Get<TrackBar>("WheelTrackReartrackBar1").Value);
                Assert.Equal("240", ui.Get<TextBox>("cWF1").Text);
            }
            File.Delete(file);
        }

        static void WriteLegacy(BinaryWriter w, byte cylinders, bool on)
        {
            // Writes a legacy body, where each value comes before its flag, the reverse of the NTO
            // layout, and the turbo entry is a bare true with no value. The test uses it once
            // after a WTF02 header with a leading weight pair, and once alone with no header at
            // all.
            w.Write(cylinders); w.Write(on);
            w.Write((byte)3); w.Write(on);                                          // differential
            w.Write(2200f); w.Write(on);                                            // displacement
            w.Write((byte)2); w.Write(on);                                          // drive type
            w.Write((byte)1); w.Write(on);                                          // layout
            w.Write((byte)4); w.Write(on);                                          // gears
            w.Write(2f); w.Write(on);                                               // power
            w.Write(770f); w.Write(on);                                             // rev limit
            w.Write(1.9f); w.Write(on);                                             // torque
            w.Write(1.3f); w.Write(on);                                             // torque low
            w.Write(true);                                                          // turbo
            w.Write(0.6f); w.Write(on);                                             // turbo lag
            w.Write(1.4f); w.Write(on);                                             // pressure, override
        }

        [Fact]
        public void LegacyFilesLoadValuesAndCallEverySwitch()
        {
            string file = NewFile();
            // Loading with every switch on must leave each of these sites starting with 0xE9, the
            // x86 jump opcode; loading with them off must restore six bytes at each.
            int[] sites = { 0x44C191, 0x44CB16, 0x42D69A, 0x44CB29, 0x42D70F, 0x44CB54, 0x44CB77, 0x44C1F5, 0x44CB65, 0x44CB48, 0x44CAC6 };
            using (Ui ui = new Ui())
            {
                using (BinaryWriter w = new BinaryWriter(File.Create(file)))
                {
                    w.Write("WTF02");
                    // In a WTF02 file, car weight and its flag come ahead of the engine fields.
                    w.Write(1300f); w.Write(true);
                    WriteLegacy(w, 5, true);
                }
                ui.ThroughDialog("LoadEngbutton2", "openFileDialog1", file);
                Assert.Equal("5", ui.Get<TextBox>("CylinderstextBox1").Text);
                Assert.Equal("FWD", ui.Get<Label>("DriveTypelabel1").Text);
                Assert.Equal("FLAT", ui.Get<Label>("EngLayoutlabel1").Text);
                Assert.Equal("1.4", ui.Get<TextBox>("TurboPressureBox1").Text);
                Assert.True(ui.Get<CheckBox>("CarWeightcheckBox1").Checked);
                Assert.Equal(1300f, game.F(0x5C1004));
                Assert.Equal(770f, game.F(0x5C1048));
                game.AssertBytes(0x42D5ED, 3);
                foreach (int site in sites) Assert.Equal(0xE9, game.Read(site, 1)[0]);

                // The second file has no header and every flag false. Loading it must put back the
                // original bytes at each site, while the weight hook from the first file still
                // starts with 0xE9.
                using (BinaryWriter w = new BinaryWriter(File.Create(file)))
                    WriteLegacy(w, 6, false);
                ui.ThroughDialog("LoadEngbutton2", "openFileDialog1", file);
                Assert.Equal("6", ui.Get<TextBox>("CylinderstextBox1").Text);
                Assert.False(ui.Get<CheckBox>("TorquecheckBox1").Checked);
                foreach (int site in sites) game.AssertRestored(site, 6);
                game.AssertRestored(0x42D5ED, 1);
                Assert.Equal(0xE9, game.Read(0x4148B9, 1)[0]);
            }
            File.Delete(file);
        }

        [Fact]
        public void ATruncatedFileCannotBeLoaded()
        {
            string file = NewFile();
            // The file ends after one flag and one float, so reading runs past the end and the
            // load must fail.
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write("NTO06");
                w.Write(false); w.Write(1.5f);
            }
            using (Ui ui = new Ui())
            {
                ui.ThroughDialog("LoadEngbutton2", "openFileDialog1", file);
                Assert.Equal("Could not load Engine", ui.Status);
                // The trim drops the trailing '/' that BaseDirectory carries. The check shows the
                // working directory is back at the base directory after the failed load.
                Assert.Equal(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'), Environment.CurrentDirectory);
            }
            File.Delete(file);
        }

        [Fact]
        public void AboutOpensItsOwnWindowWithTheTitle()
        {
            using (Ui ui = new Ui())
            {
                ui.Get<Button>("Aboutbutton1").PerformClick();
                Form about = null;
                // The About form is looked up by name in Application.OpenForms until it is
                // visible; its first control's text must appear in the main window's title.
                Ui.Until(() => (about = Application.OpenForms["About"]) != null && about.Visible);
                Assert.Contains(about.Controls[0].Text, ui.Form.Text);
                // The main window goes on taking clicks while About is open.
                ui.Click("EngLayoutlabel1");
                Assert.Equal("FLAT", ui.Get<Label>("EngLayoutlabel1").Text);
                // Close is sent through Invoke so it runs on the thread that owns the About form.
                about.Invoke((Action)about.Close);
            }
        }
    }
}
