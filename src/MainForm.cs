/*
 * Hosts one shared set of screens (common data, individual list, individual data, design, print)
 * inside MainPanel and swaps them on demand, with formNumber recording which is showing and
 * ChangeTitle restyling the side menu, title banner and toolbar to match. Load shows a splash,
 * seeds the per-user IDJet folder with the two .mdb files, runs the login dialog and only then
 * loads design data and shows the common-data screen. Every switch away from the screen, and
 * closing the form, first checks the individual-data control's bDataEdit flag and asks before
 * discarding edits. Backup and restore zip the IDJet folder and unzip it into a temporary
 * subfolder, then refresh every screen from the restored files. The remaining helpers serialize
 * objects to files with a restricted type binder and shift password characters by one.
 */
using System;
using System.Diagnostics;
using Microsoft.Win32;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace IDJet
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set by the personal-info button and cleared by the print button, so the print screen
        /// refills its individual table only after the personal screen may have changed the data.
        /// </summary>
        private bool changePrint;
        /// <summary>
        /// Each screen control is created once and reused, so its state survives while another
        /// screen is shown in MainPanel.
        /// </summary>
        private Control_CommonData pCommonForm = new Control_CommonData();
        private Control_IndividualList pIndividualListForm = new Control_IndividualList();
        private Control_IndividualData pIndividualDataForm = new Control_IndividualData();
        private Control_Design pDesignForm = new Control_Design();
        private Control_Print pPrintForm = new Control_Print();
        /// <summary>
        /// Appended after paths that already end in a backslash, so some built paths contain a
        /// doubled separator.
        /// </summary>
        private char sc = Path.DirectorySeparatorChar;
        private string appdataStr = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// 1 common, 2 individual list, 3 individual data, 4 design, 5 print; ChangeTitle and the
        /// help dialog both read it.
        /// </summary>
        private int formNumber = 1;
        /// <summary>
        /// Shared settings object; the design form is given this same instance before it is shown
        /// and after the settings dialog returns OK.
        /// </summary>
        public SettingData SettingData = new SettingData();


        // Constructor
        public MainForm()
        {
            InitializeComponent();
            // The list and data controls get a reference back to this form so they can reach its
            // members such as IndividualOpen and IndividualClose.
            pIndividualListForm.pMain = this;
            pIndividualDataForm.pMain = this;
        }

        // ＝＝＝＝＝＝＝＝＝＝ ロード ＝＝＝＝＝＝＝＝＝＝ //
        private void MainForm_Load(object sender, EventArgs e)
        {
            SplashScreen s = new SplashScreen();
            s.Show();
            s.Refresh();
            // About one second in total (100 × 10 ms), while pumping messages so the splash stays
            // painted and responsive.
            for (int i = 0; i < 100; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // No-op when the folder already exists, so it is safe on every start.
            Directory.CreateDirectory(appdataStr + "\\IDJet");
            if (!File.Exists(appdataStr + "\\IDJet\\Common.mdb") || !File.Exists(appdataStr + "\\IDJet\\Individual.mdb"))
            {
                // Any copy failure, such as a missing file next to the executable, is swallowed
                // and startup continues without that database.
                try
                {
                    // 無い方だけを写す（ある方のデータは上書きしない）
                    if (!File.Exists(appdataStr + "\\IDJet\\Common.mdb")) File.Copy(Application.StartupPath + "\\Common.mdb", appdataStr + "\\IDJet\\Common.mdb", true);
                    // The true overwrite flag never matters here, because the copy only runs when
                    // the target is absent.
                    if (!File.Exists(appdataStr + "\\IDJet\\Individual.mdb")) File.Copy(Application.StartupPath + "\\Individual.mdb", appdataStr + "\\IDJet\\Individual.mdb", true);
                }
                catch { }
            }
            // The splash is removed before login so the modal login dialog is not hidden behind
            // it.
            s.Close();
            s.Dispose();
            // If login is not confirmed, Close is requested here while MainPanel is still empty,
            // which MainForm_FormClosing uses to skip saving.
            Login();
            Text = "IDジェットサンプル版";
            Activate();
            // Design data is loaded before any screen switch because the print screen later reads
            // the static Control_Design.DesignData.
            pDesignForm.LoadDesignData();
            MainPanel.Controls.Add(pCommonForm);
            pCommonForm.Dock = DockStyle.Fill;
            formNumber = 1;
            ChangeTitle();
        }

        /// <summary>
        /// OLEファイルのチェック
        /// </summary>
        private void SearchOle()
        {
            //パーミッションの取得
            string registryAddress = @"SOFTWARE\Microsoft\Fusion\GACChangeNotification\Default";

            // The key is read-only; if it is absent, OpenSubKey returns null and GetValueNames
            // throws the NullReferenceException caught below, which launches the installer
            // directly.
            try
            {

                // 左のファイルを探す
                string[] searchFile = { "stdole" };

                // レジストリを開く
                RegistryKey hklm = Registry.LocalMachine;
                // Returns null rather than throwing when the subkey does not exist.
                RegistryKey regkey = hklm.OpenSubKey(registryAddress);

                // 全 値の名前を取得
                string[] valueName = regkey.GetValueNames();

                // OLEを探す
                int i = 0;
                // i counts the values before the first name containing the search text, so i
                // equals valueName.Length only when no name matched; for three values and no match
                // i ends at 3.
                foreach (string regFile in valueName)
                {
                    // 探しているファイルがレジストリに含まれていたら
                    if (regFile.Contains(searchFile[0]))
                    {
                        break;
                    }
                    i++;
                }
                // 見つからなければインストール
                if (i == valueName.Length)
                {
                    //パーミッションのインストール
                    try
                    {
                        // The installer is expected next to the executable; any failure to start
                        // it is ignored by the empty catch.
                        ProcessStartInfo proc = new ProcessStartInfo(Application.StartupPath + "\\vs90_piaredist.exe");
                        //これは、ウインドウの表示方法を決定します
                        proc.WindowStyle = ProcessWindowStyle.Minimized;

                        //アプリケーションを起動します
                        System.Diagnostics.Process.Start(proc);

                    }
                    catch { }
                }
                // Reached only on the normal path; the null-key path never opens a key to close.
                regkey.Close();
            }
            catch (System.NullReferenceException)
            {
                //パーミッションのインストール
                System.Diagnostics.Process.Start(Application.StartupPath + "\\vs90_piaredist.exe");
            }

        }

        /// <summary>
        /// ログイン
        /// </summary>
        private void Login()
        {
            // The flag passed to Form_Login is true exactly when Setting.ids does not yet exist in
            // the IDJet folder.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IDJet\\" + "Setting.ids";
            Form_Login login;
            if (!File.Exists(path))
            {
                login = new Form_Login(true);
            }
            else
            {
                login = new Form_Login(false);
            }
            login.pMain = this;
            // Modal, so Load waits here until the login dialog closes.
            DialogResult result = login.ShowDialog();
            // Any result other than OK, including closing the dialog, ends the application.
            if (result != DialogResult.OK)
            {
                Close();
            }
        }

        /// <summary>
        /// タイトルの変更
        /// </summary>
        private void ChangeTitle()
        {
            // Every toolbar button and menu image is first reset to its inactive state, so each
            // branch below only has to switch on what belongs to the current screen.
            btn_SaveCommonData.Visible = false;
            btn_ReadCommonData.Visible = false;

            btn_SavePersonalData.Visible = false;
            btn_ReadPersonalData.Visible = false;

            btn_DesignClear.Visible = false;
            btn_DesignLoad.Visible = false;
            btn_SaveDesign.Visible = false;

            btn_ImportCSV.Visible = false;

            btnCommon.BackgroundImage = Properties.Resources.Common_1;
            btnCommon.BackgroundImage = Properties.Resources.Common_1;
            btnPersonal.BackgroundImage = Properties.Resources.Individual_1;
            btnDesign.BackgroundImage = Properties.Resources.Design_1;
            btnPrint.BackgroundImage = Properties.Resources.Print_1;

            // For example formNumber 2 highlights the personal menu, shows the list title and
            // makes read, save and CSV-import visible; 3 keeps the same highlight but shows no
            // toolbar buttons.
            if (formNumber == 1)
            {
                btnCommon.BackgroundImage = Properties.Resources.Common_2;
                btnCommon.BackgroundImage = Properties.Resources.Common_2;
                splitContainerTitle.Panel1.BackgroundImage = Properties.Resources.CommonTitle;

                btn_SaveCommonData.Visible = true;
                btn_ReadCommonData.Visible = true;
            }
            else
                if (formNumber == 2)
                {
                    btnPersonal.BackgroundImage = Properties.Resources.Individual_2;
                    splitContainerTitle.Panel1.BackgroundImage = Properties.Resources.IndividualListTitle;

                    btn_SavePersonalData.Visible = true;
                    btn_ReadPersonalData.Visible = true;

                    btn_ImportCSV.Visible = true;
                }
                else
                    if (formNumber == 3)
                    {
                        btnPersonal.BackgroundImage = Properties.Resources.Individual_2;
                        splitContainerTitle.Panel1.BackgroundImage = Properties.Resources.IndividualDataTitle;
                    }
                    else
                        if (formNumber == 4)
                        {
                            btnDesign.BackgroundImage = Properties.Resources.Design_2;
                            splitContainerTitle.Panel1.BackgroundImage = Properties.Resources.DesignTitle;

                            btn_DesignClear.Visible = true;
                            btn_DesignLoad.Visible = true;
                            btn_SaveDesign.Visible = true;
                        }
                        else
                            if (formNumber == 5)
                            {
                                btnPrint.BackgroundImage = Properties.Resources.Print_2;
                                splitContainerTitle.Panel1.BackgroundImage = Properties.Resources.PrintTitle;
                            }
                            else
                            {
                                // Any number outside 1 to 5 falls back to the common title with no
                                // menu item highlighted and no toolbar buttons.
                                splitContainerTitle.Panel1.BackgroundImage = Properties.Resources.CommonTitle;
                            }
        }

        // ＝＝＝＝＝＝＝＝＝＝ メイン画面のボタンのイベント ＝＝＝＝＝＝＝＝＝＝ //

        /// <summary>
        /// 共通情報ボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCommon_Click(object sender, EventArgs e)
        {
            // On unsaved edits, OK clears bDataEdit; Cancel leaves it set, so the check below
            // skips the switch and the current screen stays.
            if (pIndividualDataForm.bDataEdit)
            {
                DialogResult result = MessageBox.Show("編集中のデータは保存されていません。個人情報の入力を終了してよろしいですか？", "IDジェット", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    pIndividualDataForm.bDataEdit = false;
                }
            }
            if (pIndividualDataForm.bDataEdit == false)
            {
                MainPanel.Controls.Clear();
                MainPanel.Controls.Add(pCommonForm);
                pCommonForm.Dock = DockStyle.Fill;
                // Puts keyboard focus into the common form after it is docked into the panel.
                pCommonForm.FocusFirstInput();
                formNumber = 1;
                ChangeTitle();
            }
        }

        /// <summary>
        /// 個人情報ボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPersonal_Click(object sender, EventArgs e)
        {
            // Set before the unsaved-edit prompt, so it stays true even if the user cancels the
            // switch.
            this.changePrint = true;
            if (pIndividualDataForm.bDataEdit)
            {
                DialogResult result = MessageBox.Show("編集中のデータは保存されていません。個人情報の入力を終了してよろしいですか？", "IDジェット", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    pIndividualDataForm.bDataEdit = false;
                }
            }
            if (pIndividualDataForm.bDataEdit == false)
            {
                MainPanel.Controls.Clear();
                MainPanel.Controls.Add(pIndividualListForm);
                pIndividualListForm.Dock = DockStyle.Fill;
                formNumber = 2;
                ChangeTitle();
            }
        }

        /// <summary>
        /// デザイン情報ボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDesign_Click(object sender, EventArgs e)
        {
            if (pIndividualDataForm.bDataEdit)
            {
                DialogResult result = MessageBox.Show("編集中のデータは保存されていません。個人情報の入力を終了してよろしいですか？", "IDジェット", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    pIndividualDataForm.bDataEdit = false;
                }
            }
            if (pIndividualDataForm.bDataEdit == false)
            {
                // The shared settings must be assigned before UpdateData so the design screen is
                // built with the current settings.
                pDesignForm.settingdata = this.SettingData;
                MainPanel.Controls.Clear();
                pDesignForm.UpdateData();
                MainPanel.Controls.Add(pDesignForm);
                pDesignForm.Dock = DockStyle.Fill;
                formNumber = 4;
                ChangeTitle();
            }
        }

        /// <summary>
        /// 印刷ボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (pIndividualDataForm.bDataEdit)
            {
                DialogResult result = MessageBox.Show("編集中のデータは保存されていません。個人情報の入力を終了してよろしいですか？", "IDジェット", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    pIndividualDataForm.bDataEdit = false;
                }
            }
            if (pIndividualDataForm.bDataEdit == false)
            {
                MainPanel.Controls.Clear();
                MainPanel.Controls.Add(pPrintForm);
                pPrintForm.Dock = DockStyle.Fill;
                // The common table is refilled on every visit; the individual table only when
                // changePrint says the personal screen was opened since the last print visit.
                pPrintForm.FillCommonTable();
                if (changePrint)
                {
                    pPrintForm.FillIndividualTable();
                    changePrint = false;
                }
                // Reads the static design data, so label changes made on the design screen show up
                // on each print visit.
                pPrintForm.LabelData = Control_Design.DesignData;
                formNumber = 5;
                ChangeTitle();
            }
        }

        /// <summary>
        /// 次のフォームに移る時の処理
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="bNewData"></param>
        public void IndividualOpen(IndividualData Data, bool bNewData)
        {
            // Called by the list screen to open a record; bNewData tells the data screen whether
            // it is editing a new record.
            MainPanel.Controls.Clear();
            MainPanel.Controls.Add(pIndividualDataForm);
            pIndividualDataForm.ListForm = pIndividualListForm;
            pIndividualDataForm.NewData = bNewData;
            pIndividualDataForm.SetData(Data);
            pIndividualDataForm.SetItemData();
            pIndividualDataForm.Dock = DockStyle.Fill;
            // Cleared after SetData and SetItemData, so the freshly loaded record always starts as
            // unedited whatever those calls did to the flag.
            pIndividualDataForm.bDataEdit = false;
            formNumber = 3;
            ChangeTitle();
        }

        /// <summary>
        /// 個人情報の編集を終了
        /// </summary>
        public void IndividualClose()
        {
            // Discards the edit flag without prompting; callers that need a confirmation must ask
            // before calling.
            pIndividualDataForm.bDataEdit = false;
            MainPanel.Controls.Clear();
            MainPanel.Controls.Add(pIndividualListForm);
            pIndividualListForm.Dock = DockStyle.Fill;
            formNumber = 2;
            ChangeTitle();
        }


        /// <summary>
        /// ヘルプ操作ボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Any exception while creating or showing the help form ends up in this message;
            // FormNumber lets the help match the current screen.
            try
            {
                Form_Help fHelp = new Form_Help();
                fHelp.FormNumber = formNumber;
                fHelp.ShowDialog();
            }
            catch
            {
                MessageBox.Show("WindowsMediaPlayerを開けません。", "エラー");
            }
        }

        /// <summary>
        /// 各種設定ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnv_Click(object sender, EventArgs e)
        {
            Form_Setting fSetting = new Form_Setting();
            fSetting.pMain = this;
            // The design screen is refreshed only when the settings dialog returns OK; other
            // results leave it as is.
            if (DialogResult.OK == fSetting.ShowDialog())
            {
                pDesignForm.settingdata = this.SettingData;
                pDesignForm.UpdatePicture();
            }
        }


        /// <summary>
        /// バイナリファイルとして保存
        /// </summary>
        /// <param name="obj">保存するSomeClass型のインスタンス</param>
        /// <param name="path">保存先のファイルパス</param>
        public void SaveItems(Object obj, string path)
        {
            //FileStreamオブジェクトの作成
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            //BinaryFormatterを作成
            BinaryFormatter bf = new BinaryFormatter();
            //シリアル化して書き込む
            bf.Serialize(fs, obj);
            //閉じる
            fs.Close();
        }

        /// <summary>
        /// バイナリファイルから読込
        /// </summary>
        /// <param name="path">保存したファイルのパス</param>
        /// <returns>保存されていたSomeClass型のインスタンス</returns>
        public Object LoadItems(string path)
        {
            //FileStreamオブジェクトの作成
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            //BinaryFormatterを作成
            BinaryFormatter bf = new BinaryFormatter();
            // Every type named in the stream is checked by ItemsBinder before it is created; a
            // rejected type throws inside Deserialize.
            bf.Binder = new ItemsBinder();
            // Stays null if deserialization throws, so callers must treat null as a failed or
            // rejected load.
            Object obj = null;
            //デシリアライズして読み込む
            try
            {
                // A rejected type, corrupt data or wrong format all end in the empty catch.
                obj = bf.Deserialize(fs);
            }
            catch
            {

            }
            //閉じる
            fs.Close();

            // The stream is closed before returning; opening a missing path throws before this
            // method's try, so that error reaches the caller.
            return obj;
        }

        /// <summary>
        /// 読込を許可する型の制限
        /// </summary>
        internal sealed class ItemsBinder : SerializationBinder
        {
            /// <summary>
            /// A type passes only when its assembly simple name is this application's, mscorlib or
            /// System.Drawing and its name contains none of the listed namespace or Delegate
            /// fragments.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Parsing keeps only the simple name, so "mscorlib, Version=..., Culture=neutral"
                // compares as "mscorlib".
                string asm = new AssemblyName(assemblyName).Name;
                // A type from any other assembly, such as System.Data, fails here even before the
                // name checks.
                bool allowed = asm == typeof(MainForm).Assembly.GetName().Name || asm == "mscorlib" || asm == "System.Drawing";
                if (!allowed || typeName.Contains("Delegate") || typeName.Contains("System.Security") || typeName.Contains("System.Reflection")
                    || typeName.Contains("System.Runtime") || typeName.Contains("System.Windows") || typeName.Contains("System.Data"))
                {
                    // Caught by LoadItems, so a disallowed type makes the whole load return null.
                    throw new SerializationException("許可されていない型です: " + typeName);
                }
                // Rebuilds the assembly-qualified name; Type.GetType returns null when the type
                // cannot be resolved.
                return Type.GetType(typeName + ", " + assemblyName);
            }
        }

        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="pass"></param>
        /// <returns></returns>
        public string forCode(string pass)
        {
            // Raises every character code by one, so "abc" becomes "bcd"; forPassword reverses it
            // exactly.
            char[] cha = pass.ToCharArray();

            string code = "";

            for (int i = 0; i < cha.Length; i++)
            {
                int ch = cha[i];
                ch++;
                cha[i] = Convert.ToChar(ch);
                code += cha[i].ToString();
            }
            return code;
        }

        /// <summary>
        /// 複合化
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string forPassword(string code)
        {
            // Lowers every character code by one, so "bcd" becomes "abc"; applying it to forCode's
            // output returns the original text.
            char[] cha = code.ToCharArray();

            string pass = "";

            for (int i = 0; i < cha.Length; i++)
            {
                int ch = cha[i];
                // A '\0' in the input becomes -1, and Convert.ToChar then throws
                // OverflowException.
                ch--;
                cha[i] = Convert.ToChar(ch);
                pass += cha[i].ToString();
            }
            return pass;
        }

        /// <summary>
        /// バックアップボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackupAll_Click(object sender, EventArgs e)
        {
            // The whole per-user IDJet folder is what gets zipped; it ends with a backslash.
            string OriginFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IDJet\\";
            string BackupFile = null;

            // データを格納
            pDesignForm.SaveDesignData();

            // テキスト生成
            SaveFileDialog fileSaveDlg = new SaveFileDialog();
            // Default name is the prefix plus today's date as eight digits, offered in the user's
            // documents folder.
            fileSaveDlg.FileName = "IDJetBackUp_" + DateTime.Today.Date.ToString("yyyyMMdd");
            fileSaveDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            fileSaveDlg.Filter = Properties.Resources.Zip_Filter;
            fileSaveDlg.Title = Properties.Resources.BackupTitle;

            if (fileSaveDlg.ShowDialog() == DialogResult.OK)
            {
                // An empty IDJet.txt is written into the data folder before zipping; restore
                // accepts an archive only if this file is inside.
                string file = "IDJet.txt";
                FileStream txt = File.Create(OriginFile + sc + file);
                txt.Close();
                BackupFile = fileSaveDlg.FileName;

                // On failure no message is shown here and the method simply returns.
                if (BackUp.Zip(OriginFile, BackupFile))
                {
                    MessageBox.Show("バックアップを作成しました。", "完了");
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 復元ボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestAll_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes continues; the restored files overwrite the current data.
            if (DialogResult.No == MessageBox.Show("編集中のデータは削除されます。\nよろしいでしょうか。", "全てを復元", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                return;
            }
            string OriginFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IDJet\\";
            string BackupFile = null;

            // データの読み込み
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Filter = Properties.Resources.Zip_Filter;
            dlg.Title = "バックアップファイルを選択してください";
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                BackupFile = dlg.FileName;

                // Unpacked into a temporary Resouce subfolder first, so nothing in the live folder
                // is replaced until the archive is recognised.
                BackUp.Unzip(BackupFile, OriginFile + "Resouce");

                // The marker written by the backup button is the only test that the archive came
                // from this application.
                if (File.Exists(OriginFile + "Resouce" + sc + "IDJet.txt"))
                {
                    // 必要データのコピー
                    if (File.Exists(OriginFile + "Resouce" + sc + "Common.mdb"))
                    {
                        // Each of the three data files is copied only if the archive contained it,
                        // overwriting the live copy; missing ones keep their current data.
                        File.Copy(OriginFile + "Resouce" + sc + "Common.mdb", OriginFile + "Common.mdb", true);
                    }
                    if (File.Exists(OriginFile + "Resouce" + sc + "Individual.mdb"))
                    {
                        File.Copy(OriginFile + "Resouce" + sc + "Individual.mdb", OriginFile + "Individual.mdb", true);
                    }
                    if (File.Exists(OriginFile + "Resouce" + sc + "DesignData.idd"))
                    {
                        File.Copy(OriginFile + "Resouce" + sc + "DesignData.idd", OriginFile + "DesignData.idd", true);
                    }
                    // 一時フォルダを削除
                    if (Directory.Exists(OriginFile + sc + "Resouce"))
                    {
                        // The temporary folder and all its contents are removed once the needed
                        // files are copied.
                        Directory.Delete(OriginFile + "Resouce", true);
                    }

                    // データのアップデート
                    pCommonForm.SetData();
                    // Every screen reloads from the restored files; design data is loaded before
                    // UpdateData and UpdatePicture, and LabelData is reassigned afterwards so
                    // printing uses the restored design.
                    pCommonForm.FilltmpItemNameTable();
                    pIndividualListForm.FillTable();
                    pIndividualListForm.FillItemNameTable();
                    pPrintForm.FillCommonTable();
                    pPrintForm.FillIndividualTable();
                    pDesignForm.LoadDesignData();
                    pDesignForm.UpdateData();
                    pDesignForm.UpdatePicture();
                    pPrintForm.LabelData = Control_Design.DesignData;

                    // 完了
                    MessageBox.Show("バックアップを復元しました。", "完了");
                }
                else
                {
                    // The unpacked files are discarded and the live data folder is left untouched.
                    MessageBox.Show("IDジェットのバックアップファイルではありません。", "エラー");
                    if (Directory.Exists(OriginFile + sc + "Resouce"))
                    {
                        Directory.Delete(OriginFile + "Resouce", true);
                    }
                    return;
                }

            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The toolbar buttons forward to the hosted screen's own handlers; ChangeTitle keeps each
        /// one visible only while its screen is shown.
        /// </summary>
        private void btn_ReadCommonData_Click(object sender, EventArgs e)
        {
            pCommonForm.btnReadCommonData_Click(sender, e);
        }

        private void btn_SaveCommonData_Click(object sender, EventArgs e)
        {
            pCommonForm.btnSaveCommonData_Click(sender, e);
        }

        /// <summary>
        /// Both personal-data buttons and CSV import go to the list control, shown for formNumber
        /// 2.
        /// </summary>
        private void btn_ReadPersonalData_Click(object sender, EventArgs e)
        {
            pIndividualListForm.btnReadPersonalData_Click(sender, e);
        }

        private void btn_SavePersonalData_Click(object sender, EventArgs e)
        {
            pIndividualListForm.btnSavePersonal_Click(sender, e);
        }

        private void btn_ImportCSV_Click(object sender, EventArgs e)
        {
            pIndividualListForm.btnImportCSV_Click(sender, e);
        }

        /// <summary>
        /// The three design buttons go to the design control, shown for formNumber 4.
        /// </summary>
        private void btn_DesignLoad_Click(object sender, EventArgs e)
        {
            pDesignForm.button_Load_Click(sender, e);
        }

        private void btn_DesignClear_Click(object sender, EventArgs e)
        {
            pDesignForm.button_clear_Click(sender, e);
        }

        private void btn_SaveDesign_Click(object sender, EventArgs e)
        {
            pDesignForm.button_Save_Click(sender, e);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel in the prompt sets e.Cancel so the form stays open; OK lets the close
            // continue with the edits discarded.
            if (pIndividualDataForm.bDataEdit)
            {
                DialogResult result = MessageBox.Show("編集中のデータは保存されていません。個人情報の入力を終了してよろしいですか？", "IDジェット", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // ログインが取り消されたとき（画面を読み込む前）は、読み込んでいないデータで上書きしない
            if (MainPanel.Controls.Count == 0)
            {
                // An empty panel means no screen was ever added, so nothing loaded can be saved
                // over the stored data.
                return;
            }
            // Design data and the print screen's positions are written on every close once a
            // screen has been shown.
            pDesignForm.SaveDesignData();
            pPrintForm.SetPoint();
        }

    }
}
