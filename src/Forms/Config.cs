using System;
using System.Windows.Forms;
using WhatsRobo.Properties;

namespace WhatsRobo.Forms
{
    /// <summary>
    /// Configurações Avançadas: the interval between two messages and the country code.
    /// </summary>
    public partial class Config : Form
    {
        public Config()
        {
            InitializeComponent();
        }

        private void Config_Load(object sender, EventArgs e)
        {
            eIntervalo.Value = Settings.Default.sendMessageInterval;
            eCodigoPais.Value = Settings.Default.ContryCode;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Settings.Default.sendMessageInterval = (int)eIntervalo.Value;
            Settings.Default.ContryCode = (int)eCodigoPais.Value;
            Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
