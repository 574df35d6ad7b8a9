namespace TelbeVik
{
    using System;
    using System.Diagnostics;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class NTOForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// This blocks until a process named LFS is opened, or until Running is false, in which
        /// case ProcessHandle stays zero.
        /// </summary>
        public void FindHandle()
        {
            this.ProcessHandle = (System.IntPtr)0;
            while ((this.ProcessHandle == System.IntPtr.Zero) && Running)
            {
                foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses())
                {
                    if (MemoryEditingTools.NameOf(process) == "LFS")
                    {
                        this.ProcessHandle = NTOForm.OpenProcess(2035711u, 1, (uint)process.Id);
                        this.ProcID = (uint)process.Id;
                        this.LFSProcess = process;
                        this.lblStatus.Text = "LFS catched !";
                        // break leaves only the foreach. The while loop then ends because the
                        // handle is non-zero. If OpenProcess returns zero, the search goes on.
                        break;
                    }
                    this.ProcessHandle = (System.IntPtr)0;
                    this.lblStatus.Text = "Waiting LFS.exe start...";
                    // The pause runs once per non-matching process, so a pass over 100 processes
                    // waits about 4 seconds.
                    System.Threading.Thread.Sleep(40);
                }
            }
        }

        public void ScanThread()
        {
            try
            {
                this.FindHandle();
                this.memTools.SetProcess(this.ProcessHandle, this.LFSProcess);
                byte[] memory = this.memTools.ReadMem((System.IntPtr)5589419, 4u);
                string version = System.Text.Encoding.ASCII.GetString(memory);
                // Any "H" among the four bytes read sets the version to "H"; everything else gives
                // "XXX".
                if (version.Contains("H"))
                {
                    this.LFSVersion = "H";
                }
                else
                {
                    this.LFSVersion = "XXX";
                }

                // Each pass runs the three checks in this order, then sleeps 100 ms, about ten
                // passes a second.
                while (this.Running)
                {
                    this.CheckServerName();
                    this.CheckDynoRequest();
                    this.CheckLaunchLimiter();
                    if ((!this.Ingame) && (this.ProcessHandle != (System.IntPtr)0) && this.LFSProcess.HasExited)
                    {
                        this.lblStatus.Text = "LFS has closed";
                    }

                    System.Threading.Thread.Sleep(100);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Scan thread exception : " + ex.Message);
            }
        }

        public void CheckServerName()
        {
            byte[] memory;
            int value2;
            System.IntPtr a4;
            System.IntPtr intPtr;

            if (!this.Running)
            {
                byte[] array = new byte[4];
                array[3] = 0xD9;
                array[2] = 0x90;
                array[0] = array[1] = 0x90;
                if (!this.ServerAllowed)
                {
                    this.memTools.WriteToMem((System.IntPtr)4301789, 4u, array);
                }
            }

            try
            {
                this.ServerAllowed = false;
                // This throws once the game has exited, and the empty catch then skips the rest of
                // this pass.
                System.Diagnostics.Process.GetProcessById((int)this.ProcID);
                memory = this.memTools.ReadMem((System.IntPtr)8369044, 30u);
                this.ServerName = System.Text.Encoding.ASCII.GetString(memory, 0, 30);
                memory = this.memTools.ReadMem((System.IntPtr)8484668, 4u);
                value2 = System.BitConverter.ToInt32(memory, 0);
                // ServerAllowed turns true when the name holds one of these fragments, or the
                // 4-byte value read is zero. value2 and the last test check the same bytes.
                if ((this.ServerName.Contains("TWEAK") || this.ServerName.Contains("Tweak")) || (((((((((((((this.ServerName.Contains("[NTO]") || this.ServerName.Contains("Birdcage")) || this.ServerName.Contains("Fortitude")) || this.ServerName.Contains("^742D ^1Multi^2Mod")) || this.ServerName.Contains("^1DB ^7[SL-Mod+Tweak]")) || this.ServerName.Contains("^1DB ^7Battle-Server")) || this.ServerName.Contains("^1Powerdrift ^7[SL-MOD]")) || this.ServerName.Contains("^1D1 ^6Tweak ^6Battles")) || this.ServerName.Contains("Int'l League of DGAF")) || this.ServerName.Contains("^742D ^2Mo^7D^4rift")) || this.ServerName.Contains("^6[LRT] ^4Demo ^7Multi ^")) || this.ServerName.Contains("^1[^3Vigor^1] ^0Tweak ^1")) || (value2 == 0)) || (System.BitConverter.ToInt32(memory, 0) == 0)))
                {
                    this.ServerAllowed = true;
                }
                if (!this.ServerAllowed)
                {
                    memory = this.memTools.ReadMem((System.IntPtr)10113496, 4u);
                    // Both targets are offsets from a base pointer read from the game. The
                    // 0x400000 check skips the writes when that base is zero or small, since base
                    // 0 gives only 1220.
                    a4 = (System.IntPtr)(long)(System.BitConverter.ToUInt32(memory, 0) + 1220u);
                    intPtr = (System.IntPtr)(long)(System.BitConverter.ToUInt32(memory, 0) + 1660u);
                    if ((int)a4 > 0x400000)
                    {
                        this.lblStatus.Text = "Server not allowed !";
                        this.memTools.WriteToMem(a4, 4u, System.BitConverter.GetBytes(-10f));
                        this.memTools.WriteToMem(intPtr, 4u, System.BitConverter.GetBytes(0f));
                    }
                }
            }
            catch
            {

            }
        }

        public void CheckDynoRequest()
        {
            bool dynoOpen = false;
            if (this.dynoWindowThread != null)
            {
                dynoOpen = this.dynoWindowThread.IsAlive;
            }
            // The dyno flag is cleared only after the window thread has ended and no new request
            // is pending.
            if (!dynoOpen && this.CurrentSettings.DynoSpyFlag && !this.DynoRequest)
            {
                this.DynoSpy_Switch(false);
            }
            else if (!this.CurrentSettings.DynoSpyFlag && this.DynoRequest)
            {
                this.DynoSpy_Switch(true);
                // The window runs on its own thread with its own message loop. Clearing
                // DynoRequest means one request opens one window.
                this.dynoWindowThread = new System.Threading.Thread(new System.Threading.ThreadStart(NTOForm.DynoThread));
                this.dynoWindowThread.Start();
                this.DynoRequest = false;
            }
        }

        public void CheckLaunchLimiter()
        {
            if (!this.CurrentSettings.LaunchLimiterFlag)
                return;

            byte[] memory = this.memTools.ReadMem((System.IntPtr)10113496, 4u);
            System.IntPtr a2 = (System.IntPtr)(long)(System.BitConverter.ToUInt32(memory, 0) + 1344u);
            System.IntPtr a3 = (System.IntPtr)(long)(System.BitConverter.ToUInt32(memory, 0) + 1276u);
            System.IntPtr a4 = (System.IntPtr)(long)(System.BitConverter.ToUInt32(memory, 0) + 1336u);
            System.IntPtr a5 = (System.IntPtr)(long)(System.BitConverter.ToUInt32(memory, 0) + 3236u);
            System.IntPtr a6 = (System.IntPtr)(long)(System.BitConverter.ToUInt32(memory, 0) + 1268u);
            System.IntPtr a7 = (System.IntPtr)(long)(System.BitConverter.ToUInt32(memory, 0) + 3172u);
            memory = this.memTools.ReadMem(a2, 4u);
            float value2 = System.BitConverter.ToSingle(memory, 0);
            float value3 = value2 * 10f;
            memory = this.memTools.ReadMem(a3, 4u);
            float value4 = System.BitConverter.ToSingle(memory, 0);
            float value5 = value4 * 10f;
            memory = this.memTools.ReadMem(a4, 4u);
            float value6 = System.BitConverter.ToSingle(memory, 0);
            memory = this.memTools.ReadMem(a5, 2u);
            // The first byte minus one, so a raw 2 gives 1, the value the trigger needs.
            int value7 = System.Convert.ToSByte(memory[0]) - 1;
            memory = this.memTools.ReadMem(a6, 4u);
            memory = this.memTools.ReadMem(a7, 4u);
            float value9 = System.BitConverter.ToSingle(memory, 0);
            // Example: LaunchRPM 4000 and a raw reading of 800 (scaled to 8000) give 40000 / 8000
            // = 0.5.
            float value10 = (this.CurrentSettings.LaunchRPM * 10f) / value5;
            // This fires once per launch. launching stays true until value7 is no longer 1.
            if (((value7 == 1) && (value6 == 1)) && ((value3 < 2000f) && !this.launching))
            {
                this.lblStatus.Text = "Launch limiter triggered";
                this.memTools.WriteToMem((System.IntPtr)6033836, 4u, System.BitConverter.GetBytes(value10));
                this.memTools.WriteToMem((System.IntPtr)6033416, 4u, System.BitConverter.GetBytes(9f));
                this.memTools.WriteToMem((System.IntPtr)6033636, 4u, System.BitConverter.GetBytes(this.CurrentSettings.RPMDrop / 2f));
                this.launching = true;
            }
            else
            {
                if (value7 != 1)
                {
                    this.launching = false;
                }
                if ((this.launching && (value9 > 5f)) && (value6 < 1f))
                {
                    memory = this.memTools.ReadMem((System.IntPtr)6033836, 4u);
                    float value11 = System.BitConverter.ToSingle(memory, 0);
                    // Each pass multiplies by 1.15 until the value passes 0.95. Starting at 0.5:
                    // 0.575, 0.661, 0.760, 0.875, 1.006. The result can overshoot to about 1.09.
                    if (value11 < 0.95f)
                    {
                        this.memTools.WriteToMem((System.IntPtr)6033836, 4u, System.BitConverter.GetBytes(value11 * 1.15f));
                        this.launching = true;
                    }
                }
                // While not launching, the defaults are rewritten on every pass.
                if (!this.launching)
                {
                    this.memTools.WriteToMem((System.IntPtr)6033836, 4u, System.BitConverter.GetBytes(1f));
                    this.memTools.WriteToMem((System.IntPtr)6033416, 4u, System.BitConverter.GetBytes(this.CurrentSettings.RPMMaxDelay));
                    this.memTools.WriteToMem((System.IntPtr)6033636, 4u, System.BitConverter.GetBytes(this.CurrentSettings.RPMDrop));
                }
            }
        }

        public static void AboutThread()
        {
            System.Windows.Forms.Application.Run(new About());
        }

        public static void DynoThread()
        {
            System.Windows.Forms.Application.Run(new Dyno());
        }

        public bool Inject(Hack hack)
        {
            try
            {
                // The path is prefixed in place, so calling Inject twice on the same Hack prefixes
                // it twice.
                hack.path = this.CurrentDirectory + hack.path;
                // A zero address means the allocation failed, and nothing is written.
                hack.memAddress = this.memTools.AllocProcMem(hack.size);
                if (hack.memAddress == (System.IntPtr)0)
                {
                    this.lblStatus.Text = "Unable to alloc mem";
                    return false;
                }
                this.memTools.WriteToMem(hack.memAddress, hack.size, hack.Opcodes);
            }
            catch
            {
                this.lblStatus.Text = "Unable to read hack file";
                System.Threading.Thread.Sleep(1000);
                this.lblStatus.Text = hack.path;
                return false;
            }
            return true;
        }

        public void WriteJMP(Hack hack, int NopCount)
        {
            // Displacement is measured from the end of the 5-byte jump. For example, memAddress
            // 0x500000 and entryPoint 0x401000 give 0x500000 - 0x401005 = 0xFEFFB, stored
            // little-endian in bytes 1 to 4.
            System.IntPtr intPtr = (System.IntPtr)(long)(uint)((int)hack.memAddress - (int)hack.entryPoint - 5);
            byte[] bytes = System.BitConverter.GetBytes((uint)(int)intPtr);
            // The patch is 5 bytes plus NopCount padding bytes, so it can cover an instruction
            // boundary past the jump.
            byte[] array = new byte[5 + NopCount];
            array[0] = 233;
            array[1] = bytes[0];
            array[2] = bytes[1];
            array[3] = bytes[2];
            array[4] = bytes[3];
            if (NopCount > 0)
            {
                for (int i = 1; i <= NopCount; i++)
                {
                    array[4 + i] = 144;
                }
            }
            // The process is suspended while the patch is written, so no game thread runs a
            // half-written jump.
            this.memTools.SuspendProcess();
            this.memTools.WriteToMem(hack.entryPoint, (uint)array.Length, array);
            this.memTools.ResumeProcess();
        }
    }
}
