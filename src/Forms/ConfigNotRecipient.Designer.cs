namespace WhatsRobo.Forms
{
    partial class ConfigNotRecipient
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        private void InitializeComponent()
        {
            this.lRecipient = new System.Windows.Forms.Label();
            this.eRecipient = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.gridRecipients = new System.Windows.Forms.DataGridView();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipients)).BeginInit();
            this.SuspendLayout();
            // 
            // lRecipient
            // 
            this.lRecipient.AutoSize = true;
            this.lRecipient.Location = new System.Drawing.Point(12, 15);
            this.lRecipient.Name = "lRecipient";
            this.lRecipient.Size = new System.Drawing.Size(66, 13);
            this.lRecipient.TabIndex = 0;
            this.lRecipient.Text = "Destinatário";
            // 
            // eRecipient
            // 
            this.eRecipient.Location = new System.Drawing.Point(84, 12);
            this.eRecipient.Name = "eRecipient";
            this.eRecipient.Size = new System.Drawing.Size(200, 20);
            this.eRecipient.TabIndex = 1;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(290, 10);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 25);
            this.btnAdicionar.TabIndex = 2;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(386, 10);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(90, 25);
            this.btnRemover.TabIndex = 3;
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // gridRecipients
            // 
            this.gridRecipients.AllowUserToAddRows = false;
            this.gridRecipients.AllowUserToDeleteRows = false;
            this.gridRecipients.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRecipients.Location = new System.Drawing.Point(12, 45);
            this.gridRecipients.MultiSelect = false;
            this.gridRecipients.Name = "gridRecipients";
            this.gridRecipients.ReadOnly = true;
            this.gridRecipients.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRecipients.Size = new System.Drawing.Size(464, 300);
            this.gridRecipients.TabIndex = 4;
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(186, 355);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(110, 35);
            this.btnFechar.TabIndex = 5;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // ConfigNotRecipient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 400);
            this.Controls.Add(this.lRecipient);
            this.Controls.Add(this.eRecipient);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.btnRemover);
            this.Controls.Add(this.gridRecipients);
            this.Controls.Add(this.btnFechar);
            this.Name = "ConfigNotRecipient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receptores que não vão receber mensagem";
            ((System.ComponentModel.ISupportInitialize)(this.gridRecipients)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lRecipient;
        private System.Windows.Forms.TextBox eRecipient;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.DataGridView gridRecipients;
        private System.Windows.Forms.Button btnFechar;
    }
}
