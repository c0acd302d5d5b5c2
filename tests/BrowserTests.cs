/*
 * Checks a browser session shared through the "browser" collection: that Main's driver is on
 * WhatsApp Web with its ready element and its three buttons enabled, that a debugging-port browser
 * runs once Main is read after CloseMain and that a second CloseMain leaves no such browser and no
 * chromedriver, and that winProcess.KillProcessAndChildren ends a shell and its 21 sleep children.
 * Running reads /proc directly, so every process check here depends on a Linux /proc.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using OpenQA.Selenium;
using WhatsRobo.utils;
using Xunit;

namespace WhatsRobo.Tests
{
    [Collection("browser")]
    public class BrowserTests
    {
        private readonly StandIns standIns;

        public BrowserTests(StandIns standIns)
        {
            this.standIns = standIns;
        }

        /// <summary>Processes whose command line holds text, zombies left out.</summary>
        private static int[] Running(string text)
        {
            // Only all-digit /proc entries are process ids, and a process that exits between the
            // listing and the reads throws IOException and is skipped.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Where(pid =>
            {
                try
                {
                    string stat = File.ReadAllText($"/proc/{pid}/stat");
                    // The state letter sits two characters past the last ')', as in "12 (sleep) Z
                    // 1 ..."; cmdline separates arguments with NUL bytes, so they become spaces
                    // before the text search.
                    return stat[stat.LastIndexOf(')') + 2] != 'Z' && File.ReadAllText($"/proc/{pid}/cmdline").Replace('\0', ' ').Contains(text);
                }
                catch (IOException) { return false; }
            }).Select(int.Parse).ToArray();
        }

        [Fact]
        public void StartAttachesTheDriverToWhatsAppWebAndEnablesTheButtons()
        {
            var main = standIns.Main;
            Ui.Run(() =>
            {
                var driver = standIns.Dm._driver;
                Assert.StartsWith("https://web.whatsapp.com", driver.Url);
                Assert.NotEmpty(driver.FindElements(By.ClassName(ConstantsAndDefault.WhatsAppReady)));
                Assert.True(Ui.Get<Syncfusion.Windows.Forms.ButtonAdv>(main, "btnCriarMensagem").Enabled);
                Assert.True(Ui.Get<Syncfusion.Windows.Forms.ButtonAdv>(main, "BtnSendMessage").Enabled);
                Assert.True(Ui.Get<Syncfusion.Windows.Forms.Tools.SplitButton>(main, "BtnConfig").Enabled);
            });
        }

        [Fact]
        public void ClosingEndsTheBrowserAndTheDriver()
        {
            standIns.CloseMain();
            var main = standIns.Main;
            // This assertion needs a debugging-port browser running right after Main is read
            // following CloseMain.
            Assert.NotEmpty(Running("--remote-debugging-port=" + ConstantsAndDefault.debugerPort));
            standIns.CloseMain();
            // Polled with a 15000 limit, it passes only once no process holds the debugging-port
            // flag and none holds chromedriver.
            Ui.Run(() => Ui.Until(() => Running("--remote-debugging-port=").Length == 0 && Running("chromedriver").Length == 0, 15000));
        }

        [Fact]
        public void KillProcessAndChildrenEndsAProcessAndAllItsChildren()
        {
            // More than twenty children: each is one level down, so none is left out.
            var parent = Process.Start(new ProcessStartInfo("sh", "-c 'for i in $(seq 21); do sleep 300 & echo $!; done; wait'") { UseShellExecute = false, RedirectStandardOutput = true });
            // The shell echoes each background child's pid, so reading exactly 21 lines collects
            // every child's id before anything is killed.
            var children = Enumerable.Range(0, 21).Select(i => int.Parse(parent.StandardOutput.ReadLine())).ToArray();

            winProcess.KillProcessAndChildren(parent.Id, 0);

            Assert.True(parent.WaitForExit(5000));
            // Killed children may still be listed for a moment, so the check retries up to 50
            // times at 100 ms, about five seconds, before the final assertion.
            for (int i = 0; i < 50 && Running("sleep 300").Intersect(children).Any(); i++) Thread.Sleep(100);
            Assert.Empty(Running("sleep 300").Intersect(children));
        }
    }
}
