using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using rzUtils;
using WhatsRobo.utils;

namespace WhatsRobo.Forms
{
    /// <summary>
    /// Importar de lista existente: reads a CSV file through an import layout into the recipient
    /// table of Enviar Mensagens, each row with the built message compiled for it.
    /// </summary>
    public partial class FImportFromCsv : Form
    {
        private DataSet _messagesDataSet;
        private Dm _dm;
        private string layoutName = "";

        public FImportFromCsv(DataSet pMessagesDataSet, Dm pDm)
        {
            _messagesDataSet = pMessagesDataSet;
            _dm = pDm;
            InitializeComponent();
        }

        private void selectLayout(string pLayoutName)
        {
            layoutName = pLayoutName;
            lLayoutSelecionado.Text = "Layout Selecionado = " + pLayoutName;
        }

        private void btnAbrirLayout_Click(object sender, EventArgs e)
        {
            var fAbrirLayout = new FAbrirLayoutCsv();
            if (fAbrirLayout.ShowDialog() == DialogResult.OK)
            {
                selectLayout(fAbrirLayout.selectedFileName);
            }
        }

        private void btnCriarLayout_Click(object sender, EventArgs e)
        {
            var fLayoutCsvCreate = new FLayoutCsvCreate(_dm, this);
            if (fLayoutCsvCreate.ShowDialog() == DialogResult.OK)
            {
                selectLayout(fLayoutCsvCreate.selectFileName);
            }
        }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                eArquivo.Text = openFileDialog1.FileName;
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (_dm.messages.Tables[0].Rows.Count == 0)
            {
                rzDialogs.msgE("Não há mensagem criada, crie a mensagem em Criar Mensagem antes de importar a lista !"); return;
            }
            if (layoutName == "")
            {
                rzDialogs.msgE("Não foi selecionado o layout de importação !"); return;
            }
            if (!File.Exists(eArquivo.Text))
            {
                rzDialogs.msgE("O arquivo '" + eArquivo.Text + "' não existe !"); return;
            }
            try
            {
                importCsv();
            }
            catch (Exception ex)
            {
                rzDialogs.msgE("Erro importando o arquivo " + eArquivo.Text + "\n" + ex.Message);
            }
        }

        private void importCsv()
        {
            _dm.layoutCsv.Clear();
            _dm.layoutCsv.ReadXml(fileNameUtils.getFullLayoutFileName(layoutName));
            var options = _dm.layoutCsv.Tables[1].Rows[0];
            char separator = options.Field<string>("Separador")[0];
            bool skipFirstLine = Convert.ToBoolean(options["NaoImportarPrimeiraLinha"]);

            var messageRow = _dm.messages.Tables[0].Rows[0];
            string message = messageRow.Field<string>("Mensagem");
            string anexo = messageRow.Field<string>("Anexo") ?? "";

            var table = _messagesDataSet.Tables[0];
            string[] lines = File.ReadAllLines(eArquivo.Text);
            int imported = 0;
            var notImported = new List<string>();

            for (int i = skipFirstLine ? 1 : 0; i < lines.Length; i++)
            {
                if (lines[i].Trim() == "") continue;
                string[] values = lines[i].Split(separator);
                var fieldList = new List<fieldUtils.FieldClass>();
                string missingField = null;
                foreach (DataRow layoutRow in _dm.layoutCsv.Tables[0].Rows)
                {
                    int column = layoutRow.Field<int>("Coluna");
                    string value = column <= values.Length ? values[column - 1].Trim() : "";
                    if (value == "" && layoutRow.Field<bool?>("Obrigatorio") == true)
                    {
                        missingField = layoutRow.Field<string>("Campo");
                        break;
                    }
                    fieldList.Add(new fieldUtils.FieldClass { Field = fieldUtils.getFieldNameByDescription(layoutRow.Field<string>("Campo")), Value = value });
                }
                if (missingField != null)
                {
                    notImported.Add("Linha " + (i + 1) + ": sem valor para o campo obrigatório '" + missingField + "'");
                    continue;
                }

                var row = table.NewRow();
                foreach (var field in fieldList)
                {
                    row[field.Field] = field.Value;
                }
                row["Mensagem"] = messageUtils.compileMessage(message, true, fieldList);
                if (anexo != "") row["Anexo"] = anexo;
                table.Rows.Add(row);
                imported++;
            }

            string report = imported + " registro(s) importado(s).";
            if (notImported.Count > 0)
            {
                report += "\nLinhas não importadas:\n" + string.Join("\n", notImported);
            }
            rzDialogs.msgI(report);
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
