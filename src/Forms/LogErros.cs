using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WhatsRobo.Forms
{
    /// <summary>
    /// Exibir Mensagens de Erro: the lines of Main's error log.
    /// </summary>
    public partial class LogErros : Form
    {
        private List<string> _log;

        public LogErros(List<string> pLog)
        {
            _log = pLog;
            InitializeComponent();
        }

        private void LogErros_Load(object sender, EventArgs e)
        {
            eLog.Lines = _log.ToArray();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
