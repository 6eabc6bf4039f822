/*
 * Exercises the person list and person entry screens against Individual.mdb in a fresh application
 * folder: registering and then editing one person, importing CSV rows through the column mapping
 * dialog, and reading a saved person file while refusing one without the person table. Each test
 * reads the database file through Persons to check what actually reached disk, not only the
 * screens' data sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IDJet;
using IDJet.IndividualDataSetTableAdapters;
using Xunit;
using static IDJet.Tests.TestHome;

namespace IDJet.Tests
{
    public class IndividualTests
    {
        // アプリケーションフォルダの Individual.mdb の個人情報
        private static DataTable Persons(string file)
        {
            // A new adapter and data set per call, so the result reflects the file rather than any
            // screen's cached rows.
            IndividualTableTableAdapter adapter = new IndividualTableTableAdapter();
            adapter.Connection.ConnectionString = "Data Source=" + file;
            IndividualDataSet data = new IndividualDataSet();
            adapter.Fill(data.IndividualTable);
            return data.IndividualTable;
        }

        [Fact]
        public void PersonIsRegisteredThenEdited()
        {
            string folder = TestHome.Use();
            MainForm main = new MainForm();
            Control_IndividualList list = Field<Control_IndividualList>(main, "pIndividualListForm");
            Control_IndividualData form = Field<Control_IndividualData>(main, "pIndividualDataForm");
            list.FillTable();

            Call(list, "btnNew_Click", null, EventArgs.Empty);
            Field<TextBox>(form, "textBox_ID").Text = "A001";
            Field<TextBox>(form, "textBox_Name").Text = "Yamada";
            Field<CheckBox>(form, "checkBox_IDforBarcode").Checked = true;
            // Typing into the fields sets bDataEdit, and a successful Entry clears it.
            Assert.True(form.bDataEdit);
            Call(form, "btnEntry_Click", null, EventArgs.Empty);
            Assert.False(form.bDataEdit);

            // 一覧の行を開くと値が入り、直して登録するとその行が変わる
            Call(list, "btnEdit_Click", null, EventArgs.Empty);
            // Edit opens the list's current row, the one just registered, so NewData is false and
            // Entry updates that row instead of adding one.
            Assert.False(form.NewData);
            Assert.Equal("Yamada", Field<TextBox>(form, "textBox_Name").Text);
            Assert.True(Field<CheckBox>(form, "checkBox_IDforBarcode").Checked);
            Field<TextBox>(form, "textBox_Name").Text = "Sato";
            Call(form, "btnEntry_Click", null, EventArgs.Empty);

            DataTable persons = Persons(Path.Combine(folder, "Individual.mdb"));
            // A single row holding "Sato" shows the edit replaced the first entry.
            Assert.Equal(1, persons.Rows.Count);
            Assert.Equal("A001", persons.Rows[0]["ID"]);
            Assert.Equal("Sato", persons.Rows[0]["Name"]);
            Assert.Equal(true, persons.Rows[0]["IDforBarcode"]);
        }

        // CSVの列を割り当て画面で ID・IDをバーコード化・名前に割り当てる
        private static Form_CSVConnect Assign(List<string[]> csv, bool last)
        {
            // Returns the dialog after OK so ImportCSV can read its mapping; last picks between
            // mapping by hand and reloading the previous mapping.
            Form_CSVConnect dialog = new Form_CSVConnect();
            dialog.CSVDataSet(csv);
            Call(dialog, "CSVConnectForm_Load", null, EventArgs.Empty);
            if (last)
            {
                // 手で割り当てた列（名前(かな)）は前回の割当で消える
                Field<ListBox>(dialog, "listBoxCSV").SelectedIndex = 0;
                // Database item 3 is the kana name, as the NameKana check in the import test
                // shows.
                Field<ListBox>(dialog, "listBoxDB").SelectedIndex = 3;
                Call(dialog, "btnSetcsv_Click", null, EventArgs.Empty);
                // Loading the previous mapping after the manual step replaces it, which is why
                // NameKana stays null in both imports.
                Call(dialog, "btn_LoadCsvList_Click", null, EventArgs.Empty);
            }
            else
            {
                // 割り当てた列は左の一覧から消えるので、いつも先頭を選ぶ
                foreach (int db in new int[] { 0, 2, 1 })
                {
                    // CSV column 0 goes to ID, column 1 to database item 2 (the name) and column 2
                    // to item 1 (IDforBarcode), matching the later assertions.
                    Field<ListBox>(dialog, "listBoxCSV").SelectedIndex = 0;
                    Field<ListBox>(dialog, "listBoxDB").SelectedIndex = db;
                    Call(dialog, "btnSetcsv_Click", null, EventArgs.Empty);
                }
            }
            Call(dialog, "btnOK_Click", null, EventArgs.Empty);
            return dialog;
        }

        [Fact]
        public void CsvRecordsAreImportedThroughTheMapping()
        {
            string folder = TestHome.Use();
            Control_IndividualList list = new Control_IndividualList();
            list.FillTable();
            List<string[]> csv = new List<string[]>
            {
                new string[] { "A1", "\"Yamada\"", "x" },
                new string[] { "B-2", "Sato", "false" },
                new string[] { "C3", "Abe", "TRUE" }
            };
            // The first import maps the columns by hand.
            Call(list, "ImportCSV", Assign(csv, false));
            // 2 回目は前回の割り当てで同じ列が入る
            Call(list, "ImportCSV", Assign(csv, true));
            // 前の取り込みのあとでも、空の CSV は何も取り込まない
            Form_CSVConnect empty = new Form_CSVConnect();
            empty.CSVDataSet(new List<string[]>());
            // The buttons are pressed with no CSV rows to show they cope with an empty list before
            // import.
            foreach (string button in new[] { "btnNext_Click", "btnBefore_Click", "btnAllDetach_Click", "btn_LoadCsvList_Click" })
                Call(empty, button, null, EventArgs.Empty);
            Call(list, "ImportCSV", empty);

            DataTable persons = Persons(Path.Combine(folder, "Individual.mdb"));
            // Two imports of three rows give 6; the empty import adds none.
            Assert.Equal(6, persons.Rows.Count);
            for (int i = 0; i < 6; i += 3)
            {
                Assert.Equal("A1", persons.Rows[i]["ID"]);
                // The double quotes around Yamada are removed on import.
                Assert.Equal("Yamada", persons.Rows[i]["Name"]);
                Assert.Equal(DBNull.Value, persons.Rows[i]["NameKana"]);
                // The ID "B-2" is stored as null while "A1" is kept; "false" becomes a boolean
                // false and "TRUE" true.
                Assert.Equal(DBNull.Value, persons.Rows[i + 1]["ID"]);
                Assert.Equal("Sato", persons.Rows[i + 1]["Name"]);
                Assert.Equal(false, persons.Rows[i + 1]["IDforBarcode"]);
                Assert.Equal(true, persons.Rows[i + 2]["IDforBarcode"]);
            }
        }

        [Fact]
        public void PersonFileIsReadAndOtherFilesAreRefused()
        {
            string folder = TestHome.Use();
            string mdb = Path.Combine(folder, "Individual.mdb");
            Control_IndividualList list = new Control_IndividualList();
            list.FillTable();
            IndividualData person = new IndividualData();
            person.Add(0, "A001");
            list.WriteData(person.GetObject(), null);
            // 保存したファイル（個人データ保存はファイルを写す）から消した人が戻る
            string file = Path.GetTempFileName();
            // This copy stands for a saved person file, taken while A001 is still in it.
            File.Copy(mdb, file, true);
            list.CurrentRow.Delete();
            // UpdateTable writes the deletion, leaving the file empty.
            Call(list, "UpdateTable");
            Assert.Equal(0, Persons(mdb).Rows.Count);

            // Reading the copy restores A001 both in the application's file and in the list's own
            // data set.
            Assert.True((bool)Call(list, "ReadData", file));
            Assert.Equal("A001", Persons(mdb).Rows[0]["ID"]);
            Assert.Equal(1, Field<IndividualDataSet>(list, "individualDataSet").IndividualTable.Rows.Count);

            // 個人情報のテーブルがない共通情報のファイルは読まない
            Assert.False((bool)Call(list, "ReadData", Path.Combine(folder, "Common.mdb")));
            // Common.mdb lacks the person table, so ReadData returns false, the current file keeps
            // its row and no tmpIndividual.mdb is left behind.
            Assert.Equal(1, Persons(mdb).Rows.Count);
            Assert.False(File.Exists(Path.Combine(folder, "tmpIndividual.mdb")));
        }
    }
}
