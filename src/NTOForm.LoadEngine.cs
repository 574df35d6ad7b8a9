/*
 * Event handlers for the engine section of the form keep the values the user enters,
 * CurrentSettings.CurrentEngine and memTools writes in step. Text-box lost-focus handlers parse a
 * float, write it as four bytes at a fixed base address plus an offset, store it in
 * CurrentSettings and report it in lblStatus. Check-box clicks hand their state to per-feature
 * _Switch methods. The load button reads a binary file whose leading string header picks one of
 * two field orders, then pushes each value into CurrentSettings, its control, the matching _Switch
 * method and sometimes memory. Fields carry no names or lengths, so every read must follow the
 * order the file was written in, or all later fields shift.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TelbeVik
{
    public partial class NTOForm
    {
        #region Turbo Lag
        /// <summary>
        /// Runs when the turbo lag box loses focus; the float goes to memory at offset 0x54 and to
        /// CurrentSettings.CurrentEngine.TurboLag.
        /// </summary>
        private void TurboLagtextBox1_LostFocus(object sender, EventArgs e)
        {
            // With a zero ProcessHandle, or an empty box, the handler does nothing at all, so
            // typed text is neither stored nor written.
            if (ProcessHandle != (IntPtr)0 && TurboLagtextBox1.Text != null && TurboLagtextBox1.Text != "")
            {
                try
                {
                    // Convert.ToSingle runs before anything is written, so text that fails to
                    // parse (for example "abc") throws into the catch, and memory, settings and
                    // the status label keep their old state apart from the error message.
                    this.memTools.WriteToMem((IntPtr)(6033352 + 0x54), 4, BitConverter.GetBytes(Convert.ToSingle(TurboLagtextBox1.Text)));
                    lblStatus.Text = "Turbo Lag : " + Convert.ToSingle(TurboLagtextBox1.Text).ToString();
                    // The setting is updated only after the memory write succeeds, so
                    // CurrentSettings never holds a value the write step rejected.
                    CurrentSettings.CurrentEngine.TurboLag = Convert.ToSingle(TurboLagtextBox1.Text);
                }
                catch { lblStatus.Text = "Turbo Lag : invalid input"; }
            }
        }
        #endregion

        #region Engine Z pos
        /// <summary>
        /// Click handler; the check box state is passed on as is, and all enabling or disabling is
        /// done by EnginePos_Switch.
        /// </summary>
        private void EnginePoscheckBox1_Click(object sender, EventArgs e)
        {
            EnginePos_Switch(EnginePoscheckBox1.Checked);
        }

        /// <summary>
        /// Same pattern as turbo lag, but here the parsed value is stored in CurrentSettings first
        /// and the memory write at offset 0xF4 reads it back from there.
        /// </summary>
        private void EnginePostextBox1_LostFocus(object sender, EventArgs e)
        {
            if (ProcessHandle != (IntPtr)0 && EnginePostextBox1.Text != null && EnginePostextBox1.Text != "")
            {
                try
                {
                    // Parsing happens here before any assignment, so invalid text leaves EnginePos
                    // and memory unchanged.
                    lblStatus.Text = "Engine Z position : " + Convert.ToSingle(EnginePostextBox1.Text).ToString() + " meters from CoG";
                    CurrentSettings.CurrentEngine.EnginePos = Convert.ToSingle(EnginePostextBox1.Text);
                    memTools.WriteToMem((IntPtr)(6033352 + 0xF4), 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.EnginePos));
                }
                catch { lblStatus.Text = "Engine Z position : invalid input"; }
            }
        }
        #endregion

        #region Engine Weight Multiplier
        /// <summary>
        /// Click handler; the state goes to EngineWeight_Switch unchanged.
        /// </summary>
        private void EngineWeightcheckBox1_Click(object sender, EventArgs e)
        {
            EngineWeight_Switch(EngineWeightcheckBox1.Checked);
        }

        /// <summary>
        /// The box holds grams per cc, not a total, so the value written is derived from the
        /// current displacement.
        /// </summary>
        private void EngineWeighttextBox1_LostFocus(object sender, EventArgs e)
        {
            if (ProcessHandle != (IntPtr)0 && EngineWeighttextBox1.Text != null && EngineWeighttextBox1.Text != "")
            {
                try
                {
                    byte[] address0 = memTools.ReadMem((IntPtr)(6033352 + 0x3E4210), 4);
                    IntPtr address1 = (IntPtr)(BitConverter.ToUInt32(address0, 0) + 0x4C8);
                    byte[] val0 = memTools.ReadMem(address1, 4);
                    float val1 = BitConverter.ToSingle(val0, 0);
                    // Weight is displacement times 0.0025 times the entry, e.g. displacement 2000
                    // and entry "50" give 2000 × 0.125 = 250; it uses whatever Displacement holds
                    // now, so changing displacement later does not update this value.
                    CurrentSettings.CurrentEngine.EngineWeight = CurrentSettings.CurrentEngine.Displacement * Convert.ToSingle(0.0025 * Convert.ToDouble(EngineWeighttextBox1.Text));
                    // The computed weight, not the typed per-cc number, goes to memory at offset
                    // 0x1EC.
                    memTools.WriteToMem((IntPtr)(6033352 + 0x1EC), 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.EngineWeight));
                    // The status shows the typed per-cc figure, not the derived weight just
                    // written.
                    lblStatus.Text = "Engine Weight : " + Convert.ToSingle(EngineWeighttextBox1.Text).ToString() + "g per cc";
                }
                catch { lblStatus.Text = "Engine Weight : invalid input"; }
            }
        }
        #endregion

        #region Load engine button
        /// <summary>
        /// Loads a saved engine file; unlike the lost-focus handlers it does not check
        /// ProcessHandle before its memory writes.
        /// </summary>
        private void LoadEngbutton2_Click(object sender, EventArgs e)
        {
            // The dialog is pointed at the engines folder under CurrentDirectory each time it
            // opens.
            openFileDialog1.InitialDirectory = CurrentDirectory + @"\engines";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Declared outside the try so the finally block can close it whatever path the
                // load takes.
                FileStream fstream = null;
                try
                {
                    String fname = openFileDialog1.FileName;
                    lblStatus.Text = fname;
                    fstream = new FileStream(fname, FileMode.Open, FileAccess.Read);
                    System.IO.BinaryReader br = new System.IO.BinaryReader(fstream);
                    // BinaryReader.ReadString reads a length-prefixed string; this is the format
                    // marker that picks the branch below.
                    String header = br.ReadString();
                    Boolean flag;
                    String wheelName;
                    Wheel frontWheel, rearWheel;
                    Boolean weightFlag, turboFlag;

                    // NTO04, NTO05 and NTO06 share one layout in which each feature is stored as
                    // its enable flag followed by its value; the two newer headers add fields,
                    // checked further down.
                    if (header == "NTO04" || header == "NTO05" || header == "NTO06") {
                        // The overrider flag is stored directly in CurrentSettings, then the check
                        // box is synced to it.
                        CurrentSettings.CurrentEngine.TurboOverriderFlag = br.ReadBoolean();
                        // Assigning Checked from code does not raise a Click event, so each block
                        // calls the matching _Switch method itself, and only when the loaded flag
                        // differs from what the control shows.
                        if (TurboOverriderBox1.Checked != CurrentSettings.CurrentEngine.TurboOverriderFlag)
                        {
                            TurboOverriderBox1.Checked = CurrentSettings.CurrentEngine.TurboOverriderFlag;
                            TurboOverrider_Switch(TurboOverriderBox1.Checked);
                            TurboOverriderBox1.Refresh();
                        }
                        CurrentSettings.CurrentEngine.TurboPressure = br.ReadSingle();
                        TurboPressureBox1.Text = CurrentSettings.CurrentEngine.TurboPressure.ToString();
                        TurboPressureBox1.Refresh();
                        // The pressure is written to offset 0x17C by parsing the text just set, so
                        // the value written is the float after a ToString and Convert.ToSingle
                        // round trip.
                        memTools.WriteToMem((IntPtr)(6033352 + 0x17C), 4, BitConverter.GetBytes(Convert.ToSingle(TurboPressureBox1.Text)));

                        // The supercharger has no check box here, so the loaded flag is compared
                        // with CurrentSettings instead and Supercharger_Switch runs only on a
                        // change.
                        flag = br.ReadBoolean();
                        if (CurrentSettings.CurrentEngine.SuperchargerFlag != flag)
                        {
                            CurrentSettings.CurrentEngine.SuperchargerFlag = flag;
                            Supercharger_Switch(CurrentSettings.CurrentEngine.SuperchargerFlag);
                        }
                        // TurboAttached is one byte with three handled values; any other byte
                        // keeps its label text and colour and writes nothing at offset 0x178.
                        CurrentSettings.CurrentEngine.TurboAttached = br.ReadByte();
                        switch (CurrentSettings.CurrentEngine.TurboAttached)
                        {
                            // Value 0 writes 12 to offset 0x178, while both 1 and 2 write 13; only
                            // the label text and colour tell 1 and 2 apart.
                            case 0:
                                TurboStatelabel1.Text = "NA";
                                TurboStatelabel1.ForeColor = Color.Blue;
                                memTools.WriteToMem((IntPtr)(6033352 + 0x178), 4, BitConverter.GetBytes(12));
                                break;
                            case 1:
                                TurboStatelabel1.Text = "TURBO";
                                TurboStatelabel1.ForeColor = Color.Red;
                                memTools.WriteToMem((IntPtr)(6033352 + 0x178), 4, BitConverter.GetBytes(13));
                                break;
                            case 2:
                                TurboStatelabel1.Text = "BLOWER";
                                TurboStatelabel1.ForeColor = Color.Green;
                                memTools.WriteToMem((IntPtr)(6033352 + 0x178), 4, BitConverter.GetBytes(13));
                                break;
                        }
                        TurboStatelabel1.Refresh();

                        // From here most features follow the same pattern: flag, value, update the
                        // control's text, then sync the check box and call its switch on change.
                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.Displacement = br.ReadSingle();
                        DisplacementtextBox1.Text = CurrentSettings.CurrentEngine.Displacement.ToString();
                        if (flag != DisplacementcheckBox1.Checked)
                        {
                            DisplacementcheckBox1.Checked = flag;
                            Displacement_Switch(DisplacementcheckBox1.Checked);
                            DisplacementcheckBox1.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.EngLayout = br.ReadByte();
                        // Layout byte 0 shows INLINE, 1 shows FLAT, and any other value shows VEE.
                        if (CurrentSettings.CurrentEngine.EngLayout == 0) { EngLayoutlabel1.Text = "INLINE"; } else if (CurrentSettings.CurrentEngine.EngLayout == 1) { EngLayoutlabel1.Text = "FLAT"; } else { EngLayoutlabel1.Text = "VEE"; }
                        if (flag != EngLayoutcheckBox1.Checked)
                        {
                            EngLayoutcheckBox1.Checked = flag;
                            EngineLayout_Switch(EngLayoutcheckBox1.Checked);
                            EngLayoutcheckBox1.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.Cylinders = br.ReadByte();
                        CylinderstextBox1.Text = CurrentSettings.CurrentEngine.Cylinders.ToString();
                        if (flag != CylinderscheckBox1.Checked)
                        {
                            CylinderscheckBox1.Checked = flag;
                            Cylinders_Switch(CylinderscheckBox1.Checked);
                            CylinderscheckBox1.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.DriveType = br.ReadByte();
                        // Drive type 1 shows RWD, 2 shows FWD, and every other value, including 0,
                        // shows AWD.
                        if (CurrentSettings.CurrentEngine.DriveType == 1) { DriveTypelabel1.Text = "RWD"; } else if (CurrentSettings.CurrentEngine.DriveType == 2) { DriveTypelabel1.Text = "FWD"; } else { DriveTypelabel1.Text = "AWD"; }
                        if (flag != DriveTypecheckBox2.Checked)
                        {
                            DriveTypecheckBox2.Checked = flag;
                            DriveType_Switch(DriveTypecheckBox2.Checked);
                            DriveTypecheckBox2.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.GearBoxType = br.ReadByte();
                        // The gearbox type is stored 1-based while the combo box is 0-based, so
                        // type 1 selects index 0; a stored 0 gives index -1, which clears the
                        // selection.
                        GearBoxTypecomboBox1.SelectedIndex = CurrentSettings.CurrentEngine.GearBoxType - 1;
                        GearBoxTypecomboBox1.Refresh();
                        if (flag != GearBoxTypecheckBox1.Checked)
                        {
                            GearBoxTypecheckBox1.Checked = flag;
                            GearBoxType_Switch(GearBoxTypecheckBox1.Checked);
                            GearBoxTypecheckBox1.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.Gears = br.ReadByte();
                        GearstextBox1.Text = CurrentSettings.CurrentEngine.Gears.ToString();
                        if (flag != GearscheckBox2.Checked)
                        {
                            GearscheckBox2.Checked = flag;
                            Gears_Switch(GearscheckBox2.Checked);
                            GearscheckBox2.Refresh();
                        }

                        // Power, torque, torque2 and rev limit are floats, each set in the text
                        // box and CurrentSettings before its switch is called.
                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.Power = br.ReadSingle();
                        PowertextBox1.Text = CurrentSettings.CurrentEngine.Power.ToString();
                        if (flag != PowercheckBox1.Checked)
                        {
                            PowercheckBox1.Checked = flag;
                            Power_Switch(PowercheckBox1.Checked);
                            PowercheckBox1.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.Torque = br.ReadSingle();
                        TorquetextBox1.Text = CurrentSettings.CurrentEngine.Torque.ToString();
                        if (flag != TorquecheckBox1.Checked)
                        {
                            TorquecheckBox1.Checked = flag;
                            Torque_Switch(TorquecheckBox1.Checked);
                            TorquecheckBox1.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.Torque2 = br.ReadSingle();
                        Torque2textBox1.Text = CurrentSettings.CurrentEngine.Torque2.ToString();
                        if (flag != Torque2checkBox1.Checked)
                        {
                            Torque2checkBox1.Checked = flag;
                            Torque2_Switch(Torque2checkBox1.Checked);
                            Torque2checkBox1.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.RevLim = br.ReadSingle();
                        RevLimtextBox1.Text = CurrentSettings.CurrentEngine.RevLim.ToString();
                        if (flag != RevLimcheckBox1.Checked)
                        {
                            RevLimcheckBox1.Checked = flag;
                            RevLim_Switch(RevLimcheckBox1.Checked);
                            RevLimcheckBox1.Refresh();
                        }

                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.Differential = br.ReadByte();
                        // Differential byte 2 shows VISC.; every other value shows LSD.
                        if (CurrentSettings.CurrentEngine.Differential == 2) { DiffTypelabel1.Text = "VISC."; } else { DiffTypelabel1.Text = "LSD"; }
                        if (flag != DifferentialcheckBox1.Checked)
                        {
                            DifferentialcheckBox1.Checked = flag;
                            Differential_Switch(DifferentialcheckBox1.Checked);
                            DifferentialcheckBox1.Refresh();
                        }

                        // Turbo lag appears here too, after the rev limit and differential.
                        flag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.TurboLag = br.ReadSingle();
                        TurboLagtextBox1.Text = CurrentSettings.CurrentEngine.TurboLag.ToString();
                        if (flag != TurboLagcheckBox1.Checked)
                        {
                            TurboLagcheckBox1.Checked = flag;
                            TurboLag_Switch(TurboLagcheckBox1.Checked);
                            TurboLagcheckBox1.Refresh();
                        }

                        // Engine position is present only in NTO05 and NTO06 files; an NTO04 file
                        // goes straight on to the steering lock flag.
                        if (header != "NTO04") {
                            flag = br.ReadBoolean();
                            CurrentSettings.CurrentEngine.EnginePos = br.ReadSingle();
                            EnginePostextBox1.Text = CurrentSettings.CurrentEngine.EnginePos.ToString();
                            if (flag != EnginePoscheckBox1.Checked)
                            {
                                EnginePoscheckBox1.Checked = flag;
                                EnginePos_Switch(EnginePoscheckBox1.Checked);
                                EnginePoscheckBox1.Refresh();
                            }
                        }

                        // Steering lock stores only a flag, with no value.
                        flag = br.ReadBoolean();
                        if (flag != SteerlockBox1.Checked)
                        {
                            SteerlockBox1.Checked = flag;
                            Steerlock_Switch(SteerlockBox1.Checked);
                            SteerlockBox1.Refresh();
                        }
                        // The tyre warmer value is a float that the trackbar shows on a reduced
                        // scale.
                        flag = br.ReadBoolean();
                        CurrentSettings.TyreWarmers_Value = br.ReadSingle();
                        // Zero puts the trackbar at 0; other values map as (value − 2000) / 6.5,
                        // e.g. 2650 gives 100; Convert.ToInt32 rounds half to even.
                        if (CurrentSettings.TyreWarmers_Value == 0.0F)
                        { TireWarmertrackBar1.Value = 0; }
                        else { TireWarmertrackBar1.Value = Convert.ToInt32((CurrentSettings.TyreWarmers_Value - 2000) / 6.5); }
                        TireWarmertrackBar1.Refresh();
                        // CurrentSettings.TyreWarmersFlag is updated only inside this change
                        // branch, alongside the check box.
                        if (flag != TyreWarmercheckBox1.Checked) { TyreWarmercheckBox1.Checked = flag; TyreWarmers_Switch(TyreWarmercheckBox1.Checked); TyreWarmercheckBox1.Refresh(); CurrentSettings.TyreWarmersFlag = flag; }

                        // Smoke maximizer and DTD store only flags.
                        flag = br.ReadBoolean();
                        if (flag != SmokeMaximizerCheckBox1.Checked) { SmokeMaximizerCheckBox1.Checked = flag; SmokeMaximizer_Switch(SmokeMaximizerCheckBox1.Checked); SmokeMaximizerCheckBox1.Refresh(); }
                        flag = br.ReadBoolean();
                        if (flag != DTDBox1.Checked) { DTDBox1.Checked = flag; DTDD1_Switch(DTDBox1.Checked); DTDBox1.Refresh(); }

                        // The speedometer value is loaded into CurrentSettings and the text box
                        // even when its flag is off.
                        flag = br.ReadBoolean();
                        CurrentSettings.Speedometer_Value = br.ReadSingle();
                        SpeedometertextBox1.Text = CurrentSettings.Speedometer_Value.ToString();
                        if (flag != SpeedometercheckBox1.Checked) { SpeedometercheckBox1.Checked = flag; Speedometer_Switch(SpeedometercheckBox1.Checked); SpeedometercheckBox1.Refresh(); }
                        // The rev bouncer stores one flag followed by two floats, the drop and
                        // then the maximum delay.
                        flag = br.ReadBoolean();
                        CurrentSettings.RPMDrop = br.ReadSingle();
                        RPMDroptBox.Text = CurrentSettings.RPMDrop.ToString();
                        CurrentSettings.RPMMaxDelay = br.ReadSingle();
                        RPMDelayBox.Text = CurrentSettings.RPMMaxDelay.ToString();
                        if (flag != RevBouncerBox1.Checked) { RevBouncerBox1.Checked = flag; RevBouncer_Switch(RevBouncerBox1.Checked); RevBouncerBox1.Refresh(); }

                        // The wheel shop flag also sets whether the CustomWS check box can be
                        // used.
                        flag = br.ReadBoolean();
                        if (flag != WheelShopcheckBox1.Checked) { WheelShopcheckBox1.Checked = flag; CustomWS.Enabled = flag; WheelShop_Switch(WheelShopcheckBox1.Checked); WheelShopcheckBox1.Refresh(); }
                        // Front and rear wheels are stored by name and looked up with Wheels.find;
                        // a null result leaves that combo box and CurrentSettings name as they
                        // were.
                        wheelName = br.ReadString();
                        frontWheel = Wheels.find(wheelName);
                        if (frontWheel != null) { FrontWheelcomboBox1.SelectedItem = frontWheel; FrontWheelcomboBox1.Refresh(); CurrentSettings.FrontWheel = wheelName; }
                        wheelName = br.ReadString();
                        rearWheel = Wheels.find(wheelName);
                        if (rearWheel != null) { RearWheelcomboBox1.SelectedItem = rearWheel; RearWheelcomboBox1.Refresh(); CurrentSettings.RearWheel = wheelName; }
                        // The rim width multiplier is read even when neither wheel was found, so
                        // the stream stays aligned; the trackbar shows (value − 1) × 100, e.g.
                        // 1.25 gives 25.
                        CurrentSettings.RimWidth_Value = br.ReadSingle();
                        RimWidthtrackBar1.Value = Convert.ToInt32((CurrentSettings.RimWidth_Value - 1) * 100);
                        // Each found wheel writes four floats; only the rim width is scaled by the
                        // multiplier, e.g. rim width 7 with 1.25 writes 8.75.
                        if (frontWheel != null)
                        {
                            memTools.WriteToMem((IntPtr)(6033352 + 0x0AC), 4, BitConverter.GetBytes(frontWheel.RimHeight));
                            memTools.WriteToMem((IntPtr)(6033352 + 0x0B0), 4, BitConverter.GetBytes(frontWheel.RimWidth * CurrentSettings.RimWidth_Value));
                            memTools.WriteToMem((IntPtr)(6033352 + 0x0A8), 4, BitConverter.GetBytes(frontWheel.HeightRatio));
                            memTools.WriteToMem((IntPtr)(6033352 + 0x094), 4, BitConverter.GetBytes(frontWheel.TyreWidth));
                        }
                        // The rear wheel uses its own four offsets, 0x0C8 to 0x0D4; nothing is
                        // written for a wheel whose name was not matched.
                        if (rearWheel != null)
                        {
                            memTools.WriteToMem((IntPtr)(6033352 + 0x0C8), 4, BitConverter.GetBytes(rearWheel.RimHeight));
                            memTools.WriteToMem((IntPtr)(6033352 + 0x0CC), 4, BitConverter.GetBytes(rearWheel.RimWidth * CurrentSettings.RimWidth_Value));
                            memTools.WriteToMem((IntPtr)(6033352 + 0x0D0), 4, BitConverter.GetBytes(rearWheel.HeightRatio));
                            memTools.WriteToMem((IntPtr)(6033352 + 0x0D4), 4, BitConverter.GetBytes(rearWheel.TyreWidth));
                        }

                        // The rubber compound byte is used directly as the zero-based combo box
                        // index.
                        flag = br.ReadBoolean();
                        CurrentSettings.RubberCompound = br.ReadByte();
                        RubberCompoundcomboBox1.SelectedIndex = CurrentSettings.RubberCompound;
                        RubberCompoundcomboBox1.Refresh();
                        if (flag != RubberCompoundcheckBox1.Checked) { RubberCompoundcheckBox1.Checked = flag; RubberCompound_Switch(RubberCompoundcheckBox1.Checked); RubberCompoundcheckBox1.Refresh(); }
                        flag = br.ReadBoolean();
                        // Car weight is kept in CurrentSettings.Weight, separate from the engine
                        // weight derived above.
                        CurrentSettings.Weight = br.ReadSingle();
                        CarWeighttextBox1.Text = CurrentSettings.Weight.ToString();
                        if (flag != CarWeightcheckBox1.Checked) { CarWeightcheckBox1.Checked = flag; Weight_Switch(CarWeightcheckBox1.Checked); CarWeightcheckBox1.Refresh(); }

                        // Camber is stored in radians and the trackbars show degrees, e.g.
                        // 0.0872665 gives 360 × 0.0872665 / 6.283185308 ≈ 5.
                        flag = br.ReadBoolean();
                        CurrentSettings.CamberFront = br.ReadSingle();
                        CamberFronttrackBar1.Value = Convert.ToInt32(360 * (CurrentSettings.CamberFront / 6.283185308));
                        CamberFronttrackBar1.Refresh();
                        CurrentSettings.CamberRear = br.ReadSingle();
                        CamberReartrackBar1.Value = Convert.ToInt32(360 * (CurrentSettings.CamberRear / 6.283185308));
                        CamberReartrackBar1.Refresh();
                        if (flag != CambercheckBox1.Checked) { CambercheckBox1.Checked = flag; Camber_Switch(CambercheckBox1.Checked); CambercheckBox1.Refresh(); }

                        // Wheel track floats are shown in hundredths on the trackbars, e.g. 0.15
                        // gives 15.
                        flag = br.ReadBoolean();
                        CurrentSettings.WheelTrackFront = br.ReadSingle();
                        WheelTrackFronttrackBar2.Value = Convert.ToInt32(CurrentSettings.WheelTrackFront * 100);
                        WheelTrackFronttrackBar2.Refresh();
                        CurrentSettings.WheelTrackRear = br.ReadSingle();
                        WheelTrackReartrackBar1.Value = Convert.ToInt32(CurrentSettings.WheelTrackRear * 100);
                        WheelTrackReartrackBar1.Refresh();
                        if (flag != WheelTrackcheckBox1.Checked) { WheelTrackcheckBox1.Checked = flag; WheelTrack_Switch(WheelTrackcheckBox1.Checked); WheelTrackcheckBox1.Refresh(); }

                        // Only NTO06 files carry the custom wheel block: one flag, then three
                        // front floats (F1 to F3) and three B floats (B1 to B3).
                        if (header == "NTO06") {
                            flag = br.ReadBoolean();
                            if (flag != CustomWS.Checked) { CustomWS.Checked = flag; CustomWheelShop_Switch(CustomWS.Checked); CustomWS.Refresh(); }
                            CurrentSettings.CustomWheelF1 = br.ReadSingle();
                            cWF1.Text = CurrentSettings.CustomWheelF1.ToString();
                            cWF1.Refresh();
                            CurrentSettings.CustomWheelF2 = br.ReadSingle();
                            cWF2.Text = CurrentSettings.CustomWheelF2.ToString();
                            cWF2.Refresh();
                            CurrentSettings.CustomWheelF3 = br.ReadSingle();
                            cWF3.Text = CurrentSettings.CustomWheelF3.ToString();
                            cWF3.Refresh();
                            CurrentSettings.CustomWheelB1 = br.ReadSingle();
                            cWB1.Text = CurrentSettings.CustomWheelB1.ToString();
                            cWB1.Refresh();
                            CurrentSettings.CustomWheelB2 = br.ReadSingle();
                            cWB2.Text = CurrentSettings.CustomWheelB2.ToString();
                            cWB2.Refresh();
                            CurrentSettings.CustomWheelB3 = br.ReadSingle();
                            cWB3.Text = CurrentSettings.CustomWheelB3.ToString();
                            cWB3.Refresh();
                        }
                    }
                    else
                    {
                        // WTF02 files begin with the car weight and its flag, followed by the same
                        // engine fields as a file with no header.
                        if (header == "WTF02")
                        {
                            // Here the value comes before its flag, the reverse of the NTO order.
                            CurrentSettings.Weight = br.ReadSingle();
                            CarWeighttextBox1.Text = CurrentSettings.Weight.ToString();
                            weightFlag = br.ReadBoolean();
                            if (weightFlag != CurrentSettings.WeightFlag)
                            {
                                Weight_Switch(weightFlag);
                            }
                            // Weight_Switch runs only when the loaded flag differs from
                            // CurrentSettings.WeightFlag, and the check box is then set from
                            // CurrentSettings.WeightFlag as it stands after that call.
                            CarWeightcheckBox1.Checked = CurrentSettings.WeightFlag;
                        }
                        else
                        {
                            // An unrecognized header means the file has no marker, so the bytes
                            // taken by ReadString are re-read from the start as engine data.
                            br.BaseStream.Seek(0, SeekOrigin.Begin);
                        }
                        // In this layout each field is value first, then flag; each flag is stored
                        // in CurrentSettings and its switch is called every time, whether or not
                        // the state changed.
                        CurrentSettings.CurrentEngine.Cylinders = br.ReadByte();
                        CylinderstextBox1.Text = CurrentSettings.CurrentEngine.Cylinders.ToString();
                        CurrentSettings.CurrentEngine.CylindersFlag = br.ReadBoolean();
                        CylinderscheckBox1.Checked = CurrentSettings.CurrentEngine.CylindersFlag;
                        Cylinders_Switch(CurrentSettings.CurrentEngine.CylindersFlag);
                        CylinderscheckBox1.Refresh();

                        // Same label mapping as the NTO branch: byte 2 shows VISC., and anything
                        // else shows LSD.
                        CurrentSettings.CurrentEngine.Differential = br.ReadByte();
                        if (CurrentSettings.CurrentEngine.Differential == 2) { DiffTypelabel1.Text = "VISC."; } else { DiffTypelabel1.Text = "LSD"; }
                        CurrentSettings.CurrentEngine.DifferentialFlag = br.ReadBoolean();
                        DifferentialcheckBox1.Checked = CurrentSettings.CurrentEngine.DifferentialFlag;
                        Differential_Switch(DifferentialcheckBox1.Checked);
                        DifferentialcheckBox1.Refresh();

                        CurrentSettings.CurrentEngine.Displacement = br.ReadSingle();
                        DisplacementtextBox1.Text = CurrentSettings.CurrentEngine.Displacement.ToString();
                        CurrentSettings.CurrentEngine.DisplacementFlag = br.ReadBoolean();
                        DisplacementcheckBox1.Checked = CurrentSettings.CurrentEngine.DisplacementFlag;
                        Displacement_Switch(DisplacementcheckBox1.Checked);
                        DisplacementcheckBox1.Refresh();

                        // Same mapping as above: 1 shows RWD, 2 shows FWD, and all else shows AWD.
                        CurrentSettings.CurrentEngine.DriveType = br.ReadByte();
                        if (CurrentSettings.CurrentEngine.DriveType == 1) { DriveTypelabel1.Text = "RWD"; } else if (CurrentSettings.CurrentEngine.DriveType == 2) { DriveTypelabel1.Text = "FWD"; }
                        else { DriveTypelabel1.Text = "AWD"; }
                        CurrentSettings.CurrentEngine.DriveTypeFlag = br.ReadBoolean();
                        DriveTypecheckBox2.Checked = CurrentSettings.CurrentEngine.DriveTypeFlag;
                        DriveType_Switch(DriveTypecheckBox2.Checked);
                        DriveTypecheckBox2.Refresh();

                        // Same mapping as above: 0 shows INLINE, 1 shows FLAT, and all else shows
                        // VEE.
                        CurrentSettings.CurrentEngine.EngLayout = br.ReadByte();
                        if (CurrentSettings.CurrentEngine.EngLayout == 0) { EngLayoutlabel1.Text = "INLINE"; } else if (CurrentSettings.CurrentEngine.EngLayout == 1) { EngLayoutlabel1.Text = "FLAT"; }
                        else { EngLayoutlabel1.Text = "VEE"; }
                        CurrentSettings.CurrentEngine.EngLayoutFlag = br.ReadBoolean();
                        EngLayoutcheckBox1.Checked = CurrentSettings.CurrentEngine.EngLayoutFlag;
                        EngineLayout_Switch(EngLayoutcheckBox1.Checked);
                        EngLayoutcheckBox1.Refresh();

                        // Gears, power, rev limit, torque and torque2 follow in this fixed order,
                        // each as value then flag.
                        CurrentSettings.CurrentEngine.Gears = br.ReadByte();
                        GearstextBox1.Text = CurrentSettings.CurrentEngine.Gears.ToString();
                        CurrentSettings.CurrentEngine.GearsFlag = br.ReadBoolean();
                        GearscheckBox2.Checked = CurrentSettings.CurrentEngine.GearsFlag;
                        Gears_Switch(GearscheckBox2.Checked);
                        GearscheckBox2.Refresh();

                        CurrentSettings.CurrentEngine.Power = br.ReadSingle();
                        PowertextBox1.Text = CurrentSettings.CurrentEngine.Power.ToString();
                        CurrentSettings.CurrentEngine.PowerFlag = br.ReadBoolean();
                        PowercheckBox1.Checked = CurrentSettings.CurrentEngine.PowerFlag;
                        Power_Switch(PowercheckBox1.Checked);
                        PowercheckBox1.Refresh();

                        CurrentSettings.CurrentEngine.RevLim = br.ReadSingle();
                        RevLimtextBox1.Text = CurrentSettings.CurrentEngine.RevLim.ToString();
                        CurrentSettings.CurrentEngine.RevLimFlag = br.ReadBoolean();
                        RevLimcheckBox1.Checked = CurrentSettings.CurrentEngine.RevLimFlag;
                        RevLim_Switch(RevLimcheckBox1.Checked);
                        RevLimcheckBox1.Refresh();

                        CurrentSettings.CurrentEngine.Torque = br.ReadSingle();
                        TorquetextBox1.Text = CurrentSettings.CurrentEngine.Torque.ToString();
                        CurrentSettings.CurrentEngine.TorqueFlag = br.ReadBoolean();
                        TorquecheckBox1.Checked = CurrentSettings.CurrentEngine.TorqueFlag;
                        Torque_Switch(TorquecheckBox1.Checked);
                        TorquecheckBox1.Refresh();

                        CurrentSettings.CurrentEngine.Torque2 = br.ReadSingle();
                        Torque2textBox1.Text = CurrentSettings.CurrentEngine.Torque2.ToString();
                        CurrentSettings.CurrentEngine.Torque2Flag = br.ReadBoolean();
                        Torque2checkBox1.Checked = CurrentSettings.CurrentEngine.Torque2Flag;
                        Torque2_Switch(Torque2checkBox1.Checked);
                        Torque2checkBox1.Refresh();

                        // The turbo state here is a single boolean, so TurboAttached becomes 0 or
                        // 1, and no write is made at offset 0x178, unlike the NTO branch.
                        turboFlag = br.ReadBoolean();
                        CurrentSettings.CurrentEngine.TurboAttached = Convert.ToInt32(turboFlag);
                        if (CurrentSettings.CurrentEngine.TurboAttached == 1) { TurboStatelabel1.Text = "TURBO"; } else { TurboStatelabel1.Text = "NA"; }
                        switch (CurrentSettings.CurrentEngine.TurboAttached)
                        {
                            case 0:
                                TurboStatelabel1.Text = "NA";
                                break;
                            case 1:
                                TurboStatelabel1.Text = "TURBO";
                                break;
                            case 2:
                                TurboStatelabel1.Text = "BLOWER";
                                break;
                        }
                        TurboStatelabel1.Refresh();

                        // Turbo lag follows, value then flag.
                        CurrentSettings.CurrentEngine.TurboLag = br.ReadSingle();
                        TurboLagtextBox1.Text = CurrentSettings.CurrentEngine.TurboLag.ToString();
                        CurrentSettings.CurrentEngine.TurboLagFlag = br.ReadBoolean();
                        TurboLagcheckBox1.Checked = CurrentSettings.CurrentEngine.TurboLagFlag;
                        TurboLag_Switch(TurboLagcheckBox1.Checked);
                        TurboLagcheckBox1.Refresh();

                        // Turbo pressure comes last; unlike the NTO branch it is not written to
                        // offset 0x17C here, and the overrider switch is always called.
                        CurrentSettings.CurrentEngine.TurboPressure = br.ReadSingle();
                        TurboPressureBox1.Text = CurrentSettings.CurrentEngine.TurboPressure.ToString();
                        TurboPressureBox1.Refresh();
                        CurrentSettings.CurrentEngine.TurboOverriderFlag = br.ReadBoolean();
                        TurboOverriderBox1.Checked = CurrentSettings.CurrentEngine.TurboOverriderFlag;
                        TurboOverrider_Switch(TurboOverriderBox1.Checked);
                        TurboOverriderBox1.Refresh();
                    }
                    // The finally block below also closes the stream, so it is closed on the
                    // failure path too.
                    br.Close();
                    fstream.Close();
                    // The open-file dialog can change the process working directory, so it is set
                    // back to CurrentDirectory after a load, and also in the IOException handler;
                    // other exception types are not caught here.
                    Directory.SetCurrentDirectory(CurrentDirectory);
                }
                catch (IOException) { Directory.SetCurrentDirectory(CurrentDirectory); lblStatus.Text = "Could not load Engine"; }
                finally { if (fstream != null) fstream.Close(); }
            }
        }
        #endregion
    }
}
