/*
 * Takes one message list through FSendMessage: two rows are typed into the grid, the first marked
 * sent, the list saved to lista.wmsg, filtered through the three radio buttons, cleared after a
 * confirmation, opened again from the file, and one row deleted. After each step the grid's rows,
 * not only the table, are compared, so the filter, the bound table and the saved file must agree.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsRobo.Forms;
using Xunit;

namespace WhatsRobo.Tests
{
    public class ListTests
    {
        public ListTests()
        {
            Ui.Reset();
        }

        [Fact]
        public void TheListIsSavedFilteredClearedOpenedAgainAndARowDeleted()
        {
            Ui.Run(() =>
            {
                var main = Ui.NewMain();
                var form = new FSendMessage(Ui.Get<Dm>(main, "_dm"), main, new List<string>());
                form.Show();
                var table = Ui.Get<DataSet>(form, "MessagesDataSet").Tables[0];
                var grid = Ui.Get<DataGridView>(form, "gridMessages");
                // Reads the first cell of every row except the new-row placeholder, that is, what
                // the current filter lets through to the grid.
                string[] shown() => grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => (string)row.Cells[0].Value).ToArray();
                foreach (var typed in new[] { new[] { "11911112222", "Oi Ana" }, new[] { "21922223333", "Oi Bia" } })
                {
                    Ui.Click(form, "BtnAdd_Click");
                    // After BtnAdd_Click the first cell must already be in edit mode, since the
                    // phone number is typed straight into EditingControl.
                    grid.EditingControl.Text = typed[0];
                    grid.CurrentCell = grid.CurrentRow.Cells["dataGridViewTextBoxColumn2"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed[1];
                    grid.EndEdit();
                }
                // Marking only the first row sent gives the filters something to split: sent shows
                // 11911112222 and still-to-send shows 21922223333.
                table.Rows[0]["Send"] = true;

                string file = Path.GetFullPath("lista.wmsg");
                File.Delete(file);
                Ui.AnswerFileDialog(Ui.Get<SaveFileDialog>(form, "saveFileDialog1"), file);
                Ui.Click(form, "BtnSalvarLista_Click");
                Assert.True(File.Exists(file));

                Ui.Get<RadioButton>(form, "ExibirEnviadosSucesso").Checked = true;
                Assert.Equal(new[] { "11911112222" }, shown());
                Ui.Get<RadioButton>(form, "rdFaltaEnviar").Checked = true;
                Assert.Equal(new[] { "21922223333" }, shown());
                Ui.Get<RadioButton>(form, "ExibirTodos").Checked = true;
                // Both the check and the click handler of ExibirTodos run before all rows are
                // expected back.
                Ui.Click(form, "ExibirTodos_Click");
                Assert.Equal(new[] { "11911112222", "21922223333" }, shown());

                // The reply answers Yes only to the exact question, with two spaces before the
                // count 2, so a wrong count leaves the table full and fails the next assertion.
                Ui.Reply = text => text == "Deseja limpar todos os  2 itens?" ? "Yes" : "No";
                Ui.Click(form, "buttonAdv1_Click");
                Assert.Empty(table.Rows);

                Ui.AnswerFileDialog(Ui.Get<OpenFileDialog>(form, "openFileDialog1"), file);
                // The open goes through the split button's drop-down handler with the Openwmsg
                // item, reading the same file just saved.
                Ui.Call(form, "splitButton1_DropDowItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripItem>(form, "Openwmsg")));
                Assert.Equal(new[] { "11911112222", "21922223333" }, shown());

                grid.ClearSelection();
                // Only the first row is selected, so BtnExcluir_Click must remove 11911112222 from
                // both the table and the grid.
                grid.Rows[0].Selected = true;
                Ui.Click(form, "BtnExcluir_Click");
                Assert.Equal(new[] { "21922223333" }, table.Rows.Cast<DataRow>().Select(row => row.Field<string>("Celular")));
                Assert.Equal(new[] { "21922223333" }, shown());
                form.Close();
            });
        }
    }
}
