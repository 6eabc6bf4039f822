/*
 * Covers jobs run from the main form: first and later logins with password checks, starting the
 * built program to see which start-up file it creates, cancelling login, changing settings under
 * the current password, and backing up and restoring the application folder. Passwords and grid
 * settings pass between forms through MainForm.SettingData and the Setting.ids file that SaveItems
 * writes and LoadItems reads; forPassword turns a value made by forCode back into the plain
 * password.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IDJet;
using Xunit;
using static IDJet.Tests.TestHome;

namespace IDJet.Tests
{
    public class MainJobsTests
    {
        private static void Type(Form form, string box, string text)
        {
            Field<TextBox>(form, box).Text = text;
        }

        [Fact]
        public void FirstLoginSetsThePasswordAndLaterLoginsAskForIt()
        {
            string folder = TestHome.Use();
            string setting = Path.Combine(folder, "Setting.ids");

            // 初回: 一致しない確認は断られ、何も保存しない
            MainForm main = new MainForm();
            // true selects the first-login form, which asks for the password twice.
            Form_Login first = new Form_Login(true) { pMain = main };
            Type(first, "textBox_Password", "secret");
            Type(first, "textBox_Confirm", "secreT");
            // A mismatch shows a message box, which Closing cancels; a non-null caption proves it
            // appeared.
            Assert.NotNull(Closing("MessageBoxForm", () => Call(first, "button_OK_Click", null, EventArgs.Empty)));
            Assert.Equal(DialogResult.None, first.DialogResult);
            // A refused login writes nothing, so no settings file exists yet.
            Assert.False(File.Exists(setting));

            Type(first, "textBox_Confirm", "secret");
            Call(first, "button_OK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, first.DialogResult);
            main.SettingData.Gridcheck = true;
            // The saved settings carry the password accepted above and the grid flag, which the
            // next login reads back.
            main.SaveItems(main.SettingData, setting);

            // 次の起動: 設定を読み込み、違うパスワードは断る
            MainForm next = new MainForm();
            Form_Login later = new Form_Login(false) { pMain = next };
            // Load reads Setting.ids into next's SettingData, as the restored Gridcheck shows.
            Call(later, "Form_Login_Load", null, EventArgs.Empty);
            Assert.True(next.SettingData.Gridcheck);
            Type(later, "textBox_Password", "wrong");
            Assert.NotNull(Closing("MessageBoxForm", () => Call(later, "button_OK_Click", null, EventArgs.Empty)));
            Assert.Equal(DialogResult.None, later.DialogResult);
            Type(later, "textBox_Password", "secret");
            Call(later, "button_OK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, later.DialogResult);
        }

        [Fact]
        public void CancelledLoginClosesWithoutOverwritingTheSavedDesign()
        {
            string folder = TestHome.Use();
            // 無いのが個人情報だけなら、起動はそれだけをテンプレートから写し、共通情報は上書きしない
            File.Delete(Path.Combine(folder, "Individual.mdb"));
            Sql(Path.Combine(folder, "Common.mdb"), "UPDATE CommonTable SET Title = @p0", "Member Card");
            byte[] common = File.ReadAllBytes(Path.Combine(folder, "Common.mdb"));
            using (Process app = Process.Start(new ProcessStartInfo("mono", "IDJet.exe") { UseShellExecute = false }))
            {
                // Polls every 100 ms for up to 300 tries, about 30 seconds, until the started
                // program has created Individual.mdb; then it is killed.
                for (int i = 0; i < 300 && !File.Exists(Path.Combine(folder, "Individual.mdb")); i++) Thread.Sleep(100);
                app.Kill();
            }
            Assert.True(File.Exists(Path.Combine(folder, "Individual.mdb")));
            // Common.mdb must match its earlier bytes, title edit included.
            Assert.Equal(common, File.ReadAllBytes(Path.Combine(folder, "Common.mdb")));

            MainForm main = new MainForm();
            // A saved password and a design file are put in place before the main form starts.
            main.SettingData.Password = main.forCode("secret");
            main.SaveItems(main.SettingData, Path.Combine(folder, "Setting.ids"));
            string design = Path.Combine(folder, "DesignData.idd");
            File.WriteAllText(design, "saved design");

            // Showing the main form opens the login form; Closing cancels it, after which the main
            // form is disposed and the design file keeps its text.
            Assert.NotNull(Closing("Form_Login", () => main.Show()));
            Assert.True(main.IsDisposed);
            Assert.Equal("saved design", File.ReadAllText(design));
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            string folder = TestHome.Use();
            MainForm main = new MainForm();
            main.SettingData.Password = main.forCode("old");
            Form_Setting form = new Form_Setting { pMain = main };
            Call(form, "Form_Setting_Load", null, EventArgs.Empty);

            // 現在のパスワードが違えば、何も変えない
            Type(form, "textBox_Now", "bad");
            Type(form, "textBox_New", "new");
            Type(form, "textBox_Confirm", "new");
            // A wrong current password brings a message box and no result, and the stored password
            // still decodes to "old".
            Assert.NotNull(Closing("MessageBoxForm", () => Call(form, "button_OK_Click", null, EventArgs.Empty)));
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Equal("old", main.forPassword(main.SettingData.Password));

            Type(form, "textBox_Now", "old");
            Field<CheckBox>(form, "checkBox_Grid").Checked = true;
            Field<NumericUpDown>(form, "numericUpDown_GridWidth").Value = 5;
            Field<Panel>(form, "panel_GridColor").BackColor = Color.Red;
            Call(form, "button_OK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // LoadItems returns an object, cast here; reading the file checks what was written,
            // not the in-memory settings.
            SettingData saved = (SettingData)main.LoadItems(Path.Combine(folder, "Setting.ids"));
            Assert.Equal("new", main.forPassword(saved.Password));
            Assert.True(saved.Gridcheck);
            Assert.Equal(5, saved.GridWidth);
            // Colors are compared as ARGB because Color equality also compares names, so Color.Red
            // need not equal a color rebuilt from its value.
            Assert.Equal(Color.Red.ToArgb(), saved.GridColor.ToArgb());
        }

        [Fact]
        public void BackupIsRestoredAndOtherFilesAreNot()
        {
            string folder = TestHome.Use();
            // The folder is passed with a trailing backslash, and the restore target is made by
            // appending to that string.
            string origin = folder + "\\";
            File.WriteAllText(Path.Combine(folder, "IDJet.txt"), "");
            File.WriteAllText(Path.Combine(folder, "DesignData.idd"), "design");
            Directory.CreateDirectory(Path.Combine(folder, "old"));
            File.WriteAllText(Path.Combine(folder, "old", "left.txt"), "");
            byte[] common = File.ReadAllBytes(Path.Combine(folder, "Common.mdb"));
            // 同名の古いファイルは置き換え、バックアップ自身は含めない
            string zip = Path.Combine(folder, "backup.zip");
            // A stale backup.zip already holds "old"; Zip must replace it and keep it out of the
            // archive.
            File.WriteAllText(zip, "old");

            Assert.True(BackUp.Zip(origin, zip));
            // Changing Common.mdb after zipping shows the restored copy comes from the archive.
            File.WriteAllText(Path.Combine(folder, "Common.mdb"), "changed");

            BackUp.Unzip(zip, origin + "Resouce");
            string restored = Path.Combine(folder, "Resouce");
            Assert.Equal(common, File.ReadAllBytes(Path.Combine(restored, "Common.mdb")));
            Assert.Equal("design", File.ReadAllText(Path.Combine(restored, "DesignData.idd")));
            Assert.True(File.Exists(Path.Combine(restored, "IDJet.txt")));
            // Four files: the two databases, IDJet.txt and the design, without backup.zip;
            // GetFiles counts only the top level, so the old subfolder's file is not counted.
            Assert.Equal(4, Directory.GetFiles(restored).Length);

            // zip でないファイルからは何も展開しない
            string other = Path.Combine(folder, "other");
            // A text file given as the archive yields nothing.
            BackUp.Unzip(Path.Combine(folder, "DesignData.idd"), other);
            Assert.False(File.Exists(Path.Combine(other, "IDJet.txt")));
        }
    }
}
