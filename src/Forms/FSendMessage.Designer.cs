namespace WhatsRobo.Forms
{
    partial class FSendMessage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Tools.MetroSplitButtonRenderer metroSplitButtonRenderer1 = new Syncfusion.Windows.Forms.Tools.MetroSplitButtonRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSendMessage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitButton1 = new Syncfusion.Windows.Forms.Tools.SplitButton();
            this.Openwmsg = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.ImportFromCsv = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chEnviarApenasUmaMensagemPorNumero = new System.Windows.Forms.CheckBox();
            this.buttonAdv1 = new Syncfusion.Windows.Forms.ButtonAdv();
            this.GrEstado = new System.Windows.Forms.GroupBox();
            this.rdFaltaEnviar = new System.Windows.Forms.RadioButton();
            this.exibirJaEnviados = new System.Windows.Forms.RadioButton();
            this.ExibirEnviadosSucesso = new System.Windows.Forms.RadioButton();
            this.ExibirErros = new System.Windows.Forms.RadioButton();
            this.ExibirTodos = new System.Windows.Forms.RadioButton();
            this.BtnSaveList = new Syncfusion.Windows.Forms.ButtonAdv();
            this.BtnEnviar = new Syncfusion.Windows.Forms.ButtonAdv();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.BtnAdd = new Syncfusion.Windows.Forms.ButtonAdv();
            this.BtnExcluir = new Syncfusion.Windows.Forms.ButtonAdv();
            this.gridMessages = new System.Windows.Forms.DataGridView();
            this.MessagesDataSet = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.Celular = new System.Data.DataColumn();
            this.Mensagem = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.CodPedido = new System.Data.DataColumn();
            this.CodNf = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.Vencimento = new System.Data.DataColumn();
            this.Emissao = new System.Data.DataColumn();
            this.NDoc = new System.Data.DataColumn();
            this.ValorTitulo = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.ValorNf = new System.Data.DataColumn();
            this.email = new System.Data.DataColumn();
            this.dataColumnAnexo = new System.Data.DataColumn();
            this.dataColumnDataAvaliacao = new System.Data.DataColumn();
            this.dataColumnInstrucoesTurno = new System.Data.DataColumn();
            this.dataColumnTurno = new System.Data.DataColumn();
            this.dataColumnEmpresa = new System.Data.DataColumn();
            this.dataColumnTipoAtendimento = new System.Data.DataColumn();
            this.dataColumnLink = new System.Data.DataColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.parentBarItem1 = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.parentBarItem2 = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.parentBarItem3 = new Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataColumnCampo1 = new System.Data.DataColumn();
            this.dataColumnCampo2 = new System.Data.DataColumn();
            this.dataColumnCampo3 = new System.Data.DataColumn();
            this.dataColumnCampo4 = new System.Data.DataColumn();
            this.dataColumnData = new System.Data.DataColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Send = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.JaEnviado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Error = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LogErro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Anexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerieNF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataAvaliacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstrucoesTurno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Turno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Empresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Campo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Campo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Campo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Campo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.GrEstado.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitButton1
            // 
            this.splitButton1.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.splitButton1.BeforeTouchSize = new System.Drawing.Size(114, 63);
            this.splitButton1.DropDownIconColor = System.Drawing.Color.White;
            this.splitButton1.DropDownItems.Add(this.Openwmsg);
            this.splitButton1.DropDownItems.Add(this.ImportFromCsv);
            this.splitButton1.DropDownPosition = Syncfusion.Windows.Forms.Tools.Position.Bottom;
            this.splitButton1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitButton1.ForeColor = System.Drawing.Color.White;
            this.splitButton1.Location = new System.Drawing.Point(3, 3);
            this.splitButton1.MinimumSize = new System.Drawing.Size(75, 48);
            this.splitButton1.Name = "splitButton1";
            metroSplitButtonRenderer1.SplitButton = this.splitButton1;
            this.splitButton1.Renderer = metroSplitButtonRenderer1;
            this.splitButton1.ShowDropDownOnButtonClick = true;
            this.splitButton1.Size = new System.Drawing.Size(114, 63);
            this.splitButton1.Style = Syncfusion.Windows.Forms.Tools.SplitButtonVisualStyle.Metro;
            this.splitButton1.TabIndex = 11;
            this.splitButton1.Text = "Abrir Lista";
            this.splitButton1.ThemeName = "Metro";
            this.splitButton1.DropDowItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.splitButton1_DropDowItemClicked);
            this.splitButton1.Click += new System.EventHandler(this.splitButton1_Click);
            // 
            // Openwmsg
            // 
            this.Openwmsg.Name = "Openwmsg";
            this.Openwmsg.Size = new System.Drawing.Size(23, 23);
            this.Openwmsg.Text = "Abrir lista ja salva (.wmsg)";
            // 
            // ImportFromCsv
            // 
            this.ImportFromCsv.Name = "ImportFromCsv";
            this.ImportFromCsv.Size = new System.Drawing.Size(23, 23);
            this.ImportFromCsv.Text = "Importar de lista existente";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chEnviarApenasUmaMensagemPorNumero);
            this.panel1.Controls.Add(this.buttonAdv1);
            this.panel1.Controls.Add(this.GrEstado);
            this.panel1.Controls.Add(this.BtnSaveList);
            this.panel1.Controls.Add(this.BtnEnviar);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.BtnAdd);
            this.panel1.Controls.Add(this.BtnExcluir);
            this.panel1.Controls.Add(this.splitButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1499, 228);
            this.panel1.TabIndex = 0;
            // 
            // chEnviarApenasUmaMensagemPorNumero
            // 
            this.chEnviarApenasUmaMensagemPorNumero.AutoSize = true;
            this.chEnviarApenasUmaMensagemPorNumero.Checked = true;
            this.chEnviarApenasUmaMensagemPorNumero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chEnviarApenasUmaMensagemPorNumero.Location = new System.Drawing.Point(3, 133);
            this.chEnviarApenasUmaMensagemPorNumero.Name = "chEnviarApenasUmaMensagemPorNumero";
            this.chEnviarApenasUmaMensagemPorNumero.Size = new System.Drawing.Size(228, 17);
            this.chEnviarApenasUmaMensagemPorNumero.TabIndex = 21;
            this.chEnviarApenasUmaMensagemPorNumero.Text = "Enviar Apenas uma mensagem por numero";
            this.chEnviarApenasUmaMensagemPorNumero.UseVisualStyleBackColor = true;
            // 
            // buttonAdv1
            // 
            this.buttonAdv1.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.buttonAdv1.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.buttonAdv1.BeforeTouchSize = new System.Drawing.Size(54, 54);
            this.buttonAdv1.ForeColor = System.Drawing.Color.White;
            this.buttonAdv1.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdv1.Image")));
            this.buttonAdv1.Location = new System.Drawing.Point(123, 72);
            this.buttonAdv1.Name = "buttonAdv1";
            this.buttonAdv1.Size = new System.Drawing.Size(54, 54);
            this.buttonAdv1.TabIndex = 20;
            this.buttonAdv1.ThemeName = "Metro";
            this.buttonAdv1.Click += new System.EventHandler(this.buttonAdv1_Click);
            // 
            // GrEstado
            // 
            this.GrEstado.Controls.Add(this.rdFaltaEnviar);
            this.GrEstado.Controls.Add(this.exibirJaEnviados);
            this.GrEstado.Controls.Add(this.ExibirEnviadosSucesso);
            this.GrEstado.Controls.Add(this.ExibirErros);
            this.GrEstado.Controls.Add(this.ExibirTodos);
            this.GrEstado.Location = new System.Drawing.Point(244, 3);
            this.GrEstado.Name = "GrEstado";
            this.GrEstado.Size = new System.Drawing.Size(142, 123);
            this.GrEstado.TabIndex = 18;
            this.GrEstado.TabStop = false;
            this.GrEstado.Text = "Exibir itens";
            // 
            // rdFaltaEnviar
            // 
            this.rdFaltaEnviar.AutoSize = true;
            this.rdFaltaEnviar.Location = new System.Drawing.Point(6, 105);
            this.rdFaltaEnviar.Name = "rdFaltaEnviar";
            this.rdFaltaEnviar.Size = new System.Drawing.Size(81, 17);
            this.rdFaltaEnviar.TabIndex = 4;
            this.rdFaltaEnviar.Text = "Falta Enviar";
            this.rdFaltaEnviar.UseVisualStyleBackColor = true;
            this.rdFaltaEnviar.CheckedChanged += new System.EventHandler(this.ExibirTodos_Click);
            // 
            // exibirJaEnviados
            // 
            this.exibirJaEnviados.AutoSize = true;
            this.exibirJaEnviados.Location = new System.Drawing.Point(6, 86);
            this.exibirJaEnviados.Name = "exibirJaEnviados";
            this.exibirJaEnviados.Size = new System.Drawing.Size(108, 17);
            this.exibirJaEnviados.TabIndex = 3;
            this.exibirJaEnviados.Text = "Exibir ja Enviados";
            this.exibirJaEnviados.UseVisualStyleBackColor = true;
            this.exibirJaEnviados.CheckedChanged += new System.EventHandler(this.ExibirTodos_Click);
            // 
            // ExibirEnviadosSucesso
            // 
            this.ExibirEnviadosSucesso.AutoSize = true;
            this.ExibirEnviadosSucesso.Location = new System.Drawing.Point(6, 63);
            this.ExibirEnviadosSucesso.Name = "ExibirEnviadosSucesso";
            this.ExibirEnviadosSucesso.Size = new System.Drawing.Size(134, 17);
            this.ExibirEnviadosSucesso.TabIndex = 2;
            this.ExibirEnviadosSucesso.Text = "Enviados com sucesso";
            this.ExibirEnviadosSucesso.UseVisualStyleBackColor = true;
            this.ExibirEnviadosSucesso.CheckedChanged += new System.EventHandler(this.ExibirTodos_Click);
            // 
            // ExibirErros
            // 
            this.ExibirErros.AutoSize = true;
            this.ExibirErros.Location = new System.Drawing.Point(6, 42);
            this.ExibirErros.Name = "ExibirErros";
            this.ExibirErros.Size = new System.Drawing.Size(49, 17);
            this.ExibirErros.TabIndex = 1;
            this.ExibirErros.Text = "Erros";
            this.ExibirErros.UseVisualStyleBackColor = true;
            this.ExibirErros.CheckedChanged += new System.EventHandler(this.ExibirTodos_Click);
            // 
            // ExibirTodos
            // 
            this.ExibirTodos.AutoSize = true;
            this.ExibirTodos.Checked = true;
            this.ExibirTodos.Location = new System.Drawing.Point(6, 19);
            this.ExibirTodos.Name = "ExibirTodos";
            this.ExibirTodos.Size = new System.Drawing.Size(55, 17);
            this.ExibirTodos.TabIndex = 0;
            this.ExibirTodos.TabStop = true;
            this.ExibirTodos.Text = "Todos";
            this.ExibirTodos.UseVisualStyleBackColor = true;
            this.ExibirTodos.Click += new System.EventHandler(this.ExibirTodos_Click);
            // 
            // BtnSaveList
            // 
            this.BtnSaveList.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.BtnSaveList.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.BtnSaveList.BeforeTouchSize = new System.Drawing.Size(54, 54);
            this.BtnSaveList.ForeColor = System.Drawing.Color.White;
            this.BtnSaveList.Image = ((System.Drawing.Image)(resources.GetObject("BtnSaveList.Image")));
            this.BtnSaveList.Location = new System.Drawing.Point(184, 72);
            this.BtnSaveList.Name = "BtnSaveList";
            this.BtnSaveList.Size = new System.Drawing.Size(54, 54);
            this.BtnSaveList.TabIndex = 17;
            this.BtnSaveList.ThemeName = "Metro";
            this.BtnSaveList.Click += new System.EventHandler(this.BtnSalvarLista_Click);
            // 
            // BtnEnviar
            // 
            this.BtnEnviar.BackColor = System.Drawing.Color.Transparent;
            this.BtnEnviar.BeforeTouchSize = new System.Drawing.Size(115, 64);
            this.BtnEnviar.ForeColor = System.Drawing.Color.Black;
            this.BtnEnviar.ImageIndex = 0;
            this.BtnEnviar.ImageList = this.imageList1;
            this.BtnEnviar.Location = new System.Drawing.Point(123, 3);
            this.BtnEnviar.Name = "BtnEnviar";
            this.BtnEnviar.Size = new System.Drawing.Size(115, 64);
            this.BtnEnviar.TabIndex = 16;
            this.BtnEnviar.Click += new System.EventHandler(this.BtnEnviar_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Black;
            this.imageList1.Images.SetKeyName(0, "Play-52.jpg");
            this.imageList1.Images.SetKeyName(1, "Stop-52.jpg");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Location = new System.Drawing.Point(3, 156);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 57);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Progresso do Envio";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(3, 16);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(378, 38);
            this.progressBar1.TabIndex = 10;
            // 
            // BtnAdd
            // 
            this.BtnAdd.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.BtnAdd.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.BtnAdd.BeforeTouchSize = new System.Drawing.Size(54, 54);
            this.BtnAdd.ForeColor = System.Drawing.Color.White;
            this.BtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("BtnAdd.Image")));
            this.BtnAdd.Location = new System.Drawing.Point(63, 72);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(54, 54);
            this.BtnAdd.TabIndex = 13;
            this.BtnAdd.ThemeName = "Metro";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnExcluir
            // 
            this.BtnExcluir.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.BtnExcluir.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.BtnExcluir.BeforeTouchSize = new System.Drawing.Size(54, 54);
            this.BtnExcluir.ForeColor = System.Drawing.Color.White;
            this.BtnExcluir.Image = ((System.Drawing.Image)(resources.GetObject("BtnExcluir.Image")));
            this.BtnExcluir.Location = new System.Drawing.Point(3, 72);
            this.BtnExcluir.Name = "BtnExcluir";
            this.BtnExcluir.Size = new System.Drawing.Size(54, 54);
            this.BtnExcluir.TabIndex = 12;
            this.BtnExcluir.ThemeName = "Metro";
            this.BtnExcluir.Click += new System.EventHandler(this.BtnExcluir_Click);
            // 
            // gridMessages
            // 
            this.gridMessages.AllowUserToAddRows = false;
            this.gridMessages.AllowUserToOrderColumns = true;
            this.gridMessages.AutoGenerateColumns = false;
            this.gridMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.Send,
            this.JaEnviado,
            this.Error,
            this.LogErro,
            this.dataGridViewTextBoxColumn2,
            this.Anexo,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.SerieNF,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.Descricao,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.DataAvaliacao,
            this.InstrucoesTurno,
            this.Turno,
            this.Empresa,
            this.TipoAtendimento,
            this.Link,
            this.Campo1,
            this.Campo2,
            this.Campo3,
            this.Campo4,
            this.Data});
            this.gridMessages.DataMember = "Messages";
            this.gridMessages.DataSource = this.MessagesDataSet;
            this.gridMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMessages.Location = new System.Drawing.Point(3, 16);
            this.gridMessages.Name = "gridMessages";
            this.gridMessages.Size = new System.Drawing.Size(1493, 493);
            this.gridMessages.TabIndex = 1;
            // 
            // MessagesDataSet
            // 
            this.MessagesDataSet.DataSetName = "NewDataSet";
            this.MessagesDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.Celular,
            this.Mensagem,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.CodPedido,
            this.CodNf,
            this.dataColumn1,
            this.Vencimento,
            this.Emissao,
            this.NDoc,
            this.ValorTitulo,
            this.dataColumn2,
            this.ValorNf,
            this.email,
            this.dataColumnAnexo,
            this.dataColumnDataAvaliacao,
            this.dataColumnInstrucoesTurno,
            this.dataColumnTurno,
            this.dataColumnEmpresa,
            this.dataColumnTipoAtendimento,
            this.dataColumnLink,
            this.dataColumnCampo1,
            this.dataColumnCampo2,
            this.dataColumnCampo3,
            this.dataColumnCampo4,
            this.dataColumnData});
            this.dataTable1.TableName = "Messages";
            // 
            // Celular
            // 
            this.Celular.AllowDBNull = false;
            this.Celular.Caption = "Celular";
            this.Celular.ColumnName = "Celular";
            // 
            // Mensagem
            // 
            this.Mensagem.AllowDBNull = false;
            this.Mensagem.Caption = "Mensagem";
            this.Mensagem.ColumnName = "Mensagem";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Enviado";
            this.dataColumn3.ColumnName = "Send";
            this.dataColumn3.DataType = typeof(bool);
            this.dataColumn3.DefaultValue = false;
            // 
            // dataColumn4
            // 
            this.dataColumn4.AutoIncrement = true;
            this.dataColumn4.ColumnName = "CodMessage";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "Status Erro";
            this.dataColumn5.ColumnName = "LogErro";
            this.dataColumn5.MaxLength = 43000;
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "Error";
            this.dataColumn6.ColumnName = "Error";
            this.dataColumn6.DataType = typeof(bool);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "Ja Enviado";
            this.dataColumn7.ColumnName = "JaEnviado";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "Nome";
            this.dataColumn8.ColumnName = "Nome";
            // 
            // CodPedido
            // 
            this.CodPedido.Caption = "CodPedido";
            this.CodPedido.ColumnName = "CodPedido";
            // 
            // CodNf
            // 
            this.CodNf.Caption = "CodNf";
            this.CodNf.ColumnName = "CodNf";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "SerieNF";
            this.dataColumn1.ColumnName = "SerieNF";
            // 
            // Vencimento
            // 
            this.Vencimento.Caption = "Vencimento";
            this.Vencimento.ColumnName = "Vencimento";
            // 
            // Emissao
            // 
            this.Emissao.Caption = "Emissao";
            this.Emissao.ColumnName = "Emissao";
            // 
            // NDoc
            // 
            this.NDoc.Caption = "NDoc";
            this.NDoc.ColumnName = "NDoc";
            // 
            // ValorTitulo
            // 
            this.ValorTitulo.Caption = "ValorTitulo";
            this.ValorTitulo.ColumnName = "ValorTitulo";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Descricao";
            this.dataColumn2.ColumnName = "Descricao";
            // 
            // ValorNf
            // 
            this.ValorNf.Caption = "ValorNf";
            this.ValorNf.ColumnName = "ValorNf";
            // 
            // email
            // 
            this.email.Caption = "email";
            this.email.ColumnName = "email";
            // 
            // dataColumnAnexo
            // 
            this.dataColumnAnexo.ColumnName = "Anexo";
            this.dataColumnAnexo.MaxLength = 500;
            // 
            // dataColumnDataAvaliacao
            // 
            this.dataColumnDataAvaliacao.ColumnName = "DataAvaliacao";
            // 
            // dataColumnInstrucoesTurno
            // 
            this.dataColumnInstrucoesTurno.ColumnName = "InstrucoesTurno";
            // 
            // dataColumnTurno
            // 
            this.dataColumnTurno.ColumnName = "Turno";
            // 
            // dataColumnEmpresa
            // 
            this.dataColumnEmpresa.ColumnName = "Empresa";
            // 
            // dataColumnTipoAtendimento
            // 
            this.dataColumnTipoAtendimento.ColumnName = "TipoAtendimento";
            // 
            // dataColumnLink
            // 
            this.dataColumnLink.ColumnName = "Link";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Whats Robo Send File|*.wmsg";
            this.saveFileDialog1.FilterIndex = 0;
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Whats Robo Send File|*.wmsg";
            this.openFileDialog1.FilterIndex = 0;
            // 
            // parentBarItem1
            // 
            this.parentBarItem1.BarName = "parentBarItem1";
            this.parentBarItem1.MetroColor = System.Drawing.Color.LightSkyBlue;
            this.parentBarItem1.ShowToolTipInPopUp = false;
            this.parentBarItem1.SizeToFit = true;
            this.parentBarItem1.WrapLength = 20;
            // 
            // parentBarItem2
            // 
            this.parentBarItem2.BarName = "parentBarItem2";
            this.parentBarItem2.MetroColor = System.Drawing.Color.LightSkyBlue;
            this.parentBarItem2.ShowToolTipInPopUp = false;
            this.parentBarItem2.SizeToFit = true;
            this.parentBarItem2.WrapLength = 20;
            // 
            // parentBarItem3
            // 
            this.parentBarItem3.BarName = "parentBarItem3";
            this.parentBarItem3.MetroColor = System.Drawing.Color.LightSkyBlue;
            this.parentBarItem3.ShowToolTipInPopUp = false;
            this.parentBarItem3.SizeToFit = true;
            this.parentBarItem3.WrapLength = 20;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridMessages);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 228);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1499, 512);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Destinatários a receber mensagem";
            // 
            // dataColumnCampo1
            // 
            this.dataColumnCampo1.ColumnName = "Campo1";
            // 
            // dataColumnCampo2
            // 
            this.dataColumnCampo2.ColumnName = "Campo2";
            // 
            // dataColumnCampo3
            // 
            this.dataColumnCampo3.ColumnName = "Campo3";
            // 
            // dataColumnCampo4
            // 
            this.dataColumnCampo4.ColumnName = "Campo4";
            // 
            // dataColumnData
            // 
            this.dataColumnData.ColumnName = "Data";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Celular";
            this.dataGridViewTextBoxColumn1.HeaderText = "Celular";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn3.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // Send
            // 
            this.Send.DataPropertyName = "Send";
            this.Send.HeaderText = "Enviado";
            this.Send.Name = "Send";
            // 
            // JaEnviado
            // 
            this.JaEnviado.DataPropertyName = "JaEnviado";
            this.JaEnviado.HeaderText = "JaEnviado";
            this.JaEnviado.Name = "JaEnviado";
            // 
            // Error
            // 
            this.Error.DataPropertyName = "Error";
            this.Error.HeaderText = "Error";
            this.Error.Name = "Error";
            // 
            // LogErro
            // 
            this.LogErro.DataPropertyName = "LogErro";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LogErro.DefaultCellStyle = dataGridViewCellStyle1;
            this.LogErro.HeaderText = "Log Erro";
            this.LogErro.MaxInputLength = 100000;
            this.LogErro.Name = "LogErro";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Mensagem";
            this.dataGridViewTextBoxColumn2.HeaderText = "Mensagem";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // Anexo
            // 
            this.Anexo.DataPropertyName = "Anexo";
            this.Anexo.HeaderText = "Anexo";
            this.Anexo.Name = "Anexo";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CodPedido";
            this.dataGridViewTextBoxColumn4.HeaderText = "CodPedido";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CodNf";
            this.dataGridViewTextBoxColumn5.HeaderText = "CodNf";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // SerieNF
            // 
            this.SerieNF.DataPropertyName = "SerieNF";
            this.SerieNF.HeaderText = "SerieNF";
            this.SerieNF.Name = "SerieNF";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Vencimento";
            this.dataGridViewTextBoxColumn6.HeaderText = "Vencimento";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Emissao";
            this.dataGridViewTextBoxColumn7.HeaderText = "Emissao";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "NDoc";
            this.dataGridViewTextBoxColumn8.HeaderText = "NDoc";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "ValorTitulo";
            this.dataGridViewTextBoxColumn9.HeaderText = "ValorTitulo";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // Descricao
            // 
            this.Descricao.DataPropertyName = "Descricao";
            this.Descricao.HeaderText = "Descricao";
            this.Descricao.Name = "Descricao";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ValorNf";
            this.dataGridViewTextBoxColumn10.HeaderText = "ValorNf";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "email";
            this.dataGridViewTextBoxColumn11.HeaderText = "email";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // DataAvaliacao
            // 
            this.DataAvaliacao.DataPropertyName = "DataAvaliacao";
            this.DataAvaliacao.HeaderText = "DataAvaliacao";
            this.DataAvaliacao.Name = "DataAvaliacao";
            // 
            // InstrucoesTurno
            // 
            this.InstrucoesTurno.DataPropertyName = "InstrucoesTurno";
            this.InstrucoesTurno.HeaderText = "InstrucoesTurno";
            this.InstrucoesTurno.Name = "InstrucoesTurno";
            // 
            // Turno
            // 
            this.Turno.DataPropertyName = "Turno";
            this.Turno.HeaderText = "Turno";
            this.Turno.Name = "Turno";
            // 
            // Empresa
            // 
            this.Empresa.DataPropertyName = "Empresa";
            this.Empresa.HeaderText = "Empresa";
            this.Empresa.Name = "Empresa";
            // 
            // TipoAtendimento
            // 
            this.TipoAtendimento.DataPropertyName = "TipoAtendimento";
            this.TipoAtendimento.HeaderText = "TipoAtendimento";
            this.TipoAtendimento.Name = "TipoAtendimento";
            // 
            // Link
            // 
            this.Link.DataPropertyName = "Link";
            this.Link.HeaderText = "Link";
            this.Link.Name = "Link";
            // 
            // Campo1
            // 
            this.Campo1.DataPropertyName = "Campo1";
            this.Campo1.HeaderText = "Campo1";
            this.Campo1.Name = "Campo1";
            // 
            // Campo2
            // 
            this.Campo2.DataPropertyName = "Campo2";
            this.Campo2.HeaderText = "Campo2";
            this.Campo2.Name = "Campo2";
            // 
            // Campo3
            // 
            this.Campo3.DataPropertyName = "Campo3";
            this.Campo3.HeaderText = "Campo3";
            this.Campo3.Name = "Campo3";
            // 
            // Campo4
            // 
            this.Campo4.DataPropertyName = "Campo4";
            this.Campo4.HeaderText = "Campo4";
            this.Campo4.Name = "Campo4";
            // 
            // Data
            // 
            this.Data.DataPropertyName = "Data";
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            // 
            // FSendMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.CaptionBarColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptionForeColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1499, 740);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "FSendMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enviar Mensagem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendMessage_FormClosing);
            this.Load += new System.EventHandler(this.SendMessage_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GrEstado.ResumeLayout(false);
            this.GrEstado.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView gridMessages;
        private System.Data.DataSet MessagesDataSet;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn Celular;
        private System.Data.DataColumn Mensagem;
        private System.Data.DataColumn dataColumn3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem parentBarItem1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem parentBarItem2;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem parentBarItem3;
        private Syncfusion.Windows.Forms.Tools.SplitButton splitButton1;
        private Syncfusion.Windows.Forms.Tools.toolstripitem Openwmsg;
        private Syncfusion.Windows.Forms.Tools.toolstripitem ImportFromCsv;
        private Syncfusion.Windows.Forms.ButtonAdv BtnAdd;
        private Syncfusion.Windows.Forms.ButtonAdv BtnExcluir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Syncfusion.Windows.Forms.ButtonAdv BtnEnviar;
        private Syncfusion.Windows.Forms.ButtonAdv BtnSaveList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.GroupBox GrEstado;
        private System.Windows.Forms.RadioButton ExibirEnviadosSucesso;
        private System.Windows.Forms.RadioButton ExibirErros;
        private System.Windows.Forms.RadioButton ExibirTodos;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private Syncfusion.Windows.Forms.ButtonAdv buttonAdv1;
        private System.Windows.Forms.CheckBox chEnviarApenasUmaMensagemPorNumero;
        private System.Windows.Forms.RadioButton exibirJaEnviados;
        private System.Data.DataColumn CodPedido;
        private System.Data.DataColumn CodNf;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn Vencimento;
        private System.Data.DataColumn Emissao;
        private System.Data.DataColumn NDoc;
        private System.Data.DataColumn ValorTitulo;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn ValorNf;
        private System.Data.DataColumn email;
        private System.Windows.Forms.RadioButton rdFaltaEnviar;
        private System.Data.DataColumn dataColumnAnexo;
        private System.Data.DataColumn dataColumnDataAvaliacao;
        private System.Data.DataColumn dataColumnInstrucoesTurno;
        private System.Data.DataColumn dataColumnTurno;
        private System.Data.DataColumn dataColumnEmpresa;
        private System.Data.DataColumn dataColumnTipoAtendimento;
        private System.Data.DataColumn dataColumnLink;
        private System.Data.DataColumn dataColumnCampo1;
        private System.Data.DataColumn dataColumnCampo2;
        private System.Data.DataColumn dataColumnCampo3;
        private System.Data.DataColumn dataColumnCampo4;
        private System.Data.DataColumn dataColumnData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Send;
        private System.Windows.Forms.DataGridViewCheckBoxColumn JaEnviado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Error;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogErro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Anexo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerieNF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataAvaliacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstrucoesTurno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Turno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Empresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn Campo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Campo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Campo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Campo4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
    }
}
