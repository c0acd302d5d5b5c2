namespace WhatsRobo.Forms
{
    partial class FMessageBuilder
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
            this.lMensagem = new System.Windows.Forms.Label();
            this.eMensagem = new System.Windows.Forms.TextBox();
            this.lCampo = new System.Windows.Forms.Label();
            this.cbCampo = new System.Windows.Forms.ComboBox();
            this.btnInserirCampo = new System.Windows.Forms.Button();
            this.lAnexo = new System.Windows.Forms.Label();
            this.eAnexo = new System.Windows.Forms.TextBox();
            this.btnAnexo = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lMensagem
            // 
            this.lMensagem.AutoSize = true;
            this.lMensagem.Location = new System.Drawing.Point(12, 9);
            this.lMensagem.Name = "lMensagem";
            this.lMensagem.Size = new System.Drawing.Size(59, 13);
            this.lMensagem.TabIndex = 0;
            this.lMensagem.Text = "Mensagem";
            // 
            // eMensagem
            // 
            this.eMensagem.AcceptsReturn = true;
            this.eMensagem.Location = new System.Drawing.Point(12, 25);
            this.eMensagem.Multiline = true;
            this.eMensagem.Name = "eMensagem";
            this.eMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.eMensagem.Size = new System.Drawing.Size(600, 250);
            this.eMensagem.TabIndex = 1;
            // 
            // lCampo
            // 
            this.lCampo.AutoSize = true;
            this.lCampo.Location = new System.Drawing.Point(12, 291);
            this.lCampo.Name = "lCampo";
            this.lCampo.Size = new System.Drawing.Size(40, 13);
            this.lCampo.TabIndex = 2;
            this.lCampo.Text = "Campo";
            // 
            // cbCampo
            // 
            this.cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampo.Location = new System.Drawing.Point(70, 288);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.Size = new System.Drawing.Size(339, 21);
            this.cbCampo.TabIndex = 3;
            // 
            // btnInserirCampo
            // 
            this.btnInserirCampo.Location = new System.Drawing.Point(415, 286);
            this.btnInserirCampo.Name = "btnInserirCampo";
            this.btnInserirCampo.Size = new System.Drawing.Size(120, 25);
            this.btnInserirCampo.TabIndex = 4;
            this.btnInserirCampo.Text = "Inserir Campo";
            this.btnInserirCampo.UseVisualStyleBackColor = true;
            this.btnInserirCampo.Click += new System.EventHandler(this.btnInserirCampo_Click);
            // 
            // lAnexo
            // 
            this.lAnexo.AutoSize = true;
            this.lAnexo.Location = new System.Drawing.Point(12, 327);
            this.lAnexo.Name = "lAnexo";
            this.lAnexo.Size = new System.Drawing.Size(38, 13);
            this.lAnexo.TabIndex = 5;
            this.lAnexo.Text = "Anexo";
            // 
            // eAnexo
            // 
            this.eAnexo.Location = new System.Drawing.Point(70, 324);
            this.eAnexo.Name = "eAnexo";
            this.eAnexo.Size = new System.Drawing.Size(465, 20);
            this.eAnexo.TabIndex = 6;
            // 
            // btnAnexo
            // 
            this.btnAnexo.Location = new System.Drawing.Point(541, 322);
            this.btnAnexo.Name = "btnAnexo";
            this.btnAnexo.Size = new System.Drawing.Size(71, 25);
            this.btnAnexo.TabIndex = 7;
            this.btnAnexo.Text = "Selecionar";
            this.btnAnexo.UseVisualStyleBackColor = true;
            this.btnAnexo.Click += new System.EventHandler(this.btnAnexo_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(150, 365);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(150, 45);
            this.btnSalvar.TabIndex = 8;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(320, 365);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(150, 45);
            this.btnCancelar.TabIndex = 9;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FMessageBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 425);
            this.Controls.Add(this.lMensagem);
            this.Controls.Add(this.eMensagem);
            this.Controls.Add(this.lCampo);
            this.Controls.Add(this.cbCampo);
            this.Controls.Add(this.btnInserirCampo);
            this.Controls.Add(this.lAnexo);
            this.Controls.Add(this.eAnexo);
            this.Controls.Add(this.btnAnexo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "FMessageBuilder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Criar Mensagem";
            this.Load += new System.EventHandler(this.FMessageBuilder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lMensagem;
        private System.Windows.Forms.TextBox eMensagem;
        private System.Windows.Forms.Label lCampo;
        private System.Windows.Forms.ComboBox cbCampo;
        private System.Windows.Forms.Button btnInserirCampo;
        private System.Windows.Forms.Label lAnexo;
        private System.Windows.Forms.TextBox eAnexo;
        private System.Windows.Forms.Button btnAnexo;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
