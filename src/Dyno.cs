/*
 * Polls three values from another process's memory on a background thread and turns them into a
 * live torque and power readout charted against RPM. Dyno_Load starts DynoScanThread, which blocks
 * in FindHandle until a process named LFS is opened, hands that handle to DynoMemTools, then
 * loops: read, convert, and pass label and chart updates to the UI thread through Invoke.
 * Dyno_FormClosing aborts the thread and closes the shared handle.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelbeVik
{
    public partial class Dyno : Form
    {
        public Process LFSProcess;
        private uint ProcID;
        public Thread thread; 

        [DllImport("kernel32.dll")]
        public static extern IntPtr OpenProcess(uint dwDesiredAccess, int bInheritHandle, uint dwProcessId);

        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// Rescans the whole process list until a process named LFS yields a nonzero handle,
        /// sleeping 40 ms for each process that does not match. On a match it sets ProcessHandle,
        /// ProcID and LFSProcess together.
        /// </summary>
        public void FindHandle()
        {
            ProcessHandle = IntPtr.Zero;
            while (ProcessHandle == IntPtr.Zero)
            {
                Process[] proclist = System.Diagnostics.Process.GetProcesses();

                foreach (Process theprocess in proclist)
                {
                    if (MemoryEditingTools.NameOf(theprocess) == "LFS")
                    {
                        ProcessHandle = OpenProcess((uint)(0x000F0000L | 0x00100000L | 0xFFF), 1, (uint)theprocess.Id);
                        ProcID = (uint)theprocess.Id;
                        LFSProcess = theprocess;
                        break;
                    }
                    else
                    {
                        ProcessHandle = IntPtr.Zero;
                        Thread.Sleep(40);
                    }
                }
            }
        }

        /// <summary>
        /// Set by FindHandle on the scan thread and closed in Dyno_FormClosing; it stays
        /// IntPtr.Zero until a match is found.
        /// </summary>
        public IntPtr ProcessHandle = IntPtr.Zero;
        string CurrentDirectory = "";

        MemoryEditingTools DynoMemTools = new MemoryEditingTools();

        public Dyno()
        {
            InitializeComponent();
            chart1.Series["Torque"].Color = Color.Blue;
            chart1.Series["Power"].Color = Color.Red;

        }

        private void Dyno_Load(object sender, EventArgs e)
        {
            CurrentDirectory = Environment.CurrentDirectory;
            
            DynoScan = new Thread(new ThreadStart(DynoScanThread));
            DynoScan.Start();
        }

        private void Dyno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The scan loop never ends by itself, so it is stopped before the handle it reads
            // through is closed.
            DynoScan.Abort();
            CloseHandle(ProcessHandle);
        }
        public Thread DynoScan;
        
        public void DynoScanThread()
        {
            try
            {
                byte[] ReadMemBytes;
                float RPM = 0;
                float TorqueNm = 0;
                float TorqueLb = 0;
                float PowerHP = 0;
                float MaxTorqueLb = 0;
                float MaxTorqueNm = 0;
                float MaxTorqueRpm = 0;
                float MaxPowerHP = 0;
                float MaxPowerkW = 0;
                float MaxPowerRpm = 0;
                int carstate = 0;
                List<float> TorqueSeries = new List<float>();
                List<float> PowerSeries = new List<float>();
                List<float> RpmSeries = new List<float>();

                FindHandle();
                // SetProcess must come after FindHandle, since ReadMem uses the handle and process
                // found there.
                DynoMemTools.SetProcess(ProcessHandle, LFSProcess);

                IntPtr RPMaddr = (IntPtr)(0x5C1194);
                IntPtr CarStateAddr = (IntPtr)(0x5C1198);
                IntPtr TorqueAddr = (IntPtr)(0x5C119C);
                bool initiate = false;

                while (true)
                {
                    ReadMemBytes = DynoMemTools.ReadMem(RPMaddr, 4);
                    // The stored value is scaled by 10, so a raw 300.0 becomes 3000 RPM.
                    RPM = BitConverter.ToSingle(ReadMemBytes, 0)*10;

                    ReadMemBytes = DynoMemTools.ReadMem(TorqueAddr, 4);
                    TorqueNm = BitConverter.ToSingle(ReadMemBytes, 0);
                    // Converts Nm to lbft, then computes HP = lbft × RPM / 5252; for example, 200
                    // Nm gives 147.52 lbft, which at 3000 RPM gives about 84.27 HP.
                    TorqueLb = TorqueNm * 0.7376f;
                    PowerHP = TorqueLb * RPM / 5252f;

                   ReadMemBytes = DynoMemTools.ReadMem(CarStateAddr, 4);
                   // Subtracting 1 means the checks against 3 below match a raw stored value of 4.
                   carstate = BitConverter.ToInt32(ReadMemBytes, 0)-1;
                   

                    // The labels and the chart belong to the window's thread, so they are
                    // updated there while this thread waits.
                    Invoke((MethodInvoker)delegate
                    {
                    RPMlabel1.Text = RPM.ToString("0");
                    RPMlabel1.Refresh();
                    Torquelabel1.Text = TorqueNm.ToString("0.00") + "Nm";
                    Torquelabel1.Refresh();
                    Powerlabel1.Text = PowerHP.ToString("0.00") + "HP";
                    Powerlabel1.Refresh();

                    
                    // Below 1500 RPM in state 3 the run is armed and every series and chart point
                    // is cleared, on each tick the engine stays there, so a pull starts from an
                    // empty chart. At exactly 1500 RPM neither this block nor the recording block
                    // runs.
                    if (RPM < 1500 && carstate == 3)
                    {
                        initiate = true;
                        TorqueSeries.Clear();
                        PowerSeries.Clear();
                        RpmSeries.Clear();
                        chart1.Series["Torque"].Points.Clear();
                        chart1.Series["Power"].Points.Clear();
                        DynoStatus.Text = "Ready";
                    }
                    // Leaving state 3 disarms recording; the chart keeps the last run until the
                    // next reset.
                    if (carstate != 3)
                    {
                        initiate = false;
                        DynoStatus.Text = "Waiting Ready";
                    }
                    if (initiate && RPM > 1500 && carstate == 3)
                    {
                        chart1.Series["Torque"].Points.AddXY(Convert.ToInt32(RPM), Convert.ToDouble(TorqueLb));
                        chart1.Series["Power"].Points.AddXY(Convert.ToInt32(RPM), PowerHP);

                        // The maxima are found again over the whole series on every tick, so they
                        // track the highest Y point and its RPM.
                        MaxTorqueLb = Convert.ToSingle(chart1.Series["Torque"].Points.FindMaxByValue("Y").YValues[0]);
                        MaxTorqueNm = MaxTorqueLb / 0.7376f; ;
                        MaxTorqueRpm = Convert.ToSingle(chart1.Series["Torque"].Points.FindMaxByValue("Y").XValue);

                        MaxPowerHP = Convert.ToSingle(chart1.Series["Power"].Points.FindMaxByValue("Y").YValues[0]);
                        // Uses 1 HP = 0.7457 kW, so 84.27 HP shows as about 62.84 kW.
                        MaxPowerkW = MaxPowerHP * 0.7457f;
                        MaxPowerRpm = Convert.ToSingle(chart1.Series["Power"].Points.FindMaxByValue("Y").XValue);

                        // The "#.00" format drops the leading zero, so 0.5 shows as ".50".
                        MaxTorqueDisplaylabel1.Text = MaxTorqueNm.ToString("#.00") + "Nm (" + MaxTorqueLb.ToString("#.00") + "lbft) @ "+MaxTorqueRpm.ToString("0") + "RPM";
                        MaxTorqueDisplaylabel1.Refresh();
                        MaxPowerDisplaylabel1.Text = MaxPowerHP.ToString("#.00") + "HP (" + MaxPowerkW.ToString("#.00") + "kW) @ " + MaxPowerRpm.ToString("0") + "RPM";
                        MaxPowerDisplaylabel1.Refresh();

                        DynoStatus.Text = "Recording";
                    }
                    });
                    // Invoke waits until the UI update has finished, so each cycle lasts the UI
                    // work plus this 20 ms pause.
                    Thread.Sleep(20);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
