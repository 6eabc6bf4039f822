/*
 * Lets the user tick people in a grid bound to the individual table, set a print offset in
 * millimetres, and preview one card per ticked person. The constructor restores the saved offset,
 * Load fills the grid, and SetPoint writes the offset back to the same file. BeginPrint rejects
 * anything but a preview, copies the ticked rows into printRows and resets printIndex; each
 * PrintPage call then fills LabelData from the next row and draws it. LabelData must be set before
 * a preview. FillCommonTable is public and not called here; until it runs, CommonTable is empty
 * and PrintPage passes null as the common row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 印刷画面
    /// </summary>
    public partial class Control_Print : UserControl
    {
        // 印刷するデザイン（MainForm がデザイン画面のものを渡す）
        public LabelInfo LabelData;

        /// <summary>
        /// Roaming application data folder; both the offset file and the database connection
        /// strings are built under it.
        /// </summary>
        private string appDataString;
        private CommonDataSet commonDataSet = new CommonDataSet();
        // 印刷する個人と、次に印刷する個人の番号
        private List<DataRow> printRows = new List<DataRow>();
        /// <summary>
        /// Index into printRows of the card the next PrintPage call draws.
        /// </summary>
        private int printIndex;

        public Control_Print()
        {
            InitializeComponent();
            appDataString = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // 保存した印刷位置の調整を読み込む（初めての起動ではファイルもフォルダもない）
            try
            {
                string[] point = File.ReadAllLines(appDataString + "\\IDJet\\PrintPoint.ipp");
                numericUpDown_X.Value = decimal.Parse(point[0]);
                numericUpDown_Y.Value = decimal.Parse(point[1]);
            }
            catch
            {
            }
        }

        // 初めて表示する時に個人情報を読み込む
        private void Control_Print_Load(object sender, EventArgs e)
        {
            FillIndividualTable();
        }

        /// <summary>
        /// 共通情報を読み込む
        /// </summary>
        public void FillCommonTable()
        {
            // Any failure while connecting or filling is ignored, and CommonTable stays as it was.
            try
            {
                IDJet.CommonDataSetTableAdapters.CommonTableTableAdapter adapterCommon = new IDJet.CommonDataSetTableAdapters.CommonTableTableAdapter();
                // The connection string is the resource prefix, then the application data folder,
                // then the resource suffix.
                adapterCommon.Connection.ConnectionString = global::IDJet.Properties.Resources.ConnectStrCommon1 +
                    appDataString + global::IDJet.Properties.Resources.ConnectStrCommon2;
                adapterCommon.Fill(commonDataSet.CommonTable);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 個人情報と項目名を読み込み、一覧の見出しにする
        /// </summary>
        public void FillIndividualTable()
        {
            try
            {
                IDJet.IndividualDataSetTableAdapters.IndividualTableTableAdapter adapterIndividual = new IDJet.IndividualDataSetTableAdapters.IndividualTableTableAdapter();
                adapterIndividual.Connection.ConnectionString = global::IDJet.Properties.Resources.ConnectStrIndividual1 +
                    appDataString + global::IDJet.Properties.Resources.ConnectStrIndividual2;
                adapterIndividual.Fill(individualDataSet.IndividualTable);

                IDJet.IndividualDataSetTableAdapters.ItemTableTableAdapter adapterItem = new IDJet.IndividualDataSetTableAdapters.ItemTableTableAdapter();
                // The item table is read from the same database as the individual table by reusing
                // its connection string.
                adapterItem.Connection.ConnectionString = adapterIndividual.Connection.ConnectionString;
                adapterItem.Fill(individualDataSet.ItemTable);
            }
            catch
            {
            }
            // 読み込んだ表の列で一覧の列を作り直す（Mono は表の列が増えても列を作らない）
            individualTableDataGridView.DataSource = null;
            individualTableDataGridView.DataSource = individualTableBindingSource;
            // Runs even if loading failed, so captions come from whatever the two tables hold at
            // that point.
            Control_Design.SetItemCaptions(individualTableDataGridView, individualDataSet.IndividualTable, individualDataSet.ItemTable);
            // 印刷のチェックだけを変えられる
            foreach (DataGridViewColumn column in individualTableDataGridView.Columns)
            {
                // Column_Print has no data property, so its ticks live only in the grid cells;
                // BeginPrint reads them from there.
                column.ReadOnly = column != Column_Print;
            }
        }

        /// <summary>
        /// 印刷位置の調整をアプリケーションフォルダに保存する
        /// </summary>
        public void SetPoint()
        {
            // Not wrapped in try, so if the IDJet folder is missing, the exception from
            // WriteAllLines reaches the caller.
            File.WriteAllLines(appDataString + "\\IDJet\\PrintPoint.ipp",
                new string[] { numericUpDown_X.Value.ToString(), numericUpDown_Y.Value.ToString() });
        }

        // 印刷プレビュー
        private void button_Preview_Click(object sender, EventArgs e)
        {
            // 編集中のチェックを確定する
            individualTableDataGridView.EndEdit();
            Utils.ShowPreview(printDocument1);
        }

        // 印刷開始：プレビュー以外は取り消す（サンプル版）。チェックした個人を集める
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Mono は PrintAction を設定しないので、プレビューかどうかは PrintController でも見る
            if (e.PrintAction != PrintAction.PrintToPreview && !printDocument1.PrintController.IsPreview)
            {
                // Any print that is not a preview shows the message and cancels before printRows
                // is touched, so no page is produced.
                MessageBox.Show("サンプル版では印刷することはできません。", "IDジェットサンプル版", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }
            printRows.Clear();
            foreach (DataGridViewRow row in individualTableDataGridView.Rows)
            {
                // Convert.ToBoolean turns a cell that was never ticked (null) into false, so only
                // ticked rows are collected.
                if (Convert.ToBoolean(row.Cells[Column_Print.Index].Value))
                {
                    // Rows are taken in the grid's display order, so a sorted grid prints in that
                    // sorted order.
                    printRows.Add(((DataRowView)row.DataBoundItem).Row);
                }
            }
            printIndex = 0;
        }

        // 1 ページに 1 人のカードを描く（単位 mm、ページの 10 mm 内側に調整を足した位置）
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Millimeter;
            // With nothing ticked, the first page is left blank and HasMorePages becomes false, so
            // the preview shows one empty page.
            if (printIndex < printRows.Count)
            {
                DataRow common = commonDataSet.CommonTable.Rows.Count > 0 ? commonDataSet.CommonTable.Rows[0] : null;
                Control_Design.SetLabelData(LabelData, common, printRows[printIndex]);
                // Example: X = 2.5 and Y = -1 put the card's top-left corner at (12.5, 9) mm, and
                // the rectangle has the card's own size.
                RectangleF bounds = new RectangleF(10.0f + (float)numericUpDown_X.Value, 10.0f + (float)numericUpDown_Y.Value,
                    LabelData.LabelSize.Width, LabelData.LabelSize.Height);
                LabelData.DrawLabel(g, bounds, true, 3);
            }
            printIndex++;
            e.HasMorePages = printIndex < printRows.Count;
        }
    }
}
