/*
 * Shows and edits the single row of common card information: fourteen text fields, a barcode type
 * and a check-digit flag. On load, SetData reads the first CommonTable row through commonData into
 * the inputs, and FilltmpItemNameTable relabels the inputs from ItemTable. Registering copies the
 * inputs back through commonData into that row and updates the database. Reading a common data
 * file first probes a temporary copy and only then overwrites the live database and reloads the
 * screen. Saving registers first and then copies the live database out.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IDJet.CommonDataSetTableAdapters;

namespace IDJet
{
    /// <summary>
    /// 共通情報の入力画面
    /// </summary>
    public partial class Control_CommonData : UserControl
    {
        // 共通項目（カードタイトル～フリー項目７）の項目名と入力欄
        private Label[] labels = new Label[14];
        /// <summary>
        /// Index i of labels and textBoxes is the same field, in the order SetData and RegistData
        /// use: 0 Title through 13 Free7.
        /// </summary>
        private TextBox[] textBoxes = new TextBox[14];
        // 画面と共通情報データベースの間で値を受け渡す
        private CommonData commonData = new CommonData();
        /// <summary>
        /// The ApplicationData folder path, placed between the resource strings by ConnectStr and
        /// used for file copies.
        /// </summary>
        private string appDataString;

        public Control_CommonData()
        {
            // InitializeComponent の前に置き、デザイナーの部品と一緒に自動スケーリングさせる
            for (int i = 0; i < textBoxes.Length; i++)
            {
                labels[i] = new Label();
                labels[i].AutoSize = true;
                // Rows are 30 px apart, so row 13 sits at y 417 and the designer's barcode label
                // at 447 continues the same pitch.
                labels[i].Location = new Point(40, 27 + i * 30);
                textBoxes[i] = new TextBox();
                textBoxes[i].Location = new Point(180, 24 + i * 30);
                textBoxes[i].Size = new Size(580, 19);
                // The tab order runs 0 to 13 down the fields, ahead of the designer controls
                // numbered 15 to 17.
                textBoxes[i].TabIndex = i;
                Controls.Add(labels[i]);
                Controls.Add(textBoxes[i]);
            }
            InitializeComponent();
            appDataString = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Each BarCodeType value becomes one item in declaration order, so an item's index and
            // the stored int need not match; lookups use the enum value itself.
            foreach (BarCodeType type in Enum.GetValues(typeof(BarCodeType)))
            {
                comboBox_BarcodeStyle.Items.Add(type);
            }
            comboBox_BarcodeStyle.SelectedIndex = 0;
        }

        // 表示する時にデータベースから読み込む
        private void Control_CommonData_Load(object sender, EventArgs e)
        {
            // SetData runs before FilltmpItemNameTable, so the values are in place when the
            // captions change.
            SetData();
            FilltmpItemNameTable();
        }

        // アプリケーションフォルダのデータベース（file は ConnectStr*2）への接続文字列
        private string ConnectStr(string file)
        {
            // The result is the first resource string, then the folder path, then file, joined
            // with nothing in between.
            return Properties.Resources.ConnectStrCommon1 + appDataString + file;
        }

        /// <summary>
        /// 最初の入力欄にフォーカスを移す
        /// </summary>
        public void FocusFirstInput()
        {
            textBoxes[0].Focus();
        }

        /// <summary>
        /// 共通情報を画面に表示する
        /// </summary>
        public void SetData()
        {
            // The reset happens first, so an empty or unreadable table shows the cleared values
            // rather than the previous ones.
            commonData.Clear();
            // Any failure of the adapter, such as a missing database, is swallowed, and the code
            // below works with whatever the table already holds.
            try
            {
                CommonTableTableAdapter adapter = new CommonTableTableAdapter();
                adapter.Connection.ConnectionString = ConnectStr(Properties.Resources.ConnectStrCommon2);
                adapter.Fill(commonDataSet.CommonTable);
            }
            catch
            {
            }
            // Only the first row is used; the table is treated as holding a single record.
            if (commonDataSet.CommonTable.Rows.Count > 0)
            {
                DataRow row = commonDataSet.CommonTable.Rows[0];
                // as string gives null for a DBNull cell, and a null Text shows as an empty box.
                commonData.Title = row["Title"] as string;
                commonData.Organization = row["Organization"] as string;
                commonData.Post = row["Post"] as string;
                commonData.Address = row["Address"] as string;
                commonData.Tel = row["Tel"] as string;
                commonData.Fax = row["Fax"] as string;
                commonData.Url = row["Url"] as string;
                commonData.Free1 = row["Free1"] as string;
                commonData.Free2 = row["Free2"] as string;
                commonData.Free3 = row["Free3"] as string;
                commonData.Free4 = row["Free4"] as string;
                commonData.Free5 = row["Free5"] as string;
                commonData.Free6 = row["Free6"] as string;
                commonData.Free7 = row["Free7"] as string;
                // Convert.ToInt32 and Convert.ToBoolean run outside the try and need non-null
                // BarcodeStyle and CheckDejit cells; CheckDejit is the column name as stored.
                commonData.BarcodeStyle = Convert.ToInt32(row["BarcodeStyle"]);
                commonData.CheckDigit = Convert.ToBoolean(row["CheckDejit"]);
            }
            textBoxes[0].Text = commonData.Title;
            textBoxes[1].Text = commonData.Organization;
            textBoxes[2].Text = commonData.Post;
            textBoxes[3].Text = commonData.Address;
            textBoxes[4].Text = commonData.Tel;
            textBoxes[5].Text = commonData.Fax;
            textBoxes[6].Text = commonData.Url;
            textBoxes[7].Text = commonData.Free1;
            textBoxes[8].Text = commonData.Free2;
            textBoxes[9].Text = commonData.Free3;
            textBoxes[10].Text = commonData.Free4;
            textBoxes[11].Text = commonData.Free5;
            textBoxes[12].Text = commonData.Free6;
            textBoxes[13].Text = commonData.Free7;
            comboBox_BarcodeStyle.SelectedItem = (BarCodeType)commonData.BarcodeStyle;
            checkBox_CheckDigit.Checked = commonData.CheckDigit;
        }

        /// <summary>
        /// 項目名を項目テーブルから読み込む
        /// </summary>
        public void FilltmpItemNameTable()
        {
            try
            {
                ItemTableTableAdapter adapter = new ItemTableTableAdapter();
                adapter.Connection.ConnectionString = ConnectStr(Properties.Resources.ConnectStrCommon2);
                adapter.Fill(commonDataSet.ItemTable);
            }
            catch
            {
            }
            foreach (DataRow item in commonDataSet.ItemTable.Rows)
            {
                // ItemNo is 1-based. ItemNo 1 names textBoxes 0, ItemNo 15 (no 14) the barcode
                // label, and ItemNo 16 the check-digit box. Higher numbers are ignored, and ItemNo
                // below 1 gives a negative index.
                int no = Convert.ToInt32(item["ItemNo"]) - 1;
                if (no < labels.Length)
                {
                    labels[no].Text = item["ItemName"].ToString();
                }
                else if (no == labels.Length)
                {
                    label_BarcodeStyle.Text = item["ItemName"].ToString();
                }
                else if (no == labels.Length + 1)
                {
                    checkBox_CheckDigit.Text = item["ItemName"].ToString();
                }
            }
        }

        /// <summary>
        /// 画面の値を共通情報に登録する
        /// </summary>
        private bool RegistData()
        {
            commonData.Title = textBoxes[0].Text;
            commonData.Organization = textBoxes[1].Text;
            commonData.Post = textBoxes[2].Text;
            commonData.Address = textBoxes[3].Text;
            commonData.Tel = textBoxes[4].Text;
            commonData.Fax = textBoxes[5].Text;
            commonData.Url = textBoxes[6].Text;
            commonData.Free1 = textBoxes[7].Text;
            commonData.Free2 = textBoxes[8].Text;
            commonData.Free3 = textBoxes[9].Text;
            commonData.Free4 = textBoxes[10].Text;
            commonData.Free5 = textBoxes[11].Text;
            commonData.Free6 = textBoxes[12].Text;
            commonData.Free7 = textBoxes[13].Text;
            // The constructor selects index 0, so SelectedItem holds a boxed BarCodeType here and
            // unboxes to its int.
            commonData.BarcodeStyle = (int)(BarCodeType)comboBox_BarcodeStyle.SelectedItem;
            commonData.CheckDigit = checkBox_CheckDigit.Checked;
            // commonData already holds the new values even if anything below fails.
            try
            {
                CommonTableTableAdapter adapter = new CommonTableTableAdapter();
                adapter.Connection.ConnectionString = ConnectStr(Properties.Resources.ConnectStrCommon2);
                adapter.Fill(commonDataSet.CommonTable);
                // The row must already exist. An empty table throws here, the catch shows the
                // error and returns false, and no row is ever inserted.
                DataRow row = commonDataSet.CommonTable.Rows[0];
                row["Title"] = commonData.Title;
                row["Organization"] = commonData.Organization;
                row["Post"] = commonData.Post;
                row["Address"] = commonData.Address;
                row["Tel"] = commonData.Tel;
                row["Fax"] = commonData.Fax;
                row["Url"] = commonData.Url;
                row["Free1"] = commonData.Free1;
                row["Free2"] = commonData.Free2;
                row["Free3"] = commonData.Free3;
                row["Free4"] = commonData.Free4;
                row["Free5"] = commonData.Free5;
                row["Free6"] = commonData.Free6;
                row["Free7"] = commonData.Free7;
                row["BarcodeStyle"] = commonData.BarcodeStyle;
                row["CheckDejit"] = commonData.CheckDigit;
                // Writes the changed row back through the adapter. True is returned only when the
                // fill, the row edit and this update all finish without an exception.
                adapter.Update(commonDataSet.CommonTable);
            }
            catch
            {
                MessageBox.Show("共通情報を登録できませんでした。", "エラー");
                return false;
            }
            return true;
        }

        // 登録ボタンをクリック
        private void button_Regist_Click(object sender, EventArgs e)
        {
            // The result is ignored because RegistData has already shown any failure.
            RegistData();
        }

        /// <summary>
        /// 共通データファイルを読み込む。共通データでなければ何も置き換えずに false
        /// </summary>
        private bool ReadCommonData(string file)
        {
            // The chosen file is tested as a temporary copy so the live database is never opened
            // against an unknown file.
            string tmpFile = appDataString + Properties.Resources.ConnectStrTmpCommon2;
            // This copy is outside the try, so an unreadable or locked source file throws to the
            // caller.
            File.Copy(file, tmpFile, true);
            bool ok = false;
            try
            {
                CommonTableTableAdapter adapter = new CommonTableTableAdapter();
                adapter.Connection.ConnectionString = ConnectStr(Properties.Resources.ConnectStrTmpCommon2);
                // A fresh CommonDataSet keeps the probe away from the screen's tables. The file
                // counts as common data only if at least one CommonTable row loads without an
                // exception.
                ok = adapter.Fill(new CommonDataSet().CommonTable) > 0;
            }
            catch
            {
            }
            // The temporary copy is removed whether the probe succeeded or not.
            File.Delete(tmpFile);
            if (ok)
            {
                // Only after a successful probe is the live database overwritten, then the values
                // and captions are reloaded from it.
                File.Copy(file, appDataString + Properties.Resources.ConnectStrCommon2, true);
                SetData();
                FilltmpItemNameTable();
            }
            return ok;
        }

        /// <summary>
        /// 共通データ読込ボタンをクリック
        /// </summary>
        public void btnReadCommonData_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Filter = Properties.Resources.Mdb_Filter;
            dlg.Title = "共通データファイルを選択してください";
            dlg.RestoreDirectory = true;

            // The confirmation is asked only after a file has been chosen, and answering No leaves
            // everything unchanged.
            if (dlg.ShowDialog() != DialogResult.OK
                || DialogResult.No == MessageBox.Show("現在の共通データは置き換えられます。\nよろしいでしょうか。", "共通データ読込", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                return;
            }
            if (ReadCommonData(dlg.FileName))
            {
                MessageBox.Show("共通データを読み込みました。", "完了");
            }
            else
            {
                MessageBox.Show("IDジェットの共通データファイルではありません。", "エラー");
            }
        }

        /// <summary>
        /// 共通データ保存ボタンをクリック
        /// </summary>
        public void btnSaveCommonData_Click(object sender, EventArgs e)
        {
            // Registering first writes the on-screen edits into the live database, so the saved
            // copy includes them. If registering fails, nothing is saved.
            if (!RegistData())
            {
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Filter = Properties.Resources.Mdb_Filter;
            dlg.Title = "共通データの保存先を指定してください";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The whole live database file is copied, replacing any file already at the chosen
                // name.
                File.Copy(appDataString + Properties.Resources.ConnectStrCommon2, dlg.FileName, true);
                MessageBox.Show("共通データを保存しました。", "完了");
            }
        }
    }
}
