/*
 * Drives the card designer and its enlarged view through their private handlers: painting to learn
 * where the card sits on screen, synthetic mouse drags, button clicks and a print-page call. Paint
 * turns millimetre card coordinates into picture-box points, and Drag replays down, move and, for
 * the designer only, up events between two such points. The tests check how common and person data
 * fill the card, resizing and grid snapping, saving and loading the design file, list reordering,
 * the enlarged view's copy that only OK adopts, and millimetre placement on a page. All of them
 * read and change the static Control_Design.DesignData.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IDJet;
using Xunit;
using static IDJet.Tests.TestHome;

namespace IDJet.Tests
{
    public class DesignTests
    {
        // 画面に描いて LabelRect を決め、カードの mm を画面の点にする関数を返す
        private static Func<float, float, Point> Paint(object view, string box)
        {
            // The paint handler is run onto an off-screen bitmap of the picture box's size because
            // painting is what fills LabelRect.
            PictureBox picture = Field<PictureBox>(view, box);
            using (Bitmap bmp = new Bitmap(picture.Width, picture.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Call(view, "pictureBox1_Paint", picture, new PaintEventArgs(g, new Rectangle(Point.Empty, picture.Size)));
            }
            RectangleF rect = Field<RectangleF>(view, "LabelRect");
            // Pixels per millimetre in the designer: the painted card width divided by the label
            // width; ExpandView keeps its own zoom in Ratio, which replaces it.
            float ratio = rect.Width / Control_Design.DesignData.LabelSize.Width;
            if (view is ExpandView) ratio = Field<float>(view, "Ratio");
            // A point is rect.X + x × ratio, rounded; for example rect.X 10 and ratio 4 put x = 42
            // mm at pixel 178.
            return (x, y) => new Point((int)Math.Round(rect.X + x * ratio), (int)Math.Round(rect.Y + y * ratio));
        }

        /// <summary>
        /// The move carries the left button with zero clicks so it counts as a drag; ExpandView
        /// gets no mouse-up, so its drag ends with the move.
        /// </summary>
        private static void Drag(object view, Point from, Point to)
        {
            Call(view, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Call(view, "pictureBox1_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
            if (view is Control_Design) Call(view, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        [Fact]
        public void CardTakesCommonDataAndTheCurrentPerson()
        {
            string folder = TestHome.Use();
            // BarcodeStyle 2 and CheckDejit 0 are what the later Code39 and no-check-digit
            // assertions depend on.
            Sql(Path.Combine(folder, "Common.mdb"), "UPDATE CommonTable SET Title = @p0, Tel = @p1, BarcodeStyle = 2, CheckDejit = 0", "Member Card", "03-1234");
            // Both people go in with one two-row VALUES list; only the first has IDforBarcode set,
            // and the second's Free7 and Picture2 are empty.
            Sql(Path.Combine(folder, "Individual.mdb"), "INSERT INTO IndividualTable (ID, IDforBarcode, Name, Barcode, QRcode, Free7, Picture2) VALUES (@p0, 1, @p1, @p2, @p3, @p4, @p5), (@p6, 0, @p7, @p8, @p9, '', '')",
                "A001", "Taro", "B-1", "Q-1", "F7", "/p.png", "A002", "Hanako", "B-2", "Q-2");
            Control_Design design = new Control_Design();
            LabelInfo label = Control_Design.DesignData;
            // Person items 5, 6, 7 and 18 are the text, barcode, QR code and image objects, in
            // that order.
            Assert.Equal(new[] { typeof(TextObj), typeof(BarcodeObj), typeof(QRcodeObj), typeof(ImageObj) },
                new[] { 5, 6, 7, 18 }.Select(i => label.PersonaData[i].GetType()));
            foreach (BaseObj obj in label.CommonData.Concat(label.PersonaData))
            {
                Assert.False(obj.Enable);
                // Every item starts disabled and inside the 85 × 54 mm card; the data name labels
                // a failing item.
                Assert.True(new RectangleF(0, 0, 85, 54).Contains(obj.Position), obj.DataName);
            }

            design.UpdateData();
            Assert.Equal(new[] { "Member Card", "03-1234" }, new[] { 0, 4 }.Select(i => label.CommonData[i].DrawText));
            // Item 6, the barcode, shows the ID "A001" rather than "B-1" because this person's
            // IDforBarcode is 1.
            Assert.Equal(new[] { "A001", "Taro", "A001", "Q-1", "F7", "/p.png" },
                new[] { 0, 1, 6, 7, 16, 18 }.Select(i => label.PersonaData[i].DrawText));
            BarcodeObj barcode = (BarcodeObj)label.PersonaData[6];
            Assert.Equal(BarCodeType.Code39, barcode.CodeType);
            Assert.False(barcode.CheckDigit);

            // 次の人はバーコード欄の値、最後を越えては進まない
            Call(design, "button_Next_Click", null, EventArgs.Empty);
            // The second click finds no later person, so the card stays on A002; with IDforBarcode
            // 0 the barcode now shows the Barcode column "B-2".
            Call(design, "button_Next_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "A002", "Hanako", "B-2", "Q-2" }, new[] { 0, 1, 6, 7 }.Select(i => label.PersonaData[i].DrawText));
            Sql(Path.Combine(folder, "Individual.mdb"), "DELETE FROM IndividualTable WHERE ID = 'A002'");
            // With A002 removed from the file, reloading shows the remaining person, Taro.
            design.UpdateData();
            Assert.Equal("Taro", label.PersonaData[1].DrawText);
        }

        [Fact]
        public void ItemsResizeByTheirHandlesAndMovesSnapToTheGrid()
        {
            TestHome.Use();
            Control_Design design = new Control_Design();
            Func<float, float, Point> at = Paint(design, "pictureBox1");
            LabelInfo label = Control_Design.DesignData;

            // 文字は右の取っ手で幅だけ変わる
            Field<CheckBox>(design, "checkBox_C01").Checked = true;
            TextObj title = (TextObj)label.CommonData[0];
            // The press is at x = 42 mm at the title's mid-height, its right handle; moving 10 mm
            // right widens it to 50 while the 30 mm target height is ignored and the top stays at
            // 2.
            Drag(design, at(42, title.Position.Top + title.Position.Height / 2), at(52, 30));
            Assert.Equal(50, title.Position.Width, 0);
            Assert.Equal(2, title.Position.Top, 1);

            // 直線の終点を始点より上へ
            Call(design, "button_Line_Click", null, EventArgs.Empty);
            FigureObj line = (FigureObj)label.OptionData[0];
            // Dragging the end point from (52, 37) to (60, 10) keeps the start and stores the end
            // as X + Width, Y + Height, so Height turns negative.
            Drag(design, at(52, 37), at(60, 10));
            Assert.Equal(60, line.Position.Right, 0);
            Assert.Equal(10, line.Position.Bottom, 0);
            Assert.True(line.Position.Height < 0);

            // 四角形の右上の角を上へ（縦横比は保つ）
            Call(design, "button_Rect_Click", null, EventArgs.Empty);
            FigureObj rect = (FigureObj)label.OptionData[1];
            // Pulling the top-right corner from (52, 17) 5 mm right and up keeps the left at 32
            // and the bottom at 37, giving a 25 × 25 mm square at Y 12; 0.3 mm allows for pixel
            // rounding.
            Drag(design, at(52, 17), at(57, 12));
            float[] expected = { 32, 12, 25, 25 }, actual = { rect.Position.X, rect.Position.Y, rect.Position.Width, rect.Position.Height };
            for (int i = 0; i < 4; i++) Assert.InRange(actual[i], expected[i] - 0.3f, expected[i] + 0.3f);

            // グリッドが有効なら移動は左右どちらかの端がグリッドに乗る
            design.settingdata.Gridcheck = true;
            design.settingdata.GridWidth = 5;
            // The press at (45, 24) falls inside the square, and the raw move of 3.3 by 1.9 mm is
            // not a 5 mm step, so snapping must shift it.
            Drag(design, at(45, 24), at(48.3f, 25.9f));
            // IEEERemainder gives the distance to the nearest multiple, so 34.999 gives about
            // −0.001 and still counts as on the grid.
            Func<float, bool> onGrid = v => Math.Abs(Math.IEEERemainder(v, 5)) < 0.01;
            Assert.NotEqual(32, rect.Position.X);
            Assert.True(onGrid(rect.Position.Left) || onGrid(rect.Position.Right));
            Assert.True(onGrid(rect.Position.Top) || onGrid(rect.Position.Bottom));
        }

        [Fact]
        public void DesignIsSavedToTheAppFolderAndLoadedBack()
        {
            string folder = TestHome.Use();
            Control_Design design = new Control_Design();
            // Common item 3 goes with checkBox_C04, which the load check below expects to be
            // ticked.
            Control_Design.DesignData.CommonData[3].Enable = true;
            Control_Design.DesignData.CommonData[3].Position.X = 30;
            Call(design, "button_Ellipse_Click", null, EventArgs.Empty);
            design.SaveDesignData();
            Assert.True(File.Exists(Path.Combine(folder, "DesignData.idd")));

            // 書き込めない所を選んで保存すると、失敗を知らせる
            Func<Control, ComboBox> nameBox = null;
            // nameBox is assigned after its declaration so the lambda can call itself: it takes
            // the first drop-down combo box among a control's children, otherwise searches each
            // child's subtree in turn.
            nameBox = c => c.Controls.OfType<ComboBox>().FirstOrDefault(b => b.DropDownStyle == ComboBoxStyle.DropDown)
                ?? c.Controls.Cast<Control>().Select(nameBox).FirstOrDefault(b => b != null);
            // The outer Closing waits for the error message box while the inner one types an
            // unwritable path into the save dialog and accepts; only the message box's caption is
            // asserted.
            Assert.Equal("デザインを保存", Closing("MessageBoxForm", () => Closing("DialogForm", () => design.button_Save_Click(null, EventArgs.Empty), dialog =>
            {
                nameBox(dialog).Text = "/proc/design.IDD";
                ((Button)dialog.AcceptButton).PerformClick();
            })));

            // InitialData resets the design first, so the values checked next can only come from
            // the saved file.
            design.InitialData();
            design.LoadDesignData();
            Assert.Equal(30, Control_Design.DesignData.CommonData[3].Position.X);
            Assert.True(Field<CheckBox>(design, "checkBox_C04").Checked);
            // The newest option object, the ellipse, heads the object list.
            Assert.Equal("円", Field<ListView>(design, "ObjectListView").Items[0].Text);

            // ファイルが無ければ初期デザイン
            File.Delete(Path.Combine(folder, "DesignData.idd"));
            // Without the file, loading falls back to the initial design, so the item's flag, the
            // ellipse and the tick all disappear.
            design.LoadDesignData();
            Assert.False(Control_Design.DesignData.CommonData[3].Enable);
            Assert.Empty(Control_Design.DesignData.OptionData);
            Assert.False(Field<CheckBox>(design, "checkBox_C04").Checked);
        }

        [Fact]
        public void ObjectListReordersByDragAndSelectsTheDraggedObject()
        {
            TestHome.Use();
            Control_Design design = new Control_Design();
            Call(design, "button_Line_Click", null, EventArgs.Empty);
            Call(design, "button_Rect_Click", null, EventArgs.Empty);
            Call(design, "button_Ellipse_Click", null, EventArgs.Empty);
            ListView list = Field<ListView>(design, "ObjectListView");
            // OptionData keeps creation order with the ellipse last, while the list shows it
            // first, so list and data run in opposite directions.
            BaseObj ellipse = Control_Design.DesignData.OptionData[2];

            // 一番上（円）を行の無い所に落とすと一番下（一番奥）になる
            DataObject data = new DataObject(list.Items[0]);
            // A drop point of (−5000, −5000) lies under no row, which sends the item to the bottom
            // of the list and the start of OptionData.
            Call(design, "ObjectList_DragDrop", list, new DragEventArgs(data, 0, -5000, -5000, DragDropEffects.Move, DragDropEffects.Move));
            Assert.Same(ellipse, Control_Design.DesignData.OptionData[0]);
            Assert.Equal(new[] { "四角形", "直線", "円" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Same(ellipse, Field<BaseObj>(design, "SelectObj"));
        }

        [Fact]
        public void ExpandViewMovesOnTheCopyWhichOnlyOkAdopts()
        {
            TestHome.Use();
            Control_Design design = new Control_Design();
            Control_Design.DesignData.CommonData[0].Enable = true;
            // Cancel runs first with the grid off, then OK with a 4 mm grid; had the cancelled
            // move leaked, the OK pass would start from (12.7, 12.5) instead of (2, 2).
            foreach (DialogResult result in new[] { DialogResult.Cancel, DialogResult.OK })
            {
                design.settingdata.Gridcheck = result == DialogResult.OK;
                design.settingdata.GridWidth = 4;
                Closing("ExpandView", () => Call(design, "button_Expand_Click", null, EventArgs.Empty), view =>
                {
                    // The mapping uses the view's own Ratio; the drag moves the title by 10.7 mm
                    // right and 10.5 mm down.
                    Drag(view, Paint(view, "pictureBox1")(10, 3), Paint(view, "pictureBox1")(20.7f, 13.5f));
                    // Setting DialogResult on the modal view closes it, ending the dialog the
                    // button handler opened.
                    view.DialogResult = result;
                });
            }
            // キャンセルした移動は捨てられ、OK の移動（グリッドあり）だけが残る
            Assert.Equal(new PointF(12, 12), Control_Design.DesignData.CommonData[0].Position.Location);
        }

        [Fact]
        public void PrintPageDrawsTheCardInMillimetres()
        {
            TestHome.Use();
            Control_Design design = new Control_Design();
            TextObj text = (TextObj)Control_Design.DesignData.CommonData[0];
            text.Enable = true;
            text.DrawText = "WWWW";
            text.FontSize = 20;
            using (Bitmap page = new Bitmap(600, 400))
            {
                // At 100 dpi, 1 mm is 3.94 pixels, so the text's 12 mm offset lands near pixel 47
                // on both axes; 44 leaves slack for anti-aliasing.
                page.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // Page and margin bounds are both the whole 600 × 400 bitmap.
                    Call(design, "printDocument1_PrintPage", null, new PrintPageEventArgs(g, new Rectangle(0, 0, 600, 400), new Rectangle(0, 0, 600, 400), null));
                }
                // 文字は 10 mm ずらしたカードの (2, 2) mm から描かれる（1 mm = 3.94 画素）
                int inside = 0, before = 0;
                for (int x = 0; x < 250; x++)
                    for (int y = 0; y < 70; y++)
                        if (page.GetPixel(x, y).R < 128)
                        {
                            if (x >= 44 && y >= 44) inside++;
                            else before++;
                        }
                // More than 300 dark pixels show the text was drawn, and none in the strip above
                // or left of (44, 44) show nothing landed before the offset.
                Assert.True(inside > 300);
                Assert.Equal(0, before);
            }
        }
    }
}
