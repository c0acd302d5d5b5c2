/*
 * Sends lists with FSendMessage's own BtnEnviar_Click against the shared browser session and
 * checks each row's Send, Error, JaEnviado and LogErro, the error log, the progress bar and what
 * the chat received. Each instance's text ends in a random eight-character line, and SentNow keeps
 * only sent lines holding it, so sends from other tests or earlier runs do not count. The tests
 * cover a mixed list, a repeat already in the chat, the skip list, attachments, and stopping a
 * send by clicking Enviar again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsRobo.Forms;
using WhatsRobo.Properties;
using Xunit;

namespace WhatsRobo.Tests
{
    [Collection("browser")]
    public class SendTests
    {
        private readonly StandIns standIns;
        /// <summary>
        /// Passed to FSendMessage as its log; the mixed-list test looks in it for the invalid
        /// number.
        /// </summary>
        private readonly List<string> log = new List<string>();
        /// <summary>
        /// The value of progressBar1 after the send, read before the form closes.
        /// </summary>
        private int progress;
        /// <summary>
        /// Guid's "N" format has no hyphens, so Substring(0, 8) yields eight hex digits that mark
        /// this instance's sends.
        /// </summary>
        private readonly string text = "Olá, tudo bem?\nTeste " + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SendTests(StandIns standIns)
        {
            this.standIns = standIns;
            Ui.Reset();
        }

        /// <summary>Sends the rows (Celular, Mensagem[, Anexo]) with Enviar Mensagens' own handler and returns its table.</summary>
        private DataTable Send(bool oneMessagePerNumber, int intervalSeconds, params string[][] rows) => Send(form => { }, oneMessagePerNumber, intervalSeconds, rows);

        private DataTable Send(Action<FSendMessage> beforeSend, bool oneMessagePerNumber, int intervalSeconds, params string[][] rows)
        {
            var main = standIns.Main;
            DataTable table = null;
            Ui.Run(() =>
            {
                Settings.Default.sendMessageInterval = intervalSeconds;
                var form = new FSendMessage(standIns.Dm, main, log);
                form.Show();
                Ui.Get<CheckBox>(form, "chEnviarApenasUmaMensagemPorNumero").Checked = oneMessagePerNumber;
                table = Ui.Get<DataSet>(form, "MessagesDataSet").Tables[0];
                foreach (var values in rows)
                {
                    var row = table.NewRow();
                    row["Celular"] = values[0];
                    row["Mensagem"] = values[1];
                    // Anexo is set only for three-element rows; two-element rows leave it at the
                    // column default.
                    if (values.Length > 2) row["Anexo"] = values[2];
                    table.Rows.Add(row);
                }
                // Runs after the rows are added and before the send, so a test can change the
                // filter, load bad data or start a timer.
                beforeSend(form);
                Ui.Click(form, "BtnEnviar_Click");
                progress = Ui.Get<ProgressBar>(form, "progressBar1").Value;
                form.Close();
            });
            return table;
        }

        private string[] SentNow() => standIns.Sent().Where(line => line.Contains(text.Split('\n')[1])).ToArray();

        [Fact]
        public void SendsTheListThroughWhatsAppWeb()
        {
            var waited = Stopwatch.StartNew();
            // Erros shown, as a send leaves it: the rows are hidden from the grid.
            // A .wmsg row with no Celular stays in the table, though its ReadXml fails on the constraint:
            // it is left out of the send.
            File.WriteAllText("semcelular.wmsg", "<NewDataSet><Messages><Mensagem>x</Mensagem></Messages></NewDataSet>");
            var table = Send(form =>
            {
                Ui.Get<RadioButton>(form, "ExibirErros").Checked = true;
                Assert.Throws<ConstraintException>(() => Ui.Get<DataSet>(form, "MessagesDataSet").Tables[0].ReadXml("semcelular.wmsg"));
            }, true, 1,
                new[] { "123", text },
                new[] { "+55 (11) 98765-4321", text },
                new[] { "(99) 91234-5678", text },
                new[] { "11 98765-4321", text });

            // With an interval of 1, at least one second must have passed across the whole send.
            Assert.True(waited.ElapsedMilliseconds >= 1000);
            // Row 1 goes out as 5511987654321, digits only; row 3 comes to the same number and,
            // with one message per number, is not sent again, so exactly one line is expected, its
            // newline escaped as \n.
            Assert.Equal(new[] { "{\"phone\": \"5511987654321\", \"text\": \"" + text.Replace("\n", "\\n") + "\", \"attachment\": \"\"}" }, SentNow());
            // Row 0, "123", and row 4, left by ReadXml with no Celular, are neither sent nor
            // errors.
            Assert.Equal(new[] { false, true, false, false, false }, table.Rows.Cast<DataRow>().Select(row => row.Field<bool?>("Send") == true));
            Assert.Equal(new[] { false, false, true, false, false }, table.Rows.Cast<DataRow>().Select(row => row.Field<bool>("Error")));
            Assert.Contains(ConstantsAndDefault.NumeroInvalido, table.Rows[2].Field<string>("LogErro"));
            // Row 2, (99) 91234-5678, is logged with 55 put in front, as 5599912345678.
            Assert.Contains(log, line => line.Contains("5599912345678") && line.Contains(ConstantsAndDefault.NumeroInvalido));
            Assert.Equal(2, progress);
            Assert.Contains("Processo finalizado com 1 erro.", Ui.Shown);
        }

        [Fact]
        public void AMessageAlreadyInTheChatIsNotSentAgain()
        {
            // The two rows are identical and one message per number is off, so the second row is
            // caught because it is already in the chat, not by the per-number rule.
            var table = Send(false, 0, new[] { "11987654321", text }, new[] { "11987654321", text });

            Assert.Single(SentNow());
            Assert.True(table.Rows[0].Field<bool>("Send"));
            Assert.True(table.Rows[1].Field<bool>("JaEnviado"));
            Assert.False(table.Rows[1].Field<bool>("Send"));
            Assert.Equal(ConstantsAndDefault.MensagemJaEnviada, table.Rows[1].Field<string>("LogErro"));
        }

        [Fact]
        public void ANumberOnTheSkipListIsNotSentTo()
        {
            var skipList = standIns.Dm.NotRecipients.Tables[0];
            // The skip list holds "21 99876-5432" while the row holds 21998765432, so the two must
            // be matched despite the formatting.
            var skipped = skipList.Rows.Add("21 99876-5432");
            try
            {
                var table = Send(true, 0, new[] { "21998765432", text });

                Assert.Empty(SentNow());
                Assert.False(table.Rows[0].Field<bool>("Send"));
                Assert.Contains("receptores", table.Rows[0].Field<string>("LogErro"));
            }
            finally
            {
                // Removed in finally so other tests that share standIns.Dm do not find the number
                // on the list.
                skipList.Rows.Remove(skipped);
            }
        }

        [Fact]
        public void AnAttachmentGoesWithItsMessageAndAMissingOneIsAnError()
        {
            string attachment = Path.GetFullPath("boleto.pdf");
            File.WriteAllText(attachment, "%PDF");

            var table = Send(true, 0, new[] { "5511987654321", text, attachment }, new[] { "5521998765432", text, "/nao/existe.pdf" });

            // The sent line names only boleto.pdf, not its full path.
            Assert.Single(SentNow(), line => line.Contains("\"attachment\": \"boleto.pdf\""));
            Assert.True(table.Rows[1].Field<bool>("Error"));
            Assert.Contains("/nao/existe.pdf", table.Rows[1].Field<string>("LogErro"));
        }

        [Fact]
        public void AnotherClickOnEnviarStopsTheSendOrLeavesItGoing()
        {
            // The first No lets the send go on; the second, Yes, stops it.
            var answers = new Queue<string>(new[] { "No", "Yes" });
            Ui.Reply = question => question.Contains("deseja parar o processo atual?") ? answers.Dequeue() : "No";
            var table = Send(form =>
            {
                // A Windows Forms timer ticks on the UI thread every second; with a 4-second
                // interval the clicks come between the two sends.
                var click = new Timer { Interval = 1000 };
                click.Tick += (sender, e) =>
                {
                    // Disposed on the tick that uses the last answer, so no third click dequeues
                    // from an empty queue, which would throw.
                    if (answers.Count == 1) click.Dispose();
                    Ui.Click(form, "BtnEnviar_Click");
                };
                click.Start();
            }, true, 4, new[] { "5511987654321", text }, new[] { "5521998765432", text });

            // Both answers were used and only the first row was sent, so the Yes stopped the send
            // before the second row.
            Assert.Empty(answers);
            Assert.Single(SentNow());
            Assert.False(table.Rows[1].Field<bool>("Send"));
        }
    }
}
