/*
 * Small modal dialog for entering multi-line text; the caller sets the text beforehand, shows the
 * dialog, and reads textBox1.Text back when the result is OK. Either button closes the dialog with
 * its DialogResult, and Escape cancels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// テキストの入力ダイアログ
    /// </summary>
    public class EditText : Form
    {
        public TextBox textBox1 = new TextBox();

        public EditText()
        {
            Text = "テキスト";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // With a manual start position, the caller places the dialog by setting Location
            // before showing it.
            StartPosition = FormStartPosition.Manual;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 150);
            textBox1.Multiline = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            // No AcceptButton is set, so Enter adds a new line instead of closing the dialog.
            textBox1.AcceptsReturn = true;
            textBox1.SetBounds(8, 8, 284, 100);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(136, 116, 75, 26);
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(217, 116, 75, 26);
            Controls.AddRange(new Control[] { textBox1, ok, cancel });
            CancelButton = cancel;
        }
    }
}
