namespace WhatsRobo.Forms
{
    partial class FLayoutCsvCreate
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.eColuna = new System.Windows.Forms.NumericUpDown();
            this.cbCampo = new System.Windows.Forms.ComboBox();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridLayout = new System.Windows.Forms.DataGridView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chObrigatorio = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lSeparador = new System.Windows.Forms.Label();
            this.eSeparador = new System.Windows.Forms.TextBox();
            this.chNaoImportarPrimeiraLinha = new System.Windows.Forms.CheckBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnApagarCampo = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lLayoutSelecionado = new System.Windows.Forms.Label();
            this.btnSalvarComo = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.eColuna)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLayout)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // autoLabel3
            // 
            this.autoLabel3.Location = new System.Drawing.Point(200, 87);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(40, 13);
            this.autoLabel3.TabIndex = 25;
            this.autoLabel3.Text = "Campo";
            // 
            // eColuna
            // 
            this.eColuna.Location = new System.Drawing.Point(68, 87);
            this.eColuna.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.eColuna.Name = "eColuna";
            this.eColuna.Size = new System.Drawing.Size(66, 20);
            this.eColuna.TabIndex = 24;
            this.eColuna.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbCampo
            // 
            this.cbCampo.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampo.FormattingEnabled = true;
            this.cbCampo.Location = new System.Drawing.Point(246, 86);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.Size = new System.Drawing.Size(339, 21);
            this.cbCampo.TabIndex = 23;
            this.cbCampo.Tag = "0";
            this.cbCampo.MouseEnter += new System.EventHandler(this.eCampo_MouseEnter);
            // 
            // autoLabel2
            // 
            this.autoLabel2.Location = new System.Drawing.Point(22, 87);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(40, 13);
            this.autoLabel2.TabIndex = 22;
            this.autoLabel2.Text = "Coluna";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridLayout);
            this.groupBox1.Location = new System.Drawing.Point(18, 204);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 267);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Layout de Importação";
            // 
            // gridLayout
            // 
            this.gridLayout.AllowUserToAddRows = false;
            this.gridLayout.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLayout.DataMember = "layout";
            this.gridLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLayout.Location = new System.Drawing.Point(3, 16);
            this.gridLayout.Name = "gridLayout";
            this.gridLayout.Size = new System.Drawing.Size(770, 248);
            this.gridLayout.TabIndex = 28;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(15, 137);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(173, 61);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.Text = "Adicionar Campo";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chObrigatorio
            // 
            this.chObrigatorio.AutoSize = true;
            this.chObrigatorio.Location = new System.Drawing.Point(591, 90);
            this.chObrigatorio.Name = "chObrigatorio";
            this.chObrigatorio.Size = new System.Drawing.Size(77, 17);
            this.chObrigatorio.TabIndex = 29;
            this.chObrigatorio.Text = "Obrigatório";
            this.chObrigatorio.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lSeparador);
            this.groupBox2.Controls.Add(this.eSeparador);
            this.groupBox2.Controls.Add(this.chNaoImportarPrimeiraLinha);
            this.groupBox2.Location = new System.Drawing.Point(211, 477);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(457, 109);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opcões Gerais";
            // 
            // lSeparador
            // 
            this.lSeparador.AutoSize = true;
            this.lSeparador.Location = new System.Drawing.Point(9, 54);
            this.lSeparador.Name = "lSeparador";
            this.lSeparador.Size = new System.Drawing.Size(56, 13);
            this.lSeparador.TabIndex = 2;
            this.lSeparador.Text = "Separador";
            // 
            // eSeparador
            // 
            this.eSeparador.Location = new System.Drawing.Point(71, 51);
            this.eSeparador.Name = "eSeparador";
            this.eSeparador.Size = new System.Drawing.Size(20, 20);
            this.eSeparador.TabIndex = 1;
            this.eSeparador.Text = ";";
            // 
            // chNaoImportarPrimeiraLinha
            // 
            this.chNaoImportarPrimeiraLinha.AutoSize = true;
            this.chNaoImportarPrimeiraLinha.Location = new System.Drawing.Point(12, 28);
            this.chNaoImportarPrimeiraLinha.Name = "chNaoImportarPrimeiraLinha";
            this.chNaoImportarPrimeiraLinha.Size = new System.Drawing.Size(156, 17);
            this.chNaoImportarPrimeiraLinha.TabIndex = 0;
            this.chNaoImportarPrimeiraLinha.Text = "Não Importar Primeira Linha";
            this.chNaoImportarPrimeiraLinha.UseVisualStyleBackColor = true;
            this.chNaoImportarPrimeiraLinha.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(78, 608);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(173, 61);
            this.btnSalvar.TabIndex = 31;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnApagarCampo
            // 
            this.btnApagarCampo.Location = new System.Drawing.Point(200, 137);
            this.btnApagarCampo.Name = "btnApagarCampo";
            this.btnApagarCampo.Size = new System.Drawing.Size(173, 61);
            this.btnApagarCampo.TabIndex = 32;
            this.btnApagarCampo.Text = "Remover Campo";
            this.btnApagarCampo.UseVisualStyleBackColor = true;
            this.btnApagarCampo.Click += new System.EventHandler(this.btnApagarCampo_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(22, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(173, 61);
            this.button1.TabIndex = 33;
            this.button1.Text = "Abrir Layout Existente";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lLayoutSelecionado
            // 
            this.lLayoutSelecionado.AutoSize = true;
            this.lLayoutSelecionado.Location = new System.Drawing.Point(217, 37);
            this.lLayoutSelecionado.Name = "lLayoutSelecionado";
            this.lLayoutSelecionado.Size = new System.Drawing.Size(116, 13);
            this.lLayoutSelecionado.TabIndex = 34;
            this.lLayoutSelecionado.Text = "Layout Selecionado =  ";
            // 
            // btnSalvarComo
            // 
            this.btnSalvarComo.Location = new System.Drawing.Point(304, 608);
            this.btnSalvarComo.Name = "btnSalvarComo";
            this.btnSalvarComo.Size = new System.Drawing.Size(173, 61);
            this.btnSalvarComo.TabIndex = 35;
            this.btnSalvarComo.Text = "Salvar Como";
            this.btnSalvarComo.UseVisualStyleBackColor = true;
            this.btnSalvarComo.Click += new System.EventHandler(this.btnSalvarComo_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(526, 608);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(173, 61);
            this.btnCancelar.TabIndex = 36;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FLayoutCsvCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 691);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSalvarComo);
            this.Controls.Add(this.lLayoutSelecionado);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnApagarCampo);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chObrigatorio);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.eColuna);
            this.Controls.Add(this.cbCampo);
            this.Controls.Add(this.autoLabel2);
            this.Name = "FLayoutCsvCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Criar ou Editar Layout de Importação";
            this.Load += new System.EventHandler(this.LayoutCsvCreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.eColuna)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLayout)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private System.Windows.Forms.NumericUpDown eColuna;
        private System.Windows.Forms.ComboBox cbCampo;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox chObrigatorio;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chNaoImportarPrimeiraLinha;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.DataGridView gridLayout;
        private System.Windows.Forms.Button btnApagarCampo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lLayoutSelecionado;
        private System.Windows.Forms.Button btnSalvarComo;
        private System.Windows.Forms.Label lSeparador;
        private System.Windows.Forms.TextBox eSeparador;
        private System.Windows.Forms.Button btnCancelar;
    }
}
