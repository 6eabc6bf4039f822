/*
 * Builds a fixed-size modal settings dialog entirely in code. It has a password-change group with
 * three masked boxes and a grid group with a show checkbox, a width in mm (1–50) and a colour
 * swatch. The owner must set pMain before showing the form, because the Load handler copies the
 * grid values from pMain.SettingData into the controls. OK checks any password entry against the
 * stored value through pMain.forPassword, writes the grid values (and a new password passed
 * through pMain.forCode) back into pMain.SettingData, saves it to Setting.ids under the roaming
 * application data folder, and closes with DialogResult.OK. Cancel closes without writing
 * anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 各種設定画面
    /// </summary>
    public partial class Form_Setting : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown. Both the Load handler and the OK handler
        /// dereference it, so a null value throws there.
        /// </summary>
        public MainForm pMain;

        // 設定ファイル
        private string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IDJet\\" + "Setting.ids";

        /// <summary>
        /// These controls are fields so that the Load and OK handlers can read them. The
        /// constructor only positions them and adds them to the group boxes.
        /// </summary>
        private TextBox textBox_Now = new TextBox();
        private TextBox textBox_New = new TextBox();
        private TextBox textBox_Confirm = new TextBox();
        private CheckBox checkBox_Grid = new CheckBox();
        private NumericUpDown numericUpDown_GridWidth = new NumericUpDown();
        private Panel panel_GridColor = new Panel();
        private ColorDialog colorDialog1 = new ColorDialog();

        public Form_Setting()
        {
            Text = "各種設定";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(344, 289);
            // Layout is in pixels and the password rows are 28 px apart. Row i has its label at y
            // = 24 + 28i and its box at y = 21 + 28i, so row 2 is at 80 and 77, which fits inside
            // the 110 px group.
            GroupBox groupBox_Password = new GroupBox { Text = "パスワードの変更" };
            groupBox_Password.SetBounds(12, 12, 320, 110);
            string[] captions = { "現在のパスワード", "新しいパスワード", "新しいパスワード（確認）" };
            TextBox[] boxes = { textBox_Now, textBox_New, textBox_Confirm };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label label = new Label { Text = captions[i] };
                label.SetBounds(10, 24 + i * 28, 138, 16);
                boxes[i].SetBounds(150, 21 + i * 28, 160, 19);
                boxes[i].UseSystemPasswordChar = true;
                groupBox_Password.Controls.AddRange(new Control[] { label, boxes[i] });
            }
            GroupBox groupBox_Grid = new GroupBox { Text = "グリッド" };
            groupBox_Grid.SetBounds(12, 132, 320, 110);
            checkBox_Grid.Text = "グリッドを表示する";
            checkBox_Grid.SetBounds(12, 22, 200, 18);
            Label label_GridWidth = new Label { Text = "グリッドの幅（mm）" };
            label_GridWidth.SetBounds(10, 52, 138, 16);
            numericUpDown_GridWidth.SetBounds(150, 50, 60, 19);
            // Load assigns SettingData.GridWidth directly to Value, and NumericUpDown throws
            // ArgumentOutOfRangeException outside Minimum..Maximum. The stored width must
            // therefore lie in 1..50 for the form to load.
            numericUpDown_GridWidth.Minimum = 1;
            numericUpDown_GridWidth.Maximum = 50;
            Label label_GridColor = new Label { Text = "グリッドの色" };
            label_GridColor.SetBounds(10, 82, 138, 16);
            panel_GridColor.BorderStyle = BorderStyle.FixedSingle;
            panel_GridColor.SetBounds(150, 78, 60, 20);
            Button button_GridColor = new Button { Text = "色の選択..." };
            button_GridColor.SetBounds(220, 76, 90, 23);
            button_GridColor.Click += new EventHandler(button_GridColor_Click);
            groupBox_Grid.Controls.AddRange(new Control[] { checkBox_Grid, label_GridWidth, numericUpDown_GridWidth, label_GridColor, panel_GridColor, button_GridColor });
            Button button_OK = new Button { Text = "OK" };
            button_OK.SetBounds(176, 254, 75, 23);
            button_OK.Click += new EventHandler(button_OK_Click);
            // Only Cancel carries a DialogResult, so it closes the modal form with no handler. OK
            // sets DialogResult itself and only after saving, which keeps the dialog open when
            // validation fails.
            Button button_Cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            button_Cancel.SetBounds(257, 254, 75, 23);
            Controls.AddRange(new Control[] { groupBox_Password, groupBox_Grid, button_OK, button_Cancel });
            // Enter runs the OK click handler, including validation, and Esc acts as Cancel.
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            Load += new EventHandler(Form_Setting_Load);
        }

        /// <summary>
        /// 現在の設定を表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Setting_Load(object sender, EventArgs e)
        {
            checkBox_Grid.Checked = pMain.SettingData.Gridcheck;
            numericUpDown_GridWidth.Value = pMain.SettingData.GridWidth;
            panel_GridColor.BackColor = pMain.SettingData.GridColor;
        }

        /// <summary>
        /// グリッドの色を選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_GridColor_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current swatch colour. Until OK is pressed, the
            // swatch's BackColor is the only place the picked colour is kept, so cancelling the
            // colour dialog changes nothing.
            colorDialog1.Color = panel_GridColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                panel_GridColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// OKボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // パスワードの変更
            if (textBox_Now.Text != "" || textBox_New.Text != "" || textBox_Confirm.Text != "")
            {
                // This block runs only when at least one of the three boxes has text; with all
                // three empty, only the grid settings change. The typed current password is
                // compared with pMain.forPassword applied to the stored value, not with the stored
                // value itself.
                if (textBox_Now.Text != pMain.forPassword(pMain.SettingData.Password))
                {
                    MessageBox.Show("現在のパスワードが違います。", "IDジェット", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Returning here happens before anything is written, so a password error also
                    // discards grid changes and leaves the dialog open.
                    return;
                }
                // The new password must be non-empty and match the confirmation exactly. For
                // example, New "abc" with Confirm "abd" is rejected.
                if (textBox_New.Text == "" || textBox_New.Text != textBox_Confirm.Text)
                {
                    MessageBox.Show("新しいパスワードが空か、確認のパスワードと一致しません。", "IDジェット", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The stored form is pMain.forCode of the new text. That stored value is what
                // forPassword is applied to at the next check.
                pMain.SettingData.Password = pMain.forCode(textBox_New.Text);
            }
            // グリッド
            pMain.SettingData.Gridcheck = checkBox_Grid.Checked;
            // Value is a decimal; with the default of zero decimal places it holds a whole number,
            // so the cast loses nothing.
            pMain.SettingData.GridWidth = (int)numericUpDown_GridWidth.Value;
            pMain.SettingData.GridColor = panel_GridColor.BackColor;
            // One save writes the whole SettingData, including a changed password. Setting
            // DialogResult afterwards closes the modal form.
            pMain.SaveItems(pMain.SettingData, path);
            DialogResult = DialogResult.OK;
        }
    }
}
