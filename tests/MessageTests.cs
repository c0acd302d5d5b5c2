/*
 * Covers three paths of a message: building it in FMessageBuilder with a field placeholder and an
 * attachment, filling placeholders with messageUtils.compileMessage, and importing a CSV through a
 * saved layout into FSendMessage, where each imported row gets its compiled text. compileMessage
 * is called directly; the other two run their forms and read the results from the data tables and
 * from the messages shown.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsRobo.Forms;
using WhatsRobo.utils;
using Xunit;

namespace WhatsRobo.Tests
{
    public class MessageTests
    {
        public MessageTests()
        {
            Ui.Reset();
        }

        [Fact]
        public void CriarMensagemKeepsTheMessageWithItsFieldsAndAttachment()
        {
            Ui.Run(() =>
            {
                var main = Ui.NewMain();
                var dm = Ui.Get<Dm>(main, "_dm");
                Ui.WhenShown<FMessageBuilder>(form =>
                {
                    // Saving first with an empty text must be refused; that refusal is the only
                    // message expected, and the later save succeeds.
                    Ui.Click(form, "btnSalvar_Click");
                    var message = Ui.Get<TextBox>(form, "eMensagem");
                    message.Text = "Olá , seu pedido chegou.";
                    // The caret at 4 sits just after "Olá ", so inserting Nome gives "Olá
                    // {{Nome}}, seu pedido chegou."
                    message.SelectionStart = 4;
                    Ui.Get<ComboBox>(form, "cbCampo").SelectedItem = "Nome";
                    Ui.Click(form, "btnInserirCampo_Click");
                    Ui.Get<TextBox>(form, "eAnexo").Text = "/tmp/boleto.pdf";
                    Ui.Click(form, "btnSalvar_Click");
                });

                Ui.Click(main, "btnCriarMensagem_Click");

                var saved = dm.messages.Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("Olá {{Nome}}, seu pedido chegou.", saved["Mensagem"]);
                Assert.Equal("/tmp/boleto.pdf", saved["Anexo"]);
                Assert.Equal(new[] { "A mensagem não pode ficar vazia !" }, Ui.Shown);
            });
        }

        [Fact]
        public void CompileMessageReplacesFieldsAndMarksAnUnclosedOne()
        {
            var fields = new List<fieldUtils.FieldClass>
            {
                new fieldUtils.FieldClass { Field = "Nome", Value = "Ana" },
                new fieldUtils.FieldClass { Field = "CodPedido", Value = "123" }
            };

            // The placeholder {{Código do Pedido}} must be filled from the field named CodPedido,
            // so placeholder text and field name need not match.
            Assert.Equal("Oi Ana, pedido 123!", messageUtils.compileMessage("Oi {{Nome}}, pedido {{Código do Pedido}}!", true, fields));
            // An unclosed placeholder becomes the marker followed by the rest less one brace:
            // "{{Nome" gives "!!ERRO!!{Nome", and "{{N" gives "!!ERRO!!{N".
            Assert.Equal("Oi !!ERRO!!{Nome", messageUtils.compileMessage("Oi {{Nome", true, fields));
            Assert.Equal("Oi !!ERRO!!{N", messageUtils.compileMessage("Oi {{N", true, fields));
            // Neither error shows a message; the marker inside the text is the only sign.
            Assert.Empty(Ui.Shown);
        }

        [Fact]
        public void ImportsACsvThroughALayoutSkippingTheHeaderAndLinesWithoutARequiredField()
        {
            Ui.Run(() =>
            {
                var main = Ui.NewMain();
                var dm = Ui.Get<Dm>(main, "_dm");
                Directory.CreateDirectory(fileNameUtils.getLayoutDir());
                // Celular is required in column 1 and Nome is optional in column 2; the expected
                // result shows the settings row "True", ";" as skipping the header line and
                // splitting on semicolons.
                dm.layoutCsv.Tables[0].Rows.Add(1, "Celular", true);
                dm.layoutCsv.Tables[0].Rows.Add(2, "Nome", false);
                dm.layoutCsv.Tables[1].Rows.Add("True", ";");
                dm.layoutCsv.WriteXml(fileNameUtils.getFullLayoutFileName("importacao"));
                File.WriteAllText("lista.csv", "celular;nome\n11987654321;Maria\n;Sem Número\n21998765432;João\n");
                var form = new FSendMessage(dm, main, new List<string>());
                form.Show();
                Ui.WhenShown<FImportFromCsv>(import =>
                {
                    // This first import runs before any message exists and must be refused; the
                    // message row is added next so the second import has a text to compile.
                    Ui.Click(import, "btnImportar_Click");
                    dm.messages.Tables[0].Rows.Add("Olá {{Nome}}, seu número é {{Celular}}", "");
                    Ui.WhenShown<FAbrirLayoutCsv>(open =>
                    {
                        Ui.Get<ListBox>(open, "lbLayouts").SelectedItem = "importacao";
                        Ui.Click(open, "btnOk_Click");
                    });
                    Ui.Click(import, "btnAbrirLayout_Click");
                    Ui.Get<TextBox>(import, "eArquivo").Text = Path.GetFullPath("lista.csv");
                    Ui.Click(import, "btnImportar_Click");
                });

                // The import form is reached through the split button's ImportFromCsv item.
                Ui.Call(form, "splitButton1_DropDowItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripItem>(form, "ImportFromCsv")));

                var table = Ui.Get<DataSet>(form, "MessagesDataSet").Tables[0];
                Assert.Equal(new[] { "Olá Maria, seu número é 11987654321", "Olá João, seu número é 21998765432" },
                    table.Rows.Cast<DataRow>().Select(row => row.Field<string>("Mensagem")));
                // Nome is kept as a column of its own as well; here it is looked up by phone.
                Assert.Equal(new[] { "João" }, table.Select("Celular = '21998765432'").Select(row => row.Field<string>("Nome")));
                Assert.Equal(new[] { "Não há mensagem criada, crie a mensagem em Criar Mensagem antes de importar a lista !",
                    "2 registro(s) importado(s).\nLinhas não importadas:\nLinha 3: sem valor para o campo obrigatório 'Celular'" }, Ui.Shown);
                form.Close();
            });
        }
    }
}
