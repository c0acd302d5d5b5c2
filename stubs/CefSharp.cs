// Stand-in for CefSharp (Windows-only native Chromium, not served here). ChromiumWebBrowser starts
// Debian's chromium, in a window of its own, with the remote-debugging port that Cef was initialised
// with and the address it was given, waits until that port answers, and ends that chromium, by its
// process id, together with the processes it started, when it is disposed: it is gone when Dispose
// returns, as CefSharp's browser ends inside the program. Further chromium arguments come from the
// environment variable CEFSHARP_STANDIN_ARGS.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows.Forms;

namespace CefSharp
{
    public class CefSettings
    {
        public int RemoteDebuggingPort { get; set; }
    }

    public static class Cef
    {
        internal static CefSettings Settings;

        public static bool IsInitialized => Settings != null;

        public static bool Initialize(CefSettings settings)
        {
            Settings = settings;
            return true;
        }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private Process _chromium;
        private readonly string _profileDir = Path.Combine(Path.GetTempPath(), "cefsharp-standin-" + Guid.NewGuid().ToString("N"));

        public ChromiumWebBrowser(string address)
        {
            int port = Cef.Settings.RemoteDebuggingPort;
            _chromium = Process.Start(new ProcessStartInfo("chromium",
                $"--remote-debugging-port={port} --user-data-dir=\"{_profileDir}\" {Environment.GetEnvironmentVariable("CEFSHARP_STANDIN_ARGS")} \"{address}\"")
            { UseShellExecute = false });

            var waited = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    using (var client = new WebClient())
                        client.DownloadString($"http://127.0.0.1:{port}/json/version");
                    return;
                }
                catch (WebException) when (waited.ElapsedMilliseconds < 30000 && !_chromium.HasExited)
                {
                    System.Threading.Thread.Sleep(200);
                }
                catch (WebException)
                {
                    EndChromium();
                    throw;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            EndChromium();
            base.Dispose(disposing);
        }

        private void EndChromium()
        {
            if (_chromium != null)
            {
                var tree = ProcessTree(_chromium.Id);
                foreach (int processId in tree)
                {
                    try
                    {
                        Process.GetProcessById(processId).Kill();
                    }
                    catch (Exception e) when (e is ArgumentException || e is InvalidOperationException)
                    {
                        // it has ended meanwhile
                    }
                }
                _chromium.WaitForExit(10000);
                var waited = Stopwatch.StartNew();
                while (tree.Any(Running) && waited.ElapsedMilliseconds < 10000)
                    System.Threading.Thread.Sleep(50);
                _chromium = null;
                try
                {
                    Directory.Delete(_profileDir, true);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>The process and all that it started, children first.</summary>
        private static List<int> ProcessTree(int processId)
        {
            var tree = new List<int>();
            foreach (ManagementObject child in new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID=" + processId).Get())
                tree.AddRange(ProcessTree((int)child["ProcessID"]));
            tree.Add(processId);
            return tree;
        }

        private static bool Running(int processId)
        {
            try
            {
                string stat = File.ReadAllText($"/proc/{processId}/stat");
                return stat[stat.LastIndexOf(')') + 2] != 'Z';
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
