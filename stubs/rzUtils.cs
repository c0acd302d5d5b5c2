// Stand-in for rzUtils, the maker's utility library (not served here): the dialog and file-name
// helpers that the project calls. A test may set rzDialogs.Answer to take each dialog's text and give
// its answer ("Yes"/"No" for msgC, the typed value for InputBox) instead of showing a window; the
// program never sets it.
using System;
using System.IO;
using System.Windows.Forms;

namespace rzUtils
{
    public static class rzDialogs
    {
        public static Func<string, string> Answer;

        private static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (Answer != null)
                return Answer(text) == "Yes" ? DialogResult.Yes : DialogResult.No;
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static void msgE(string text)
        {
            Show(text, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void msgI(string text)
        {
            Show(text, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool msgC(string text)
        {
            return Show(text, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void InputBox(string prompt, string title, ref string value, string defaultValue)
        {
            if (Answer != null)
            {
                value = Answer(prompt);
                return;
            }
            using (var form = new Form { Text = title, ClientSize = new System.Drawing.Size(360, 110), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var label = new Label { Text = prompt, Left = 10, Top = 10, Width = 340 };
                var textBox = new TextBox { Text = defaultValue, Left = 10, Top = 35, Width = 340 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 190, Top = 70 };
                var cancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 275, Top = 70 };
                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() == DialogResult.OK)
                    value = textBox.Text;
            }
        }
    }

    public static class rzFileUtils
    {
        public static bool IsValidFilename(string fileName, char invalidChar)
        {
            return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && fileName.IndexOf(invalidChar) < 0;
        }
    }
}
