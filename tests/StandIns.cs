/*
 * Starts a local Python server on a free loopback port, gives it a two-contact file and the record
 * file, and points the embedded browser at it through an environment variable. The Main property
 * creates one shown Main on the Ui thread the first time it is read. It waits until that Main's Dm
 * holds a driver or until a message box reports a failure. Sent reads back the record file, and
 * Dispose closes Main before killing the server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace WhatsRobo.Tests
{
    [CollectionDefinition("browser")]
    public class BrowserCollection : ICollectionFixture<StandIns>
    {
    }

    /// <summary>
    /// Starts the WhatsApp Web stand-in, points the CefSharp stand-in's chromium at it, and keeps
    /// one started Main for the tests that need the browser; the server is ended by its id.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        public readonly string RecordFile = Path.GetFullPath("enviadas.jsonl");
        private readonly Process server;
        private Main main;

        public StandIns()
        {
            // Clears records from an earlier run so Sent only sees this run's lines; File.Delete
            // does not throw when the file is absent.
            File.Delete(RecordFile);
            File.WriteAllText("contatos.txt", "5511987654321;Maria\n5521998765432;João\n");
            // Binding port 0 lets the OS choose a free port; the listener stops so the server can
            // bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("python3", $"whatsapp_web.py {port} contatos.txt \"{RecordFile}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the server writes its first line, so the browser is not pointed at a
            // port nobody listens on yet.
            server.StandardOutput.ReadLine();
            // The resolver rule sends web.whatsapp.com:443 to the loopback port of the local
            // server.
            Environment.SetEnvironmentVariable("CEFSHARP_STANDIN_ARGS",
                "--no-sandbox --no-first-run --disable-background-networking --disable-component-update --disable-sync --log-level=3 " +
                $"--ignore-certificate-errors --host-resolver-rules=\"MAP web.whatsapp.com:443 127.0.0.1:{port}\"");
        }

        /// <summary>A Main started as Program starts it, once its browser pane is attached.</summary>
        public Main Main
        {
            get
            {
                if (main == null)
                {
                    Ui.Run(() =>
                    {
                        // SefDriver tells a failure in a message box: its text fails the test instead.
                        string failure = null;
                        var watch = new Timer { Interval = 500 };
                        watch.Tick += (sender, e) =>
                        {
                            // The form is matched by its type name string.
                            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                            if (box == null) return;
                            failure = Ui.Get<string>(box, "msgbox_text");
                            box.Close();
                        };
                        watch.Start();
                        Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
                        main = new Main();
                        main.Show();
                        // Pumps messages until the driver exists or the watch timer has caught a
                        // failure text.
                        Ui.Until(() => Ui.Get<Dm>(main, "_dm")?._driver != null || failure != null);
                        watch.Dispose();
                        if (failure != null) throw new InvalidOperationException(failure);
                    });
                }
                return main;
            }
        }

        public Dm Dm => Ui.Get<Dm>(Main, "_dm");

        public void CloseMain()
        {
            if (main != null) Ui.Run(() => main.Close());
            // Cleared so the next read of Main builds a fresh one.
            main = null;
        }

        /// <summary>
        /// An empty array stands for nothing recorded yet.
        /// </summary>
        public string[] Sent() => File.Exists(RecordFile) ? File.ReadAllLines(RecordFile) : new string[0];

        public void Dispose()
        {
            CloseMain();
            server.Kill();
        }
    }
}
