/*
 * Registers the Syncfusion license, turns on visual styles and runs the Main window's message loop
 * on an STA thread.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Licensing;

namespace WhatsRobo
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            SyncfusionLicenseProvider.RegisterLicense(
                "YOUR-SYNCFUSION-LICENSE-KEY");
            // These two settings must be applied before the first window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
