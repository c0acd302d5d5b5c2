namespace WhatsRobo.Forms
{
    partial class Sobre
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
            this.lNome = new System.Windows.Forms.Label();
            this.lDescricao = new System.Windows.Forms.Label();
            this.lVersao = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lNome
            // 
            this.lNome.AutoSize = true;
            this.lNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lNome.Location = new System.Drawing.Point(20, 20);
            this.lNome.Name = "lNome";
            this.lNome.TabIndex = 0;
            this.lNome.Text = "WhatsRobo";
            // 
            // lDescricao
            // 
            this.lDescricao.AutoSize = true;
            this.lDescricao.Location = new System.Drawing.Point(22, 55);
            this.lDescricao.Name = "lDescricao";
            this.lDescricao.TabIndex = 1;
            this.lDescricao.Text = "Envio de mensagens pelo WhatsApp Web";
            // 
            // lVersao
            // 
            this.lVersao.AutoSize = true;
            this.lVersao.Location = new System.Drawing.Point(22, 80);
            this.lVersao.Name = "lVersao";
            this.lVersao.TabIndex = 2;
            this.lVersao.Text = "Versão";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(110, 110);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Sobre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 155);
            this.Controls.Add(this.lNome);
            this.Controls.Add(this.lDescricao);
            this.Controls.Add(this.lVersao);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sobre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sobre o WhatsRobo";
            this.Load += new System.EventHandler(this.Sobre_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lNome;
        private System.Windows.Forms.Label lDescricao;
        private System.Windows.Forms.Label lVersao;
        private System.Windows.Forms.Button btnOk;
    }
}
