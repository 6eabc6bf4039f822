/*
 * Zoomed editor for a card design. Paint scales the card to fit the picture box and saves that
 * scale (Ratio) and the card's on-screen rectangle (LabelRect); the mouse handlers use both to
 * turn pixels into card millimetres. MouseDown picks the object under the cursor and records the
 * drag origin. MouseMove, while the left button is held, moves that object by the cursor's offset
 * from the origin and snaps it to the grid when the grid is on. The moves go straight into
 * DesignData's objects; OK and Cancel only set DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// デザインの拡大表示。渡されたコピーの上でオブジェクトを選んでドラッグで動かす。
    /// OK でコピーを採用し、キャンセルで捨てる（採用は呼び出し側）。
    /// </summary>
    public partial class ExpandView : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because Paint reads it without a null check.
        /// </summary>
        public LabelInfo DesignData;
        /// <summary>
        /// Optional; when it is null, the grid is neither drawn nor used for snapping.
        /// </summary>
        public SettingData settingdata;

        private PictureBox pictureBox1 = new PictureBox();
        private BaseObj SelectObj;
        private RectangleF LabelRect;
        /// <summary>
        /// Pixels per millimetre, recalculated on every paint, so mouse conversion uses the values
        /// from the last paint.
        /// </summary>
        private float Ratio = 1;
        /// <summary>
        /// Drag origin in card millimetres; each move is measured from this fixed point rather than
        /// step by step, so snapping does not build up errors.
        /// </summary>
        private PointF StartPos;
        /// <summary>
        /// RectangleF is a struct, so this is a copy of the object's position at the press and does
        /// not change while the object moves.
        /// </summary>
        private RectangleF StartRect;

        public ExpandView()
        {
            Text = "拡大表示";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(960, 660);
            pictureBox1.SetBounds(8, 8, 944, 604);
            pictureBox1.Paint += new PaintEventHandler(pictureBox1_Paint);
            pictureBox1.MouseDown += new MouseEventHandler(pictureBox1_MouseDown);
            pictureBox1.MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(796, 624, 75, 28);
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(877, 624, 75, 28);
            Controls.AddRange(new Control[] { pictureBox1, ok, cancel });
            CancelButton = cancel;
        }

        // デザイン画面の pictureBox1_Paint と同じ順に描く（印刷範囲、背景、グリッド、オブジェクト、選択枠、カード枠）
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.AliceBlue);
            Size area = pictureBox1.ClientSize;
            // Keeps an 8 px margin on each side and uses the smaller scale so the whole card fits.
            // Example: a 944x604 area and a 90x60 mm card give min(928/90, 588/60) = 9.8, so the
            // card is 882x588 px and LabelRect starts at (31, 8).
            Ratio = Math.Min((area.Width - 16f) / DesignData.LabelSize.Width, (area.Height - 16f) / DesignData.LabelSize.Height);
            float w = DesignData.LabelSize.Width * Ratio, h = DesignData.LabelSize.Height * Ratio;
            LabelRect = new RectangleF((area.Width - w) / 2, (area.Height - h) / 2, w, h);
            float pw = DesignData.PrintSize.Width * Ratio, ph = DesignData.PrintSize.Height * Ratio;
            // The print area is drawn in white, centred on the same point as the card, over the
            // AliceBlue background.
            g.FillRectangle(Brushes.White, (area.Width - pw) / 2, (area.Height - ph) / 2, pw, ph);
            // The last argument chooses what DrawLabel draws; pass 1 is drawn below the grid and
            // pass 2 above it.
            DesignData.DrawLabel(g, LabelRect, false, 1);
            if (settingdata != null && settingdata.Gridcheck)
            {
                // A zero-width pen always draws one-pixel lines, whatever the scale.
                Pen gridpen = new Pen(settingdata.GridColor, 0);
                // Vertical lines are placed every GridWidth mm from the card's left edge, and
                // horizontal lines the same way from the top.
                for (float i = 0; i < DesignData.LabelSize.Width; i += settingdata.GridWidth)
                {
                    g.DrawLine(gridpen, LabelRect.Left + i * Ratio, LabelRect.Top, LabelRect.Left + i * Ratio, LabelRect.Bottom);
                }
                for (float i = 0; i < DesignData.LabelSize.Height; i += settingdata.GridWidth)
                {
                    g.DrawLine(gridpen, LabelRect.Left, LabelRect.Top + i * Ratio, LabelRect.Right, LabelRect.Top + i * Ratio);
                }
                gridpen.Dispose();
            }
            DesignData.DrawLabel(g, LabelRect, false, 2);
            if (SelectObj != null)
            {
                // 直線は幅や高さが負になるので、左上と大きさを取り直す
                RectangleF r = SelectObj.GetFrameRect();
                Pen pen = new Pen(Color.Blue);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawRectangle(pen, LabelRect.X + Math.Min(r.Left, r.Right) * Ratio, LabelRect.Y + Math.Min(r.Top, r.Bottom) * Ratio,
                    Math.Abs(r.Width) * Ratio, Math.Abs(r.Height) * Ratio);
                pen.Dispose();
            }
            // The red card frame is drawn last so nothing covers it.
            g.DrawRectangle(Pens.Red, LabelRect.X, LabelRect.Y, LabelRect.Width, LabelRect.Height);
        }

        // 画面の位置をカードの mm 座標にする
        private PointF ToLabel(Point p)
        {
            // Example: with Ratio 9.8 and LabelRect.X 31, pixel x = 129 maps to (129 - 31) / 9.8 =
            // 10 mm.
            return new PointF((p.X - LabelRect.X) / Ratio, (p.Y - LabelRect.Y) / Ratio);
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            StartPos = ToLabel(e.Location);
            // Clicking an empty spot returns null, which clears the selection, so MouseMove then
            // does nothing.
            SelectObj = DesignData.SelectObj(StartPos.X, StartPos.Y);
            if (SelectObj != null)
            {
                StartRect = SelectObj.Position;
            }
            pictureBox1.Invalidate();
        }

        // 左ボタンを押したままなら選んだオブジェクトを動かす（グリッドが有効なら左上をグリッドに合わせる）
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || SelectObj == null)
            {
                return;
            }
            PointF p = ToLabel(e.Location);
            // Example: the object started at X = 10, the press was at 12 mm and the cursor is now
            // at 15.6 mm, so x = 13.6; with GridWidth 2 this snaps to round(6.8) * 2 = 14.
            float x = StartRect.X + p.X - StartPos.X, y = StartRect.Y + p.Y - StartPos.Y;
            if (settingdata != null && settingdata.Gridcheck)
            {
                // Snapping aligns the top-left corner to multiples of GridWidth measured from the
                // card's origin, not to the drag distance.
                x = (float)Math.Round(x / settingdata.GridWidth) * settingdata.GridWidth;
                y = (float)Math.Round(y / settingdata.GridWidth) * settingdata.GridWidth;
            }
            SelectObj.Position.X = x;
            SelectObj.Position.Y = y;
            pictureBox1.Invalidate();
        }
    }
}
