/*
 * Holds one label layout: its label and print sizes, a background that is a colour or an image,
 * and three object lists. DrawLabel sets a translate and scale transform that fits the label
 * inside given bounds, with rotation and clipping when printing. It then draws the background and
 * objects in a fixed layer order, chosen by flag bits. SelectObj hit-tests the same lists in
 * roughly reverse draw order, so the object returned is the one drawn on top.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IDJet
{
    [Serializable()]
    public class LabelInfo
    {
        /// <summary>
        /// Not read by the drawing code; printing orientation is decided from LabelSize instead.
        /// </summary>
        public bool PortRaite;
        /// <summary>
        /// DrawLabel fills with BackColor when this is 1 and draws BackImage when it is 2; any
        /// other value draws no background.
        /// </summary>
        public int BackMode;
        public Bitmap BackImage;
        /// <summary>
        /// The label area in the label's own drawing units; the transform scales it to fit the
        /// target bounds.
        /// </summary>
        public Rectangle LabelSize = new Rectangle(0, 0, 85, 54);
        /// <summary>
        /// The print area, larger than the label, is centred around it when drawing the background
        /// and clip.
        /// </summary>
        public Rectangle PrintSize = new Rectangle(0, 0, 90, 60);
        public List<BaseObj> CommonData = new List<BaseObj>();
        public List<BaseObj> PersonaData = new List<BaseObj>();
        public List<BaseObj> OptionData = new List<BaseObj>();
        public Color BackColor = Color.White;

        /// <summary>
        /// 1 Background
        /// 2 Object
        /// </summary>
        public void DrawLabel(Graphics g, RectangleF outerBounds, bool Printing, int nType)
        {
            // The scale is the smaller of the width and height ratios, so the whole label fits:
            // bounds 425 by 300 with an 85 by 54 label give rW 5 and rH about 5.56, so ratio 5.
            float ratio = 1;
            float nW = outerBounds.Width;
            float nH = outerBounds.Height;

            float rW = nW / LabelSize.Width;
            float rH = nH / LabelSize.Height;

            g.ResetTransform();
            if (Printing)
            {
                if (rW <= rH)
                {
                    nH = (int)(PrintSize.Height * rW + 0.5);
                    ratio = rW;
                }
                else
                {
                    nW = (int)(PrintSize.Width * rH + 0.5);
                    ratio = rH;
                }
            }
            else
            {
                if (rW <= rH)
                {
                    nH = (int)(LabelSize.Height * rW + 0.5);
                    ratio = rW;
                }
                else
                {
                    nW = (int)(LabelSize.Width * rH + 0.5);
                    ratio = rH;
                }
            }
            g.TranslateTransform(outerBounds.X, outerBounds.Y);
            g.ScaleTransform(ratio, ratio);

            // Integer division centres the label in the print area: with the defaults (90-85)/2 is
            // 2 and (60-54)/2 is 3, so the print area starts at (-2, -3).
            double hosei_x = (PrintSize.Width - LabelSize.Width) / 2;
            double hosei_y = (PrintSize.Height - LabelSize.Height) / 2;
            // Only when printing, a label taller than it is wide is rotated a quarter turn by
            // moving down by its width and rotating -90 degrees; every print is clipped to the
            // print area.
            if (Printing)
            {
                if (LabelSize.Width < LabelSize.Height)
                {
                    g.TranslateTransform(0, LabelSize.Width);
                    g.RotateTransform(-90);
                }
                g.SetClip(new Rectangle((int)-hosei_x, (int)-hosei_y, PrintSize.Width, PrintSize.Height));
            }

            // nType is a bit set where 1 draws the background and 2 draws objects, so 3 draws
            // both.
            if ((nType & 1) == 1)
            {
                switch (BackMode)
                {
                    case 1:
                        System.Drawing.SolidBrush br = new System.Drawing.SolidBrush(BackColor);

                        g.FillRectangle(br, (float)-hosei_x, (float)-hosei_y, PrintSize.Width, PrintSize.Height);
                        br.Dispose();
                        break;
                    case 2:
                        g.DrawImage(BackImage, (float)-hosei_x, (float)-hosei_y, PrintSize.Width, PrintSize.Height);
                        break;
                }
            }
            // On screen only, each enabled object first gets DrawBase, with OptionData limited to
            // entries whose ToString gives "IDJet.TextObj", before any Draw call.
            if (Printing == false && (nType & 2) == 2)
            {
                for (int i = 0; i < OptionData.Count; i++)
                {
                    BaseObj obj = OptionData[i];
                    if (obj.ToString() == "IDJet.TextObj" && obj.Enable == true)
                    {
                        obj.DrawBase(g, ratio);
                    }
                }
                for (int i = 0; i < CommonData.Count; i++)
                {
                    BaseObj obj = CommonData[i];
                    if (obj.Enable == true)
                    {
                        obj.DrawBase(g, ratio);
                    }
                }
                for (int i = 0; i < PersonaData.Count; i++)
                {
                    BaseObj obj = PersonaData[i];
                    if (obj.Enable == true)
                    {
                        obj.DrawBase(g, ratio);
                    }
                }
            }
            // Draw order sets the layers, each later one painted over the earlier: options, then
            // personal images, then common objects, then the remaining personal objects.
            if ((nType & 2) == 2)
            {
                for (int i = 0; i < OptionData.Count; i++)
                {
                    BaseObj obj = OptionData[i];
                    if (obj.Enable == true)
                    {
                        obj.Draw(g, ratio, Printing);
                    }
                }
                for (int i = 0; i < PersonaData.Count; i++)
                {
                    BaseObj obj = PersonaData[i];
                    if (obj.ToString() == "IDJet.ImageObj" && obj.Enable == true)
                    {
                        obj.Draw(g, ratio, Printing);
                    }
                }
                for (int i = 0; i < CommonData.Count; i++)
                {
                    BaseObj obj = CommonData[i];
                    if (obj.Enable == true)
                    {
                        obj.Draw(g, ratio, Printing);
                    }
                }
                for (int i = 0; i < PersonaData.Count; i++)
                {
                    BaseObj obj = PersonaData[i];
                    if (obj.ToString() != "IDJet.ImageObj" && obj.Enable == true)
                    {
                        obj.Draw(g, ratio, Printing);
                    }
                }
            }
            // Clears the transform so later drawing on the same Graphics starts untransformed.
            g.ResetTransform();
        }

        /// <summary>
        /// Returns the topmost object whose frame contains (x, y), in the label's coordinates, or
        /// null. Edges are half-open, so a point on Right or Bottom misses. Personal data is
        /// searched first, then common data, each from the last item back, and then option data.
        /// </summary>
        public BaseObj SelectObj(float x, float y)
        {
            for (int i = PersonaData.Count - 1; i >= 0; i--)
            {
                BaseObj obj = PersonaData[i];
                if (obj.Enable == true)
                {
                    RectangleF r = obj.GetFrameRect();
                    if ((r.X <= x && x < r.Right && r.Y <= y && y < r.Bottom))
                    {
                        return obj;
                    }
                }
            }
            for (int i = CommonData.Count - 1; i >= 0; i--)
            {
                BaseObj obj = CommonData[i];
                if (obj.Enable == true)
                {
                    RectangleF r = obj.GetFrameRect();
                    if ((r.X <= x && x < r.Right && r.Y <= y && y < r.Bottom))
                    {
                        return obj;
                    }
                }
            }

            // Option entries are not filtered by Enable. Each frame is normalised before testing:
            // a width of -20 at X 50 becomes X 30 and width 20, and a width or height below 1 is
            // widened by 1 on both sides, so a zero-width line becomes 2 units wide.
            for (int i = OptionData.Count - 1; i >= 0; i--)
            {
                BaseObj obj = OptionData[i];
                RectangleF r = obj.GetFrameRect();
                if (r.Width < 0)
                {
                    r.X = r.Right;
                    r.Width = -r.Width;
                }
                if (r.Height < 0)
                {
                    r.Y = r.Bottom;
                    r.Height = -r.Height;
                }
                if (r.Width < 1)
                {
                    r.Inflate(1, 0);
                }
                if (r.Height < 1)
                {
                    r.Inflate(0, 1);
                }
                if ((r.X <= x && x < r.Right && r.Y <= y && y < r.Bottom))
                {
                    return obj;
                }

            }

            return null;
        }

    }


}
