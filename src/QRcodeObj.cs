/*
 * Draws a QR code object by configuring a hidden QR maker control form with the object's text,
 * then painting the control's picture into the object's Position over a white fill. The form is
 * created for each draw and closed and disposed afterwards. Empty text, or an exception while
 * reading or drawing the picture, marks failure. A centred error message is then drawn, but only
 * on screen and never when printing.
 */
using System;
using System.Drawing;

namespace IDJet
{
    [Serializable()]
    public class QRcodeObj : BaseObj
    {
        public QRcodeObj()
        {
        }

        public override void Draw(Graphics g, float ratio, bool Printing)
        {
            bool failed = false;
            // The error text shown on failure; the empty-text branch replaces it with a different
            // message.
            string s = "QR\nエラー";
            if (DrawText != "")
            {
                QrMakerAdForm MakerForm = new QrMakerAdForm();
                MakerForm.Activate();
                MakerForm.Hide();

                MakerForm.SetDefault(MakerForm.AxQRmakerAd);

                MakerForm.AxQRmakerAd.CellUnit = 2540;
                MakerForm.AxQRmakerAd.CellPitch = 100;
                MakerForm.AxQRmakerAd.QuietZone = 1;
                MakerForm.AxQRmakerAd.EccLevel = QRMAKERADLib.enumEccLevel.EccLevel_0;
                MakerForm.AxQRmakerAd.InputData = DrawText;
                MakerForm.AxQRmakerAd.Refresh();

                // Failure is detected only when reading or drawing the picture throws.
                try
                {
                    System.Drawing.Image img = MakerForm.AxQRmakerAd.Picture;
                    RectangleF rectf = Position;
                    // Leaves a 1-unit white border on every side: a 20 by 20 Position gives an 18
                    // by 18 code.
                    rectf.Inflate(-1, -1);
                    g.FillRectangle(Brushes.White, Position);
                    g.DrawImage(img, rectf);
                }
                catch
                {
                    failed = true;
                }

                MakerForm.Close();
                MakerForm.Dispose();
            }
            else
            {
                failed = true;
                s = "QR\n未入力";
            }
            if (failed && Printing == false)
            {
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = System.Drawing.StringAlignment.Center;

                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.Black);

                // The font grows with the object's width: width 20 gives 2 and size 4, and widths
                // below 10 are clamped to a size of 2.
                float ratio2 = Position.Width / 10f;
                if (ratio2 < 1)
                    ratio2 = 1;

                Font drawFont = new System.Drawing.Font("ＭＳ Ｐゴシック", 2 * ratio2);
                g.DrawString(s, drawFont, brush, Position, format);
                drawFont.Dispose();
                brush.Dispose();
                format.Dispose();
            }
        }
    }
}
