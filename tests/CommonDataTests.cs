/*
 * Drives Control_CommonData screens through TestHome's reflection helpers: Field reads private
 * fields and Call invokes private methods. TestHome.Use returns the folder that holds Common.mdb.
 * One test registers values and checks that a fresh screen loads them back. The other checks that
 * ReadCommonData rejects a text file and "Individual.mdb", leaving Common.mdb and the screen
 * untouched, but accepts a saved copy of Common.mdb, restores its values and leaves no
 * tmpCommon.mdb behind.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IDJet;
using Xunit;
using static IDJet.Tests.TestHome;

namespace IDJet.Tests
{
    public class CommonDataTests
    {
        // 画面に入力して登録ボタンを押す
        private static void Regist(Control_CommonData screen, string title, BarCodeType type, bool checkDigit)
        {
            // Boxes 0, 3 and 13 are filled. The first test expects box 0 under the label
            // "カードタイトル".
            TextBox[] boxes = Field<TextBox[]>(screen, "textBoxes");
            boxes[0].Text = title;
            boxes[3].Text = "Tokyo 1-2-3";
            boxes[13].Text = "free7";
            Field<ComboBox>(screen, "comboBox_BarcodeStyle").SelectedItem = type;
            Field<CheckBox>(screen, "checkBox_CheckDigit").Checked = checkDigit;
            // The private click handler is invoked directly with a null sender, just as a button
            // press would trigger it.
            Call(screen, "button_Regist_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void RegisteredValuesAreShownByANewScreen()
        {
            TestHome.Use();
            Control_CommonData screen = new Control_CommonData();
            screen.SetData();
            screen.FilltmpItemNameTable();
            Assert.Equal("カードタイトル", Field<Label[]>(screen, "labels")[0].Text);
            Assert.Equal("", Field<TextBox[]>(screen, "textBoxes")[0].Text);
            // The apostrophes check that quotes survive saving and loading unchanged.
            Regist(screen, "Card 'A'", BarCodeType.JAN13, true);

            Control_CommonData again = new Control_CommonData();
            again.SetData();
            TextBox[] boxes = Field<TextBox[]>(again, "textBoxes");
            Assert.Equal("Card 'A'", boxes[0].Text);
            Assert.Equal("Tokyo 1-2-3", boxes[3].Text);
            Assert.Equal("free7", boxes[13].Text);
            Assert.Equal(BarCodeType.JAN13, Field<ComboBox>(again, "comboBox_BarcodeStyle").SelectedItem);
            Assert.True(Field<CheckBox>(again, "checkBox_CheckDigit").Checked);
        }

        [Fact]
        public void OnlyACommonDataFileReplacesTheCommonData()
        {
            string folder = TestHome.Use();
            string common = Path.Combine(folder, "Common.mdb");
            string saved = Path.GetTempFileName();
            string other = Path.GetTempFileName();
            File.WriteAllText(other, "not a database");
            Control_CommonData screen = new Control_CommonData();
            Regist(screen, "Saved", BarCodeType.NW7, true);
            // The copy is taken after the first registration, so it holds "Saved", NW7 and the
            // check digit on. The second registration then changes Common.mdb to "Changed".
            File.Copy(common, saved, true);
            Regist(screen, "Changed", BarCodeType.Code39, false);
            byte[] before = File.ReadAllBytes(common);

            foreach (string file in new string[] { other, "Individual.mdb" })
            {
                Assert.False((bool)Call(screen, "ReadCommonData", file));
                Assert.Equal(before, File.ReadAllBytes(common));
                Assert.Equal("Changed", Field<TextBox[]>(screen, "textBoxes")[0].Text);
            }
            Assert.True((bool)Call(screen, "ReadCommonData", saved));
            Assert.Equal("Saved", Field<TextBox[]>(screen, "textBoxes")[0].Text);
            Assert.Equal(BarCodeType.NW7, Field<ComboBox>(screen, "comboBox_BarcodeStyle").SelectedItem);
            // After a successful read, no tmpCommon.mdb may remain in the folder.
            Assert.False(File.Exists(Path.Combine(folder, "tmpCommon.mdb")));
        }
    }
}
