using System;
using System.Data;
using System.Windows.Forms;
using rzUtils;

namespace WhatsRobo.Forms
{
    /// <summary>
    /// Receptores que não vão receber mensagem: edits Dm's list and writes it to the file that
    /// Dm reads at start.
    /// </summary>
    public partial class ConfigNotRecipient : Form
    {
        private DataSet _notRecipients;
        private BindingSource _bindingSource;

        public ConfigNotRecipient(DataSet pNotRecipients, BindingSource pBindingSource)
        {
            _notRecipients = pNotRecipients;
            _bindingSource = pBindingSource;
            InitializeComponent();
            // Set again: under Mono the BindingSource loses the DataMember that Dm's designer sets
            // before its DataSource, and lists the data set instead of the table.
            _bindingSource.DataMember = _notRecipients.Tables[0].TableName;
            gridRecipients.DataSource = _bindingSource;
        }

        private void saveList()
        {
            _notRecipients.Tables[0].AcceptChanges();
            _notRecipients.Tables[0].WriteXml(Dm.notRecipientFile);
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            string recipient = eRecipient.Text.Trim();
            if (recipient == "")
            {
                rzDialogs.msgE("Não foi informado o destinatário !"); return;
            }
            try
            {
                var row = _notRecipients.Tables[0].NewRow();
                row["Recipient"] = recipient;
                _notRecipients.Tables[0].Rows.Add(row);
            }
            catch (ConstraintException)
            {
                rzDialogs.msgE("O destinatário '" + recipient + "' já está na lista !"); return;
            }
            eRecipient.Text = "";
            saveList();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (_bindingSource.Current == null)
            {
                rzDialogs.msgE("Não há destinatários para remover !"); return;
            }
            ((DataRowView)_bindingSource.Current).Row.Delete();
            saveList();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
