/*
 * Runs the main window, which hosts an embedded browser form and the buttons that open the
 * message, send, configuration and about dialogs. Main_Load creates the shared Dm and disables the
 * action buttons. The Shown event then builds a SefDriver, which places the browser form inside
 * flowLayoutPanel1, attaches a Chrome driver to Dm and turns the buttons back on when it succeeds.
 * Every dialog receives the same Dm, and the send and error-log dialogs also share the _log list.
 * Closing the window closes the browser form and then the driver.
 */
using CefSharp;
using CefSharp.MinimalExample.WinForms;
using Newtonsoft.Json;
using Syncfusion.Windows.Forms;
using WhatsRobo.Forms;
using System;
using System.Windows.Forms;

namespace WhatsRobo

{
    public class Main : MetroForm
    {
        /// <summary>
        /// Created in Main_Load and handed to SefDriver and each dialog, so it is null until Load
        /// has run.
        /// </summary>
        private Dm _dm;
        private System.Windows.Forms.Timer Timer;
        private System.Windows.Forms.ImageList imageList1;
        private Syncfusion.Windows.Forms.Tools.toolstripitem SobreWhatsRobo;
        private Syncfusion.Windows.Forms.Tools.toolstripitem RecipientNotReceiveMessage;
        private Syncfusion.Windows.Forms.Tools.toolstripitem AdvancedConfig;
        private Syncfusion.Windows.Forms.Tools.toolstripitem ShowErrorLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelBtn;
        private Syncfusion.Windows.Forms.ButtonAdv btnCriarMensagem;
        private Syncfusion.Windows.Forms.Tools.SplitButton BtnSobre;
        private Syncfusion.Windows.Forms.Tools.SplitButton BtnConfig;
        private Syncfusion.Windows.Forms.ButtonAdv BtnSendMessage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelBotoesDireita;
        /// <summary>
        /// This one list instance is passed to both FSendMessage and LogErros, so both dialogs work
        /// on the same entries.
        /// </summary>
        public System.Collections.Generic.List<string> _log = new System.Collections.Generic.List<string>();
        private System.ComponentModel.IContainer components = null;

        public Main()
        {
            InitializeComponent();
            // Shown fires after Load, so _dm already exists when OpenBrowser passes it to
            // SefDriver.
            Shown += OpenBrowser;
        }

        private void OpenBrowser(object sender, System.EventArgs e)
        {
            // The constructor does all the work and the object is not kept. On success it calls
            // back into HabilitarOuDesabilitarBotoesDoFormularioPrincipal(true).
            new SefDriver(_dm, flowLayoutPanel1, this);
            // Fits the browser form that was just embedded to the window's current size.
            maximizeWebBrowser();
        }

        private void BtnIniciar_Click(object sender, EventArgs e)
        {
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the embedded browser form first, and only then closes the driver attached to
            // it.
            Form browserForm = getBrowserForm();
            if (browserForm != null)
            {
                browserForm.Close();
            }

            // _driver is only set when SefDriver's setup got that far, so this skips the close
            // call when the browser never attached.
            if (_dm._driver != null)
                _dm.CloseChromeDriver(1);
        }

        private void checkVCCRuntime()
        {
        }

        private void Main_Load(object sender, System.EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            Left = 0;
            Top = 0;
            // The buttons stay disabled until SefDriver has attached the driver, so no dialog can
            // use Dm before a browser exists.
            HabilitarOuDesabilitarBotoesDoFormularioPrincipal(false);
            _dm = new Dm();
            Syncfusion.Windows.Forms.SkinManager.SetVisualStyle(this, Syncfusion.Windows.Forms.VisualTheme.Metro);
        }

        private void btnSendMessage_Click(object sender, System.EventArgs e)
        {
            FSendMessage frm = new FSendMessage(_dm, this, _log);
            frm.ShowDialog();
        }

        private void BtnConfig_DropDowItemClicked(object sender,
                                                  System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // Items are told apart by comparing their display Text with the designer items, so two
            // items with the same text would both match the first branch.
            if (e.ClickedItem.Text == AdvancedConfig.Text) {
                Config frm = new Config();
                frm.ShowDialog();
            }

            else if (e.ClickedItem.Text == RecipientNotReceiveMessage.Text) {
                // Hands over Dm's own list and binding source, so the dialog edits them in place.
                ConfigNotRecipient frm = new ConfigNotRecipient(_dm.NotRecipients, _dm.NotRecipientBindingSource);
                frm.ShowDialog();
            } else if (e.ClickedItem.Text == ShowErrorLog.Text) {
                Forms.LogErros frm = new Forms.LogErros(_log);
                frm.ShowDialog();
            }
        }

        private void BtnSobre_DropDowItemClicked(object sender,
                                                 System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == SobreWhatsRobo.Text) {
                Forms.Sobre frm = new Forms.Sobre();
                frm.ShowDialog();
            }
        }

        private void btnOpenWhastApp_Click(object sender, System.EventArgs e)
        {
        }

        private void btnCriarMensagem_Click(object sender, System.EventArgs e)
        {
            Forms.FMessageBuilder frm = new Forms.FMessageBuilder(_dm);
            frm.ShowDialog();
        }

        private void buttonOpenBrowser_Click(object sender, System.EventArgs e)
        {
        }

        private CefSharp.MinimalExample.WinForms.FBrowserForm getBrowserForm()
        {
            // Returns the first open form whose AccessibleName contains "browserForm", with null
            // names treated as empty. The as cast gives null if that form is not an FBrowserForm.
            foreach (var frm in System.Windows.Forms.Application.OpenForms) {
                string AccessibleName = ((Form)frm).AccessibleName
                                        ?? "";
                if (AccessibleName.IndexOf("browserForm") >= 0) {
                    return frm as CefSharp.MinimalExample.WinForms.FBrowserForm;
                }
            }
            return null;
        }

        private void Main_ResizeEnd(object sender, System.EventArgs e)
        {
        }

        private void Main_SizeChanged(object sender, System.EventArgs e)
        {
            maximizeWebBrowser();
        }

        private void maximizeWebBrowser()
        {
            FBrowserForm frm = getBrowserForm();
            if (frm != null) {
                frm.Left = 0;
                frm.Top = 0;
                frm.Width = this.Width;
                // Leaves room for the button panel and a 60-pixel margin. For example, a window
                // height of 800 with panelBtn at 69 gives 800 - 69 - 60 = 671.
                frm.Height = this.Height - panelBtn.Height - 60;
            }
        }

        /// <summary>
        /// Função para habilitar ou desabilitar os botões e ícones da janela principal. 
        /// </summary>
        /// <param name="habilitar"></param>
        public void HabilitarOuDesabilitarBotoesDoFormularioPrincipal(bool habilitar)
        {
            // BtnSobre is not toggled here, so the about menu stays usable before the browser
            // attaches.
            btnCriarMensagem.Enabled = habilitar;
            BtnSendMessage.Enabled = habilitar;
            BtnConfig.Enabled = habilitar;
        }

        private void BtnConfig_Click(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components owns imageList1 and Timer, which are disposed here along with the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            Syncfusion.Windows.Forms.Tools.MetroSplitButtonRenderer metroSplitButtonRenderer1 = new Syncfusion.Windows.Forms.Tools.MetroSplitButtonRenderer();
            Syncfusion.Windows.Forms.Tools.MetroSplitButtonRenderer metroSplitButtonRenderer2 = new Syncfusion.Windows.Forms.Tools.MetroSplitButtonRenderer();
            this.BtnSobre = new Syncfusion.Windows.Forms.Tools.SplitButton();
            this.SobreWhatsRobo = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.BtnConfig = new Syncfusion.Windows.Forms.Tools.SplitButton();
            this.RecipientNotReceiveMessage = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.AdvancedConfig = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.ShowErrorLog = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelBtn = new System.Windows.Forms.Panel();
            this.panelBotoesDireita = new System.Windows.Forms.Panel();
            this.btnCriarMensagem = new Syncfusion.Windows.Forms.ButtonAdv();
            this.BtnSendMessage = new Syncfusion.Windows.Forms.ButtonAdv();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.panelBotoesDireita.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSobre
            // 
            this.BtnSobre.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.BtnSobre.BackgroundImage = (System.Drawing.Image)resources.GetObject("BtnSobre.BackgroundImage");
            this.BtnSobre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnSobre.BeforeTouchSize = new System.Drawing.Size(104, 54);
            this.BtnSobre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSobre.DropDownIconColor = System.Drawing.Color.White;
            this.BtnSobre.DropDownItems.Add(this.SobreWhatsRobo);
            this.BtnSobre.DropDownPosition = Syncfusion.Windows.Forms.Tools.Position.Bottom;
            this.BtnSobre.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSobre.ForeColor = System.Drawing.Color.White;
            this.BtnSobre.Location = new System.Drawing.Point(113, 3);
            this.BtnSobre.MinimumSize = new System.Drawing.Size(75, 23);
            this.BtnSobre.Name = "BtnSobre";
            metroSplitButtonRenderer1.SplitButton = this.BtnSobre;
            this.BtnSobre.Renderer = metroSplitButtonRenderer1;
            this.BtnSobre.ShowDropDownOnButtonClick = true;
            this.BtnSobre.Size = new System.Drawing.Size(104, 54);
            this.BtnSobre.Style = Syncfusion.Windows.Forms.Tools.SplitButtonVisualStyle.Metro;
            this.BtnSobre.TabIndex = 11;
            this.BtnSobre.ThemeName = "Metro";
            this.BtnSobre.DropDowItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.BtnSobre_DropDowItemClicked);
            // 
            // SobreWhatsRobo
            // 
            this.SobreWhatsRobo.Name = "SobreWhatsRobo";
            this.SobreWhatsRobo.Size = new System.Drawing.Size(23, 23);
            this.SobreWhatsRobo.Text = "Sobre o WhatsRobo";
            // 
            // BtnConfig
            // 
            this.BtnConfig.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.BtnConfig.BackgroundImage = (System.Drawing.Image)resources.GetObject("BtnConfig.BackgroundImage");
            this.BtnConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnConfig.BeforeTouchSize = new System.Drawing.Size(104, 54);
            this.BtnConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnConfig.DropDownIconColor = System.Drawing.Color.White;
            this.BtnConfig.DropDownItems.Add(this.RecipientNotReceiveMessage);
            this.BtnConfig.DropDownItems.Add(this.AdvancedConfig);
            this.BtnConfig.DropDownItems.Add(this.ShowErrorLog);
            this.BtnConfig.DropDownPosition = Syncfusion.Windows.Forms.Tools.Position.Bottom;
            this.BtnConfig.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnConfig.ForeColor = System.Drawing.Color.White;
            this.BtnConfig.Location = new System.Drawing.Point(3, 3);
            this.BtnConfig.MinimumSize = new System.Drawing.Size(75, 23);
            this.BtnConfig.Name = "BtnConfig";
            metroSplitButtonRenderer2.SplitButton = this.BtnConfig;
            this.BtnConfig.Renderer = metroSplitButtonRenderer2;
            this.BtnConfig.ShowDropDownOnButtonClick = true;
            this.BtnConfig.Size = new System.Drawing.Size(104, 54);
            this.BtnConfig.Style = Syncfusion.Windows.Forms.Tools.SplitButtonVisualStyle.Metro;
            this.BtnConfig.TabIndex = 10;
            this.BtnConfig.ThemeName = "Metro";
            this.BtnConfig.DropDowItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.BtnConfig_DropDowItemClicked);
            this.BtnConfig.Click += new System.EventHandler(this.BtnConfig_Click);
            // 
            // RecipientNotReceiveMessage
            // 
            this.RecipientNotReceiveMessage.Name = "RecipientNotReceiveMessage";
            this.RecipientNotReceiveMessage.Size = new System.Drawing.Size(23, 23);
            this.RecipientNotReceiveMessage.Text = "Receptores que não vão receber mensagem";
            // 
            // AdvancedConfig
            // 
            this.AdvancedConfig.Name = "AdvancedConfig";
            this.AdvancedConfig.Size = new System.Drawing.Size(23, 23);
            this.AdvancedConfig.Text = "Configurações Avançadas";
            // 
            // ShowErrorLog
            // 
            this.ShowErrorLog.Name = "ShowErrorLog";
            this.ShowErrorLog.Size = new System.Drawing.Size(23, 23);
            this.ShowErrorLog.Text = "Exibir Mensagens de Erro";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "video-play-4-48.png");
            this.imageList1.Images.SetKeyName(1, "play-pause-stop-icon-40.png");
            // 
            // Timer
            // 
            this.Timer.Interval = 500;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panelBtn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1324, 743);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelBtn
            // 
            this.panelBtn.Controls.Add(this.panelBotoesDireita);
            this.panelBtn.Controls.Add(this.btnCriarMensagem);
            this.panelBtn.Controls.Add(this.BtnSendMessage);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBtn.Location = new System.Drawing.Point(3, 3);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1318, 69);
            this.panelBtn.TabIndex = 0;
            // 
            // panelBotoesDireita
            // 
            this.panelBotoesDireita.Controls.Add(this.BtnConfig);
            this.panelBotoesDireita.Controls.Add(this.BtnSobre);
            this.panelBotoesDireita.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBotoesDireita.Location = new System.Drawing.Point(1097, 0);
            this.panelBotoesDireita.Name = "panelBotoesDireita";
            this.panelBotoesDireita.Size = new System.Drawing.Size(221, 69);
            this.panelBotoesDireita.TabIndex = 14;
            // 
            // btnCriarMensagem
            // 
            this.btnCriarMensagem.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnCriarMensagem.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.btnCriarMensagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCriarMensagem.BeforeTouchSize = new System.Drawing.Size(252, 65);
            this.btnCriarMensagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCriarMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnCriarMensagem.ForeColor = System.Drawing.Color.White;
            this.btnCriarMensagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCriarMensagem.Location = new System.Drawing.Point(3, 3);
            this.btnCriarMensagem.Name = "btnCriarMensagem";
            this.btnCriarMensagem.Size = new System.Drawing.Size(252, 65);
            this.btnCriarMensagem.TabIndex = 13;
            this.btnCriarMensagem.Text = "Criar Mensagem";
            this.btnCriarMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCriarMensagem.ThemeName = "Metro";
            this.btnCriarMensagem.UseVisualStyle = true;
            this.btnCriarMensagem.UseVisualStyleBackColor = true;
            this.btnCriarMensagem.Click += new System.EventHandler(this.btnCriarMensagem_Click);
            // 
            // BtnSendMessage
            // 
            this.BtnSendMessage.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.BtnSendMessage.BackColor = System.Drawing.Color.FromArgb(22, 165, 220);
            this.BtnSendMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSendMessage.BeforeTouchSize = new System.Drawing.Size(252, 65);
            this.BtnSendMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSendMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.BtnSendMessage.ForeColor = System.Drawing.Color.White;
            this.BtnSendMessage.Image = (System.Drawing.Image)resources.GetObject("BtnSendMessage.Image");
            this.BtnSendMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSendMessage.Location = new System.Drawing.Point(261, 3);
            this.BtnSendMessage.Name = "BtnSendMessage";
            this.BtnSendMessage.Size = new System.Drawing.Size(252, 65);
            this.BtnSendMessage.TabIndex = 9;
            this.BtnSendMessage.Text = "Enviar\r\nMensagens";
            this.BtnSendMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSendMessage.ThemeName = "Metro";
            this.BtnSendMessage.UseVisualStyle = true;
            this.BtnSendMessage.UseVisualStyleBackColor = true;
            this.BtnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 78);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1318, 662);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.CaptionBarColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.CaptionButtonColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaptionForeColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1324, 743);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DropShadow = true;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "Main";
            this.Text = "Whats Robo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.ResizeEnd += new System.EventHandler(this.Main_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.Main_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelBotoesDireita.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
