using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WindowsApplication1;

namespace TelbeVik
{
    //------------------ NTO Form

    public partial class NTOForm : Form
    {
        /// <summary>
        /// One injectable code block, loaded from a file; entryPoint is the game address to hook,
        /// and memAddress stays unset here and is read only after Inject returns true.
        /// </summary>
        public class Hack
        {
            public string path;
            public IntPtr entryPoint;
            public IntPtr memAddress;
            public uint size;
            public byte[] Opcodes;

            /// <summary>
            /// The path is relative, so every caller sets the current directory before building a
            /// Hack; a missing file makes File.Open throw out of the constructor, before any try in
            /// the callers.
            /// </summary>
            public Hack(string path, IntPtr entryPoint)
            {
                this.path = path;
                this.entryPoint = entryPoint;
                using (BinaryReader reader = new BinaryReader(File.Open(path, FileMode.Open)))
                {
                    // The whole file becomes the payload, so size is always the file length and
                    // Opcodes.Length equals size.
                    size = (uint)reader.BaseStream.Length;
                    Opcodes = reader.ReadBytes((int)size);
                }
            }
        };

        /// <summary>
        /// Plain settings holder; each flag records whether its patch is in the game, and the
        /// switch methods set it on success and clear it on every off call.
        /// </summary>
        public class Engine
        {
            // True if activated:
            private bool _TurboOverriderFlag = false;
            private bool _SuperchargerFlag = false;
            private bool _DisplacementFlag = false;
            private bool _EngLayoutFlag = false;
            private bool _CylindersFlag = false;
            private bool _DriveTypeFlag = false;
            private bool _GearBoxTypeFlag = false;
            private bool _GearsFlag = false;
            private bool _PowerFlag = false;
            private bool _TorqueFlag = false;
            private bool _Torque2Flag = false;
            private bool _RevLimFlag = false;
            private bool _DifferentialFlag = false;
            private bool _TurboLagFlag = false;
            private bool _EnginePosFlag = false;//engine position
            private bool _EngineWeightFlag = false;

            public bool TurboOverriderFlag
            {
                get { return _TurboOverriderFlag; }
                set { _TurboOverriderFlag = value; }
            }
            public bool SuperchargerFlag
            {
                get { return _SuperchargerFlag; }
                set { _SuperchargerFlag = value; }
            }
            public bool DisplacementFlag
            {
                get { return _DisplacementFlag; }
                set { _DisplacementFlag = value; }
            }
            public bool EngLayoutFlag
            {
                get { return _EngLayoutFlag; }
                set { _EngLayoutFlag = value; }
            }
            public bool CylindersFlag
            {
                get { return _CylindersFlag; }
                set { _CylindersFlag = value; }
            }
            public bool DriveTypeFlag
            {
                get { return _DriveTypeFlag; }
                set { _DriveTypeFlag = value; }
            }
            public bool GearBoxTypeFlag
            {
                get { return _GearBoxTypeFlag; }
                set { _GearBoxTypeFlag = value; }
            }
            public bool GearsFlag
            {
                get { return _GearsFlag; }
                set { _GearsFlag = value; }
            }
            public bool PowerFlag
            {
                get { return _PowerFlag; }
                set { _PowerFlag = value; }
            }
            public bool TorqueFlag
            {
                get { return _TorqueFlag; }
                set { _TorqueFlag = value; }
            }
            public bool Torque2Flag
            {
                get { return _Torque2Flag; }
                set { _Torque2Flag = value; }
            }
            public bool RevLimFlag
            {
                get { return _RevLimFlag; }
                set { _RevLimFlag = value; }
            }
            public bool DifferentialFlag
            {
                get { return _DifferentialFlag; }
                set { _DifferentialFlag = value; }
            }
            public bool TurboLagFlag
            {
                get { return _TurboLagFlag; }
                set { _TurboLagFlag = value; }
            }
            public bool EnginePosFlag
            {
                get { return _EnginePosFlag; }
                set { _EnginePosFlag = value; }
            }
            public bool EngineWeightFlag
            {
                get { return _EngineWeightFlag; }
                set { _EngineWeightFlag = value; }
            }

            /// <summary>
            /// Defaults used until the form assigns values; floats go to the game as 4 bytes each,
            /// and the int fields other than EngLayout as their low byte only.
            /// </summary>
            private float _Displacement = 2000f;
            private float _TurboPressure = 1.2f;
            private float _Power = 1;
            private float _Torque = 1.6f;
            private float _Torque2 = 1.2f;
            private float _RevLim = 783;
            private float _TurboLag = 0.4f;
            private float _EnginePos = 1.2f;
            private float _EngineWeight = 20f;
            private int _EngLayout = 0;
            private int _Cylinders = 4;
            private int _DriveType = 1;
            private int _GearBoxType = 2;
            private int _Gears = 6;
            private int _Differential = 2;
            private int _TurboAttached = 1;
            public float Displacement
            {
                get { return _Displacement; }
                set { _Displacement = value; }
            }
            public float TurboPressure
            {
                get { return _TurboPressure; }
                set { _TurboPressure = value; }
            }
            public float Power
            {
                get { return _Power; }
                set { _Power = value; }
            }
            public float Torque
            {
                get { return _Torque; }
                set { _Torque = value; }
            }
            public float Torque2
            {
                get { return _Torque2; }
                set { _Torque2 = value; }
            }
            public float RevLim
            {
                get { return _RevLim; }
                set { _RevLim = value; }
            }
            public float TurboLag
            {
                get { return _TurboLag; }
                set { _TurboLag = value; }
            }
            public float EnginePos
            {
                get { return _EnginePos; }
                set { _EnginePos = value; }
            }
            public float EngineWeight
            {
                get { return _EngineWeight; }
                set { _EngineWeight = value; }
            }
            public int EngLayout
            {
                get { return _EngLayout; }
                set { _EngLayout = value; }
            }
            public int Cylinders
            {
                get { return _Cylinders; }
                set { _Cylinders = value; }
            }
            public int DriveType
            {
                get { return _DriveType; }
                set { _DriveType = value; }
            }
            public int GearBoxType
            {
                get { return _GearBoxType; }
                set { _GearBoxType = value; }
            }
            public int Gears
            {
                get { return _Gears; }
                set { _Gears = value; }
            }
            public int Differential
            {
                get { return _Differential; }
                set { _Differential = value; }
            }
            public int TurboAttached
            {
                get { return _TurboAttached; }
                set { _TurboAttached = value; }
            }
        };

        // ________________
        //
        // Injection routines
        // ________________

        //------------
        // Scripts:
        //
        private void Supercharger_Switch(bool state)
        {
            // The 5-byte field at 0x5AAE25 is first synced to the current flag, so it matches the
            // patch state even if an injection below fails.
            byte[] Sync;
            // Reset TC to original value
            if (CurrentSettings.CurrentEngine.SuperchargerFlag == true)
            {
                // supe
                Sync = new byte[5] { 0x73, 0x75, 0x70, 0x65, 0x72 };
                memTools.WriteToMem((IntPtr)0x5AAE25, 5, Sync);
            }
            else
            {
                // turbo
                Sync = new byte[5] { 0x74, 0x75, 0x72, 0x62, 0x6F };
                memTools.WriteToMem((IntPtr)0x5AAE25, 5, Sync);
            }
            // Hack opens "obj/..." relative to the working directory, which the file dialogs or
            // other code may have changed.
            Directory.SetCurrentDirectory(CurrentDirectory);
            if (state)
            {
                bool testPre = false;
                bool testPost = false;
                Hack h1 = new Hack("obj/BoostDynamics-Supercharger-Pre.wtf", (IntPtr)0x41A637);
                Hack h2 = new Hack("obj/BoostDynamics-Supercharger-Post.wtf", (IntPtr)0x44BF2E);
                // Both blocks are injected before either result is checked, so one can be live
                // while the other failed.
                testPre = Inject(h1);
                testPost = Inject(h2);

                if (testPre == true)
                {
                    SuperchargerPrePtr = h1.memAddress;
                    SuperchargerPreSize = (int)h1.size;
                    WriteJMP(h1, 1);
                    // The flag turns true if either half succeeds; lblStatus shows only the last
                    // message, so a failed pre is hidden by a successful post.
                    CurrentSettings.CurrentEngine.SuperchargerFlag = true;
                    lblStatus.Text = "Supercharger (pre) activated";
                }
                else { lblStatus.Text = "Unable to inject Supercharger (pre)"; }

                if (testPost == true)
                {
                    SuperchargerPostPtr = h2.memAddress;
                    SuperchargerPostSize = (int)h2.size;
                    WriteJMP(h2, 1);
                    CurrentSettings.CurrentEngine.SuperchargerFlag = true;
                    lblStatus.Text = "Supercharger (post) activated";
                }
                else { lblStatus.Text = "Unable to inject Supercharger (post)"; }

                // supe
                Sync = new byte[5] { 0x73, 0x75, 0x70, 0x65, 0x72 };
                // Written after both attempts, and only when one of them succeeded.
                if (testPre || testPost) memTools.WriteToMem((IntPtr)0x5AAE25, 5, Sync);
            }
            else // this is for turning it off
            {   // pre supercharger
                byte[] o = new byte[6] { 0xD9, 0x9E, 0x60, 0x05, 0, 0 };      // retore original code
                // The hook bytes are restored before the injected block is freed, so the game no
                // longer jumps into it when the memory goes away; keep this order.
                memTools.WriteToMem((IntPtr)0x41A637, (uint)o.Length, o);

                // This off path runs even when nothing was injected (SwitchAllOff does this), so a
                // failed free is ignored and the restore still counts.
                try
                {
                    memTools.FreeProcMem(SuperchargerPrePtr, SuperchargerPreSize);
                    lblStatus.Text = "Supercharger (pre) disabled";
                }
                catch
                {
                }

                //  post supercharger
                byte[] o2 = new byte[6] { 0xD9, 0x9E, 0xA4, 0, 0, 0 };      // retore original code
                memTools.WriteToMem((IntPtr)0x44BF2E, (uint)o2.Length, o2);

                // clear flag at 5C11A8 to stop carryover of previous fill for next run
                byte[] zeroFill = BitConverter.GetBytes(0);
                memTools.WriteToMem((IntPtr)0x5C11A8, 4, zeroFill);

                try
                {
                    memTools.FreeProcMem(SuperchargerPostPtr, SuperchargerPostSize);
                    lblStatus.Text = "Supercharger (post) disabled";
                }
                catch
                {

                }
                // turbo
                Sync = new byte[5] { 0x74, 0x75, 0x72, 0x62, 0x6F };
                memTools.WriteToMem((IntPtr)0x5AAE25, 5, Sync);

                // Cleared unconditionally, matching the restored code, even if a free failed.
                CurrentSettings.CurrentEngine.SuperchargerFlag = false;
            }
        }

        /// <summary>
        /// Same pattern as the others, plus a second 2-byte patch at 0x44C135; both sites must be
        /// restored together on the way off.
        /// </summary>
        private void Displacement_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool testDispl = false;
            if (state)
            {
                Hack hack = new Hack("obj/Displacement.wtf", (IntPtr)0x44CB16);
                testDispl = Inject(hack);
                if (testDispl)
                {
                    DisplacementPtr = hack.memAddress;
                    DisplacementSize = (int)hack.size;
                    WriteJMP(hack, 4);

                    CurrentSettings.CurrentEngine.DisplacementFlag = true;
                    // Write displacement to memory
                    memTools.WriteToMem((IntPtr)0x5C1044, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.Displacement));
                    byte[] o2 = new byte[2] { 0xEB, 0x34 };      // write JMP 34
                    memTools.WriteToMem((IntPtr)0x44C135, (uint)o2.Length, o2);


                    lblStatus.Text = "Displacement activated";
                }
                else
                {
                    lblStatus.Text = "Unable to inject Displacement";
                }
            }
            else
            {
                byte[] o = new byte[9] { 0xd9, 0x5e, 0x14, 0x57, 0xe8, 0xa1, 0x7d, 0x0, 0x0 };       // retore original code
                // Restores the first site; the second site at 0x44C135 follows on the next write.
                memTools.WriteToMem((IntPtr)0x44CB16, (uint)o.Length, o);

                byte[] o2 = new byte[2] { 0xD8, 0xD9 };       // restore original code
                memTools.WriteToMem((IntPtr)0x44C135, (uint)o2.Length, o2);

                try
                {
                    memTools.FreeProcMem(DisplacementPtr, DisplacementSize);
                    lblStatus.Text = "Displacement disabled";
                }
                catch
                {

                }
                CurrentSettings.CurrentEngine.DisplacementFlag = false;
            }
        }

        private void EngineLayout_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool testEngLayout = false;
            if (state)
            {
                Hack hack = new Hack("obj/EngLayout.wtf", (IntPtr)0x44CB29);
                testEngLayout = Inject(hack);
                if (testEngLayout == true)
                {
                    EngLayoutPtr = hack.memAddress;
                    EngLayoutSize = (int)hack.size;
                    WriteJMP(hack, 3);

                    // Layout is written as a full 4-byte int, unlike cylinders, drive type,
                    // gearbox and gears, which get one byte.
                    CurrentSettings.CurrentEngine.EngLayoutFlag = true;
                    // Write engine layout to memory
                    memTools.WriteToMem((IntPtr)0x5C107C, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.EngLayout));
                    lblStatus.Text = "Engine Layout activated";
                }
                else
                { lblStatus.Text = "Unable to inject Engine Layout"; }
            }
            else
            {
                byte[] o = new byte[] { 0x89, 0x46, 0x1C, 0xE8, 0xEF, 0x7D, 0x0, 0x0 };       // retore original code
                memTools.WriteToMem((IntPtr)0x44CB29, (uint)o.Length, o);


                try
                {
                    memTools.FreeProcMem(EngLayoutPtr, EngLayoutSize);
                    lblStatus.Text = "Engine Layout disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.EngLayoutFlag = false;
            }
        }
        private void Cylinders_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool testCylinders = false;
            if (state)
            {
                Hack hack = new Hack("obj/Cylinders.wtf", (IntPtr)0x44C191);
                testCylinders = Inject(hack);
                if (testCylinders == true)
                {
                    CylindersPtr = hack.memAddress;
                    CylindersSize = (int)hack.size;
                    WriteJMP(hack, 1);

                    CurrentSettings.CurrentEngine.CylindersFlag = true;
                    // Write cylinders to memory
                    byte[] cyl = { (byte)CurrentSettings.CurrentEngine.Cylinders };
                    // Only the low byte is stored: in the default unchecked context, 260 becomes 4
                    // and -1 becomes 255.
                    memTools.WriteToMem((IntPtr)0x5C1154, 1, cyl);
                    lblStatus.Text = "Cylinders activated";
                }
                else
                { lblStatus.Text = "Unable to inject Cylinders"; }
            }
            else
            {
                byte[] o = { 0x89, 0x46, 0x18, 0xD8, 0x4F, 0x20 };       // retore original code
                memTools.WriteToMem((IntPtr)0x44C191, (uint)o.Length, o);

                try
                {
                    memTools.FreeProcMem(CylindersPtr, CylindersSize);
                    lblStatus.Text = "Cylinders disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.CylindersFlag = false;
            }
        }
        private void DriveType_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool testDriveType = false;
            if (state)
            {
                Hack hack = new Hack("obj/DriveType.wtf", (IntPtr)0x42D69A);
                testDriveType = Inject(hack);
                if (testDriveType == true)
                {
                    DriveTypePtr = hack.memAddress;
                    DriveTypeSize = (int)hack.size;
                    WriteJMP(hack, 1);

                    CurrentSettings.CurrentEngine.DriveTypeFlag = true;
                    // Write drive type to memory
                    byte[] o22 = { (byte)CurrentSettings.CurrentEngine.DriveType };
                    // One byte, so the same truncation applies as for cylinders.
                    memTools.WriteToMem((IntPtr)0x5C10D0, 1, o22);
                    lblStatus.Text = "Drive Type activated";
                }
                else
                { lblStatus.Text = "Unable to inject DriveType"; }
            }
            else
            {
                byte[] o = { 0x8B, 0x41, 0x08, 0x83, 0xF8, 0x04 };       // retore original code
                memTools.WriteToMem((IntPtr)0x42D69A, (uint)o.Length, o);

                try
                {
                    memTools.FreeProcMem(DriveTypePtr, DriveTypeSize);
                    lblStatus.Text = "Drive Type disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.DriveTypeFlag = false;
            }
        }
        private void GearBoxType_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool testGearBoxType = false;
            if (state)
            {
                Hack hack = new Hack("obj/GearBoxType.wtf", (IntPtr)0x4271F8);
                testGearBoxType = Inject(hack);
                if (testGearBoxType == true)
                {
                    GearBoxTypePtr = hack.memAddress;
                    GearBoxTypeSize = (int)hack.size;
                    WriteJMP(hack, 3);

                    CurrentSettings.CurrentEngine.GearBoxTypeFlag = true;
                    // Write Gearbox type to memory
                    byte[] o22 = { (byte)CurrentSettings.CurrentEngine.GearBoxType };
                    // One byte; values outside 0..255 wrap to their low byte.
                    memTools.WriteToMem((IntPtr)0x5C1150, 1, o22);
                    lblStatus.Text = "GearBox Type activated";
                }
                else
                { lblStatus.Text = "Unable to inject GearBoxType"; }
            }
            else
            {
                byte[] o = { 0x85, 0xC0, 0x89, 0x86, 0x4C, 0x0A, 0x00, 0x00 };       // retore original code
                memTools.WriteToMem((IntPtr)0x4271F8, (uint)o.Length, o);



                try
                {
                    memTools.FreeProcMem(GearBoxTypePtr, GearBoxTypeSize);
                    lblStatus.Text = "GearBox Type disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.GearBoxTypeFlag = false;
            }
        }

        private void Gears_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool testGears = false;
            if (state)
            {
                Hack hack = new Hack("obj/Gears.wtf", (IntPtr)0x42D70F);
                testGears = Inject(hack);
                if (testGears == true)
                {
                    GearsPtr = hack.memAddress;
                    GearsSize = (int)hack.size;
                    WriteJMP(hack, 1);

                    CurrentSettings.CurrentEngine.GearsFlag = true;
                    // Write gears to memory
                    byte[] o22 = { (byte)CurrentSettings.CurrentEngine.Gears };
                    // One byte; e.g. Gears = 6 writes 06.
                    memTools.WriteToMem((IntPtr)0x5C100C, 1, o22);
                    lblStatus.Text = "Gears activated";
                }
                else
                { lblStatus.Text = "Unable to inject Gears"; }
            }
            else
            {
                byte[] o = { 0x89, 0x86, 0x50, 0x0A, 0x00, 0x00 };       // retore original code
                memTools.WriteToMem((IntPtr)0x42D70F, (uint)o.Length, o);


                try
                {
                    memTools.FreeProcMem(GearsPtr, GearsSize);
                    lblStatus.Text = "Gears disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.GearsFlag = false;
            }
        }

        private void Power_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool testPower = false;
            if (state)
            {
                Hack hack = new Hack("obj/Power.wtf", (IntPtr)0x44CB54);
                testPower = Inject(hack);
                if (testPower == true)
                {
                    PowerPtr = hack.memAddress;
                    PowerSize = (int)hack.size;
                    WriteJMP(hack, 1);

                    CurrentSettings.CurrentEngine.PowerFlag = true;
                    // Write power to memory
                    memTools.WriteToMem((IntPtr)0x5C1118, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.Power));
                    lblStatus.Text = "Power activated";
                }
                else
                { lblStatus.Text = "Unable to inject Power"; }

            }
            else
            {
                byte[] o = { 0xD9, 0x5E, 0x28, 0x83, 0xC4, 0x04 };
                memTools.WriteToMem((IntPtr)0x44CB54, (uint)o.Length, o);
                try
                {
                    memTools.FreeProcMem(PowerPtr, PowerSize);
                    lblStatus.Text = "Power disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.PowerFlag = false;
            }
        }

        private void Torque_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool testTorque = false;
            if (state)
            {
                Hack hack = new Hack("obj/Torque.wtf", (IntPtr)0x44C1F5);
                testTorque = Inject(hack);
                if (testTorque == true)
                {
                    TorquePtr = hack.memAddress;
                    TorqueSize = (int)hack.size;
                    // Torque and Torque2 use different hook sites and value slots (0x5C112C and
                    // 0x5C1010), so each can be switched on its own.
                    WriteJMP(hack, 4);

                    CurrentSettings.CurrentEngine.TorqueFlag = true;
                    memTools.WriteToMem((IntPtr)0x5C112C, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.Torque));
                    lblStatus.Text = "Torque activated";
                }
                else
                { lblStatus.Text = "Unable to inject Torque"; }
            }
            else
            {
                byte[] o = { 0xD8, 0x4F, 0x1C, 0xD9, 0x05, 0xC0, 0xD1, 0x54, 0x00 };
                memTools.WriteToMem((IntPtr)0x44C1F5, (uint)o.Length, o);
                try
                {
                    memTools.FreeProcMem(TorquePtr, TorqueSize);
                    lblStatus.Text = "Torque disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.TorqueFlag = false;
            }
        }

        private void Torque2_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool Torque2Test = false;
            if (state)
            {
                Hack hack = new Hack("obj/Torque2.wtf", (IntPtr)0x44CB65);
                Torque2Test = Inject(hack);
                if (Torque2Test == true)
                {
                    Torque2Ptr = hack.memAddress;        // record the area where the code is sent
                    Torque2Size = (int)hack.size;
                    WriteJMP(hack, 4);

                    CurrentSettings.CurrentEngine.Torque2Flag = true;
                    memTools.WriteToMem((IntPtr)0x5C1010, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.Torque2));
                    lblStatus.Text = "Torque low activated";
                }
                else
                { lblStatus.Text = "Unable to inject Torque2"; }
            }
            else
            {
                byte[] o = { 0xD9, 0x5E, 0x2C, 0x57, 0xE8, 0x92, 0x7E, 0x00, 0x00 };       // retore original code
                memTools.WriteToMem((IntPtr)0x44CB65, (uint)o.Length, o);
                try
                {
                    memTools.FreeProcMem(Torque2Ptr, Torque2Size);
                    lblStatus.Text = "Torque low disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.Torque2Flag = false;
            }
        }

        private void RevLim_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool RevLimTest = false;
            if (state)
            {
                Hack hRevLim = new Hack("obj/RevLim.wtf", (IntPtr)0x44CB77);
                RevLimTest = Inject(hRevLim);
                if (RevLimTest == true)
                {
                    RevLimPtr = hRevLim.memAddress;        // record the area where the code is sent
                    RevLimSize = (int)hRevLim.size;
                    WriteJMP(hRevLim, 1);                   // write a JMP to the memory address

                    CurrentSettings.CurrentEngine.RevLimFlag = true;
                    // Written as a float, so the default 783 is stored as 783.0f, not as an
                    // integer.
                    memTools.WriteToMem((IntPtr)0x5C1048, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.RevLim));
                    lblStatus.Text = "RevLimit activated";
                }
                else
                { lblStatus.Text = "Unable to inject RevLimit"; }
            }
            else
            {
                byte[] o = { 0xD9, 0x5E, 0x48, 0x83, 0xC4, 0x0C };       // retore original code
                memTools.WriteToMem((IntPtr)0x44CB77, (uint)o.Length, o);
                try
                {
                    memTools.FreeProcMem(RevLimPtr, RevLimSize);
                    lblStatus.Text = "RevLimit disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.RevLimFlag = false;
            }
        }

        private void Differential_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            // Unlike the other switches this one is skipped when no process handle is open, and
            // the flag then keeps its old value.
            if (ProcessHandle != IntPtr.Zero)
            {
                byte[] OFF = new byte[1] { 0x00 };
                // No code is injected here; the setting is a single byte written straight into the
                // game code.
                byte[] ON = new byte[1] { (byte)CurrentSettings.CurrentEngine.Differential };

                if (state)
                {
                    memTools.WriteToMem((IntPtr)0x42D5ED, (uint)ON.Length, ON);
                    CurrentSettings.CurrentEngine.DifferentialFlag = true;
                    lblStatus.Text = "Differential activated.";
                }
                else
                {
                    // Off writes 0x00 at the same address instead of a saved copy of the earlier
                    // byte.
                    memTools.WriteToMem((IntPtr)0x42D5ED, (uint)OFF.Length, OFF);
                    CurrentSettings.CurrentEngine.DifferentialFlag = false;
                    lblStatus.Text = "Differential disabled.";
                }

            }
        }

        private void TurboLag_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool TurboLagTest = false;
            if (state)
            {
                Hack hack = new Hack("obj/TurboLag.wtf", (IntPtr)0x44CB48);
                TurboLagTest = Inject(hack);
                if (TurboLagTest == true)
                {
                    TurboLagPtr = hack.memAddress;        // record the area where the code is sent
                    TurboLagSize = (int)hack.size;
                    WriteJMP(hack, 1);                   // write a JMP to the memory address

                    CurrentSettings.CurrentEngine.TurboLagFlag = true;
                    memTools.WriteToMem((IntPtr)0x5C101C, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.TurboLag));
                    lblStatus.Text = "Turbo Lag activated";
                }
                else
                { lblStatus.Text = "Unable to inject Turbo Lag"; }
            }
            else
            {
                byte[] o = { 0xD9, 0x5E, 0x24, 0x83, 0xC4, 0x04 };       // retore original code
                memTools.WriteToMem((IntPtr)0x44CB48, (uint)o.Length, o);
                try
                {
                    memTools.FreeProcMem(TurboLagPtr, TurboLagSize);
                    lblStatus.Text = "Turbo Lag disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.TurboLagFlag = false;
            }
        }

        private void EnginePos_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool EnginePosTest = false;
            if (state)
            {
                Hack hEnginePos = new Hack("obj/EnginePosition.wtf", (IntPtr)0x427377);
                EnginePosTest = Inject(hEnginePos);
                if (EnginePosTest == true)
                {
                    EnginePosPtr = hEnginePos.memAddress;        // record the area where the code is sent
                    EnginePosSize = (int)hEnginePos.size;
                    WriteJMP(hEnginePos, 1);                   // write a JMP to the memory address

                    CurrentSettings.CurrentEngine.EnginePosFlag = true;
                    memTools.WriteToMem((IntPtr)0x5C10BC, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.EnginePos));
                    lblStatus.Text = "Engine position activated";
                }
                else
                { lblStatus.Text = "Unable to inject Engine position"; }
            }
            else
            {
                byte[] o = { 0xD9, 0x9E, 0xA4, 0x06, 0x00, 0x00 };       // retore original code
                memTools.WriteToMem((IntPtr)0x427377, (uint)o.Length, o);
                try
                {
                    memTools.FreeProcMem(EnginePosPtr, EnginePosSize);
                    lblStatus.Text = "Engine position disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.EnginePosFlag = false;
            }
        }

        private void EngineWeight_Switch(bool state)
        {
            Directory.SetCurrentDirectory(CurrentDirectory);
            bool EngineWeightTest = false;
            if (state)
            {
                Hack hEngineWeight = new Hack("obj/EngineWeight.wtf", (IntPtr)0x432AB7);
                EngineWeightTest = Inject(hEngineWeight);
                if (EngineWeightTest == true)
                {
                    EngineWeightPtr = hEngineWeight.memAddress;        // record the area where the code is sent
                    EngineWeightSize = (int)hEngineWeight.size;
                    WriteJMP(hEngineWeight, 1);                   // write a JMP to the memory address

                    CurrentSettings.CurrentEngine.EngineWeightFlag = true;
                    memTools.WriteToMem((IntPtr)0x5C11B4, 4, BitConverter.GetBytes(CurrentSettings.CurrentEngine.EngineWeight));
                    lblStatus.Text = "EngineWeight activated";
                }
                else
                { lblStatus.Text = "Unable to inject EngineWeight"; }
            }
            else
            {
                // This site restores 20 bytes, more than the others, so the size must match what
                // the hook replaced.
                byte[] o = { 0xD9, 0x9D, 0x18, 0x07, 0x00, 0x00, 0x8B, 0x85, 0x50, 0x01, 0x00, 0x00, 0x83, 0xE0, 0x40, 0x50, 0x8D, 0x4C, 0x24, 0x24 };
                memTools.WriteToMem((IntPtr)0x432AB7, (uint)o.Length, o);
                try
                {
                    memTools.FreeProcMem(EngineWeightPtr, EngineWeightSize);
                    lblStatus.Text = "EngineWeight disabled";
                }
                catch
                {
                }
                CurrentSettings.CurrentEngine.EngineWeightFlag = false;
            }
        }

        private void SwitchAllOff()
        {
            // Each off branch runs whether or not its feature was on, rewriting the original bytes
            // and trying a free that may fail quietly.
            DynoSpy_Switch(false);
            Steerlock_Switch(false);
            RevBouncer_Switch(false);
            DTDD1_Switch(false);
            WheelShop_Switch(false);
            Camber_Switch(false);
            WheelTrack_Switch(false);
            RubberCompound_Switch(false);
            TyreWarmers_Switch(false);
            SmokeMaximizer_Switch(false);
            Speedometer_Switch(false);
            Weight_Switch(false);
            TurboOverrider_Switch(false);
            Supercharger_Switch(false);
            Displacement_Switch(false);
            EngineLayout_Switch(false);
            Cylinders_Switch(false);
            DriveType_Switch(false);
            GearBoxType_Switch(false);
            Gears_Switch(false);
            Power_Switch(false);
            Torque_Switch(false);
            Torque2_Switch(false);
            RevLim_Switch(false);
            Differential_Switch(false);
            TurboLag_Switch(false);
            EnginePos_Switch(false);
            EngineWeight_Switch(false);
            CustomWheelShop_Switch(false);
        }

	// ### Connection Functions and event handlers

private void btnTest_Click(object sender, EventArgs e)
{
    

    // for testing functions
    memToolsTC.FindHandle();
    // FindHandle sets ProcessHandle; zero means the game process was not found.
    if ((int)ProcessHandle == 0)
    {
        lblStatus0.Text = "Could not find a running LFS.exe";
    }
    else
    {
        Host = "";
        int Hostbase = 0x7FB480;
        byte[] s = memToolsTC.ReadMem((IntPtr)Hostbase, 2);
        // Reads two bytes at a time and stops only when the first byte of a pair is zero, so a
        // terminator in the second byte is appended to Host.
        while (s[0] != 0)
        {
            Host += Encoding.ASCII.GetString(s);
            Hostbase += 2;
            s = memToolsTC.ReadMem((IntPtr)Hostbase, 2);
            lblStatus0.Text = "#" + Hostbase.ToString() + "#";
        }
        // cut the host at its terminator, as ConnectInsim does
        Host = Host.Split(new Char[] { '\0' })[0];
        // Length is shown so the host read by the two-byte loop can be checked.
        lblStatus0.Text = Host.Length + "#" + Host + "#";
    }
}

        private void lblStatus0_Click(object sender, EventArgs e)
        {

        }

        private void btnConnect_Click_1(object sender, EventArgs e)
        {
            // tc is null until the first connect; after that a new Connection replaces it on every
            // reconnect.
            if (tc == null)
            {
                ConnectInsim();
            }
            else
            {
                // State is compared by its enum name, so renaming the "Connected" member in
                // Connection silently breaks this check.
                if (tc.StateConn.ToString() == "Connected")
                {
                    lblStatus0.Text = "Already connected.";
                }
                else
                {
                    ConnectInsim();
                }
            }

        }

        public void ConnectInsim()
        {
            // Connect over TC
            memToolsTC.FindHandle();
            // Same handle check as btnTest; nothing is read or sent without a game process.
            if ((int)ProcessHandle == 0)
            {
                lblStatus0.Text = "Could not find a running LFS.exe";
            }
            else
            {

                // maxTries limits the retries below; see the count there.
                int attempts = 0;
                int maxTries = 3;

                // from LFS:

                Host = "";
                int Hostbase = 0x7FB480;
                byte[] s = memToolsTC.ReadMem((IntPtr)Hostbase, 2);
                // Same two-byte walk as btnTest; an odd-length host ends with its last character
                // paired with the zero byte.
                while (s[0] != 0)
                {
                    Host += Encoding.ASCII.GetString(s);
                    Hostbase += 2;
                    s = memToolsTC.ReadMem((IntPtr)Hostbase, 2);
                    lblStatus0.Text = "#" + Hostbase.ToString() + "#";
                }
                string[] split = Host.Split(new Char[] { '\0' });
                Host = split[0];

                lblStatus0.Text = split[0].Length + "#" + split[0] + "#";

                // Port is not read from the game; only the host comes from memory.
                tc = new Connection(Host, Port);

                lblStatus0.Text = "Connecting";

                // retry code

                while (true)
                {
                    try
                    {
                        tc.Connect(lblStatus0);
                    }
                    catch
                    {
                        // Post-increment with ">" allows five Connect calls and four one-second
                        // sleeps: failures at attempts 0 to 3 retry, and the one at 4 gives up.
                        if (attempts++ > maxTries)
                        {
                            lblStatus0.Text = "Not able to connect";
                            return;
                        }
                        System.Threading.Thread.Sleep(1000);
                        lblStatus0.Text = "....";
                        continue;
                    }
                    // Reached only when Connect returns without throwing.
                    break;
                }



                lblStatus0.Text = "Connection OK";

                // Store username for cross-reference
                s = memToolsTC.ReadMem((IntPtr)0x99BC84, 23);
                // All 23 bytes are decoded, including any zero bytes after the name, and the
                // string goes to TC_INIT as it is.
                username = Encoding.ASCII.GetString(s);
                lblStatus0.Text = Encoding.ASCII.GetString(s);

                // Sent once per successful connect, right after the connection is made.
                byte[] initPacket = TC_Encoder.TC_INIT(0, username);
                tc.SendToServer(initPacket, initPacket.Length);
            }
        }
	    private void Info_Click_1(object sender, EventArgs e)
        {
            // tc is null until ConnectInsim has run.
            if (tc == null)
            {
                lblStatus0.Text = "Not Connected";
                return;
            }
            tc.TC_SendInfo();
            lblStatus0.Text = "Info Sent";

            // read power
            float power = memToolsTC.ReadPower();
            if (memToolsTC.errorFlag == false)
            {
                lblStatus0.Text = power.ToString();
            }
            else { lblStatus0.Text = "error reading power"; }
        }

        // Here we can switch on/off constantly applied hacks
        // Steerlock Pure

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Reapplied on every tick while the flag is set, so a value the game writes back is
            // overwritten again on the next tick.
            if (CurrentSettings.SteerlockFlag)
            {
                // phyis struct
                int base1 = 0x8184F8;
                // Pointer chain: [0x8184F8] + 488, read, + 2184, read, + 12; each read is 4 bytes,
                // which fits a 32-bit game process.
                int offset1 = 488;
                byte[] adr = memTools.ReadMem((IntPtr)base1, 4);
                int TempAddress = BitConverter.ToInt32(adr, 0);
                TempAddress += offset1;
                adr = memTools.ReadMem((IntPtr)TempAddress, 4);
                TempAddress = BitConverter.ToInt32(adr, 0);
                offset1 = 2184;
                // 2184 is 0x888, so if the previous read gave 0x01000000 the next read is at
                // 0x01000888.
                TempAddress += offset1;
                adr = memTools.ReadMem((IntPtr)TempAddress, 4);
                int FinalAddress = BitConverter.ToInt32(adr, 0);
                // Steerlock lives 12 bytes into the final structure.
                FinalAddress += 12;
                // 
                // set steerlock
                byte[] x;
                x = new byte[1] { 0x3c };
                // A single byte is written; the chain is walked again on each tick, so a relocated
                // structure is followed.
                memTools.WriteToMem((IntPtr)FinalAddress, (uint)x.Length, x);

            }
        }
    }
}
