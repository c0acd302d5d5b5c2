/*
 * Sends a list of messages one by one through WhatsApp Web, using the Selenium driver in
 * _dm._driver. StartSendMessageMode pauses between messages, calls SendMessage for each, and
 * reports progress. Any exception becomes that message's Error and LogErro plus a line in the
 * shared _log. SendMessage skips blocked numbers and opens the chat, then waits for the contact
 * panel and types the message. It then waits until the message shows with nothing pending.
 */
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WhatsRobo.Properties;
using Keys = OpenQA.Selenium.Keys;

namespace WhatsRobo
{
    /// <summary>
    /// Sends messages through WhatsApp Web with the ChromeDriver held in Dm._driver.
    /// </summary>
    internal class whatsAppFunctions
    {
        private const int timeoutMs = 30000;

        private Dm _dm;
        private List<string> _log;

        /// <summary>
        /// Set to stop the send before the next message.
        /// </summary>
        public bool stopSendMessage = false;

        public whatsAppFunctions(Dm dm, List<string> log)
        {
            _dm = dm;
            _log = log;
        }

        /// <summary>
        /// Waits pMilliseconds while the window keeps answering.
        /// </summary>
        public static void Dormir(int pMilliseconds)
        {
            // DoEvents keeps the window answering, and each pass sleeps at most 20 ms, less near
            // the end, so 50 ms runs as 20, 20 and 10.
            var waited = Stopwatch.StartNew();
            while (waited.ElapsedMilliseconds < pMilliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(Math.Max(0, Math.Min(20, pMilliseconds - (int)waited.ElapsedMilliseconds)));
            }
        }

        /// <summary>
        /// Sends the messages in order, calling pProgress with each one and its 1-based position,
        /// and waits pIntervalMs between two messages. Stops before the next message once
        /// stopSendMessage is set.
        /// </summary>
        public void StartSendMessageMode(List<SendMessageClass> pMessages, int pIntervalMs, Func<SendMessageClass, int, int> pProgress)
        {
            // The flag is read before each message and after each pause, so a message in progress
            // is never cut short.
            for (int i = 0; i < pMessages.Count && !stopSendMessage; i++)
            {
                // There is no pause before the first message, so three messages at 5000 ms give
                // two pauses, 10 s in all.
                if (i > 0)
                {
                    Dormir(pIntervalMs);
                    if (stopSendMessage) break;
                }

                var message = pMessages[i];
                message.LogErro = "";
                try
                {
                    SendMessage(message);
                }
                catch (Exception ex)
                {
                    message.Error = true;
                    message.LogErro = ex.Message;
                    _log.Add(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + message.Celular + ": " + message.LogErro);
                }
                // Called for every message tried, whether sent, skipped or failed, with its
                // 1-based position.
                pProgress(message, i + 1);
            }
        }

        /// <summary>
        /// Strips non-digits from each stored number and matches it bare or after the country code.
        /// With code 55, stored (11) 9999-0000 matches 1199990000 and 551199990000. Deleted rows
        /// are skipped because their fields can't be read.
        /// </summary>
        private bool isNotRecipient(string pPhone)
        {
            foreach (DataRow row in _dm.NotRecipients.Tables[0].Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                string recipient = Regex.Replace(row.Field<string>("Recipient"), @"[^\d]", "");
                if (recipient == pPhone || Settings.Default.ContryCode.ToString() + recipient == pPhone)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Unifies line endings and trims, so typed text compares equal to text read back from the
        /// page.
        /// </summary>
        private static string normalizeText(string pText)
        {
            return pText.Replace("\r\n", "\n").Replace("\r", "\n").Trim();
        }

        /// <summary>
        /// Tests before waiting, so a true condition returns at once; a timeout returns false
        /// rather than throwing.
        /// </summary>
        private bool waitFor(Func<bool> pCondition)
        {
            var waited = Stopwatch.StartNew();
            while (!pCondition())
            {
                if (waited.ElapsedMilliseconds > timeoutMs) return false;
                Dormir(200);
            }
            return true;
        }

        private IWebElement lastMessage()
        {
            return _dm._driver.FindElements(By.ClassName(ConstantsAndDefault.lastMessageSend)).LastOrDefault();
        }

        private void SendMessage(SendMessageClass pMessage)
        {
            // A blocked number gets only a LogErro; neither Error nor Send is set and the browser
            // isn't used.
            if (isNotRecipient(pMessage.Celular))
            {
                pMessage.LogErro = "Destinatário na lista de receptores que não vão receber mensagem";
                return;
            }

            if (!string.IsNullOrEmpty(pMessage.Anexo) && !File.Exists(pMessage.Anexo))
            {
                throw new Exception("Anexo não encontrado: " + pMessage.Anexo);
            }

            var driver = _dm._driver;
            driver.Navigate().GoToUrl("https://web.whatsapp.com/send?phone=" + pMessage.Celular);

            if (!waitFor(() => driver.FindElements(By.ClassName(ConstantsAndDefault.WhatsAppReady)).Count > 0))
            {
                throw new Exception("O WhatsApp Web não ficou pronto");
            }

            IWebElement errorMessage = null;
            // Ends when an error popup or the contact panel shows; its result is ignored because
            // the checks below decide.
            waitFor(() =>
            {
                errorMessage = driver.FindElements(By.ClassName(ConstantsAndDefault.ErrorMessageClassFound)).FirstOrDefault();
                return errorMessage != null || driver.FindElements(By.ClassName(ConstantsAndDefault.PainelDadosContato)).Count > 0;
            });
            // The popup is dismissed so the next chat starts clear, and its text becomes the
            // error.
            if (errorMessage != null && errorMessage.Text.Contains(ConstantsAndDefault.NumeroInvalido))
            {
                string text = errorMessage.Text;
                driver.FindElement(By.ClassName(ConstantsAndDefault.ErrorMessageOkBtn)).Click();
                throw new Exception(text);
            }
            if (driver.FindElements(By.ClassName(ConstantsAndDefault.PainelDadosContato)).Count == 0)
            {
                throw new Exception(ConstantsAndDefault.NaoFoiPossivelConfirmarContato);
            }

            string message = normalizeText(pMessage.Message);
            // Prevents a duplicate on resend: if the chat's last text matches, the message is
            // marked JaEnviada, not Send.
            var last = lastMessage();
            if (last != null && normalizeText(last.Text) == message)
            {
                pMessage.JaEnviada = true;
                pMessage.LogErro = ConstantsAndDefault.MensagemJaEnviada;
                return;
            }

            if (!string.IsNullOrEmpty(pMessage.Anexo))
            {
                // Giving the path to the file input attaches the file without a dialog; a relative
                // path is resolved against the current directory.
                driver.FindElement(By.CssSelector("input[type='file']")).SendKeys(Path.GetFullPath(pMessage.Anexo));
            }

            // The browser window takes the keyboard, as a user's click on the chat would give it.
            driver.SwitchTo().Window(driver.CurrentWindowHandle);
            var input = driver.FindElement(By.ClassName(ConstantsAndDefault.InputText));
            string[] lines = message.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                // Shift+Enter makes a line break instead of sending, and the second Shift releases
                // the key. Olá\nNome is typed as Olá, break, Nome, and the final Enter sends it.
                if (i > 0) input.SendKeys(Keys.Shift + Keys.Enter + Keys.Shift);
                input.SendKeys(lines[i]);
            }
            input.SendKeys(Keys.Enter);

            // Send is set only when the last chat message reads back equal and no pending marker
            // remains, each within its own timeout.
            if (!waitFor(() => { var sent = lastMessage(); return sent != null && normalizeText(sent.Text) == message; })
                || !waitFor(() => driver.FindElements(By.ClassName(ConstantsAndDefault.MsgPending)).Count == 0))
            {
                throw new Exception("Não foi possível confirmar o envio da mensagem");
            }
            pMessage.Send = true;
        }
    }
}
