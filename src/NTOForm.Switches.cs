using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;


namespace TelbeVik
{
    #region Main Code

    public partial class NTOForm : System.Windows.Forms.Form
    {    
        //Save Engine Settings Dialog
        private void SaveEngbutton1_Click(object sender, System.EventArgs e)
        {
            saveFileDialog1.InitialDirectory = CurrentDirectory + @"\settings";
            DialogResult result = saveFileDialog1.ShowDialog();
            if(result == DialogResult.OK)
            {
                string WantedFile = saveFileDialog1.FileName;
                FileStream fs = null;
                try
                {
                    lblStatus.Text = WantedFile + ".nto";
                    // FileMode.Create truncates an existing file of the same name, so a save
                    // always replaces the whole file.
                    fs = new FileStream(WantedFile,
                                                FileMode.Create,
                                                FileAccess.ReadWrite);
                    BinaryWriter writer = new BinaryWriter(fs);
                    // BinaryWriter stores no field names, so this layout is purely positional:
                    // whatever reads the file must read the same fields, in the same order, with
                    // the same types. The string is length-prefixed, so "NTO06" works as a header
                    // tag.
                    writer.Write("NTO06");
                    // Each setting is a bool flag followed by its value. The value is written even
                    // when the flag is off, so every file has the same layout.
                    writer.Write(CurrentSettings.CurrentEngine.TurboOverriderFlag);
                    writer.Write(CurrentSettings.CurrentEngine.TurboPressure);
                    writer.Write(CurrentSettings.CurrentEngine.SuperchargerFlag);
                    // Enum-like values are cast to byte and take one byte each, so they must fit
                    // in 0..255 to be stored intact.
                    writer.Write((byte)CurrentSettings.CurrentEngine.TurboAttached);
                    writer.Write(CurrentSettings.CurrentEngine.DisplacementFlag);
                        writer.Write(CurrentSettings.CurrentEngine.Displacement);
                    writer.Write(CurrentSettings.CurrentEngine.EngLayoutFlag);
                        writer.Write((byte)CurrentSettings.CurrentEngine.EngLayout);
                    writer.Write(CurrentSettings.CurrentEngine.CylindersFlag);
                        writer.Write((byte)CurrentSettings.CurrentEngine.Cylinders);
                    writer.Write(CurrentSettings.CurrentEngine.DriveTypeFlag);
                        writer.Write((byte)CurrentSettings.CurrentEngine.DriveType);
                    writer.Write(CurrentSettings.CurrentEngine.GearBoxTypeFlag);
                        writer.Write((byte)CurrentSettings.CurrentEngine.GearBoxType);
                    writer.Write(CurrentSettings.CurrentEngine.GearsFlag);
                        writer.Write((byte)CurrentSettings.CurrentEngine.Gears);
                    writer.Write(CurrentSettings.CurrentEngine.PowerFlag);
                        writer.Write(CurrentSettings.CurrentEngine.Power);
                    writer.Write(CurrentSettings.CurrentEngine.TorqueFlag);
                        writer.Write(CurrentSettings.CurrentEngine.Torque);
                    writer.Write(CurrentSettings.CurrentEngine.Torque2Flag);
                        writer.Write(CurrentSettings.CurrentEngine.Torque2);
                    writer.Write(CurrentSettings.CurrentEngine.RevLimFlag);
                        writer.Write(CurrentSettings.CurrentEngine.RevLim);
                    writer.Write(CurrentSettings.CurrentEngine.DifferentialFlag);
                        writer.Write((byte)CurrentSettings.CurrentEngine.Differential);
                    writer.Write(CurrentSettings.CurrentEngine.TurboLagFlag);
                        writer.Write(CurrentSettings.CurrentEngine.TurboLag);
                    writer.Write(CurrentSettings.CurrentEngine.EnginePosFlag);
                        writer.Write(CurrentSettings.CurrentEngine.EnginePos);
                    // SteerlockFlag, SmokeMaximizerFlag and DTDFlag are written alone, with no
                    // value after them.
                    writer.Write(CurrentSettings.SteerlockFlag);
                    writer.Write(CurrentSettings.TyreWarmersFlag);
                        writer.Write(CurrentSettings.TyreWarmers_Value);
                    writer.Write(CurrentSettings.SmokeMaximizerFlag);
                    writer.Write(CurrentSettings.DTDFlag);
                    writer.Write(CurrentSettings.SpeedometerFlag);
                        writer.Write(CurrentSettings.Speedometer_Value);
                    writer.Write(CurrentSettings.RevBouncerFlag);
                        writer.Write(CurrentSettings.RPMDrop);
                        writer.Write(CurrentSettings.RPMMaxDelay);
                    writer.Write(CurrentSettings.WheelShopFlag);
                        // BinaryWriter.Write(string) throws on null, so a missing wheel name
                        // becomes "undefined". This also changes CurrentSettings, not only the
                        // file.
                        if(CurrentSettings.FrontWheel != null) writer.Write(CurrentSettings.FrontWheel);
                        else { CurrentSettings.FrontWheel = "undefined"; writer.Write(CurrentSettings.FrontWheel); }
                        if(CurrentSettings.RearWheel != null) writer.Write(CurrentSettings.RearWheel);
                        else { CurrentSettings.RearWheel = "undefined"; writer.Write(CurrentSettings.RearWheel); }
                        writer.Write(CurrentSettings.RimWidth_Value);
                    writer.Write(CurrentSettings.RubberCompoundFlag);
                        writer.Write((byte)CurrentSettings.RubberCompound);
                    writer.Write(CurrentSettings.WeightFlag);
                        writer.Write(CurrentSettings.Weight);
                    writer.Write(CurrentSettings.CamberFlag);
                        writer.Write(CurrentSettings.CamberFront);
                        writer.Write(CurrentSettings.CamberRear);
                    writer.Write(CurrentSettings.WheelTrackFlag);
                        writer.Write(CurrentSettings.WheelTrackFront);
                        writer.Write(CurrentSettings.WheelTrackRear);
                    writer.Write(CurrentSettings.CustomWheelShopFlag);
                        writer.Write(CurrentSettings.CustomWheelF1);
                        writer.Write(CurrentSettings.CustomWheelF2);
                        writer.Write(CurrentSettings.CustomWheelF3);
                        writer.Write(CurrentSettings.CustomWheelB1);
                        writer.Write(CurrentSettings.CustomWheelB2);
                        writer.Write(CurrentSettings.CustomWheelB3);
                    
                    
                    
                    // Closing the writer flushes it; it is closed before the stream under it.
                    writer.Close();
                    fs.Close();
                    // The file dialog can change the process's current directory. Resetting it
                    // keeps relative paths such as "obj/..." resolving against CurrentDirectory.
                    Directory.SetCurrentDirectory(CurrentDirectory);
                    lblStatus.Text = "Engine saved.";
                }
                catch(IOException)
                {
                    // Only IOException is handled here. The directory is reset on this path too,
                    // for the same reason.
                    Directory.SetCurrentDirectory(CurrentDirectory);
                    lblStatus.Text = "Could not save Engine";
                }
                finally { if(fs != null) fs.Close(); }


            }
        }

        
        private void Aboutbutton1_Click(object sender, System.EventArgs e)
        {
            // AboutThread runs on its own thread, so this handler returns at once.
            Thread AboutThr = new Thread(new ThreadStart(AboutThread));
            AboutThr.Start();
            
            
        }
        


        
        private void Dynobutton1_Click(object sender, System.EventArgs e)
        {
            // Only raises the request flag; nothing else is done here.
            DynoRequest = true;
        }
        
        private void EngineTunecheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            if(ProcessHandle != (IntPtr)0)
            {
            }
        }
        
        //Hacks Modules
        
        
        
        //Dyno Spy Module
        private void DynoSpy_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            // Without an attached process handle nothing is written and the flag stays as it was.
            if(ProcessHandle != (IntPtr)0)
            {                
                //Code to inject.
                if(state == false)            
                {
                    // The site at 0x44BD42 is rewritten before the injected block is freed.
                    // Freeing first would leave a window where the game still reaches a hook whose
                    // memory is gone. The other switches keep the same order.
                    byte[] Endbyte = {0xD8, 0x4C, 0x24, 0x0C, 0xD8, 0x4E, 0x7C};
                    memTools.WriteToMem((IntPtr)0x44BD42,(uint)Endbyte.Length, Endbyte);
                    // A failed free is ignored so that the flag below is still cleared.
                    try
                    {
                        memTools.FreeProcMem(DynoSpyPtr, DynoSpySize);
                        lblStatus.Text = "Dyno Spy disabled";
                    }
                    catch{
                    
                    }
                    CurrentSettings.DynoSpyFlag = false;
                }
                else
                {
                    Hack DynoSpy = new Hack("obj/DynoSpy.wtf",(IntPtr)0x44BD42);
                    bool Result = Inject(DynoSpy);
                    if(Result)
                    {
                        // The block address and size are kept so the off branch frees exactly this
                        // allocation.
                        DynoSpyPtr = DynoSpy.memAddress;
                        DynoSpySize = (int)DynoSpy.size;
                        WriteJMP(DynoSpy,2);
                        CurrentSettings.DynoSpyFlag = true;
                        lblStatus.Text = "Dyno Spy activated";
                    }
                    else
                    lblStatus.Text = "Unable to inject Dyno Spy";
                }
            }
        }
        
        
        private void Steerlock_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(ProcessHandle != (IntPtr)0)
            {
                if(state)            
                {
                    // Steerlock only records the flag; no game memory is touched here.
                    CurrentSettings.SteerlockFlag = true;
                    lblStatus.Text = "Steerlock activated.";
                }
                else
                {
                    CurrentSettings.SteerlockFlag = false;
                    lblStatus.Text = "Steerlock disabled.";
                }
                
            }
            
        }
        
        
        private void RevBouncer_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(ProcessHandle != (IntPtr)0)
            {
                //Code to inject.
                if(state)            
                {
                    Hack RevBouncer = new Hack("obj/RevBouncer.wtf",(IntPtr)0x4191D6);
                    bool Result = Inject(RevBouncer);
                    if(Result)
                    {
                        revBouncerPtr = RevBouncer.memAddress;
                        revBouncerSize = (int)RevBouncer.size;
                        WriteJMP(RevBouncer,1);
                        CurrentSettings.RevBouncerFlag = true;
                        //Write the defaults values
                        memTools.WriteToMem((IntPtr)(0x5C1008),4, BitConverter.GetBytes((float)Convert.ToInt32(RPMDelayBox.Text)));
                        memTools.WriteToMem((IntPtr)(0x5C10E4),4, BitConverter.GetBytes(Convert.ToSingle(RPMDroptBox.Text)));
                        memTools.WriteToMem((IntPtr)(0x5C11AC),4, BitConverter.GetBytes(1.00f));
                        lblStatus.Text = "Rev Bouncer activated";
                    }
                    else
                    lblStatus.Text = "Unable to inject";
                    
                }
                else
                {
                    // Same order as the other switches: rewrite the site at 0x4191D6, then free
                    // the block.
                    byte[] Endbyte = {0xD9, 0x9E, 0x48, 0x05, 0x00, 0x00};
                    memTools.WriteToMem((IntPtr)0x4191D6,(uint)Endbyte.Length, Endbyte);
                    try
                    {
                        memTools.FreeProcMem(revBouncerPtr, revBouncerSize);
                        lblStatus.Text = "Rev Bouncer disabled";
                    }
                    catch{
                    
                    }
                    CurrentSettings.RevBouncerFlag = false;
                }

            }
            
        }
        
        
        
        private void DTDD1_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(ProcessHandle != (IntPtr)0)
            {
                if(state)            
                {
                    // 0x44C0CA is also written by TyreWarmers_Switch with the same two byte pairs.
                    // Turning either feature off rewrites this site for both.
                    byte[] JumpCode = {0xEB, 0x00};
                    memTools.WriteToMem((IntPtr)0x44C0CA,(uint)JumpCode.Length, JumpCode);
                    // Every address written here is written again in the off branch. Keep the two
                    // lists paired when adding or removing one.
                    memTools.WriteToMem((IntPtr)0x99C818,4, BitConverter.GetBytes(3500.00f));
                    memTools.WriteToMem((IntPtr)0x99C858,4, BitConverter.GetBytes(3500.00f));
                    memTools.WriteToMem((IntPtr)0x54E02C,4, BitConverter.GetBytes(100000.00f));
                    memTools.WriteToMem((IntPtr)0x54C74C,4, BitConverter.GetBytes(100000.00f));
                    memTools.WriteToMem((IntPtr)0x54C970,4, BitConverter.GetBytes(100000.00f));
                    memTools.WriteToMem((IntPtr)0x54E1B4,4, BitConverter.GetBytes(0.000220f));
                    // These two addresses are the ones SmokeMaximizer_Switch uses. DTD sets 1900
                    // where the smoke maximizer sets 1800, and both off branches put back 2000 and
                    // 2400.
                    memTools.WriteToMem((IntPtr)0x54C6C8,4, BitConverter.GetBytes(1900.00f));
                    memTools.WriteToMem((IntPtr)0x54C6E0,4, BitConverter.GetBytes(6000.00f));
                    
                    // Setting Checked raises CheckedChanged only when the state actually changes;
                    // Refresh repaints the box at once.
                    SmokeMaximizerCheckBox1.Checked = true;
                    SmokeMaximizerCheckBox1.Refresh();
                    CurrentSettings.DTDFlag = true;
                    lblStatus.Text = "DTD D1 activated.";
                }
                else
                {
                    byte[] JumpCode = {0x90, 0x90};
                    memTools.WriteToMem((IntPtr)0x44C0CA,(uint)JumpCode.Length, JumpCode);
                    memTools.WriteToMem((IntPtr)0x99C818,4, BitConverter.GetBytes(101387.555f));
                    memTools.WriteToMem((IntPtr)0x99C858,4, BitConverter.GetBytes(101387.555f));
                    memTools.WriteToMem((IntPtr)0x54E02C,4, BitConverter.GetBytes(2700.00f));
                    memTools.WriteToMem((IntPtr)0x54C74C,4, BitConverter.GetBytes(2700.00f));
                    memTools.WriteToMem((IntPtr)0x54C970,4, BitConverter.GetBytes(2700.00f));
                    memTools.WriteToMem((IntPtr)0x54E1B4,4, BitConverter.GetBytes(0.00032f));
                    memTools.WriteToMem((IntPtr)0x54C6C8,4, BitConverter.GetBytes(2000.00f));
                    memTools.WriteToMem((IntPtr)0x54C6E0,4, BitConverter.GetBytes(2400.00f));
                    
                    
                    CurrentSettings.DTDFlag = false;
                    lblStatus.Text = "DTD D1 disabled.";
                }
                
            }
            
        }
        
        
        private void WheelShop_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(ProcessHandle != (IntPtr)0)
            {
                //Code to inject.
                if(state)            
                {
                    Hack WheelShop = new Hack("obj/WheelShopFull.wtf",(IntPtr)0x4EF959);
                    CustomWS.Enabled = true;
                    bool Result = Inject(WheelShop);
                    if(Result)
                    {
                        WheelShopPtr = WheelShop.memAddress;
                        WheelShopSize = (int)WheelShop.size;
                        WriteJMP(WheelShop,3);
                        CurrentSettings.WheelShopFlag = true;
                        // Catalogue sizes are written only when the custom box is not ticked.
                        // Otherwise the custom values already in memory are left alone.
                        if(FrontWheelcomboBox1.SelectedItem != null && !(CustomWS.Checked))
                        {
                            Wheel CurrentWheel = (Wheel)this.FrontWheelcomboBox1.SelectedItem;
                            memTools.WriteToMem((IntPtr)0x5C1074,4, BitConverter.GetBytes(CurrentWheel.RimHeight));
                            // The catalogue rim width is scaled by RimWidth_Value and the tyre
                            // width is not; for example 0.2 × 1.1 = 0.22.
                            memTools.WriteToMem((IntPtr)0x5C1078,4, BitConverter.GetBytes(CurrentWheel.RimWidth*CurrentSettings.RimWidth_Value));
                            memTools.WriteToMem((IntPtr)0x5C1070,4, BitConverter.GetBytes(CurrentWheel.HeightRatio));
                            memTools.WriteToMem((IntPtr)0x5C105C,4, BitConverter.GetBytes(CurrentWheel.TyreWidth));
                        }
                        if(RearWheelcomboBox1.SelectedItem != null && !(CustomWS.Checked))
                        {
                            Wheel CurrentWheel = (Wheel)this.RearWheelcomboBox1.SelectedItem;
                            // Front fields go to 0x5C1074, 0x5C1078, 0x5C1070, 0x5C105C and rear
                            // fields to 0x5C1090 through 0x5C109C, in the order height, rim width,
                            // ratio, tyre width. CustomWheelShop_Switch writes the same fields to
                            // the same addresses, so keep both in step.
                            memTools.WriteToMem((IntPtr)0x5C1090,4, BitConverter.GetBytes(CurrentWheel.RimHeight));
                            memTools.WriteToMem((IntPtr)0x5C1094,4, BitConverter.GetBytes(CurrentWheel.RimWidth*CurrentSettings.RimWidth_Value));
                            memTools.WriteToMem((IntPtr)0x5C1098,4, BitConverter.GetBytes(CurrentWheel.HeightRatio));
                            memTools.WriteToMem((IntPtr)0x5C109C,4, BitConverter.GetBytes(CurrentWheel.TyreWidth));
                        }
                        lblStatus.Text = "Wheel Size Loader activated";
                    }
                    else
                    lblStatus.Text = "Unable to inject";
                }
                else
                {
                    // The restored site is 36 bytes long, 0x4EF959 to 0x4EF97C, and is rewritten
                    // before the block is freed.
                    byte[] Endbyte = {0xE8, 0xA2, 0x50, 0xF6, 0xFF, 0xD9, 0x5E, 0x0C, 0x57, 0xE8, 0x99, 0x50, 0xF6, 0xFF, 0xD9, 0x5E, 0x10, 0x57, 0xE8, 0x90, 0x50, 0xF6, 0xFF, 0xD9, 0x5E, 0x14, 0x57, 0xE8, 0x87, 0x50, 0xF6, 0xFF, 0xD9, 0x5E, 0x18, 0x57};
                    memTools.WriteToMem((IntPtr)0x4EF959,(uint)Endbyte.Length, Endbyte);
                    try
                    {
                        memTools.FreeProcMem(WheelShopPtr, WheelShopSize);
                        lblStatus.Text = "Wheel Size Loader disabled";
                    }
                    catch{
                    
                    }
                    // Custom sizes cannot be chosen once the loader is off.
                    CustomWS.Enabled = false;
                    CurrentSettings.WheelShopFlag = false;
                }
            }
        }
        
        
        private void CustomWheelShop_Switch(bool state)
        {
            if(ProcessHandle != (IntPtr)0)
            {
                if(state)            
                {
                    CurrentSettings.CustomWheelShopFlag = true;
                    CustomWS.Checked = true;
                    // F3 is in inches and becomes a radius in metres: 17 × 0.0254 / 2 = 0.2159. F1
                    // is in millimetres: 225 / 1000 = 0.225, and the rim width is that times
                    // RimWidth_Value. F2 is a percentage: 45 / 100 = 0.45.
                    memTools.WriteToMem((IntPtr)0x5C1074,4, BitConverter.GetBytes((Convert.ToSingle(cWF3.Text)*0.0254f)/2f));
                    memTools.WriteToMem((IntPtr)0x5C1078,4, BitConverter.GetBytes((Convert.ToSingle(cWF1.Text)/1000f)*CurrentSettings.RimWidth_Value));
                    memTools.WriteToMem((IntPtr)0x5C1070,4, BitConverter.GetBytes(Convert.ToSingle(cWF2.Text)/100f));
                    // The tyre width uses the same F1 value without the RimWidth_Value scale.
                    memTools.WriteToMem((IntPtr)0x5C105C,4, BitConverter.GetBytes(Convert.ToSingle(cWF1.Text)/1000f));

                    // The rear uses B1 to B3 exactly as the front uses F1 to F3.
                    memTools.WriteToMem((IntPtr)0x5C1090,4, BitConverter.GetBytes((Convert.ToSingle(cWB3.Text)*0.0254f)/2f));
                    memTools.WriteToMem((IntPtr)0x5C1094,4, BitConverter.GetBytes((Convert.ToSingle(cWB1.Text)/1000f)*CurrentSettings.RimWidth_Value));
                    memTools.WriteToMem((IntPtr)0x5C1098,4, BitConverter.GetBytes(Convert.ToSingle(cWB2.Text)/100f));
                    memTools.WriteToMem((IntPtr)0x5C109C,4, BitConverter.GetBytes(Convert.ToSingle(cWB1.Text)/1000f));
                }
                else
                {
                    CurrentSettings.CustomWheelShopFlag = false;
                    CustomWS.Checked = false;
                }

            }
        }
        private void Camber_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(state)            
            {
                Hack Camber = new Hack("obj/Camber.wtf",(IntPtr)0x4EFA02);
                bool Result = Inject(Camber);
                if(Result)
                {
                    CamberPtr = Camber.memAddress;
                    CamberSize = (int)Camber.size;
                    WriteJMP(Camber,4);
                    CurrentSettings.CamberFlag = true;
                    // Front and rear camber go to two adjacent floats, written only after the hook
                    // is in place.
                    memTools.WriteToMem((IntPtr)0x5C1170,4, BitConverter.GetBytes(CurrentSettings.CamberFront));
                    memTools.WriteToMem((IntPtr)0x5C1174,4, BitConverter.GetBytes(CurrentSettings.CamberRear));
                    lblStatus.Text = "Camber activated";
                }
                else
                lblStatus.Text = "Unable to inject Camber";
            }
            else
            {
                // The 9 bytes restored here end exactly where the WheelTrack site starts (0x4EFA02
                // + 9 = 0x4EFA0B), so the two patches sit side by side without overlapping.
                byte[] Endbyte = {0xD9, 0x5E, 0x30, 0x57, 0xE8, 0xF5, 0x4F, 0xF6, 0xFF};
                memTools.WriteToMem((IntPtr)0x4EFA02,(uint)Endbyte.Length, Endbyte);
                try
                {
                    memTools.FreeProcMem(CamberPtr, CamberSize);
                    lblStatus.Text = "Camber disabled";
                }
                catch{
                
                }
                CurrentSettings.CamberFlag = false;
            }
            
        }
        private void WheelTrack_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(state)            
            {
                Hack WheelTrack = new Hack("obj/WheelTrack.wtf",(IntPtr)0x4EFA0B);
                bool Result = Inject(WheelTrack);
                if(Result)
                {
                    WheelTrackPtr = WheelTrack.memAddress;
                    WheelTrackSize = (int)WheelTrack.size;
                    WriteJMP(WheelTrack,4);
                    CurrentSettings.WheelTrackFlag = true;
                    memTools.WriteToMem((IntPtr)0x5C1178,4, BitConverter.GetBytes(CurrentSettings.WheelTrackFront));
                    memTools.WriteToMem((IntPtr)0x5C117C,4, BitConverter.GetBytes(CurrentSettings.WheelTrackRear));
                    lblStatus.Text = "WheelTrack activated";
                }
                else
                lblStatus.Text = "Unable to inject WheelTrack";
            }
            else
            {
                // Restores 9 bytes from 0x4EFA0B, right after the Camber site, before freeing the
                // block.
                byte[] Endbyte = {0xD9, 0x5E, 0x34, 0x57, 0xE8, 0xEC, 0x4F, 0xF6, 0xFF};
                memTools.WriteToMem((IntPtr)0x4EFA0B,(uint)Endbyte.Length, Endbyte);
                try
                {
                    memTools.FreeProcMem(WheelTrackPtr, WheelTrackSize);
                    lblStatus.Text = "WheelTrack disabled";
                }
                catch{
                
                }
                CurrentSettings.WheelTrackFlag = false;
            }
            
        }
        
        
        private void RubberCompound_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(state)            
            {
                Hack RubberCompound = new Hack("obj/RubberCompound.wtf",(IntPtr)0x42D103);
                bool Result = Inject(RubberCompound);
                if(Result)
                {
                    RubberCompoundPtr = RubberCompound.memAddress;
                    RubberCompoundSize = (int)RubberCompound.size;
                    WriteJMP(RubberCompound,0);
                    CurrentSettings.RubberCompoundFlag = true;
                    // Only one byte is written, the low byte of the value on a little-endian
                    // machine. The compound must therefore fit in a byte, and the save file stores
                    // it as one byte as well.
                    memTools.WriteToMem((IntPtr)0x5C10C4,1, BitConverter.GetBytes(CurrentSettings.RubberCompound));
                    lblStatus.Text = "Rubber Compound activated";
                }
                else
                lblStatus.Text = "Unable to inject Rubber Compound";
            }
            else
            {
                byte[] Endbyte = {0x88, 0x47, 0x1A, 0x31, 0xC0};
                memTools.WriteToMem((IntPtr)0x42D103,(uint)Endbyte.Length, Endbyte);
                try
                {
                    memTools.FreeProcMem(RubberCompoundPtr, RubberCompoundSize);
                    lblStatus.Text = "Rubber Compound disabled";
                }
                catch{
                
                }
                CurrentSettings.RubberCompoundFlag = false;
            }
            
        }
        
        
        
        private void TyreWarmers_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(ProcessHandle != (IntPtr)0)
            {
                if(state)            
                {
                    // Each slider step adds 6.5: a slider value of 20 gives 2000 + 130 = 2130.
                    CurrentSettings.TyreWarmers_Value = 2000.00f + TireWarmertrackBar1.Value*6.5f;
                    memTools.WriteToMem((IntPtr)0x54E034,4, BitConverter.GetBytes(CurrentSettings.TyreWarmers_Value));
                    // The second value is half the first plus 5, so slider 20 gives 1070. The off
                    // branch writes 2000 and 1005, which is the same formula at slider 0.
                    memTools.WriteToMem((IntPtr)0x54E030,4, BitConverter.GetBytes(CurrentSettings.TyreWarmers_Value/2+5.00f));
                    byte[] JumpCode = {0xEB, 0x00};
                    // Shared with DTDD1_Switch; see the note there.
                    memTools.WriteToMem((IntPtr)0x44C0CA,(uint)JumpCode.Length, JumpCode);
                    CurrentSettings.TyreWarmersFlag = true;
                    TireWarmertrackBar1.Refresh();
                    lblStatus.Text = "Tire Warmers : +" + TireWarmertrackBar1.Value.ToString() + "°C";
                }
                else
                {
                    memTools.WriteToMem((IntPtr)0x54E034,4, BitConverter.GetBytes(2000.00f));
                    memTools.WriteToMem((IntPtr)0x54E030,4, BitConverter.GetBytes(1005.00f));
                    byte[] JumpCode = {0x90, 0x90};
                    
                    
                    memTools.WriteToMem((IntPtr)0x44C0CA,(uint)JumpCode.Length, JumpCode);
                    CurrentSettings.TyreWarmersFlag = false;
                    TireWarmertrackBar1.Refresh();
                    lblStatus.Text = "Tire Warmers removed";
                }
                
            }
            
        }
        
        
        
        private void SmokeMaximizer_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(ProcessHandle != (IntPtr)0)
            {
                if(state)            
                {
                    // The same two addresses as DTDD1_Switch, which writes 1900 instead of 1800.
                    memTools.WriteToMem((IntPtr)0x54C6C8,4, BitConverter.GetBytes(1800.00f));
                    memTools.WriteToMem((IntPtr)0x54C6E0,4, BitConverter.GetBytes(6000.00f));
                    
                    CurrentSettings.SmokeMaximizerFlag = true;
                    lblStatus.Text = "Smoke maximizer activated";
                }
                else
                {
                    memTools.WriteToMem((IntPtr)0x54C6C8,4, BitConverter.GetBytes(2000.00f));
                    memTools.WriteToMem((IntPtr)0x54C6E0,4, BitConverter.GetBytes(2400.00f));
                    
                    CurrentSettings.SmokeMaximizerFlag = false;
                    lblStatus.Text = "Smoke maximizer disabled";
                }
            }
            
        }
        
        private void Speedometer_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(ProcessHandle != (IntPtr)0)
            {
                //Code to inject.
                if(state)            
                {
                    bool Result;
                    Hack Speedometer1 = new Hack("obj/Speedometer-Hud.wtf",(IntPtr)0x449A61);
                    Hack Speedometer2 = new Hack("obj/Speedometer-Dash.wtf",(IntPtr)0x44937A);
                    Result = Inject(Speedometer1);
                    if(Result)
                    {
                        SpeedometerHudPtr = Speedometer1.memAddress;
                        SpeedometerHudSize = (int)Speedometer1.size;
                        WriteJMP(Speedometer1,1);
                        Result = Inject(Speedometer2);
                        if(Result)
                        {
                            SpeedometerDashPtr = Speedometer2.memAddress;
                            SpeedometerDashSize = (int)Speedometer2.size;
                            WriteJMP(Speedometer2,1);
                            CurrentSettings.SpeedometerFlag = true;
                            // An empty box falls back to a limit of 200.
                            if(SpeedometertextBox1.Text != null && SpeedometertextBox1.Text != "")
                            {
                                try
                                {
                                    memTools.WriteToMem((IntPtr)0x5C114C,4, BitConverter.GetBytes(Convert.ToSingle(SpeedometertextBox1.Text)));
                                    lblStatus.Text = "Speedometer Limit activated";
                                }
                                catch
                                {
                                    lblStatus.Text = "Speedometer Limit : invalid input";
                                }
                            }
                            else
                            {
                                memTools.WriteToMem((IntPtr)0x5C114C,4, BitConverter.GetBytes(200f));
                                lblStatus.Text = "Speedometer Limit activated";
                            }
                        }
                        else
                        {
                            lblStatus.Text = "Unable to inject";
                            // If either hook fails, the box is unticked so the form does not show
                            // the limit as on.
                            SpeedometercheckBox1.Checked = false;
                            SpeedometercheckBox1.Refresh();
                        }

                    }
                    else
                    {
                        lblStatus.Text = "Unable to inject";
                        SpeedometercheckBox1.Checked = false;
                        SpeedometercheckBox1.Refresh();
                    }
                }
                else
                {
                    // Each site is rewritten and its block freed on its own, so a failed free of
                    // the HUD block does not stop the dash site from being undone.
                    byte[] Endbyte2 = {0xD9, 0x5D, 0xE0, 0xD9, 0x45, 0xE0};
                    memTools.WriteToMem((IntPtr)0x449A61,(uint)Endbyte2.Length, Endbyte2);
                    try
                    {
                        memTools.FreeProcMem(SpeedometerHudPtr, SpeedometerHudSize);
                    }
                    catch{
                    
                    }
                    
                    byte[] Endbyte1 = {0xD9, 0x5D, 0x10, 0xD9, 0x45, 0x10};
                    memTools.WriteToMem((IntPtr)0x44937A,(uint)Endbyte1.Length, Endbyte1);
                    try
                    {
                        memTools.FreeProcMem(SpeedometerDashPtr, SpeedometerDashSize);
                    }
                    catch{
                    
                    }
                    lblStatus.Text = "Speedometer disabled";
                    CurrentSettings.SpeedometerFlag = false;
                }
            }
        
        }
        
        
        private void Weight_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(state)            
            {
                Hack Weight = new Hack("obj/Weight.wtf",(IntPtr)0x4148B9);
                bool Result = Inject(Weight);
                if(Result)
                {
                    WeightPtr = Weight.memAddress;
                    WeightSize = (int)Weight.size;
                    WriteJMP(Weight,1);
                    CurrentSettings.WeightFlag = true;
                    // The weight value is written only after the hook is in place.
                    memTools.WriteToMem((IntPtr)0x5C1004,4, BitConverter.GetBytes(CurrentSettings.Weight));
                    lblStatus.Text = "Weight activated";
                }
                else
                lblStatus.Text = "Unable to inject Weight";
            }
            else
            {
                // Same order as the other switches: rewrite the site at 0x4148B9, then free the
                // block.
                byte[] Endbyte = {0x8B, 0x91, 0xF4, 0x01, 0x00, 0x00};
                memTools.WriteToMem((IntPtr)0x4148B9,(uint)Endbyte.Length, Endbyte);
                try
                {
                    memTools.FreeProcMem(WeightPtr, WeightSize);
                    lblStatus.Text = "Weight disabled";
                }
                catch{
                
                }
                CurrentSettings.WeightFlag = false;
            }
            
        }
        
        private void TurboOverrider_Switch(bool state)
        {
            
            Directory.SetCurrentDirectory(CurrentDirectory);
            if(state)            
            {
                Hack TurboOV = new Hack("obj/TurboOverrider.wtf",(IntPtr)0x44CAC6);
                Hack TurboPress = new Hack("obj/TurboPressure.wtf",(IntPtr)0x44CB37);
                bool Result = Inject(TurboOV);
                if(Result)
                {
                    TurboOverriderPtr = TurboOV.memAddress;
                    TurboOverriderSize = (int)TurboOV.size;
                    WriteJMP(TurboOV,0);
                    Result = Inject(TurboPress);
                    if(Result)
                    {
                        TurboPressurePtr = TurboPress.memAddress;
                        TurboPressureSize = (int)TurboPress.size;
                        WriteJMP(TurboPress,1);
                        // One byte at 0x44C117 is changed here and set back in the off branch; the
                        // two writes must stay paired.
                        byte[] JumpCode = {0xEB};
                        memTools.WriteToMem((IntPtr)0x44C117,(uint)JumpCode.Length, JumpCode);
                        CurrentSettings.CurrentEngine.TurboOverriderFlag = true;
                        // The engine type label decides what goes to 0x5C1140 and whether the
                        // supercharger patch is on: 12 for NA, 13 for TURBO and BLOWER, with the
                        // supercharger on only for BLOWER. Any other label text leaves both
                        // untouched.
                        switch(TurboStatelabel1.Text)
                        {
                            case "NA": //NA
                            {
                                memTools.WriteToMem((IntPtr)0x5C1140,4, BitConverter.GetBytes(12));
                                if(CurrentSettings.CurrentEngine.SuperchargerFlag)
                                {
                                    Supercharger_Switch(false);
                                }
                            }
                                break;
                            case "TURBO": //Turbo
                            {
                                memTools.WriteToMem((IntPtr)0x5C1140,4, BitConverter.GetBytes(13));
                                if(CurrentSettings.CurrentEngine.SuperchargerFlag)
                                {
                                    Supercharger_Switch(false);
                                }
                            }
                                break;
                            case "BLOWER":  //Supercharger
                            {
                                memTools.WriteToMem((IntPtr)0x5C1140,4, BitConverter.GetBytes(13));
                                if(!CurrentSettings.CurrentEngine.SuperchargerFlag)
                                {
                                    Supercharger_Switch(true);
                                }
                            }
                            break;
                            default:
                            break;
                        }
                        // An empty box defaults to 1.0, and that value is shown back in the box.
                        if(TurboPressureBox1.Text != null && TurboPressureBox1.Text != "")
                        {
                            try
                            {
                                memTools.WriteToMem((IntPtr)0x5C1144,4, BitConverter.GetBytes(Convert.ToSingle(TurboPressureBox1.Text)));
                                // Reached only when the text parses, so invalid input leaves both
                                // the memory value and TurboPressure unchanged.
                                CurrentSettings.CurrentEngine.TurboPressure = Convert.ToSingle(TurboPressureBox1.Text);
                            }
                            catch
                            {
                                    lblStatus.Text = "Boost pressure : invalid input";
                                    lblStatus.Refresh();
                                    System.Threading.Thread.Sleep(1000);
                            }



                        }
                        else
                        {
                            memTools.WriteToMem((IntPtr)0x5C1144,4, BitConverter.GetBytes(1.00f));
                            CurrentSettings.CurrentEngine.TurboPressure = 1.00f;
                            TurboPressureBox1.Text = CurrentSettings.CurrentEngine.TurboPressure.ToString();
                            TurboPressureBox1.Refresh();
                        }
                        lblStatus.Text = "Turbo Overrider activated.";
                    }
                    else
                    lblStatus.Text = "Unable to inject turbo pressure.";
                }
                else
                lblStatus.Text = "Unable to inject turbo overrider.";
            }
            else
            {
                // The supercharger is switched off before the turbo hooks are removed.
                if(CurrentSettings.CurrentEngine.SuperchargerFlag)
                {
                    Supercharger_Switch(false);
                }
                

                
                // Both turbo sites are rewritten and their blocks freed independently, in the
                // order they were injected.
                byte[] Endbyte = {0x89, 0x06, 0x74, 0x41, 0x57};
                memTools.WriteToMem((IntPtr)0x44CAC6,(uint)Endbyte.Length, Endbyte);
                try
                {
                    memTools.FreeProcMem(TurboOverriderPtr, TurboOverriderSize);
                }
                catch{
                
                }

                byte[] Endbyte2 = {0xD9, 0x5E, 0x20, 0x83, 0xC4, 0x14};
                memTools.WriteToMem((IntPtr)0x44CB37,(uint)Endbyte2.Length, Endbyte2);
                try
                {
                    memTools.FreeProcMem(TurboPressurePtr, TurboPressureSize);
                }
                catch{
                
                }
                {
                byte[] JumpCode = {0x75};
                memTools.WriteToMem((IntPtr)0x44C117,(uint)JumpCode.Length, JumpCode);
                CurrentSettings.CurrentEngine.TurboOverriderFlag = false;
                lblStatus.Text = "Turbo Overrider disabled";
                }
            }
            
        }
    }

    #endregion
}
