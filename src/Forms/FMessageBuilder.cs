/*
 * Edits the one message row held in the first table of _dm.messages. The constructor fills the
 * field picker, Load copies row 0's Mensagem and Anexo into the boxes, and Salvar replaces every
 * row with a single one built from the boxes. Cancelar leaves the table as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using rzUtils;
using WhatsRobo.utils;

namespace WhatsRobo.Forms
{
    /// <summary>
    /// Criar Mensagem: the message to send, with {{fields}} and an optional attachment, kept in
    /// Dm.messages.
    /// </summary>
    public partial class FMessageBuilder : Form
    {
        private Dm _dm;

        public FMessageBuilder(Dm pDm)
        {
            _dm = pDm;
            InitializeComponent();
            // Descriptions come unsorted, in the field list's order, and the chosen text goes into
            // the token unchanged.
            cbCampo.Items.AddRange(fieldUtils.getDescriptionFieldList(false).ToArray());
        }

        private void FMessageBuilder_Load(object sender, EventArgs e)
        {
            if (_dm.messages.Tables[0].Rows.Count > 0)
            {
                var row = _dm.messages.Tables[0].Rows[0];
                eMensagem.Text = row.Field<string>("Mensagem");
                eAnexo.Text = row.Field<string>("Anexo") ?? "";
            }
        }

        private void btnInserirCampo_Click(object sender, EventArgs e)
        {
            if (cbCampo.Text == "")
            {
                rzDialogs.msgE("Não foi selecionado o campo a ser inserido !"); return;
            }
            // Replaces any selection or inserts at the caret, so choosing Nome inserts {{Nome}}.
            eMensagem.SelectedText = "{{" + cbCampo.Text + "}}";
            eMensagem.Focus();
        }

        private void btnAnexo_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                eAnexo.Text = openFileDialog1.FileName;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (eMensagem.Text.Trim() == "")
            {
                rzDialogs.msgE("A mensagem não pode ficar vazia !"); return;
            }
            var table = _dm.messages.Tables[0];
            // Clearing first keeps the table at one row, the row Load reads; Rows.Add fills the
            // columns by position.
            table.Rows.Clear();
            table.Rows.Add(eMensagem.Text, eAnexo.Text);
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
