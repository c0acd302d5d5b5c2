// Stand-in for CefSharp (Windows-only native Chromium, not served here). ChromiumWebBrowser starts
// Debian's chromium, in a window of its own, with the remote-debugging port that Cef was initialised
// with and the address it was given, waits until that port answers, and ends that chromium, by its
// process id, when it is disposed. Further chromium arguments come from the environment variable
// CEFSHARP_STANDIN_ARGS.
using System;
using System.Diagnostics;
using System.IO;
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
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (_chromium != null)
            {
                if (!_chromium.HasExited)
                    _chromium.Kill();
                _chromium.WaitForExit(10000);
                _chromium = null;
                try
                {
                    Directory.Delete(_profileDir, true);
                }
                catch (IOException)
                {
                }
            }
            base.Dispose(disposing);
        }
    }
}
