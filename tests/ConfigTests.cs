/*
 * Chooses BtnConfig and BtnSobre drop-down items on a new Main by calling their handlers by name,
 * and checks what each chosen dialog leaves behind: interval and country code in Settings.Default,
 * the skip list file at Dm.notRecipientFile, the error log's lines and the version label. Each
 * test that persists something undoes it in a finally block, with Settings.Default.Reset or by
 * deleting the skip list file, so later tests start from the defaults.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsRobo.Forms;
using WhatsRobo.Properties;
using Xunit;

namespace WhatsRobo.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public ConfigTests()
        {
            Ui.Reset();
        }

        private static void ChooseMenuItem(Main main, string button, string item)
        {
            // The sender is null and the event args carry the item found on main by name, the same
            // item that a real choice would put in ClickedItem.
            Ui.Call(main, button + "_DropDowItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripItem>(main, item)));
        }

        [Fact]
        public void AdvancedSettingsAreKeptForTheNextStart()
        {
            Ui.Run(() =>
            {
                var main = Ui.NewMain();
                Ui.WhenShown<Config>(config =>
                {
                    Ui.Get<NumericUpDown>(config, "eIntervalo").Value = 7;
                    Ui.Get<NumericUpDown>(config, "eCodigoPais").Value = 54;
                    Ui.Click(config, "btnSalvar_Click");
                });
                try
                {
                    ChooseMenuItem(main, "BtnConfig", "AdvancedConfig");
                    // Reload rereads the persisted values, so the assertions pass only if
                    // btnSalvar_Click saved the settings rather than only setting them in memory.
                    Settings.Default.Reload();
                    Assert.Equal(7, Settings.Default.sendMessageInterval);
                    Assert.Equal(54, Settings.Default.ContryCode);
                }
                finally
                {
                    // Reset restores the defaults and saves them, so the next start and the other
                    // tests do not see 7 and 54.
                    Settings.Default.Reset();
                }
            });
        }

        [Fact]
        public void TheRecipientsThatGetNoMessageAreKeptForTheNextStart()
        {
            Ui.Run(() =>
            {
                var main = Ui.NewMain();
                Ui.WhenShown<ConfigNotRecipient>(config =>
                {
                    foreach (string recipient in new[] { "11911112222", "21922223333" })
                    {
                        Ui.Get<TextBox>(config, "eRecipient").Text = recipient;
                        Ui.Click(config, "btnAdicionar_Click");
                    }
                    // After the two adds, position 0 is 11911112222, so btnRemover_Click removes
                    // it and only 21922223333 is expected back from the file.
                    Ui.Get<Dm>(main, "_dm").NotRecipientBindingSource.Position = 0;
                    Ui.Click(config, "btnRemover_Click");
                    Ui.Click(config, "btnFechar_Click");
                });
                try
                {
                    ChooseMenuItem(main, "BtnConfig", "RecipientNotReceiveMessage");
                    // The list is read back through a second Dm rather than main's, with Recipient
                    // as the column that holds each number.
                    Assert.Equal(new[] { "21922223333" }, new Dm().NotRecipients.Tables[0].Rows.Cast<DataRow>().Select(row => row["Recipient"]));
                }
                finally
                {
                    // Deleted even when an assertion fails, so the next test starts with no skip
                    // list file.
                    File.Delete(Dm.notRecipientFile);
                }
            });
        }

        [Fact]
        public void ARepeatedRecipientIsRefused()
        {
            Ui.Run(() =>
            {
                var dm = new Dm();
                var config = new ConfigNotRecipient(dm.NotRecipients, dm.NotRecipientBindingSource);
                try
                {
                    // The same number is added twice; the second add must be refused, leaving one
                    // row and exactly one shown message that quotes the number.
                    for (int i = 0; i < 2; i++)
                    {
                        Ui.Get<TextBox>(config, "eRecipient").Text = "11911112222";
                        Ui.Click(config, "btnAdicionar_Click");
                    }
                    Assert.Single(dm.NotRecipients.Tables[0].Rows);
                    Assert.Equal(new[] { "O destinatário '11911112222' já está na lista !" }, Ui.Shown);
                }
                finally
                {
                    File.Delete(Dm.notRecipientFile);
                }
            });
        }

        [Fact]
        public void TheErrorLogShowsTheLinesOfTheSend()
        {
            Ui.Run(() =>
            {
                var main = Ui.NewMain();
                // One entry in the "date time number: reason" shape is added, and the eLog lines
                // of the log form must equal main._log item for item.
                main._log.Add("13/12/2026 10:00:00 5599912345678: " + ConstantsAndDefault.NumeroInvalido);
                string[] lines = null;
                Ui.WhenShown<LogErros>(log =>
                {
                    lines = Ui.Get<TextBox>(log, "eLog").Lines;
                    Ui.Click(log, "btnFechar_Click");
                });
                ChooseMenuItem(main, "BtnConfig", "ShowErrorLog");
                Assert.Equal(main._log, lines);
            });
        }

        [Fact]
        public void SobreShowsTheVersion()
        {
            Ui.Run(() =>
            {
                var main = Ui.NewMain();
                string version = null;
                Ui.WhenShown<Sobre>(sobre =>
                {
                    version = Ui.Get<Label>(sobre, "lVersao").Text;
                    Ui.Click(sobre, "btnOk_Click");
                });
                ChooseMenuItem(main, "BtnSobre", "SobreWhatsRobo");
                Assert.Equal("Versão 1.0.0.0", version);
            });
        }
    }
}
