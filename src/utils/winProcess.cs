/*
 * Ends a Windows process together with all its descendants. KillProcessAndChildren asks WMI for
 * the children of a process id, recurses into each child first, and only then kills the process
 * itself. This takes the tree down from the leaves upward. A user32 SendMessage import and two
 * message constants are also exposed for callers.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;

namespace WhatsRobo.utils
{
    public static class winProcess
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MINIMIZE = 0xF020;

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, int wParam, int lParam);
        public static void KillProcessAndChildren(int pId, int pTry)
        {
            // pTry counts depth rather than retries, since each level adds one; with a first call
            // of 0, processes 20 or more levels down are left running.
            if (pTry >= 20)
            {
                return;
            }
            // Stopping at id 0 keeps the query from matching processes whose ParentProcessID is 0.
            if (pId == 0)
            {
                return;
            }
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID=" + pId))
            using (ManagementObjectCollection moc = searcher.Get())
            foreach (ManagementObject mo in moc)
            {
                using (mo) KillProcessAndChildren(Convert.ToInt32(mo["ProcessID"]),pTry + 1);
            }
            // A process that has already exited makes GetProcessById throw ArgumentException, or,
            // under Mono, Kill throw InvalidOperationException; both are ignored so the rest of the
            // tree is still handled.
            try
            {
                using (Process proc = Process.GetProcessById(pId))
                proc.Kill();
            }
            catch (ArgumentException)
            {
              
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
