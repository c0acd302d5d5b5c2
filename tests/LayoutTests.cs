/*
 * Exercises FLayoutCsvCreate, which builds a layout of column, field and required flag plus a
 * separator and a skip-first-line option. One test saves a layout named clientes, reopens it
 * through FAbrirLayoutCsv, deletes a field, saves again and cancels a later open; the others check
 * name validation and the refusals when adding fields. The constructor removes the layout
 * directory, so no saved layout carries over between tests.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsRobo.Forms;
using WhatsRobo.utils;
using Xunit;

namespace WhatsRobo.Tests
{
    public class LayoutTests
    {
        public LayoutTests()
        {
            Ui.Reset();
            // Without this, a clientes or existente file left by an earlier test would make a name
            // count as already taken.
            if (Directory.Exists(fileNameUtils.getLayoutDir())) Directory.Delete(fileNameUtils.getLayoutDir(), true);
        }

        /// <summary>
        /// Sets column, field and required flag, then presses add; the form's own checks decide
        /// whether a row is added, and a refused add leaves a shown message.
        /// </summary>
        private static void AddField(FLayoutCsvCreate form, int column, string field, bool required = false)
        {
            Ui.Get<NumericUpDown>(form, "eColuna").Value = column;
            Ui.Get<ComboBox>(form, "cbCampo").SelectedItem = field;
            Ui.Get<CheckBox>(form, "chObrigatorio").Checked = required;
            Ui.Click(form, "btnAdd_Click");
        }

        [Fact]
        public void ALayoutIsSavedOpenedAgainInColumnOrderAndSavedWithoutARemovedField()
        {
            Ui.Run(() =>
            {
                var dm = new Dm();
                var form = new FLayoutCsvCreate(dm, null);
                form.Show();
                // Fields are added in column order 1, 3, 2, so the reopened grid must list them
                // sorted by column as Celular, Nome, E-mail.
                AddField(form, 1, "Celular", true);
                AddField(form, 3, "E-mail");
                AddField(form, 2, "Nome");
                Assert.Equal(3, Ui.Get<DataGridView>(form, "gridLayout").Rows.Cast<DataGridViewRow>().Count(row => !row.IsNewRow));
                Ui.Get<TextBox>(form, "eSeparador").Text = ",";
                Ui.Get<CheckBox>(form, "chNaoImportarPrimeiraLinha").Checked = true;
                // The reply gives "clientes" to the layout-name prompt and "No" to any other
                // question.
                Ui.Reply = text => text == "Informe o nome do Layout" ? "clientes" : "No";
                Ui.Click(form, "btnSalvar_Click");
                form.Close();

                var again = new FLayoutCsvCreate(dm, null);
                again.Show();
                Ui.WhenShown<FAbrirLayoutCsv>(open =>
                {
                    Ui.Get<ListBox>(open, "lbLayouts").SelectedItem = "clientes";
                    Ui.Click(open, "btnOk_Click");
                });
                Ui.Click(again, "button1_Click");
                var grid = Ui.Get<DataGridView>(again, "gridLayout");
                // Besides the order of the fields, the separator "," and the skip-first-line check
                // must survive the save and the reopen.
                Assert.Equal(new[] { "Celular", "Nome", "E-mail" }, grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => row.Cells["Campo"].Value));
                Assert.Equal(",", Ui.Get<TextBox>(again, "eSeparador").Text);
                Assert.True(Ui.Get<CheckBox>(again, "chNaoImportarPrimeiraLinha").Checked);

                // Row 1 of the sorted grid is Nome, so deleting it and saving must leave Celular
                // and E-mail in the file's "layout" table.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Click(again, "btnApagarCampo_Click");
                Ui.Click(again, "btnSalvar_Click");
                var saved = new DataSet();
                saved.ReadXml(fileNameUtils.getFullLayoutFileName("clientes"));
                Assert.Equal(new[] { "Celular", "E-mail" }, saved.Tables["layout"].Rows.Cast<DataRow>().Select(row => row["Campo"]));
                // Loaded rows stay Added, so the removed one is gone: adding a field after it reads
                // every row's Coluna.
                AddField(again, 2, "Nome");
                // With columns 1, 3 and the new 2 in the grid, eColuna is expected to show 4, one
                // more than the largest Coluna.
                Assert.Equal(4, Ui.Get<NumericUpDown>(again, "eColuna").Value);

                Ui.WhenShown<FAbrirLayoutCsv>(open => Ui.Click(open, "btnCancelar_Click"));
                Ui.Click(again, "button1_Click");
                // Cancelling the open dialog must leave the form open and end with the cancel
                // message as the last one shown.
                Assert.False(again.IsDisposed);
                Assert.Equal("Operação cancelada !", Ui.Shown.Last());
                again.Close();
            });
        }

        [Fact]
        public void LayoutNamesAreCheckedBeforeSaving()
        {
            Ui.Run(() =>
            {
                var form = new FLayoutCsvCreate(new Dm(), null);
                // Calls the private checkLayoutNameIsValid by name with null as its second
                // argument; passing false for refuseExisting accepts a name whose file already
                // exists.
                bool valid(string name, bool refuseExisting = true) => (bool)Ui.Call(form, "checkLayoutNameIsValid", name, null, refuseExisting);

                // This first refusal comes before the layout has any field, so even a good name
                // fails; each later false case breaks a single rule: under 3 characters, over 60,
                // '/', '@', and an existing file.
                Assert.False(valid("clientes"));
                AddField(form, 1, "Celular");
                Assert.False(valid("ab"));
                Assert.False(valid(new string('a', 61)));
                Assert.False(valid("a/bc"));
                Assert.False(valid("a@bc"));
                Directory.CreateDirectory(fileNameUtils.getLayoutDir());
                File.WriteAllText(fileNameUtils.getFullLayoutFileName("existente"), "");
                Assert.False(valid("existente"));
                Assert.True(valid("existente", false));
                Assert.True(valid("clientes"));
                // The six refusals are expected to give six messages in this order; '/' and '@'
                // both draw the same invalid-characters prefix.
                Assert.Equal(new[] { "Não é possível salvar um layout sem definir os campos", "O nome do layout não pode ter menos que 3 caracteres",
                    "O nome do layout não pode ter mais que 60 caracteres" }, Ui.Shown.Take(3));
                Assert.All(Ui.Shown.Skip(3).Take(2), text => Assert.StartsWith("o nome do layout passado contem caracteres invalidos", text));
                Assert.EndsWith("já existe impossível prosseguir", Ui.Shown[5]);
            });
        }

        [Fact]
        public void AddingAFieldRefusesARepeatedColumnARepeatedFieldAndNoField()
        {
            Ui.Run(() =>
            {
                var dm = new Dm();
                var form = new FLayoutCsvCreate(dm, null);
                // Only this first add succeeds: a repeated column 1, a repeated Celular and no
                // selected field are each refused with their own message, in that order.
                AddField(form, 1, "Celular");
                AddField(form, 1, "Nome");
                AddField(form, 2, "Celular");
                AddField(form, 2, null);

                Assert.Single(dm.layoutCsv.Tables[0].Rows);
                Assert.Equal(new[] { "Ja existe um registro no layout com a Coluna '1' impossível proseguir !",
                    "Ja existe um registro na layout com o campo 'Celular' impossível proseguir !",
                    "Não foi selecionado o campo a ser adicionado impossível proseguir !" }, Ui.Shown);
            });
        }
    }
}
