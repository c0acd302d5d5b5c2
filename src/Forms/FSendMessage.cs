using CefSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsRobo.Properties;
using Syncfusion.Windows.Forms;
using System.Text.RegularExpressions;
using CefSharp.WinForms;
using rzUtils;
using System.Security.Cryptography;

namespace WhatsRobo.Forms
{
    public partial class FSendMessage : Syncfusion.Windows.Forms.MetroForm
    {
        Dm _dm = null;
        Main _main = null;
        whatsAppFunctions whatsAppFunctions = null;
        List<string> _log =null;




        public FSendMessage(Dm dm, Main main, List<string> log)
        {
            this._dm = dm;
            this._main = main;
            this._log = log;
            InitializeComponent();
        }

        void ApplyFilterError()
        {
            string _searchExp = "";

            if (ExibirErros.Checked)
            {
               _searchExp = "Error = true";
            }
            else if (ExibirEnviadosSucesso.Checked)
            {
                _searchExp = "Send = true";
            }
            else if (exibirJaEnviados.Checked)
            {
                _searchExp = "JaEnviado = true";
            }
            else if (rdFaltaEnviar.Checked)
            {
                _searchExp = "Send = false";
            }

            MessagesDataSet.Tables[0].DefaultView.RowFilter = _searchExp;
            // Cleared first: under Mono the grid still follows its former binding when DataSource
            // is set again, so each deleted row is removed from it twice.
            gridMessages.DataSource = null;
            gridMessages.DataSource = MessagesDataSet.Tables[0].DefaultView;
        }

        private void SendMessage_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            this.Top = 0;
            this.Left = 0;
            chEnviarApenasUmaMensagemPorNumero.Checked = Settings.Default.chEnviarApenasUmaMensagemPorNumero;

#if DEBUG
            // A developer's test list on a fixed path: only debug builds load it.
            var pathFile = @"C:\Users\usuario\Desktop\teste.wmsg";

            if (File.Exists(pathFile))
            {
               MessagesDataSet.Tables[0].ReadXml(pathFile);

               // Rows marked as sent in the file are reset to unsent with an empty log, so a
               // reloaded list can be sent again.
               var erros = MessagesDataSet.Tables["Messages"].Select(string.Format("[Send] = '{0}'", "true")).ToList();

               for (int i = 0; i <= erros.Count() - 1; i++)
               {
                 DataRow row = erros[i];
                    row["Send"] = false;
                    row["logErro"] = "";
               }
            }
#endif

            toolTip1.SetToolTip(BtnExcluir, "Exclui um item da tabela abaixo");
            toolTip1.SetToolTip(this.BtnAdd, "Adiciona um item da tabela abaixo");
            toolTip1.SetToolTip(this.BtnSaveList, "Salva a lista atual em um arquivo externo");
            toolTip1.SetToolTip(this.BtnEnviar, "Envia as mensagens da lista abaixo");


        }

        /// <summary>
        /// Callback for the sender. Progress is the message's 1-based place in the queue and moves
        /// the bar; the status goes to the table row of the message's CodMessage, shown or not, and
        /// that row is selected when the grid shows it. A row deleted meanwhile changes nothing.
        /// </summary>
        int UpdateProgress(SendMessageClass sendMessageClass, int progress)
        {
            this.progressBar1.Value = progress;
            var row = MessagesDataSet.Tables[0].AsEnumerable().FirstOrDefault(r => r.Field<int>("CodMessage") == sendMessageClass.CodMessage);

            if (row == null)
            {
                return 0;
            }

            var logErro = sendMessageClass.LogErro;
            if (sendMessageClass.LogErro.Length > 32768) // limitação do datagrid
            {
                logErro = sendMessageClass.LogErro.Substring(0, 32768);
            }

            row["Send"] = sendMessageClass.Send;
            row["LogErro"] = logErro;
            row["Error"] = sendMessageClass.Error;
            row["JaEnviado"] = sendMessageClass.JaEnviada;
            gridMessages.ClearSelection();
            int index = gridMessages.Rows.Cast<DataGridViewRow>().ToList().FindIndex(gridRow => ((DataRowView)gridRow.DataBoundItem).Row == row);
            if (index >= 0) gridMessages.Rows[index].Selected = true;

            return 0;
        }
        /// <summary>
        /// Linear scan over the numbers queued so far, run once per table row.
        /// </summary>
        bool hasMessageToSameNumber(string pPhone, List<SendMessageClass> listMessages)
        {
            foreach (var item in listMessages)
            {
                 if (item.Celular == pPhone) {
                      return true;
                 }
            }
            return false;
        }
        private void BtnEnviar_Click(object sender, EventArgs e)
        {
            // A second click while a send is running either waits for a pending stop or asks the
            // user to stop the current send. It never starts a parallel send.
            if (whatsAppFunctions != null)
            {
                if (whatsAppFunctions.stopSendMessage)
                {
                    rzUtils.rzDialogs.msgI("O Whats Robô ainda está finalizando o envio atual aguarde a finalização para iniciar um novo envio de mensagens.");
                    return;
                }
                else if (rzUtils.rzDialogs.msgC("O Whats Robô já está enviando mensagens, deseja parar o processo atual?"))
                {
                    whatsAppFunctions.stopSendMessage = true;
                    return;
                }
                return;
            }

            

            var dataTable = this.MessagesDataSet.Tables[0];

            if (dataTable.Rows.Count == 0)
            {
                System.Windows.MessageBox.Show("Não há registros para enviar.");
                return;
            }

            List<SendMessageClass> listMessages = new List<SendMessageClass>();

            // Example: a setting of 5 seconds gives 5000 ms between messages.
            var Messageinterval = Settings.Default.sendMessageInterval * 1000; // convert seconds to miliseconds 

            // limpa as mensagens
            foreach (DataRow row in dataTable.Rows)
            {           
                // Only the log and error flag are cleared. Send and JaEnviado keep their values
                // from earlier runs.
                row.BeginEdit();
                row["LogErro"] = "";
                row["Error"] = false;
                row.EndEdit();
            }

            gridMessages.Refresh();

            // The maximum counts every table row, including rows skipped below for an invalid or
            // repeated number.
            progressBar1.Maximum = dataTable.Rows.Count;

            foreach (DataRow row in dataTable.Rows)
            {
                var sPhone = row["Celular"].ToString();
                // All non-digits are stripped, so "+55 (11) 98765-4321" becomes "5511987654321".
                sPhone = System.Text.RegularExpressions.Regex.Replace(sPhone, @"[^\d]", "");

                bool phoneValid = false ;
                // Only the first two digits are compared with ContryCode. Numbers shorter than 5
                // digits are never queued.
                if (sPhone.Length >= 5)
                {
                    if (sPhone.Substring(0, 2) != Settings.Default.ContryCode.ToString()) sPhone = Settings.Default.ContryCode.ToString() + sPhone;
                    if (chEnviarApenasUmaMensagemPorNumero.Checked){ 
                        // The duplicate check uses the normalized, prefixed number, so differently
                        // formatted copies of one number match. The first row wins.
                        phoneValid = !hasMessageToSameNumber(sPhone, listMessages);
                   }else {
                        phoneValid = true;
                   }
                }
                else
                {
                    phoneValid = false;
                }

                if(phoneValid)
                {
                    var sendMessageClass = new SendMessageClass
                    {
                        Celular = sPhone,
                        Message = row.Field<string>("Mensagem"),
                        Anexo = row.Field<string>("Anexo"),
                        CodMessage = row.Field<int>("CodMessage")
                    };
                    listMessages.Add(sendMessageClass);
                }

            };

            whatsAppFunctions = new whatsAppFunctions(_dm, _log);
            BtnEnviar.ImageIndex = 1;
            // whatsAppFunctions stays non-null until this call returns. The checks at the top of
            // this handler and in FormClosing rely on that.
            whatsAppFunctions.StartSendMessageMode(listMessages, Messageinterval, UpdateProgress);
            // Checking Erros fires CheckedChanged, which applies the "Error = true" filter. The
            // count below then covers error rows only.
            ExibirErros.Checked = true;
            var nCountErros = gridMessages.Rows.Count;
            if (nCountErros > 0) System.Windows.MessageBox.Show("Processo finalizado com " + (nCountErros == 1 ? "1 erro." : nCountErros.ToString() + " erros."));
            else System.Windows.MessageBox.Show("Processo finalizado com sucesso sem erros.");
            whatsAppFunctions = null;
            BtnEnviar.ImageIndex = 0;
        }

        private void BtnSalvarLista_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                MessagesDataSet.Tables[0].WriteXml(saveFileDialog1.FileName);
            }
        }

        private void BtnExcluir_Click(object sender, EventArgs e)
        {
            // Each removal shifts SelectedRows, so the first entry is taken on every pass until
            // none remain.
            while (gridMessages.SelectedRows.Count > 0)
            {
                // The data row is deleted, which removes the grid row: under Mono, removing a
                // bound grid row leaves its data row in the table.
                ((DataRowView)gridMessages.SelectedRows[0].DataBoundItem).Row.Delete();
                
            }
        }

        private void splitButton1_DropDowItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == Openwmsg.Text)
            {

                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // ReadXml merges the file's rows into the current table rather than replacing
                    // it.
                    MessagesDataSet.Tables[0].ReadXml(openFileDialog1.FileName);
                }
            }
            else if (e.ClickedItem.Text == ImportFromCsv.Text)
            {
                var form = new FImportFromCsv(MessagesDataSet, _dm);
                form.ShowDialog();
            }
        }

        private void SendMessage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (whatsAppFunctions != null)
                if (rzUtils.rzDialogs.msgC("Ainda existem mensagens sendo enviadas ! \n Deseja parar o envio atual ?"))
                {
                    whatsAppFunctions.stopSendMessage = true;
                    // Pauses one second after setting the stop flag before the form continues
                    // closing.
                    WhatsRobo.whatsAppFunctions.Dormir(1000);
                }

            Settings.Default.chEnviarApenasUmaMensagemPorNumero = chEnviarApenasUmaMensagemPorNumero.Checked;
            Settings.Default.Save();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // The record is added here and its first cell edited: under Mono the grid's new-row
            // placeholder adds blank records of its own, which break the not-null columns. All
            // items are shown, so that the new one is the last row.
            ExibirTodos.Checked = true;
            ApplyFilterError();
            MessagesDataSet.Tables[0].Rows.Add("", "");
            gridMessages.CurrentCell = gridMessages.Rows[gridMessages.Rows.Count - 1].Cells[0]; //goto the last row in the grid.
            gridMessages.Focus();
            gridMessages.BeginEdit(true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void ExibirTodos_Click(object sender, EventArgs e)
        {
            ApplyFilterError();
        }

        private void ExibirErros_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilterError();
        }

        private void ExibirEnviadosSucesso_CheckedChanged(object sender, EventArgs e)
        {
            ApplyFilterError();
        }

        private void splitButton1_Click(object sender, EventArgs e)
        {

        }

        private void buttonAdv1_Click(object sender, EventArgs e)
        {
            var itens = MessagesDataSet.Tables["Messages"].Rows.Count;

            if (itens == 0) return;

            System.Windows.MessageBoxResult resultado;
            resultado = System.Windows.MessageBox.Show(itens > 1 ? "Deseja limpar todos os  "+ itens.ToString() +" itens?" : "Deseja limpar o item?", "Confirmar limpeza?", System.Windows.MessageBoxButton.YesNo);
            if (resultado == System.Windows.MessageBoxResult.No) return;

            MessagesDataSet.Tables[0].Clear();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }
    }
}
