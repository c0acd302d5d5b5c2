/*
 * Lets the user build, open and save a CSV import layout: table 0 of the shared `layoutCsv` data
 * set maps a column number to a field, and table 1 holds a single row of general options (skip
 * first line, separator). Fields are added and removed through the grid's table, and `loadLayout`
 * refills both tables from a layout file. Saving runs `checkLayoutNameIsValid` before
 * `saveLayoutFile`, which writes the whole data set as XML. If the user then chooses to import,
 * the form closes with OK and `selectFileName` carries the layout name back to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using rzUtils;
using System.Linq;
using System.IO;
using WhatsRobo.utils;

namespace WhatsRobo.Forms
{
    public partial class FLayoutCsvCreate : Form
    {
        /// <summary>
        /// Owner of the `layoutCsv` data set; this form edits its tables in place rather than
        /// working on a copy.
        /// </summary>
        private Dm _dm;


        /// <summary>
        /// Empty while no layout is open or saved; `btnSalvar_Click` uses it to choose between
        /// overwriting and Save As.
        /// </summary>
        public string selectFileName { get; private set; }
        FImportFromCsv fImportFromCsv;
        /// <summary>
        /// Both tables are cleared here because the data set comes from `_dm` and may still hold
        /// rows from an earlier use of the form.
        /// </summary>
        public FLayoutCsvCreate(Dm pDm, FImportFromCsv pFImportFromCsv)
        {
            _dm = pDm;
            selectFileName = "";
            fImportFromCsv = pFImportFromCsv;
            InitializeComponent();
            _dm.layoutCsv.Tables[0].Rows.Clear();
            _dm.layoutCsv.Tables[1].Rows.Clear();
            cbCampo.Items.Clear();
            cbCampo.Items.AddRange(fieldUtils.getDescriptionFieldList(true).ToArray());


        }


        private void LayoutCsvCreate_Load(object sender, EventArgs e)
        {
            // The grid binds to the whole data set. The DataMember "layout" picks the table shown;
            // it is set again, since Mono's grid clears it when DataSource is set.
            gridLayout.DataSource = _dm.layoutCsv;
            gridLayout.DataMember = "layout";
        }
        /// <summary>
        /// Checks run in order and stop at the first failure: at least one field row, a name of 3
        /// to 60 characters, the file not already existing when `bloqFileExist` is true, then valid
        /// filename characters. `saveFileName` stays "" if a length check fails and holds the full
        /// path after that; for example "ab" fails on length with `saveFileName` still "".
        /// </summary>
        private bool checkLayoutNameIsValid(string pFilename, out string saveFileName, bool bloqFileExist = true) {
            saveFileName = "";
            if (_dm.layoutCsv.Tables[0].Rows.Count == 0) {
                rzDialogs.msgE("Não é possível salvar um layout sem definir os campos");
                return false;
            }
            if (pFilename.Length < 3) {
                rzDialogs.msgE("O nome do layout não pode ter menos que 3 caracteres");
                return false;
            }
            if (pFilename.Length > 60) {
                rzDialogs.msgE("O nome do layout não pode ter mais que 60 caracteres");
                return false;
            }
            saveFileName = fileNameUtils.getFullLayoutFileName(pFilename);
            if (bloqFileExist && File.Exists(saveFileName))
            {
                rzDialogs.msgE($"O layout {saveFileName} já existe impossível prosseguir");
                return false;
            }
            var invalidFileNameChars = Path.GetInvalidFileNameChars();

            var invalidChars = "";
            // Builds the error text only, appending each invalid character followed by a comma.
            for (int i = 0; i <= invalidFileNameChars.Length - 1; i++)
            {
                invalidChars = invalidChars + invalidFileNameChars[i].ToString() + ",";
            }
            if (rzFileUtils.IsValidFilename(pFilename, '@') == false)
            {
                rzDialogs.msgE("o nome do layout passado contem caracteres invalidos, não é possível utilizar os caracteres @, " + invalidChars + "");
                return false;
            }
            return true;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            
            // `eColuna.Value` goes into the filter expression, e.g. "Coluna = 3", so each column
            // number can appear only once in the layout.
            var rowAux = _dm.layoutCsv.Tables[0].Select("Coluna = " + eColuna.Value);
            if (rowAux.Length > 0)
            {
                rzDialogs.msgE("Ja existe um registro no layout com a Coluna '" + eColuna.Value + "' impossível proseguir !"); return;
            }
            // Apostrophes are doubled so a field name containing one does not break the quoted
            // filter string.
            rowAux = _dm.layoutCsv.Tables[0].Select("campo = '" + cbCampo.Text.Replace("'", "''") + "'");
            if (rowAux.Length > 0)
            {
                rzDialogs.msgE("Ja existe um registro na layout com o campo '" + cbCampo.Text + "' impossível proseguir !"); return;
            }
            if (cbCampo.Text == "")
            {
                rzDialogs.msgE("Não foi selecionado o campo a ser adicionado impossível proseguir !"); return;
            }

            var row = _dm.layoutCsv.Tables[0].NewRow();
            row["Coluna"] = eColuna.Value;
            row["campo"] = cbCampo.Text;
            row["obrigatorio"] = chObrigatorio.Checked;


            _dm.layoutCsv.Tables[0].Rows.Add(row);
            // Suggests the next column as the highest existing one plus 1; with columns 1, 2 and 5
            // the spinner moves to 6, not 3.
            var columns = _dm.layoutCsv.Tables[0]
                         .AsEnumerable()
                         .Select(al => al.Field<int>("Coluna"))
                         .Distinct().ToList();
            eColuna.Value = columns.Max() + 1;
        }


        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A separator longer than one character aborts with nothing written; an empty separator is
        /// accepted. Table 1 is kept to a single row by reusing row 0 when it exists. If the user
        /// declines to import after the write, the form stays open and `selectFileName` is
        /// unchanged.
        /// </summary>
        private void saveLayoutFile(string pFileName) {
            if (eSeparador.Text.Length > 1)
            {
                rzDialogs.msgE("O separador não pode ter mais que 1 caracter");
            }
            else
            {
                DataRow row;
                bool add = false;
                if (_dm.layoutCsv.Tables[1].Rows.Count == 0)
                {
                    add = true;
                    row = _dm.layoutCsv.Tables[1].NewRow();

                }
                else
                {
                    row = _dm.layoutCsv.Tables[1].Rows[0];
                }

                row["NaoImportarPrimeiraLinha"] = chNaoImportarPrimeiraLinha.Checked;
                row["Separador"] = eSeparador.Text;

                if (add)
                {
                    _dm.layoutCsv.Tables[1].Rows.Add(row);
                }
                string saveDir = fileNameUtils.getLayoutDir();
                if (!Directory.Exists(saveDir))
                {
                    Directory.CreateDirectory(saveDir);
                }

               


                // Writes every table of the data set, fields and options together, into the one
                // file.
                _dm.layoutCsv.WriteXml(pFileName);
                if (rzDialogs.msgC("Deseja importar arquivos com este layout ?"))
                {
                    this.DialogResult = DialogResult.OK;
                    selectFileName = fileNameUtils.getLayoutFileName(pFileName);
                    this.Close();
                }
            }
            
        }
        /// <summary>
        /// Removes the row selected in the grid through its bound `DataRowView`, so the change
        /// lands in table 0 of the data set.
        /// </summary>
        private void btnApagarCampo_Click(object sender, EventArgs e)
        {
            

            if (gridLayout.CurrentRow == null)
            {
                rzDialogs.msgE("Não há campos para excluir !"); return;
            }
            
            var rowView = gridLayout.CurrentRow.DataBoundItem as DataRowView;
            if (rowView == null)
            {
                rzDialogs.msgE("Não há campos para excluir !"); return;
            }
            var row = rowView.Row;
            row.Delete();
        }

        /// <summary>
        /// The grid is detached before clearing so it does not react to the tables emptying. The
        /// same XML file is read into each table, and each table takes its own rows from it.
        /// Afterwards the grid is bound to table 0's view sorted by `Coluna` instead of to the data
        /// set, and its second column becomes read-only.
        /// </summary>
        public void loadLayout(string pLayoutFileName) {
            gridLayout.DataSource = null;
            _dm.layoutCsv.Clear();
            _dm.layoutCsv.Tables[0].ReadXml(fileNameUtils.getFullLayoutFileName(pLayoutFileName));
            _dm.layoutCsv.Tables[1].ReadXml(fileNameUtils.getFullLayoutFileName(pLayoutFileName));
            var row = _dm.layoutCsv.Tables[1].Rows[0];
            chNaoImportarPrimeiraLinha.Checked= Convert.ToBoolean(row["NaoImportarPrimeiraLinha"]);
            eSeparador.Text = row.Field<string>("Separador");
            lLayoutSelecionado.Text = "Layout Selecionado = " + pLayoutFileName;
            this.selectFileName = pLayoutFileName;
            _dm.layoutCsv.Tables[0].DefaultView.Sort = " Coluna ASC";
            gridLayout.DataSource = _dm.layoutCsv.Tables[0].DefaultView;
            gridLayout.Columns[1].ReadOnly = true;

        }

        /// <summary>
        /// On cancel the label and `selectFileName` are reset, but the tables keep whatever they
        /// held before.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var FAbrirLayout = new FAbrirLayoutCsv();
            if (FAbrirLayout.ShowDialog() == DialogResult.OK)
            {
                selectFileName = FAbrirLayout.selectedFileName;
                loadLayout(selectFileName);
            } else {
                lLayoutSelecionado.Text = "Layout Selecionado = ";
                rzDialogs.msgE("Operação cancelada !");
                selectFileName = "";
            }
        }

        private void btnSalvarComo_Click(object sender, EventArgs e)
        {
            string LayoutName = "";
            string saveFileName = "";
            // The input box is prefilled with the current layout name; because `bloqFileExist`
            // defaults to true, choosing an existing name is rejected.
            rzDialogs.InputBox("Informe o nome do Layout", "Layout", ref LayoutName, selectFileName);
            bool isValid = checkLayoutNameIsValid(LayoutName,out saveFileName);
            if (!isValid)
            {
                return;
            }
            saveLayoutFile(saveFileName);
                
                
  
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // With no layout name yet, Save behaves as Save As.
            if (selectFileName == "") { 
                btnSalvarComo_Click(sender, e); 
            } else {
                string saveFileName = "";
                // Existence checking is off here so the current layout file can be overwritten;
                // the path is then rebuilt from `selectFileName`.
                bool isValid = checkLayoutNameIsValid(selectFileName, out saveFileName, false);
                if (isValid)
                {
                    saveLayoutFile(fileNameUtils.getFullLayoutFileName(selectFileName));
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            
            this.Close();
        }

        private void eCampo_MouseEnter(object sender, EventArgs e)
        {
            
        }
    }
}
