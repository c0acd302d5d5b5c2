/*
 * Shows the program's name and, once loaded, its version; OK closes the dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace WhatsRobo.Forms
{
    /// <summary>
    /// Sobre o WhatsRobo: the program's name and version.
    /// </summary>
    public partial class Sobre : Form
    {
        public Sobre()
        {
            InitializeComponent();
        }

        private void Sobre_Load(object sender, EventArgs e)
        {
            lVersao.Text = "Versão " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
