// Test harness: starts the stand-in game, drives the program's own forms as a user does (clicks,
// typing, leaving a box, sliders) and reads the game's memory back.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelbeVik;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NTO.Tests
{
    /// <summary>The stand-in game (stubs/LFS), one per test class.</summary>
    public class Game : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
        public readonly Process Process;
        readonly MemoryEditingTools mem = new MemoryEditingTools();
        // The game's code and constants as the stand-in started, 0x400000 up to the slots.
        public readonly byte[] Original;

        public Game() : this("300") { }

        protected Game(string peakTorque)
        {
            // The program loads obj/*.wtf from the working directory, as it does beside NTO.exe.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            if (Array.Exists(Process.GetProcesses(), p => MemoryEditingTools.NameOf(p) == "LFS")) throw new InvalidOperationException("Another LFS is running: the program would attach to it.");
            Process = Process.Start(new ProcessStartInfo(Path.Combine(Root, "stubs", "LFS", "LFS"), peakTorque) { UseShellExecute = false, RedirectStandardOutput = true });
            Process.StandardOutput.ReadLine();
            mem.SetProcess(NTOForm.OpenProcess(2035711u, 1, (uint)Process.Id), Process);
            Original = Read(0x400000, 0x1C0000);
        }

        public byte[] Read(int addr, int size) { return mem.ReadMem((IntPtr)addr, (uint)size); }
        public float F(int addr) { return BitConverter.ToSingle(Read(addr, 4), 0); }
        public int I(int addr) { return BitConverter.ToInt32(Read(addr, 4), 0); }
        public void Write(int addr, byte[] data) { mem.WriteToMem((IntPtr)addr, (uint)data.Length, data); }
        public void Write(int addr, float value) { Write(addr, BitConverter.GetBytes(value)); }
        public int Car { get { return I(0x9A51D8); } }

        /// <summary>Asserts a jump at site into an allocated block that holds the .wtf bytes.</summary>
        public int AssertHooked(int site, string wtf, int nops)
        {
            byte[] patch = Read(site, 5 + nops);
            Assert.Equal(0xE9, patch[0]);
            for (int i = 5; i < patch.Length; i++) Assert.Equal(0x90, patch[i]);
            int block = site + 5 + BitConverter.ToInt32(patch, 1);
            Assert.InRange(block, 0x10001000, 0x100FFFFF);
            byte[] code = File.ReadAllBytes(Path.Combine("obj", wtf));
            Assert.Equal(code, Read(block, code.Length));
            return block;
        }

        /// <summary>Asserts that size bytes at addr hold again what the game started with.</summary>
        public void AssertRestored(int addr, int size)
        {
            byte[] original = new byte[size];
            Array.Copy(Original, addr - 0x400000, original, 0, size);
            Assert.Equal(original, Read(addr, size));
        }

        public void AssertBytes(int addr, params byte[] expected)
        {
            Assert.Equal(expected, Read(addr, expected.Length));
        }

        public virtual void Dispose()
        {
            if (!Process.HasExited) Process.Kill();
            Process.WaitForExit();
        }
    }

    /// <summary>The main window, as Program starts it, used the way a user does.</summary>
    public class Ui : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly NTOForm Form = new NTOForm();

        public Ui(bool attach = true)
        {
            Form.Show();
            if (attach) Until(() => Status == "LFS catched !", 30000);
        }

        public string Status { get { return Get<Label>("lblStatus").Text; } }

        public T Get<T>(string name) { return Field<T>(typeof(NTOForm), Form, name); }

        /// <summary>A field of target, as declared by type, whatever its access.</summary>
        public static T Field<T>(Type type, object target, string name) { return (T)type.GetField(name, Any).GetValue(target); }

        public static void Until(Func<bool> done, int ms = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Lets the window and the program's threads run for a while.</summary>
        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
        }

        static void Raise(object control, string method, EventArgs e)
        {
            MethodInfo on = null;
            for (Type type = control.GetType(); on == null; type = type.BaseType) on = type.GetMethod(method, Any, null, new[] { e.GetType() }, null);
            on.Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>A mouse click: a check box toggles, then its Click handlers run.</summary>
        public void Click(string name) { Raise(Get<Control>(name), "OnClick", EventArgs.Empty); }

        /// <summary>Types text into a box, then moves the focus on, which leaves and validates it.</summary>
        public void Type(string name, string text)
        {
            TextBox box = Get<TextBox>(name);
            box.Focus();
            box.Text = text;
            Raise(box, "OnLostFocus", EventArgs.Empty);
            Raise(box, "OnLeave", EventArgs.Empty);
            Raise(box, "OnValidated", EventArgs.Empty);
        }

        /// <summary>Drags a slider to value.</summary>
        public void Slide(string name, int value)
        {
            TrackBar bar = Get<TrackBar>(name);
            bar.Value = value;
            Raise(bar, "OnScroll", EventArgs.Empty);
        }

        /// <summary>Picks an item from a drop-down list and closes the list.</summary>
        public void Pick(string name, object item)
        {
            ComboBox box = Get<ComboBox>(name);
            box.SelectedItem = item;
            Raise(box, "OnDropDownClosed", EventArgs.Empty);
        }

        /// <summary>
        /// Clicks a button that opens a file dialog, then types the file name into the dialog and
        /// presses its OK button (the fields of Mono's file dialog).
        /// </summary>
        public void ThroughDialog(string button, string dialog, string path)
        {
            FileDialog fileDialog = Get<FileDialog>(dialog);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Field<Form>(typeof(FileDialog), fileDialog, "form");
                if (form == null || !form.Visible) return;
                timer.Stop();
                Field<ComboBox>(typeof(FileDialog), fileDialog, "fileNameComboBox").Text = path;
                Field<Button>(typeof(FileDialog), fileDialog, "openSaveButton").PerformClick();
            };
            timer.Start();
            Get<Button>(button).PerformClick();
            timer.Dispose();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Application.DoEvents();
            // As the program's exit does, wait for the scanner to see Running cleared and end.
            Get<Thread>("scannerThread").Join();
        }
    }
}
