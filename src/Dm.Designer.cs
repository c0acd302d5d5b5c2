namespace WhatsRobo
{
    partial class Dm
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NotRecipients = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.NotRecipientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutCsv = new System.Data.DataSet();
            this.layout = new System.Data.DataTable();
            this.Coluna = new System.Data.DataColumn();
            this.Campo = new System.Data.DataColumn();
            this.Obrigatorio = new System.Data.DataColumn();
            this.opcoesGerais = new System.Data.DataTable();
            this.NaoImportarPrimeiraLinha = new System.Data.DataColumn();
            this.Separador = new System.Data.DataColumn();
            this.messages = new System.Data.DataSet();
            this.Mensagems = new System.Data.DataTable();
            this.Mensagem = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.NotRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotRecipientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCsv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcoesGerais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mensagems)).BeginInit();
            this.SuspendLayout();
            // 
            // NotRecipients
            // 
            this.NotRecipients.DataSetName = "NotRecipients";
            this.NotRecipients.Locale = new System.Globalization.CultureInfo("pt-BR");
            this.NotRecipients.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "CodRecipient"}, true),
            new System.Data.UniqueConstraint("Constraint2", new string[] {
                        "Recipient"}, false)});
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn2};
            this.dataTable1.TableName = "NotRecipients";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "Destinatário";
            this.dataColumn1.ColumnName = "Recipient";
            this.dataColumn1.MaxLength = 100;
            // 
            // dataColumn2
            // 
            this.dataColumn2.AllowDBNull = false;
            this.dataColumn2.AutoIncrement = true;
            this.dataColumn2.ColumnName = "CodRecipient";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Similaridade";
            this.dataColumn3.ColumnName = "Similarity";
            this.dataColumn3.MaxLength = 20;
            // 
            // NotRecipientBindingSource
            // 
            this.NotRecipientBindingSource.DataMember = "NotRecipients";
            this.NotRecipientBindingSource.DataSource = this.NotRecipients;
            this.NotRecipientBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.NotRecipientBindingSource_AddingNew);
            this.NotRecipientBindingSource.DataMemberChanged += new System.EventHandler(this.NotRecipientBindingSource_DataMemberChanged);
            this.NotRecipientBindingSource.CurrentChanged += new System.EventHandler(this.NotRecipientBindingSource_CurrentChanged);
            // 
            // layoutCsv
            // 
            this.layoutCsv.DataSetName = "layoutCsv";
            this.layoutCsv.Tables.AddRange(new System.Data.DataTable[] {
            this.layout,
            this.opcoesGerais});
            // 
            // layout
            // 
            this.layout.Columns.AddRange(new System.Data.DataColumn[] {
            this.Coluna,
            this.Campo,
            this.Obrigatorio});
            this.layout.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Coluna"}, true)});
            this.layout.PrimaryKey = new System.Data.DataColumn[] {
        this.Coluna};
            this.layout.TableName = "layout";
            // 
            // Coluna
            // 
            this.Coluna.AllowDBNull = false;
            this.Coluna.Caption = "Coluna";
            this.Coluna.ColumnName = "Coluna";
            this.Coluna.DataType = typeof(int);
            // 
            // Campo
            // 
            this.Campo.AllowDBNull = false;
            this.Campo.Caption = "Campo";
            this.Campo.ColumnName = "Campo";
            this.Campo.MaxLength = 80;
            // 
            // Obrigatorio
            // 
            this.Obrigatorio.Caption = "Obrigatório";
            this.Obrigatorio.ColumnName = "Obrigatorio";
            this.Obrigatorio.DataType = typeof(bool);
            // 
            // opcoesGerais
            // 
            this.opcoesGerais.Columns.AddRange(new System.Data.DataColumn[] {
            this.NaoImportarPrimeiraLinha,
            this.Separador});
            this.opcoesGerais.TableName = "opcoesGerais";
            // 
            // NaoImportarPrimeiraLinha
            // 
            this.NaoImportarPrimeiraLinha.Caption = "Não Importar primeira Linha";
            this.NaoImportarPrimeiraLinha.ColumnName = "NaoImportarPrimeiraLinha";
            // 
            // Separador
            // 
            this.Separador.AllowDBNull = false;
            this.Separador.Caption = "Separador";
            this.Separador.ColumnName = "Separador";
            this.Separador.MaxLength = 1;
            // 
            // messages
            // 
            this.messages.DataSetName = "messages";
            this.messages.Tables.AddRange(new System.Data.DataTable[] {
            this.Mensagems});
            // 
            // Mensagems
            // 
            this.Mensagems.Columns.AddRange(new System.Data.DataColumn[] {
            this.Mensagem,
            this.dataColumn4});
            this.Mensagems.TableName = "Mensagems";
            // 
            // Mensagem
            // 
            this.Mensagem.AllowDBNull = false;
            this.Mensagem.Caption = "Mensagem";
            this.Mensagem.ColumnName = "Mensagem";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "Anexo";
            this.dataColumn4.ColumnName = "Anexo";
            // 
            // Dm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Dm";
            this.Text = "Dm";
            this.Load += new System.EventHandler(this.Dm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NotRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotRecipientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCsv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcoesGerais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mensagems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
