/*
 * Builds and shows the card design: it creates a default layout of common and personal items,
 * fills every item's text from the first common row and the current personal row, and keeps the
 * checkboxes and object list in step with the design. DesignData and the Default_ settings are
 * static, so every Control_Design instance and each caller of the static helpers share them.
 * UpdateData reloads both tables, clamps CurrentRow and calls SetLabelData, which pairs items with
 * columns by position. SetItemCaptions renames grid columns from ItemTable with the same 1-based
 * numbering as the common data screen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    public partial class Control_Design : UserControl
    {
        // デザインデータ
        public static LabelInfo DesignData = new LabelInfo();

        // 何も選択していないときの設定（次に作るオブジェクトの既定値）
        public static string Default_FontName = "ＭＳ Ｐゴシック";
        public static float Default_FontSize = 10f;
        public static FontStyle Default_FontStyle = FontStyle.Regular;
        public static TextAlignment Default_Alignment = TextAlignment.Left;
        public static bool Default_Shadow = false;
        public static Color Default_FontColor = Color.Black;
        public static int Default_LineWidth = 1;
        public static Color Default_LineColor = Color.Black;
        public static Color Default_FillColor = Color.Transparent;

        // 個人項目の値（PersonalNameTable の順、"" はバーコード）
        private static string[] PersonalFieldTable =
            { "ID", "Name", "NameKana", "NameRoma", "Group1", "Group2", "", "QRcode", "Date", "ExDate",
              "Free1", "Free2", "Free3", "Free4", "Free5", "Free6", "Free7", "Picture1", "Picture2" };

        public SettingData settingdata = new SettingData();
        /// <summary>
        /// Cleared by UpdateSelection whenever the design is reloaded, so no selection outlives a
        /// change of design.
        /// </summary>
        private BaseObj SelectObj;
        private int MoveHandle = -1;
        private RectangleF LabelRect;
        private float BaseRatio = 1;
        private Point PrevPos;
        private Point StartPos;
        private RectangleF StartRect;
        /// <summary>
        /// Index into IndividualTable of the person shown on the card; UpdateData keeps it between
        /// 0 and MaxRow - 1, or at 0 when the table is empty.
        /// </summary>
        private int CurrentRow;
        private int MaxRow;
        private string appDataString;

        public Control_Design()
        {
            InitializeComponent();
            appDataString = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            foreach (FontFamily family in FontFamily.Families)
            {
                comboBox_FontName.Items.Add(family.Name);
            }
            // Stored as strings because the size box is edited as text.
            foreach (int size in new int[] { 6, 7, 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 40 })
            {
                comboBox_FontSize.Items.Add(size.ToString());
            }
            combo_LineWidth.Items.AddRange(new object[] { "なし", "極細", "0.1mm", "0.2mm", "0.3mm", "0.4mm", "0.5mm", "0.6mm", "0.7mm", "0.8mm", "1.0mm" });
            // The item index is the width setting itself: 0 none, 1 extra fine, 2 0.1mm and so on,
            // so Default_LineWidth 1 selects the second item.
            combo_LineWidth.SelectedIndex = Default_LineWidth;
            comboBox_FontName.SelectedItem = Default_FontName;
            comboBox_FontSize.Text = Default_FontSize.ToString();
            // The control starts with a default design so something can be drawn before any file
            // is loaded.
            InitialData();
        }

        /// <summary>
        /// デザインの初期化
        /// </summary>
        public void InitialData()
        {
            // Both item lists start empty in a new LabelInfo, and the loops below add them in
            // table order.
            DesignData = new LabelInfo();
            for (int i = 0; i < CommonNameTable.Length; i++)
            {
                TextObj text = new TextObj();
                text.DataName = CommonNameTable[i];
                text.FontSize = CommonSizeTable[i];
                // Common items stack 3.6 mm apart from y 2 in a 40 mm column. The height converts
                // points to mm, so 10 pt gives 10 × 25.4 / 72 ≈ 3.53 mm.
                text.Position = new RectangleF(2, 2 + i * 3.6f, 40, text.FontSize * 25.4f / 72);
                DesignData.CommonData.Add(text);
            }
            // 個人項目: 文字は右の列に上から、下の段にバーコード（左）、画像（中）、QR コード（右）
            float W = DesignData.LabelSize.Width, H = DesignData.LabelSize.Height;
            int line = 0, image = 0;
            for (int i = 0; i < PersonalNameTable.Length; i++)
            {
                BaseObj obj;
                float size = PersonalSizeTable[i];
                switch (PersonalTypeTable[i])
                {
                    case ObjectType.BarCode:
                        obj = new BarcodeObj();
                        // A barcode is three times as wide as it is high, 1 mm above the bottom
                        // edge; size 8 gives (2, H - 9, 24, 8).
                        obj.Position = new RectangleF(2, H - 1 - size, size * 3, size);
                        break;
                    case ObjectType.QrCode:
                        obj = new QRcodeObj();
                        // A QR code is a square of side size, 1 mm in from the right and bottom
                        // edges.
                        obj.Position = new RectangleF(W - 1 - size, H - 1 - size, size, size);
                        break;
                    case ObjectType.Image:
                        obj = new ImageObj();
                        // Images are 3/4 as wide as high and placed side by side from x 33 with a
                        // 1 mm gap; size 20 gives width 15 at x 33, then x 49.
                        obj.Position = new RectangleF(33 + image++ * (size * 3 / 4 + 1), H - 1 - size, size * 3 / 4, size);
                        break;
                    default:
                        TextObj text = new TextObj();
                        text.FontSize = size;
                        obj = text;
                        float h = size * 25.4f / 72;
                        // Text items fill a column at x 45, 3.6 mm apart. Min stops a low item
                        // from going past 1 mm above the bottom edge, so late items can overlap
                        // there. Only text items advance line.
                        obj.Position = new RectangleF(45, Math.Min(2 + line++ * 3.6f, H - 1 - h), 38, h);
                        break;
                }
                // PersonaData keeps the order of PersonalNameTable, which SetLabelData pairs by
                // index with PersonalFieldTable.
                obj.DataName = PersonalNameTable[i];
                DesignData.PersonaData.Add(obj);
            }
        }

        /// <summary>
        /// チェックボックスとオブジェクトリストをデザインに合わせる
        /// </summary>
        public void UpdateSelection()
        {
            CheckBox[] common = { checkBox_C01, checkBox_C02, checkBox_C03, checkBox_C04, checkBox_C05, checkBox_C06, checkBox_C07,
                                  checkBox_C08, checkBox_C09, checkBox_C10, checkBox_C11, checkBox_C12, checkBox_C13, checkBox_C14 };
            CheckBox[] personal = { checkBox_P01, checkBox_P02, checkBox_P03, checkBox_P04, checkBox_P05, checkBox_P06, checkBox_P07,
                                    checkBox_P08, checkBox_P09, checkBox_P10, checkBox_P11, checkBox_P12, checkBox_P13, checkBox_P14,
                                    checkBox_P15, checkBox_P16, checkBox_P17, checkBox_P18, checkBox_P19 };
            // Both limits are checked, so items beyond 14 common or 19 personal get no checkbox
            // and a short design leaves the extra boxes as they were.
            for (int i = 0; i < common.Length && i < DesignData.CommonData.Count; i++)
            {
                common[i].Checked = DesignData.CommonData[i].Enable;
            }
            for (int i = 0; i < personal.Length && i < DesignData.PersonaData.Count; i++)
            {
                personal[i].Checked = DesignData.PersonaData[i].Enable;
            }
            RefreshObjectList();
            SelectObj = null;
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// 共通情報と個人情報を読み込んでカードに載せる
        /// </summary>
        public void UpdateData()
        {
            // A new CommonDataSet is made on each call, while individualDataSet is the designer's
            // and is refilled in place.
            CommonDataSet commonDataSet = new CommonDataSet();
            FillItemNameTableIndividualTable();
            // Any failure is swallowed. If the common fill throws, the individual fill is skipped
            // and the card shows whatever the tables already hold.
            try
            {
                IDJet.CommonDataSetTableAdapters.CommonTableTableAdapter adapterCommon = new IDJet.CommonDataSetTableAdapters.CommonTableTableAdapter();
                adapterCommon.Connection.ConnectionString = global::IDJet.Properties.Resources.ConnectStrCommon1 +
                    appDataString + global::IDJet.Properties.Resources.ConnectStrCommon2;
                adapterCommon.Fill(commonDataSet.CommonTable);

                IDJet.IndividualDataSetTableAdapters.IndividualTableTableAdapter adapterIndividual = new IDJet.IndividualDataSetTableAdapters.IndividualTableTableAdapter();
                adapterIndividual.Connection.ConnectionString = global::IDJet.Properties.Resources.ConnectStrIndividual1 +
                    appDataString + global::IDJet.Properties.Resources.ConnectStrIndividual2;
                adapterIndividual.Fill(individualDataSet.IndividualTable);
            }
            catch
            {
            }

            // Clamping: with 5 rows a CurrentRow of 7 becomes 4, and with no rows it drops to -1
            // and is then raised to 0.
            MaxRow = individualDataSet.IndividualTable.Rows.Count;
            if (CurrentRow > MaxRow - 1)
            {
                CurrentRow = MaxRow - 1;
            }
            if (CurrentRow < 0)
            {
                CurrentRow = 0;
            }
            // A missing row becomes null, which SetLabelData turns into empty texts.
            DataRow common = commonDataSet.CommonTable.Rows.Count > 0 ? commonDataSet.CommonTable.Rows[0] : null;
            DataRow person = MaxRow > 0 ? individualDataSet.IndividualTable.Rows[CurrentRow] : null;
            SetLabelData(DesignData, common, person);
            ChangeCount();
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// 共通情報の行と個人情報の行をカードの各項目に入れる（印刷画面も使う）
        /// </summary>
        public static void SetLabelData(LabelInfo label, DataRow common, DataRow person)
        {
            for (int i = 0; i < label.CommonData.Count; i++)
            {
                // Common item i takes column i of the row, so the CommonTable column order must
                // match the order of CommonData.
                label.CommonData[i].DrawText = common == null ? "" : common[i].ToString();
            }
            // The loop stops at the shorter of the items and the 19 field names.
            for (int i = 0; i < label.PersonaData.Count && i < PersonalFieldTable.Length; i++)
            {
                string text = "";
                if (person != null)
                {
                    string field = PersonalFieldTable[i];
                    if (field == "")
                    {
                        // The barcode slot shows the ID column only when IDforBarcode holds true.
                        // A DBNull or any non-bool value selects the Barcode column.
                        field = person["IDforBarcode"] is bool && (bool)person["IDforBarcode"] ? "ID" : "Barcode";
                    }
                    // A DBNull cell gives an empty string.
                    text = person[field].ToString();
                }
                label.PersonaData[i].DrawText = text;
                BarcodeObj barcode = label.PersonaData[i] as BarcodeObj;
                // Without a common row the barcode keeps its previous type and check-digit
                // setting.
                if (barcode != null && common != null)
                {
                    barcode.CodeType = (BarCodeType)Convert.ToInt32(common["BarcodeStyle"]);
                    barcode.CheckDigit = Convert.ToBoolean(common["CheckDejit"]);
                }
            }
        }

        // 個人一覧の列見出しを項目名にする（列は一覧が表示されてから作られる）
        private void individualTableDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetItemCaptions(individualTableDataGridView, individualDataSet.IndividualTable, individualDataSet.ItemTable);
        }

        /// <summary>
        /// 一覧の列見出しを ItemTable の項目名にし、キーの No 列を隠す（個人一覧と印刷画面でも使う）
        /// </summary>
        public static void SetItemCaptions(DataGridView grid, DataTable table, DataTable itemTable)
        {
            foreach (DataRow item in itemTable.Rows)
            {
                // ItemNo n names column n - 1 of table, so ItemNo 1 relabels the first column.
                // Columns the grid does not show are skipped.
                int no = Convert.ToInt32(item["ItemNo"]) - 1;
                if (no < table.Columns.Count && grid.Columns.Contains(table.Columns[no].ColumnName))
                {
                    grid.Columns[table.Columns[no].ColumnName].HeaderText = item["ItemName"].ToString();
                }
            }
            // The No key column stays in the table but is hidden from the grid.
            if (grid.Columns.Contains("No"))
            {
                grid.Columns["No"].Visible = false;
            }
        }

        // 個人一覧で選んだ行を表示する
        private void individualTableDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView view = individualTableDataGridView.CurrentRow == null ? null : individualTableDataGridView.CurrentRow.DataBoundItem as DataRowView;
            if (view != null)
            {
                // IndexOf maps the clicked view row back to its position in the table, which stays
                // correct when the grid is sorted.
                CurrentRow = individualDataSet.IndividualTable.Rows.IndexOf(view.Row);
                UpdateData();
            }
        }

        /// <summary>
        /// アプリケーションフォルダのデザインを読み込む
        /// </summary>
        public void LoadDesignData()
        {
            // A false result from the file overload falls back to the default layout, and
            // UpdateSelection below syncs the checkboxes either way.
            if (!LoadDesignData(appDataString + "\\IDJet\\DesignData.idd"))
            {
                InitialData();
            }
            UpdateSelection();
        }

        /// <summary>
        /// アプリケーションフォルダにデザインを保存する
        /// </summary>
        public void SaveDesignData()
        {
            SaveDesignData(appDataString + "\\IDJet\\DesignData.idd");
        }
    }
}
