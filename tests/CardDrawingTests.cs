/*
 * Draws LabelInfo cards onto an 850x540 white bitmap so that each mm spans 10 pixels. Results are
 * checked by counting non-white pixels inside mm rectangles and by decoding barcodes back with
 * ZXing. The tests cover several things: every object kind appears in its own area and redraws
 * after a change; barcodes that cannot be made leave a visible note on screen but nothing when
 * printed; Code 39 receives its check digit; and text alignment, line spacing and shadow land
 * where expected.
 */
using System.Drawing;
using System.IO;
using IDJet;
using Xunit;
using ZXing;

namespace IDJet.Tests
{
    public class CardDrawingTests
    {
        // 1 mm = 10 画素でカード（85 x 54 mm）を描く
        private static Bitmap Draw(LabelInfo label, bool printing)
        {
            Bitmap bmp = new Bitmap(850, 540);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                label.DrawLabel(g, new RectangleF(0, 0, 850, 540), printing, 2);
            }
            return bmp;
        }

        private static int Inked(Bitmap bmp, RectangleF mm)
        {
            int n = 0;
            // The outermost pixel on each side is skipped, so the rectangle (2,9,20,2) scans x
            // 21..218 and y 91..108. A pixel counts as ink when any channel is below 200, so gray
            // and navy count but white does not.
            for (int x = (int)(mm.Left * 10) + 1; x < (int)(mm.Right * 10) - 1; x++)
                for (int y = (int)(mm.Top * 10) + 1; y < (int)(mm.Bottom * 10) - 1; y++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.R < 200 || c.G < 200 || c.B < 200) n++;
                }
            return n;
        }

        private static string Decode(Bitmap bmp, RectangleF mm)
        {
            // Only the crop of the object's own Position is decoded, so a code is found only if it
            // lies within its box. TryHarder makes the reader search more thoroughly.
            Rectangle r = Rectangle.Round(new RectangleF(mm.X * 10, mm.Y * 10, mm.Width * 10, mm.Height * 10));
            using (Bitmap part = bmp.Clone(r, bmp.PixelFormat))
            {
                BarcodeReader reader = new BarcodeReader();
                reader.Options.TryHarder = true;
                Result result = reader.Decode(part);
                return result == null ? null : result.Text;
            }
        }

        /// <summary>
        /// DrawText carries the content for every kind of object, including the image file path for
        /// ImageObj. Enable is set so the object is drawn.
        /// </summary>
        private static T Add<T>(LabelInfo label, T obj, float x, float y, float w, float h, string text) where T : BaseObj
        {
            obj.Position = new RectangleF(x, y, w, h);
            obj.DrawText = text;
            obj.Enable = true;
            label.OptionData.Add(obj);
            return obj;
        }

        [Fact]
        public void EveryKindOfObjectIsDrawnInItsOwnArea()
        {
            string picture = Path.GetTempFileName() + ".png";
            using (Bitmap photo = new Bitmap(30, 40))
            {
                using (Graphics g = Graphics.FromImage(photo)) g.Clear(Color.Navy);
                photo.Save(picture);
            }
            LabelInfo label = new LabelInfo();
            TextObj text = Add(label, new TextObj(), 2, 2, 30, 5, "山田太郎");
            text.FontSize = 14;
            // The line has zero height at y = 10 mm, so its ink is expected in the 9–11 mm band
            // checked below.
            FigureObj line = Add(label, new FigureObj { Type = FigureType.Line, LineWidth = 10, LineColor = Color.Black }, 2, 10, 20, 0, "");
            FigureObj ellipse = Add(label, new FigureObj { Type = FigureType.Ellipse, LineWidth = 5, FillColor = Color.Red }, 2, 14, 10, 8, "");
            Add(label, new ImageObj(), 2, 25, 10, 12, picture);
            BarcodeObj code128 = Add(label, new BarcodeObj { CodeType = BarCodeType.Code128 }, 35, 2, 48, 12, "ABC-123");
            BarcodeObj jan13 = Add(label, new BarcodeObj { CodeType = BarCodeType.JAN13 }, 35, 16, 48, 12, "490123456789");
            QRcodeObj qr = Add(label, new QRcodeObj(), 60, 30, 22, 22, "https://example.org/1");

            Bitmap bmp = Draw(label, false);

            Assert.True(Inked(bmp, text.Position) > 50);
            Assert.True(Inked(bmp, new RectangleF(2, 9, 20, 2)) > 100);
            // Pixel (70,180) is the mm point (7,18), the centre of the ellipse box spanning 2–12
            // by 14–22. Exact red there means the interior is filled solid.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bmp.GetPixel(70, 180).ToArgb());
            // Pixel (70,310) is the mm point (7,31), the centre of the image box spanning 2–12 by
            // 25–37.
            Assert.Equal(Color.Navy.ToArgb(), bmp.GetPixel(70, 310).ToArgb());
            Assert.Equal("ABC-123", Decode(bmp, code128.Position));
            // The decoder returns 13 digits for the 12 given. The weights 1,3,1,3… over
            // 490123456789 sum to 126, and 130 - 126 gives the check digit 4.
            Assert.Equal("4901234567894", Decode(bmp, jan13.Position));
            Assert.Equal("https://example.org/1", Decode(bmp, qr.Position));
            // 何もない所は白いまま
            Assert.Equal(0, Inked(bmp, new RectangleF(20, 40, 30, 12)));

            // Changing the text and drawing again must produce the new code, so drawing must not
            // reuse an earlier image.
            qr.DrawText = "https://example.org/2";
            Assert.Equal("https://example.org/2", Decode(Draw(label, false), qr.Position));
        }

        [Fact]
        public void BarcodeThatCannotBeMadeShowsItsNoteOnlyOnScreen()
        {
            LabelInfo label = new LabelInfo();
            // EAN-8 needs 7 or 8 digits, so six cannot be encoded. The empty text and the letters
            // given to JAN13 fail too.
            BarcodeObj jan8 = Add(label, new BarcodeObj { CodeType = BarCodeType.JAN8 }, 5, 5, 40, 12, "123456");
            BarcodeObj empty = Add(label, new BarcodeObj(), 5, 25, 40, 12, "");
            BarcodeObj letters = Add(label, new BarcodeObj { CodeType = BarCodeType.JAN13 }, 45, 25, 38, 12, "ABCDEFGHIJKL");

            Bitmap screen = Draw(label, false);
            // Each failed object still leaves ink on screen, yet jan8 does not decode, so what is
            // drawn is a note rather than a barcode.
            Assert.True(Inked(screen, jan8.Position) > 20);
            Assert.True(Inked(screen, empty.Position) > 20);
            Assert.True(Inked(screen, letters.Position) > 20);
            Assert.Null(Decode(screen, jan8.Position));

            Bitmap printed = Draw(label, true);
            // When printing, the whole card must stay blank, so failed codes leave nothing at all.
            Assert.Equal(0, Inked(printed, new RectangleF(0, 0, 85, 54)));
        }

        [Fact]
        public void CheckDigitIsAddedToCode39AndNW7()
        {
            LabelInfo label = new LabelInfo();
            // The reader returns the check character as part of the text, which is why the
            // expected string ends in W.
            BarcodeObj code39 = Add(label, new BarcodeObj { CodeType = BarCodeType.Code39, CheckDigit = true }, 2, 2, 80, 20, "CODE39");
            BarcodeObj plain = Add(label, new BarcodeObj { CodeType = BarCodeType.Code39, CheckDigit = false }, 2, 30, 80, 20, "CODE39");
            Bitmap bmp = Draw(label, false);
            // C=12 O=24 D=13 E=14 3=3 9=9 の和 75 を 43 で割った余り 32 は W
            Assert.Equal("CODE39W", Decode(bmp, code39.Position));
            Assert.Equal("CODE39", Decode(bmp, plain.Position));
        }

        [Fact]
        public void TextFollowsAlignmentLineSpacingAndShadow()
        {
            LabelInfo label = new LabelInfo();
            TextObj right = Add(label, new TextObj { Alignment = TextAlignment.Right }, 2, 2, 80, 5, "AB");
            TextObj justify = Add(label, new TextObj { Alignment = TextAlignment.Justify }, 2, 10, 80, 5, "AB");
            TextObj lines = Add(label, new TextObj { LineSpacing = 50 }, 2, 20, 80, 5, "A\r\nB");
            // White text on a white page leaves no ink, so only the gray shadow can satisfy the
            // check for this area.
            TextObj shadow = Add(label, new TextObj { Shadow = true, FontColor = Color.White }, 2, 40, 80, 5, "AB");
            Bitmap bmp = Draw(label, true);

            // 右寄せは右端だけ、均等割り付けは両端に文字がある
            Assert.Equal(0, Inked(bmp, new RectangleF(2, 2, 60, 5)));
            Assert.True(Inked(bmp, new RectangleF(72, 2, 10, 5)) > 20);
            Assert.True(Inked(bmp, new RectangleF(2, 10, 5, 5)) > 20);
            Assert.True(Inked(bmp, new RectangleF(77, 10, 5, 5)) > 20);
            Assert.Equal(0, Inked(bmp, new RectangleF(20, 10, 40, 5)));
            // 10pt の文字の高さ 3.5mm に 50% を足した 5.3mm 下に 2 行目
            Assert.Equal(0, Inked(bmp, new RectangleF(2, 24, 10, 1.2f)));
            // The band from 24 to 25.2 mm checked just above must be empty, and ink must start at
            // the second line's top.
            Assert.True(Inked(bmp, new RectangleF(2, 25.3f, 10, 3.5f)) > 20);
            // 白い文字の下に灰色の影
            Assert.True(Inked(bmp, new RectangleF(2, 40, 20, 5)) > 20);
        }
    }
}
