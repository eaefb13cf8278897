using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DataBuster
{
    public class clsHelp
    {
        public clsHelp()
        {
        }

        [DllImport("CoreDll.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern int CreateProcess([MarshalAs(UnmanagedType.VBByRefStr)] ref string imageName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string cmdLine, IntPtr lpProcessAttributes, IntPtr lpThreadAttributes, int boolInheritHandles, int dwCreationFlags, IntPtr lpEnvironment, IntPtr lpszCurrentDir, byte[] si, ProcessInfo pi);

        [DllImport("CoreDll.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern int WaitForSingleObject(IntPtr Handle, int Wait);

        [DllImport("CoreDll.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern int GetLastError();

        [DllImport("CoreDll.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern int CloseHandle(IntPtr Handle);

        public static bool CreateProcess(string ExeName, string CmdLine, ProcessInfo pi)
        {
            bool result;
            int lReturn;
            byte[] si;
            if (pi == null)
            {
                pi = new ProcessInfo();
            }
            si = new byte[129];
            lReturn = CreateProcess(ref ExeName, ref CmdLine, IntPtr.Zero, IntPtr.Zero, 0, 0, IntPtr.Zero, IntPtr.Zero, si, pi);
            if (lReturn == 0)
            {
                result = false;
            }
            else
            {
                lReturn = WaitForSingleObject(pi.hProcess, 0);
                CloseHandle(pi.hThread);
                CloseHandle(pi.hProcess);
                result = true;
            }
            return result;
        }

        [StructLayout(LayoutKind.Sequential)]
        public class ProcessInfo
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public int ProcessId;
            public int ThreadId;
            public ProcessInfo()
            {
            }
        }
    }
}
