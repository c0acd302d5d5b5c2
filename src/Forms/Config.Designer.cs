namespace WhatsRobo.Forms
{
    partial class Config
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
            this.lIntervalo = new System.Windows.Forms.Label();
            this.eIntervalo = new System.Windows.Forms.NumericUpDown();
            this.lCodigoPais = new System.Windows.Forms.Label();
            this.eCodigoPais = new System.Windows.Forms.NumericUpDown();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.eIntervalo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCodigoPais)).BeginInit();
            this.SuspendLayout();
            // 
            // lIntervalo
            // 
            this.lIntervalo.AutoSize = true;
            this.lIntervalo.Location = new System.Drawing.Point(12, 20);
            this.lIntervalo.Name = "lIntervalo";
            this.lIntervalo.Size = new System.Drawing.Size(193, 13);
            this.lIntervalo.TabIndex = 0;
            this.lIntervalo.Text = "Intervalo entre mensagens (segundos)";
            // 
            // eIntervalo
            // 
            this.eIntervalo.Location = new System.Drawing.Point(220, 18);
            this.eIntervalo.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.eIntervalo.Name = "eIntervalo";
            this.eIntervalo.Size = new System.Drawing.Size(80, 20);
            this.eIntervalo.TabIndex = 1;
            // 
            // lCodigoPais
            // 
            this.lCodigoPais.AutoSize = true;
            this.lCodigoPais.Location = new System.Drawing.Point(12, 52);
            this.lCodigoPais.Name = "lCodigoPais";
            this.lCodigoPais.Size = new System.Drawing.Size(81, 13);
            this.lCodigoPais.TabIndex = 2;
            this.lCodigoPais.Text = "Código do país";
            // 
            // eCodigoPais
            // 
            this.eCodigoPais.Location = new System.Drawing.Point(220, 50);
            this.eCodigoPais.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.eCodigoPais.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.eCodigoPais.Name = "eCodigoPais";
            this.eCodigoPais.Size = new System.Drawing.Size(80, 20);
            this.eCodigoPais.TabIndex = 3;
            this.eCodigoPais.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(40, 90);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(110, 35);
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(170, 90);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 35);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 140);
            this.Controls.Add(this.lIntervalo);
            this.Controls.Add(this.eIntervalo);
            this.Controls.Add(this.lCodigoPais);
            this.Controls.Add(this.eCodigoPais);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurações Avançadas";
            this.Load += new System.EventHandler(this.Config_Load);
            ((System.ComponentModel.ISupportInitialize)(this.eIntervalo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eCodigoPais)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lIntervalo;
        private System.Windows.Forms.NumericUpDown eIntervalo;
        private System.Windows.Forms.Label lCodigoPais;
        private System.Windows.Forms.NumericUpDown eCodigoPais;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
