using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rzUtils;
using WhatsRobo.utils;

namespace WhatsRobo.Forms
{
    /// <summary>
    /// Abrir Layout Existente: lists the saved import layouts and hands back the chosen one's name.
    /// </summary>
    public partial class FAbrirLayoutCsv : Form
    {
        public string selectedFileName { get; private set; }

        public FAbrirLayoutCsv()
        {
            selectedFileName = "";
            InitializeComponent();
        }

        private void FAbrirLayoutCsv_Load(object sender, EventArgs e)
        {
            string layoutDir = fileNameUtils.getLayoutDir();
            if (Directory.Exists(layoutDir))
            {
                foreach (string file in Directory.GetFiles(layoutDir, "*" + fileNameUtils.layoutExtension).OrderBy(f => f))
                {
                    lbLayouts.Items.Add(fileNameUtils.getLayoutFileName(file));
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lbLayouts.SelectedItem == null)
            {
                rzDialogs.msgE("Não foi selecionado o layout !"); return;
            }
            selectedFileName = (string)lbLayouts.SelectedItem;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
