/*
 * Login dialog with two modes chosen by the constructor argument. In first-time mode the user
 * enters a new password twice; it is encoded with forCode and the whole SettingData is saved to
 * the settings file. In the normal mode, Load first reads the settings file into
 * pMain.SettingData, and OK compares the typed text with forPassword of the stored value. pMain
 * must be set before the dialog is shown. The result becomes OK only after a successful entry;
 * wrong input leaves the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// ログイン画面
    /// </summary>
    public partial class Form_Login : Form
    {
        /// <summary>
        /// Both Load and the OK handler use this owner without a null check.
        /// </summary>
        public MainForm pMain;

        // 初回（パスワードの設定）かどうか
        private bool bFirstTime;

        // 設定ファイル
        private string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IDJet\\" + "Setting.ids";

        private Label label_Message = new Label();
        private TextBox textBox_Password = new TextBox();
        private Label label_Confirm = new Label();
        private TextBox textBox_Confirm = new TextBox();

        public Form_Login(bool firstTime)
        {
            Text = "IDジェット ログイン";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(304, 135);
            label_Message.SetBounds(12, 12, 280, 16);
            Label label_Password = new Label { Text = "パスワード" };
            label_Password.SetBounds(12, 43, 115, 16);
            textBox_Password.SetBounds(130, 40, 160, 19);
            textBox_Password.UseSystemPasswordChar = true;
            label_Confirm.Text = "パスワード（確認）";
            label_Confirm.SetBounds(12, 71, 115, 16);
            textBox_Confirm.SetBounds(130, 68, 160, 19);
            textBox_Confirm.UseSystemPasswordChar = true;
            Button button_OK = new Button { Text = "OK" };
            button_OK.SetBounds(134, 100, 75, 23);
            button_OK.Click += new EventHandler(button_OK_Click);
            Button button_Cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            button_Cancel.SetBounds(215, 100, 75, 23);
            Controls.AddRange(new Control[] { label_Message, label_Password, textBox_Password, label_Confirm, textBox_Confirm, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            Load += new EventHandler(Form_Login_Load);

            bFirstTime = firstTime;
            if (bFirstTime)
            {
                label_Message.Text = "新しいパスワードを設定してください。";
            }
            else
            {
                label_Message.Text = "パスワードを入力してください。";
                // In the normal mode the confirmation box is hidden and its text is never read.
                label_Confirm.Visible = false;
                textBox_Confirm.Visible = false;
            }
        }

        /// <summary>
        /// 設定の読込
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Login_Load(object sender, EventArgs e)
        {
            if (!bFirstTime)
            {
                // Replaces the owner's settings with whatever LoadItems returns from the settings
                // file; the cast expects a SettingData. In first-time mode the existing
                // SettingData is kept and only its Password is set on OK.
                pMain.SettingData = (SettingData)pMain.LoadItems(path);
            }
        }

        /// <summary>
        /// OKボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (bFirstTime)
            {
                // An empty password is rejected only in first-time mode; in the normal mode empty
                // text is just compared like any other.
                if (textBox_Password.Text == "")
                {
                    MessageBox.Show("パスワードを入力してください。", "IDジェット", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (textBox_Password.Text != textBox_Confirm.Text)
                {
                    MessageBox.Show("確認のパスワードが一致しません。", "IDジェット", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // パスワードを保存
                pMain.SettingData.Password = pMain.forCode(textBox_Password.Text);
                // Saves the whole SettingData object, so other in-memory settings are written
                // together with the new password.
                pMain.SaveItems(pMain.SettingData, path);
            }
            else if (textBox_Password.Text != pMain.forPassword(pMain.SettingData.Password))
            {
                MessageBox.Show("パスワードが違います。", "IDジェット", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Clears the field and gives it focus for another try; the result is not set, so
                // the dialog stays open.
                textBox_Password.Clear();
                textBox_Password.Focus();
                return;
            }
            // The OK button has no DialogResult of its own, so only this line closes the dialog,
            // and only after the checks pass.
            DialogResult = DialogResult.OK;
        }
    }
}
