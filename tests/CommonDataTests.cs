using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IDJet;
using Xunit;

namespace IDJet.Tests
{
    public class CommonDataTests
    {
        private static object Field(Control_CommonData screen, string name)
        {
            return typeof(Control_CommonData).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        private static object Call(Control_CommonData screen, string name, params object[] args)
        {
            return typeof(Control_CommonData).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, args);
        }

        // 画面に入力して登録ボタンを押す
        private static void Regist(Control_CommonData screen, string title, BarCodeType type, bool checkDigit)
        {
            TextBox[] boxes = (TextBox[])Field(screen, "textBoxes");
            boxes[0].Text = title;
            boxes[3].Text = "Tokyo 1-2-3";
            boxes[13].Text = "free7";
            ((ComboBox)Field(screen, "comboBox_BarcodeStyle")).SelectedItem = type;
            ((CheckBox)Field(screen, "checkBox_CheckDejit")).Checked = checkDigit;
            Call(screen, "button_Regist_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void RegisteredValuesAreShownByANewScreen()
        {
            TestHome.Use();
            Control_CommonData screen = new Control_CommonData();
            screen.SetData();
            screen.FilltmpItemNameTable();
            Assert.Equal("カードタイトル", ((Label[])Field(screen, "labels"))[0].Text);
            Assert.Equal("", ((TextBox[])Field(screen, "textBoxes"))[0].Text);
            Regist(screen, "Card 'A'", BarCodeType.JAN13, true);

            Control_CommonData again = new Control_CommonData();
            again.SetData();
            TextBox[] boxes = (TextBox[])Field(again, "textBoxes");
            Assert.Equal("Card 'A'", boxes[0].Text);
            Assert.Equal("Tokyo 1-2-3", boxes[3].Text);
            Assert.Equal("free7", boxes[13].Text);
            Assert.Equal(BarCodeType.JAN13, ((ComboBox)Field(again, "comboBox_BarcodeStyle")).SelectedItem);
            Assert.True(((CheckBox)Field(again, "checkBox_CheckDejit")).Checked);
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
            File.Copy(common, saved, true);
            Regist(screen, "Changed", BarCodeType.Code39, false);
            byte[] before = File.ReadAllBytes(common);

            foreach (string file in new string[] { other, "Individual.mdb" })
            {
                Assert.False((bool)Call(screen, "ReadCommonData", file));
                Assert.Equal(before, File.ReadAllBytes(common));
                Assert.Equal("Changed", ((TextBox[])Field(screen, "textBoxes"))[0].Text);
            }
            Assert.True((bool)Call(screen, "ReadCommonData", saved));
            Assert.Equal("Saved", ((TextBox[])Field(screen, "textBoxes"))[0].Text);
            Assert.Equal(BarCodeType.NW7, ((ComboBox)Field(screen, "comboBox_BarcodeStyle")).SelectedItem);
            Assert.False(File.Exists(Path.Combine(folder, "tmpCommon.mdb")));
        }
    }
}
