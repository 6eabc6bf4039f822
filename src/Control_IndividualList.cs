/*
 * Shows the stored personal records in a read-only grid bound to IndividualTable. It handles
 * adding, editing, deleting, CSV import and swapping the whole database file. Both table adapters
 * use one connection string built from resource text around the user's application data folder, so
 * the adapter operations work on that one file. New and Edit open the editor through pMain, and
 * the editor returns through WriteData. WriteData, delete and import all end in UpdateTable, which
 * saves to the database and reloads the grid. Reading and saving a data file copy the database
 * file itself rather than going through the adapters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IDJet.IndividualDataSetTableAdapters;

namespace IDJet
{
    /// <summary>
    /// 個人情報の一覧画面
    /// </summary>
    public partial class Control_IndividualList : UserControl
    {
        public MainForm pMain;
        private string appDataString;

        public Control_IndividualList()
        {
            InitializeComponent();
            appDataString = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            individualTableTableAdapter.Connection.ConnectionString = Properties.Resources.ConnectStrIndividual1 +
                appDataString + Properties.Resources.ConnectStrIndividual2;
            // The item name table lives in the same database file, so it reuses the connection
            // string.
            itemTableTableAdapter.Connection.ConnectionString = individualTableTableAdapter.Connection.ConnectionString;
        }

        private void Control_IndividualList_Load(object sender, EventArgs e)
        {
            // 読み込んだ列で一覧を作る
            FillTable();
            individualTableDataGridView.DataSource = individualTableBindingSource;
            FillItemNameTable();
        }

        /// <summary>
        /// 個人情報を読み込む
        /// </summary>
        public void FillTable()
        {
            try
            {
                // Any load error is ignored, and the list keeps whatever rows the table then
                // holds.
                individualTableTableAdapter.Fill(individualDataSet.IndividualTable);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 一覧の見出しを項目名にする
        /// </summary>
        public void FillItemNameTable()
        {
            try
            {
                itemTableTableAdapter.Fill(individualDataSet.ItemTable);
            }
            catch
            {

            }
            // This runs even when the item table failed to load, so captions come from whatever
            // item rows it holds.
            Control_Design.SetItemCaptions(individualTableDataGridView, individualDataSet.IndividualTable, individualDataSet.ItemTable);
        }

        /// <summary>
        /// 項目名のテーブル（入力画面の見出しにも使う）
        /// </summary>
        public DataTable ItemTable
        {
            get { return individualDataSet.ItemTable; }
        }

        /// <summary>
        /// 一覧で選ばれている行
        /// </summary>
        public DataRow CurrentRow
        {
            get
            {
                DataRowView view = individualTableBindingSource.Current as DataRowView;
                // Null when nothing is selected, for example when the list is empty; btnEdit_Click
                // stops on that.
                return view == null ? null : view.Row;
            }
        }

        /// <summary>
        /// 個人情報の 1 行（GetObject の並び）を書き込む（row が null なら新しい行にする）
        /// </summary>
        public void WriteData(object[] values, DataRow row)
        {
            if (row == null)
            {
                // Values go into the columns by position, so the array must follow the table's
                // column order.
                individualDataSet.IndividualTable.Rows.Add(values);
            }
            else
            {
                // 最後の null は No を変えない
                row.ItemArray = values;
            }
            UpdateTable();
        }

        /// <summary>
        /// 変更をデータベースに書き込み、読み直す
        /// </summary>
        private void UpdateTable()
        {
            // Update sends the added, changed and deleted rows to the database. The refill then
            // replaces the table with what the database now holds, since the adapter clears before
            // filling.
            individualTableTableAdapter.Update(individualDataSet.IndividualTable);
            FillTable();
        }

        // 新規ボタン
        private void btnNew_Click(object sender, EventArgs e)
        {
            pMain.IndividualOpen(new IndividualData(), true);
        }

        // 編集ボタン
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = CurrentRow;
            if (row == null)
            {
                return;
            }
            IndividualData data = new IndividualData();
            // 列と同じ名前の項目に値を入れる
            foreach (DataColumn column in row.Table.Columns)
            {
                // Columns are matched to IndividualData properties by exact name. A column with no
                // such property, or a DBNull cell, is skipped and the property keeps its default.
                PropertyInfo property = typeof(IndividualData).GetProperty(column.ColumnName);
                if (property != null && row[column] != DBNull.Value)
                {
                    property.SetValue(data, row[column], null);
                }
            }
            pMain.IndividualOpen(data, false);
        }

        private void individualTableDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double click on the column header, so header clicks do not open
            // the editor.
            if (e.RowIndex >= 0)
            {
                btnEdit_Click(sender, e);
            }
        }

        // 削除ボタン
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (individualTableDataGridView.SelectedRows.Count == 0)
            {
                return;
            }
            if (DialogResult.OK != MessageBox.Show("選択した個人情報を削除してよろしいですか？", "削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                return;
            }
            // 先に行を集めてから消す（消すと一覧の行が詰まるため）
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow item in individualTableDataGridView.SelectedRows)
            {
                // Each grid row is bound to a DataRowView, from which the underlying table row is
                // taken.
                rows.Add(((DataRowView)item.DataBoundItem).Row);
            }
            foreach (DataRow row in rows)
            {
                // Delete only marks the row; UpdateTable then removes it from the database.
                row.Delete();
            }
            UpdateTable();
        }

        /// <summary>
        /// CSV取り込み
        /// </summary>
        public void btnImportCSV_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Properties.Resources.Csv_Filter;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // 1 行を 1 件とし、カンマで区切る
            List<string[]> list = new List<string[]>();
            // Encoding.Default reads with the system's ANSI code page. The split ignores quotes,
            // so the line a,"b,c" gives three fields: a, "b and c".
            foreach (string line in File.ReadAllLines(dlg.FileName, Encoding.Default))
            {
                list.Add(line.Split(','));
            }
            Form_CSVConnect csvForm = new Form_CSVConnect();
            csvForm.CSVDataSet(list);
            if (csvForm.ShowDialog() == DialogResult.OK)
            {
                ImportCSV(csvForm);
            }
            csvForm.Dispose();
        }

        /// <summary>
        /// 割り当てたCSVの各件を個人情報として書き込む
        /// </summary>
        private void ImportCSV(Form_CSVConnect csvForm)
        {
            // The waiter runs on its own thread while the rows are added on this thread, and it is
            // stopped only after the database update.
            Waiter waiter = new Waiter();
            new Thread(waiter.DoWait).Start();
            // If MapDB is null no rows are added, but UpdateTable still runs.
            for (int i = 0; csvForm.MapDB != null && i < csvForm.CSVLen(); i++)
            {
                IndividualData data = new IndividualData();
                for (int j = 0; j < 20; j++)
                {
                    // Column j of import row i in MapDB fills slot j of the record, for the 20
                    // slots j = 0 to 19.
                    data.Add(j, csvForm.MapDB[i, j]);
                }
                individualDataSet.IndividualTable.Rows.Add(data.GetObject());
            }
            UpdateTable();
            waiter.Stop();
        }

        /// <summary>
        /// 個人データ読込
        /// </summary>
        public void btnReadPersonalData_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Properties.Resources.Mdb_Filter;
            // The conditions short-circuit: the file is read only after OK and Yes, and the error
            // shows only when ReadData returns false.
            if (dlg.ShowDialog() == DialogResult.OK
                && DialogResult.Yes == MessageBox.Show("現在の個人データは置き換えられます。\nよろしいでしょうか。", "個人データ読込", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)
                && !ReadData(dlg.FileName))
            {
                MessageBox.Show("個人データのファイルではありません。", "エラー");
            }
        }

        /// <summary>
        /// 個人情報のテーブルが読めるファイルなら Individual.mdb にする
        /// </summary>
        private bool ReadData(string file)
        {
            // The chosen file is tested as a copy, and the live database is overwritten only if
            // that copy can be filled as an individual table.
            string tmpFile = appDataString + Properties.Resources.ConnectStrTmpIndividual2;
            File.Copy(file, tmpFile, true);
            bool result = true;
            try
            {
                IndividualTableTableAdapter adapter = new IndividualTableTableAdapter();
                adapter.Connection.ConnectionString = Properties.Resources.ConnectStrIndividual1 + tmpFile;
                // Filling a throwaway dataset only tests that the file opens and has a readable
                // individual table.
                adapter.Fill(new IndividualDataSet().IndividualTable);
                File.Copy(tmpFile, appDataString + Properties.Resources.ConnectStrIndividual2, true);
            }
            catch
            {
                result = false;
            }
            // The temp copy is removed on success and failure alike, and the list is reloaded from
            // the live file.
            File.Delete(tmpFile);
            FillTable();
            return result;
        }

        /// <summary>
        /// 個人データ保存
        /// </summary>
        public void btnSavePersonal_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = Properties.Resources.Mdb_Filter;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Saving copies the live database file as a whole, replacing any file already at
                // the chosen path.
                File.Copy(appDataString + Properties.Resources.ConnectStrIndividual2, dlg.FileName, true);
            }
        }
    }
}
