using CefSharp.WinForms;
using System.Windows.Forms;
using WhatsRobo;

namespace CefSharp.MinimalExample.WinForms
{
    /// <summary>
    /// Browser pane hosted by Main. Cef is initialised once with the remote-debugging port that
    /// SefDriver attaches ChromeDriver to.
    /// </summary>
    public partial class FBrowserForm : Form
    {
        private readonly ChromiumWebBrowser browser;

        public FBrowserForm()
        {
            InitializeComponent();

            if (!Cef.IsInitialized)
            {
                var settings = new CefSettings();
                settings.RemoteDebuggingPort = ConstantsAndDefault.debugerPort;
                Cef.Initialize(settings);
            }

            browser = new ChromiumWebBrowser("https://web.whatsapp.com")
            {
                Dock = DockStyle.Fill
            };
            this.Controls.Add(browser);
        }
    }
}
