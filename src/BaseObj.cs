/*
 * Defines the serializable base for objects placed on a card in mm, each with a position, display
 * text, data name and enable flag. Subclasses supply Draw, and the base draws a dotted on-screen
 * frame around Position.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IDJet
{
    /// <summary>
    /// カードに配置するオブジェクトの基底クラス。座標はラベルの mm 単位。
    /// </summary>
    [Serializable()]
    public abstract class BaseObj
    {
        public RectangleF Position;
        public string DrawText = "";
        public string DataName = "";
        public bool Enable;

        public abstract void Draw(Graphics g, float ratio, bool Printing);

        /// <summary>
        /// 画面上の枠（印刷しない）
        /// </summary>
        public void DrawBase(Graphics g, float ratio)
        {
            // A width of 1 / ratio, for example 0.25 for ratio 4, comes to one device unit when g
            // is scaled by ratio.
            Pen pen = new Pen(Color.LightGray, 1 / ratio);
            pen.DashStyle = DashStyle.Dot;
            RectangleF r = GetFrameRect();
            // Min and Abs turn a flipped rectangle the right way round, so Left 10 with Width -4
            // is drawn at x 6 with width 4.
            g.DrawRectangle(pen, Math.Min(r.Left, r.Right), Math.Min(r.Top, r.Bottom), Math.Abs(r.Width), Math.Abs(r.Height));
            pen.Dispose();
        }

        public RectangleF GetFrameRect()
        {
            return Position;
        }
    }
}
