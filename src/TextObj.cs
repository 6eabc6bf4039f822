using System;
using System.Drawing;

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
        public FontStyle FonyStyle = Control_Design.Default_FonyStyle;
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
            Font font = new Font(FontName, FontSize * 25.4f / 72, FonyStyle, GraphicsUnit.World);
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

        private void DrawLines(Graphics g, Font font, Brush brush, float dx, float dy, float step)
        {
            string[] lines = DrawText.Replace("\r", "").Split('\n');
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip | StringFormatFlags.MeasureTrailingSpaces;
            for (int i = 0; i < lines.Length; i++)
            {
                float y = Position.Top + dy + i * step;
                string line = lines[i];
                if (Alignment == TextAlignment.Justify && line.Length > 1)
                {
                    // 均等割り付け: 文字を幅いっぱいに並べる
                    float[] widths = new float[line.Length];
                    float total = 0;
                    for (int j = 0; j < line.Length; j++)
                    {
                        widths[j] = g.MeasureString(line[j].ToString(), font, PointF.Empty, format).Width;
                        total += widths[j];
                    }
                    float gap = (Position.Width - total) / (line.Length - 1);
                    float x = Position.Left + dx;
                    for (int j = 0; j < line.Length; j++)
                    {
                        g.DrawString(line[j].ToString(), font, brush, x, y, format);
                        x += widths[j] + gap;
                    }
                }
                else
                {
                    RectangleF rect = new RectangleF(Position.Left + dx, y, Position.Width, step);
                    format.Alignment = Alignment == TextAlignment.Right ? StringAlignment.Far
                        : Alignment == TextAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                    g.DrawString(line, font, brush, rect, format);
                }
            }
        }
    }
}
