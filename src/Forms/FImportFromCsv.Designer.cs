namespace WhatsRobo.Forms
{
    partial class FImportFromCsv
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
            this.btnAbrirLayout = new System.Windows.Forms.Button();
            this.btnCriarLayout = new System.Windows.Forms.Button();
            this.lLayoutSelecionado = new System.Windows.Forms.Label();
            this.lArquivo = new System.Windows.Forms.Label();
            this.eArquivo = new System.Windows.Forms.TextBox();
            this.btnArquivo = new System.Windows.Forms.Button();
            this.btnImportar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btnAbrirLayout
            // 
            this.btnAbrirLayout.Location = new System.Drawing.Point(12, 12);
            this.btnAbrirLayout.Name = "btnAbrirLayout";
            this.btnAbrirLayout.Size = new System.Drawing.Size(173, 50);
            this.btnAbrirLayout.TabIndex = 0;
            this.btnAbrirLayout.Text = "Abrir Layout Existente";
            this.btnAbrirLayout.UseVisualStyleBackColor = true;
            this.btnAbrirLayout.Click += new System.EventHandler(this.btnAbrirLayout_Click);
            // 
            // btnCriarLayout
            // 
            this.btnCriarLayout.Location = new System.Drawing.Point(191, 12);
            this.btnCriarLayout.Name = "btnCriarLayout";
            this.btnCriarLayout.Size = new System.Drawing.Size(173, 50);
            this.btnCriarLayout.TabIndex = 1;
            this.btnCriarLayout.Text = "Criar ou Editar Layout";
            this.btnCriarLayout.UseVisualStyleBackColor = true;
            this.btnCriarLayout.Click += new System.EventHandler(this.btnCriarLayout_Click);
            // 
            // lLayoutSelecionado
            // 
            this.lLayoutSelecionado.AutoSize = true;
            this.lLayoutSelecionado.Location = new System.Drawing.Point(12, 75);
            this.lLayoutSelecionado.Name = "lLayoutSelecionado";
            this.lLayoutSelecionado.Size = new System.Drawing.Size(116, 13);
            this.lLayoutSelecionado.TabIndex = 2;
            this.lLayoutSelecionado.Text = "Layout Selecionado = ";
            // 
            // lArquivo
            // 
            this.lArquivo.AutoSize = true;
            this.lArquivo.Location = new System.Drawing.Point(12, 105);
            this.lArquivo.Name = "lArquivo";
            this.lArquivo.Size = new System.Drawing.Size(66, 13);
            this.lArquivo.TabIndex = 3;
            this.lArquivo.Text = "Arquivo CSV";
            // 
            // eArquivo
            // 
            this.eArquivo.Location = new System.Drawing.Point(84, 102);
            this.eArquivo.Name = "eArquivo";
            this.eArquivo.Size = new System.Drawing.Size(380, 20);
            this.eArquivo.TabIndex = 4;
            // 
            // btnArquivo
            // 
            this.btnArquivo.Location = new System.Drawing.Point(470, 100);
            this.btnArquivo.Name = "btnArquivo";
            this.btnArquivo.Size = new System.Drawing.Size(75, 25);
            this.btnArquivo.TabIndex = 5;
            this.btnArquivo.Text = "Selecionar";
            this.btnArquivo.UseVisualStyleBackColor = true;
            this.btnArquivo.Click += new System.EventHandler(this.btnArquivo_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.Location = new System.Drawing.Point(110, 145);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(150, 45);
            this.btnImportar.TabIndex = 6;
            this.btnImportar.Text = "Importar";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(290, 145);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(150, 45);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Arquivo CSV|*.csv|Todos os arquivos|*.*";
            // 
            // FImportFromCsv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 205);
            this.Controls.Add(this.btnAbrirLayout);
            this.Controls.Add(this.btnCriarLayout);
            this.Controls.Add(this.lLayoutSelecionado);
            this.Controls.Add(this.lArquivo);
            this.Controls.Add(this.eArquivo);
            this.Controls.Add(this.btnArquivo);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "FImportFromCsv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar de lista existente";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnAbrirLayout;
        private System.Windows.Forms.Button btnCriarLayout;
        private System.Windows.Forms.Label lLayoutSelecionado;
        private System.Windows.Forms.Label lArquivo;
        private System.Windows.Forms.TextBox eArquivo;
        private System.Windows.Forms.Button btnArquivo;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
