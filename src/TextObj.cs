/*
 * Draws a card text item in the Graphics' units. Draw converts the point size to those units and,
 * if Shadow is set, draws a gray copy offset by one fifteenth of the font size before the coloured
 * text. DrawLines turns every line into glyph outlines in one GraphicsPath, spacing lines step
 * apart and aligning each within Position.Width using widths from Measure. Null or empty DrawText
 * draws nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IDJet
{
    /// <summary>
    /// 文字オブジェクト。FontSize はポイント、描画はラベルの mm 単位。
    /// </summary>
    [Serializable()]
    public class TextObj : BaseObj
    {
        public string FontName = Control_Design.Default_FontName;
        public float FontSize = Control_Design.Default_FontSize;
        public FontStyle FonyStyle = Control_Design.Default_FontStyle;
        public bool Shadow = Control_Design.Default_Shadow;
        public TextAlignment Alignment = Control_Design.Default_Alignment;
        public Color FontColor = Control_Design.Default_FontColor;
        // 行間（-50～50、文字の高さに対する %）
        public int LineSpacing;

        public TextObj()
        {
        }

        public override void Draw(Graphics g, float ratio, bool Printing)
        {
            if (string.IsNullOrEmpty(DrawText))
            {
                return;
            }
            // Multiplying by 25.4/72 converts points to mm, so 10 pt becomes 3.53.
            // GraphicsUnit.World makes the font size count in the Graphics' own coordinate units.
            Font font = new Font(FontName, FontSize * 25.4f / 72, FonyStyle, GraphicsUnit.World);
            // Gives the distance between line tops. For example, 3.53 mm with LineSpacing 50 gives
            // 5.29 mm, and with -50 it gives 1.76 mm.
            float step = font.Size * (1 + LineSpacing / 100f);
            if (Shadow)
            {
                // 影は少しずらした灰色
                float d = font.Size / 15;
                DrawLines(g, font, Brushes.Gray, d, d, step);
            }
            SolidBrush brush = new SolidBrush(FontColor);
            DrawLines(g, font, brush, 0, 0, step);
            brush.Dispose();
            font.Dispose();
        }

        // 行ごとに文字の輪郭をパスにして塗る（ミリ単位のページでも位置と大きさが正しい）
        private void DrawLines(Graphics g, Font font, Brush brush, float dx, float dy, float step)
        {
            // Removing \r lets both CRLF and LF split lines, so "A\r\nB" becomes "A" and "B".
            string[] lines = DrawText.Replace("\r", "").Split('\n');
            // Typographic format adds no padding, so Measure's widths match where AddString places
            // glyphs. MeasureTrailingSpaces counts trailing spaces for right and centre alignment.
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip | StringFormatFlags.MeasureTrailingSpaces;
            GraphicsPath path = new GraphicsPath();
            for (int i = 0; i < lines.Length; i++)
            {
                // Line i starts step * i below Position.Top. Position.Height is not consulted, so
                // extra lines run below the box.
                PointF p = new PointF(Position.Left + dx, Position.Top + dy + i * step);
                string line = lines[i];
                // A one-character line under Justify falls to the else branch. There Alignment is
                // neither Right nor Center, so it sits at the left.
                if (Alignment == TextAlignment.Justify && line.Length > 1)
                {
                    // 均等割り付け: 文字を幅いっぱいに並べる
                    float[] widths = new float[line.Length];
                    float total = 0;
                    for (int j = 0; j < line.Length; j++)
                    {
                        widths[j] = Measure(line[j].ToString(), font, format);
                        total += widths[j];
                    }
                    // For example, a width of 80 with two 2 mm glyphs gives a gap of (80 - 4) / 1
                    // = 76, ending the last glyph at the right edge. Text wider than the box gives
                    // a negative gap and overlapping glyphs.
                    float gap = (Position.Width - total) / (line.Length - 1);
                    for (int j = 0; j < line.Length; j++)
                    {
                        path.AddString(line[j].ToString(), font.FontFamily, (int)font.Style, font.Size, p, format);
                        p.X += widths[j] + gap;
                    }
                }
                else
                {
                    // Space is negative when the line is wider than the box, so right or centred
                    // text then starts left of Position.Left.
                    float space = Position.Width - Measure(line, font, format);
                    p.X += Alignment == TextAlignment.Right ? space : Alignment == TextAlignment.Center ? space / 2 : 0;
                    path.AddString(line, font.FontFamily, (int)font.Style, font.Size, p, format);
                }
            }
            // A single fill covers every line at once.
            g.FillPath(brush, path);
            path.Dispose();
            format.Dispose();
        }

        // 文字列の幅（mm）。整数に丸められないように 100 倍の大きさで測る
        private static float Measure(string text, Font font, StringFormat format)
        {
            // The default unit of a bitmap Graphics is pixels, so measuring at 100 times the size
            // in pixels and dividing by 100 yields the width in font.Size's units with fractional
            // precision. For example, 3.53 is measured as a 353 px font.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font large = new Font(font.FontFamily, font.Size * 100, font.Style, GraphicsUnit.Pixel))
            {
                return g.MeasureString(text, large, PointF.Empty, format).Width / 100;
            }
        }
    }
}
