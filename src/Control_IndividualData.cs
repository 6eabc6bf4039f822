/*
 * Edits one person's record on a form whose text boxes line up by position with the array from
 * IndividualData.GetObject. Index 1 of that array belongs to the barcode check box instead of a
 * text box. The owner must set pMain, ListForm and NewData before calling SetData, which also
 * remembers the list's current row as the row to edit. Typing in any box sets bDataEdit, which
 * Back checks before leaving. Entry rebuilds the array in the same order, hands it with the
 * remembered row to ListForm.WriteData, and closes through pMain.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 個人情報の入力画面
    /// </summary>
    public partial class Control_IndividualData : UserControl
    {
        public MainForm pMain;
        public bool bDataEdit;
        public Control_IndividualList ListForm;
        public bool NewData;
        // 編集している一覧の行（新規のときは null）
        private DataRow EditRow;
        // 項目の見出しと入力欄（IndividualData.GetObject の並び、入力欄の 1 番はチェックボックス）
        private Control[] ItemLabels;
        private TextBox[] Inputs;

        public Control_IndividualData()
        {
            InitializeComponent();
            ItemLabels = new Control[] { label_ID, checkBox_IDforBarcode, label_Name, label_NameKana, label_NameRoma, label_Group1,
                label_Group2, label_Barcode, label_QRcode, label_Date, label_ExDate, label_Free1, label_Free2, label_Free3,
                label_Free4, label_Free5, label_Free6, label_Free7, label_Picture1, label_Picture2 };
            Inputs = new TextBox[] { textBox_ID, null, textBox_Name, textBox_NameKana, textBox_NameRoma, textBox_Group1,
                textBox_Group2, textBox_Barcode, textBox_QRcode, textBox_Date, textBox_ExDate, textBox_Free1, textBox_Free2, textBox_Free3,
                textBox_Free4, textBox_Free5, textBox_Free6, textBox_Free7, textBox_Picture1, textBox_Picture2 };
            // どの入力欄を変えても編集中にする
            foreach (TextBox box in Inputs)
            {
                // Slot 1 is null because the check box sits there, so it is skipped here.
                if (box != null)
                {
                    box.TextChanged += new EventHandler(DataChanged);
                }
            }
        }

        /// <summary>
        /// 個人情報を入力欄に入れる
        /// </summary>
        public void SetData(IndividualData data)
        {
            // Captured now rather than at save time, so the row saved to is the one selected when
            // editing began; null makes WriteData add a new row instead.
            EditRow = NewData ? null : ListForm.CurrentRow;
            object[] values = data.GetObject();
            for (int i = 0; i < Inputs.Length; i++)
            {
                if (Inputs[i] != null)
                {
                    // Assigning Text raises TextChanged when the value differs, so DataChanged
                    // runs here too; a value that is not a string gives null, which the box shows
                    // as empty.
                    Inputs[i].Text = values[i] as string;
                }
            }
            checkBox_IDforBarcode.Checked = data.IDforBarcode;
        }

        /// <summary>
        /// 見出しを項目名にする
        /// </summary>
        public void SetItemData()
        {
            foreach (DataRow item in ListForm.ItemTable.Rows)
            {
                // ItemNo counts from 1, so ItemNo 3 becomes index 2, the name label; numbers past
                // the 20 labels are ignored.
                int no = Convert.ToInt32(item["ItemNo"]) - 1;
                if (no < ItemLabels.Length)
                {
                    ItemLabels[no].Text = item["ItemName"].ToString();
                }
            }
        }

        private void DataChanged(object sender, EventArgs e)
        {
            bDataEdit = true;
        }

        // 画像ファイルを変えたらプレビューを変える
        private void textBox_Picture_TextChanged(object sender, EventArgs e)
        {
            // Both picture text boxes share this handler; any sender other than textBox_Picture1
            // updates pictureBox2.
            PictureBox box = sender == textBox_Picture1 ? pictureBox1 : pictureBox2;
            try
            {
                // ファイルを開いたままにしないよう複製して表示する
                using (Image image = Image.FromFile(((TextBox)sender).Text))
                {
                    box.Image = new Bitmap(image);
                }
            }
            catch
            {
                // Any failure, such as an empty path, a missing file or a file that is not an
                // image, shows the default person image.
                box.Image = Properties.Resources.personImage;
            }
        }

        // 参照ボタン
        private void btnPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Properties.Resources.Image_Filter;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                (sender == btnPicture1 ? textBox_Picture1 : textBox_Picture2).Text = dlg.FileName;
            }
        }

        // 登録ボタン
        private void btnEntry_Click(object sender, EventArgs e)
        {
            // GetObject と同じ並び（最後の No は null）
            object[] values = new object[21];
            for (int i = 0; i < Inputs.Length; i++)
            {
                if (Inputs[i] != null)
                {
                    values[i] = Inputs[i].Text;
                }
            }
            // Inputs[1] is null, so the loop leaves slot 1 empty and it gets the check box's bool
            // here.
            values[1] = checkBox_IDforBarcode.Checked;
            ListForm.WriteData(values, EditRow);
            bDataEdit = false;
            // bDataEdit is cleared first so the saved record no longer counts as unsaved when the
            // screen closes.
            pMain.IndividualClose();
        }

        // 戻るボタン
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (bDataEdit)
            {
                DialogResult result = MessageBox.Show("編集中のデータは保存されていません。個人情報の入力を終了してよろしいですか？", "IDジェット", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result != DialogResult.OK)
                {
                    return;
                }
            }
            pMain.IndividualClose();
        }
    }
}
