/*
 * Checks printing from the print screen: a preview that must draw one page per ticked person with
 * name, barcode and photo at the place shifted by the X and Y adjustment, a refusal that shows a
 * message and prints no page, and an adjustment that survives into a newly created screen. The
 * preview test calls the PrintDocument's protected OnBeginPrint and OnPrintPage directly and
 * inspects each page bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using IDJet;
using Xunit;
using static IDJet.Tests.TestHome;
using ZXing;

namespace IDJet.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PreviewDrawsOneCardPerCheckedPersonAtTheAdjustedPlace()
        {
            string folder = TestHome.Use();
            Sql(Path.Combine(folder, "Common.mdb"), "UPDATE CommonTable SET BarcodeStyle = 3");
            Color[] colors = { Color.Red, Color.Lime, Color.Blue };
            for (int i = 0; i < 3; i++)
            {
                // Each person gets a 30 × 40 photo in a solid color of its own, so a page shows
                // whose photo was drawn.
                string picture = Path.Combine(folder, i + ".png");
                using (Bitmap photo = new Bitmap(30, 40))
                {
                    using (Graphics g = Graphics.FromImage(photo)) g.Clear(colors[i]);
                    photo.Save(picture);
                }
                // The ID is the loop number as a string.
                Sql(Path.Combine(folder, "Individual.mdb"), "INSERT INTO IndividualTable (ID, Name, Barcode, Picture1) VALUES (@p0, @p1, @p2, @p3)",
                    "" + i, "Person" + i, "CODE-" + i, picture);
            }
            // The constructor fills the static DesignData; the instance is not kept.
            new Control_Design();
            LabelInfo label = Control_Design.DesignData;
            // Person items 1, 6 and 17 are the name, the barcode and the Picture1 photo checked
            // below.
            label.PersonaData[1].Enable = label.PersonaData[6].Enable = label.PersonaData[17].Enable = true;

            Control_Print print = new Control_Print();
            Form form = new Form();
            form.Controls.Add(print);
            // The print control sits in a shown form before its grid is filled and read.
            form.Show();
            print.FillCommonTable();
            print.LabelData = label;
            DataGridView grid = Field<DataGridView>(print, "individualTableDataGridView");

            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("氏名", grid.Columns["Name"].HeaderText);
            grid.Rows[0].Cells["Column_Print"].Value = true;
            grid.Rows[2].Cells["Column_Print"].Value = true;
            // Both adjustments are 5 mm, moving the card to (15, 15) mm on the page.
            Field<NumericUpDown>(print, "numericUpDown_X").Value = 5;
            Field<NumericUpDown>(print, "numericUpDown_Y").Value = 5;

            PrintDocument document = Field<PrintDocument>(print, "printDocument1");
            document.PrintController = new PreviewPrintController();
            PrintEventArgs begin = new PrintEventArgs();
            // OnBeginPrint is protected, so it is invoked by reflection; it must not cancel.
            Call(document, "OnBeginPrint", begin);
            Assert.False(begin.Cancel);

            // 1 mm = 10 画素のページ。カードは 10 + 5 mm の所から
            RectangleF photoMm = label.PersonaData[17].Position;
            photoMm.Offset(15, 15);
            int[] people = { 0, 2 };
            bool more = true;
            int page = 0;
            for (; more; page++)
            {
                Bitmap bmp = new Bitmap(1300, 1000);
                // 254 dpi makes 10 pixels per millimetre.
                bmp.SetResolution(254, 254);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // 827 × 1169 hundredths of an inch is an A4 page.
                    PrintPageEventArgs args = new PrintPageEventArgs(g, new Rectangle(0, 0, 827, 1169), new Rectangle(0, 0, 827, 1169), new PageSettings());
                    Call(document, "OnPrintPage", args);
                    more = args.HasMorePages;
                }
                // Page 0 must hold person 0 and page 1 person 2, skipping the unticked person 1.
                int who = people[page];
                Assert.Equal("Person" + who, label.PersonaData[1].DrawText);
                BarcodeReader reader = new BarcodeReader();
                reader.Options.TryHarder = true;
                Assert.Equal("CODE-" + who, reader.Decode(bmp).Text);
                // The photo centre in pixels is (left + right) / 2 × 10, written as (left + right)
                // × 5.
                int cx = (int)((photoMm.Left + photoMm.Right) * 5), cy = (int)((photoMm.Top + photoMm.Bottom) * 5);
                Assert.Equal(colors[who].ToArgb(), bmp.GetPixel(cx, cy).ToArgb());
                // 調整がなければ写真があった所は白い
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel((int)(photoMm.Left * 10) - 10, cy).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(cx, (int)(photoMm.Top * 10) - 10).ToArgb());
            }
            // Exactly two pages, one per ticked row.
            Assert.Equal(2, page);
            form.Close();
        }

        [Fact]
        public void PrintingIsRefusedWithTheSampleVersionMessage()
        {
            TestHome.Use();
            Control_Print print = new Control_Print();
            PrintDocument document = Field<PrintDocument>(print, "printDocument1");
            int pages = 0;
            // Counting PrintPage calls shows whether any page was produced.
            document.PrintPage += (s, e) => pages++;
            document.PrintController = new StandardPrintController();
            // Print shows the refusal message, and Closing returns its caption.
            Assert.Equal("IDジェットサンプル版", Closing("MessageBoxForm", () => document.Print()));
            Assert.Equal(0, pages);
        }

        [Fact]
        public void AdjustmentIsSavedAndReadBackWhenTheScreenIsCreated()
        {
            // 初めての起動: アプリケーションフォルダがまだない
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "idjet-" + Guid.NewGuid().ToString("N")));
            // This home path is never created, so the screen must start without the application
            // folder, with X left at 0.
            Control_Print first = new Control_Print();
            Assert.Equal(0m, Field<NumericUpDown>(first, "numericUpDown_X").Value);

            TestHome.Use();
            Control_Print print = new Control_Print();
            Field<NumericUpDown>(print, "numericUpDown_X").Value = 2.5m;
            Field<NumericUpDown>(print, "numericUpDown_Y").Value = -1.5m;
            // SetPoint saves both adjustments, and the next constructor reads them back.
            print.SetPoint();

            Control_Print again = new Control_Print();
            Assert.Equal(2.5m, Field<NumericUpDown>(again, "numericUpDown_X").Value);
            Assert.Equal(-1.5m, Field<NumericUpDown>(again, "numericUpDown_Y").Value);
        }
    }
}
