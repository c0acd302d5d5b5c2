/*
 * Embeds a browser form in the main window and attaches a Selenium ChromeDriver to a browser
 * through a remote-debugging address on localhost. All the setup happens in the constructor: it
 * calls Dm's CloseChromeDriver, adds the browser form if none is open, stores the new driver in Dm
 * after loading WhatsApp Web, then enables the main buttons. When setup fails, a timeout message
 * offers to close Chrome and any other error is shown as it stands. MinimizeChromeDriver minimizes
 * the windows of chromedriver processes.
 */
using CefSharp.MinimalExample.WinForms;
using WhatsRobo.utils;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace WhatsRobo
{
    public class SefDriver
    {
        private Dm _dm;
        /// <summary>
        /// Becomes true only when the constructor has reached its end without an exception.
        /// </summary>
        private bool _initOk = false;
        public bool processScan = true;

        public SefDriver(Dm dm, FlowLayoutPanel pFlowLayoutPanel, Main main)
        {
            try {
                _dm = dm;
                _dm.CloseChromeDriver(1);

                // Looks at form titles, so a second construction does not embed another browser
                // form titled "WhatsAppWeb".
                if (!FormIsloaded("WhatsAppWeb")) {
                    FBrowserForm browserForm = new FBrowserForm();
                    browserForm.Text = "WhatsAppWeb";
                    // A Form must have TopLevel set to false before it can be added to another
                    // control's Controls, or WinForms throws.
                    browserForm.TopLevel = false;
                    browserForm.FormBorderStyle = FormBorderStyle.None;
                    browserForm.Show();
                    pFlowLayoutPanel.Controls.Add(browserForm);
                }

                var options = new ChromeOptions();
                // With DebuggerAddress set, ChromeDriver attaches to a browser already listening
                // on that port instead of starting a new one.
                options.DebuggerAddress = "localhost:" + ConstantsAndDefault.debugerPort.ToString();

                ChromeDriverService chromedriver =
                    ChromeDriverService.CreateDefaultService("chromedriver.exe");
                chromedriver.HideCommandPromptWindow = true;
                // Assigning Url navigates the attached browser to WhatsApp Web.
                _dm._driver = new ChromeDriver(chromedriver, options) { Url = "https://web.whatsapp.com" };
                whatsAppFunctions.Dormir(500);
                _initOk = true;
                // Reached only when every step above succeeded, so on any failure the buttons stay
                // disabled.
                main.HabilitarOuDesabilitarBotoesDoFormularioPrincipal(true);
            } catch (Exception e) {
                // The error is classified only by whether its message contains "timed out".
                if (e.Message.Contains("timed out")) {
                    if (MessageBox.Show(
                            "Uma exceção foi gerada! \nGeralmente esta exceção é causada porque já existe uma sessão do Chrome aberta. \n Deseja fechar todas as instâncias do Chrome?",
                            "Erro encontrado",
                            MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        // The bool from CloseChromeDriver decides which of the two messages is
                        // shown.
                        if (_dm.CloseChromeDriver(1))
                            MessageBox.Show(
                                "Conseguimos fechar todas as janelas do Chrome Driver. \n Caso o problema persista tente fechar manualmente todas janelas e abas do Chrome abertas e um aplicativo chamado Chrome Driver.");
                        else
                            MessageBox.Show(
                                "Não conseguimos fechar todas as janelas do Chrome. \n Feche as janelas do Chrome e o aplicativo Chrome Driver manualmente e tente novamente.");
                    }
                } else {
                    MessageBox.Show("Erro abrindo Chrome juntamente com a página https://web.whatsapp.com " + e.Message);
                }
            }
        }

        private bool FormIsloaded(string FormName)
        {
            foreach (Form frm in System.Windows.Forms.Application.OpenForms) {
                // Case-sensitive substring match on the title, so any form whose Text contains
                // FormName counts.
                if (frm.Text.IndexOf(FormName) >= 0)
                    return true;
            }
            return false;
        }

        public bool InitOK
        {
            get { return _initOk; }
        }

        public bool MinimizeChromeDriver()
        {
            // Selects processes whose name contains "chromedriver" and sends each main window a
            // WM_SYSCOMMAND with SC_MINIMIZE. The method returns true whatever happens.
            var Processes = Process.GetProcesses().Where(pr => pr.ProcessName.Contains("chromedriver"));
            foreach (Process process in Processes) {
                var hwnd = process.MainWindowHandle;
                winProcess.SendMessage(hwnd, winProcess.WM_SYSCOMMAND, winProcess.SC_MINIMIZE, 0);
            }
            return true;
        }
    }
}
