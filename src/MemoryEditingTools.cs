using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace TelbeVik
{
    /// <summary>
    /// Reads and writes the memory of the game process through kernel32 and ntdll. A failed read
    /// or write sets errorFlag instead of throwing; the next good call clears it.
    /// </summary>
    public class MemoryEditingTools
    {
        [DllImport("kernel32.dll")]
        static extern bool ReadProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, byte[] lpBuffer, UIntPtr nSize, out UIntPtr lpNumberOfBytesRead);

        [DllImport("kernel32.dll")]
        static extern bool WriteProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, byte[] lpBuffer, UIntPtr nSize, out UIntPtr lpNumberOfBytesWritten);

        [DllImport("kernel32.dll")]
        static extern IntPtr VirtualAllocEx(IntPtr hProcess, IntPtr lpAddress, UIntPtr dwSize, uint flAllocationType, uint flProtect);

        [DllImport("kernel32.dll")]
        static extern bool VirtualFreeEx(IntPtr hProcess, IntPtr lpAddress, UIntPtr dwSize, uint dwFreeType);

        [DllImport("ntdll.dll")]
        static extern int NtSuspendProcess(IntPtr hProcess);

        [DllImport("ntdll.dll")]
        static extern int NtResumeProcess(IntPtr hProcess);

        const uint MEM_COMMIT = 0x1000;
        const uint MEM_RESERVE = 0x2000;
        const uint MEM_RELEASE = 0x8000;
        const uint PAGE_EXECUTE_READWRITE = 0x40;

        IntPtr ProcessHandle = IntPtr.Zero;
        public bool errorFlag = false;

        /// <summary>
        /// The name of a listed process, or "" once it has exited: Mono reads the name only when
        /// asked, and throws for a process that ended after the list was taken.
        /// </summary>
        public static string NameOf(Process process)
        {
            try { return process.ProcessName; }
            catch (InvalidOperationException) { return ""; }
        }

        public void SetProcess(IntPtr handle, Process p)
        {
            ProcessHandle = handle;
        }

        public byte[] ReadMem(IntPtr addr, uint size)
        {
            byte[] buffer = new byte[size];
            UIntPtr done;
            errorFlag = !ReadProcessMemory(ProcessHandle, addr, buffer, (UIntPtr)size, out done);
            return buffer;
        }

        public void WriteToMem(IntPtr addr, uint size, byte[] data)
        {
            UIntPtr done;
            // A shorter array is padded with zeros, so exactly size bytes are written.
            if (data.Length < size) Array.Resize(ref data, (int)size);
            errorFlag = !WriteProcessMemory(ProcessHandle, addr, data, (UIntPtr)size, out done);
        }

        /// <summary>Commits executable memory in the game; zero when that fails.</summary>
        public IntPtr AllocProcMem(uint size)
        {
            IntPtr addr = VirtualAllocEx(ProcessHandle, IntPtr.Zero, (UIntPtr)size, MEM_COMMIT | MEM_RESERVE, PAGE_EXECUTE_READWRITE);
            errorFlag = addr == IntPtr.Zero;
            return addr;
        }

        /// <summary>Releases a block from AllocProcMem, and throws when the game refuses.</summary>
        public void FreeProcMem(IntPtr addr, int size)
        {
            errorFlag = !VirtualFreeEx(ProcessHandle, addr, UIntPtr.Zero, MEM_RELEASE);
            if (errorFlag) throw new Win32Exception("VirtualFreeEx failed at 0x" + addr.ToString("X"));
        }

        public void SuspendProcess()
        {
            NtSuspendProcess(ProcessHandle);
        }

        public void ResumeProcess()
        {
            NtResumeProcess(ProcessHandle);
        }
    }
}
