/*
 * Draws a barcode object onto the label by configuring a hidden QR maker control form, copying its
 * rendered picture into the object's Position rectangle and then closing the form. The selected
 * CodeType maps onto the control's code type, and JAN8 and JAN13 first require a fixed text
 * length. Empty text, a wrong JAN length or an exception while reading or drawing the picture
 * marks the draw as failed. A failed draw leaves a centred error message, but only on screen and
 * never when printing.
 */
using System;
using System.Drawing;

namespace IDJet
{
    [Serializable()]
    public class BarcodeObj : BaseObj
    {
        /// <summary>
        /// Chooses the symbology passed to the control in Draw; Code128 is used unless set
        /// otherwise.
        /// </summary>
        public BarCodeType CodeType = BarCodeType.Code128;

        /// <summary>
        /// Read only for NW7 and Code39, where false turns the control's check digit off; other
        /// types keep it on.
        /// </summary>
        public bool CheckDigit = true;

        public BarcodeObj()
        {
        }

        public override void Draw(Graphics g, float ratio, bool Printing)
        {
            // Set on empty text, a JAN length mismatch or a drawing exception; it decides whether
            // the error text is drawn.
            bool failed = false;
            string s = "バーコードエラー";
            if (DrawText != "")
            {
                QrMakerAdForm MakerForm = new QrMakerAdForm();
                MakerForm.Activate();
                MakerForm.Hide();

                MakerForm.SetDefault(MakerForm.AxQRmakerAd);
                MakerForm.AxQRmakerAd.ChkDigit = QRMAKERADLib.enumOnOff.ON;
                MakerForm.AxQRmakerAd.ChrDisplay = QRMAKERADLib.enumChrDisplay.ALL;
                // The check digit is switched on just above, so only the NW7 and Code39 branches
                // can turn it off.
                switch (CodeType)
                {
                    case BarCodeType.JAN8:
                        // JAN8 needs exactly 7 characters; any other length marks failure and
                        // leaves the code type unset, though the control is still fed the text
                        // below.
                        if (DrawText.Length != 7)
                            failed = true;
                        else
                            MakerForm.AxQRmakerAd.CodeType = QRMAKERADLib.enumCodeType.JAN8;
                        break;

                    case BarCodeType.JAN13:
                        // JAN13 needs exactly 12 characters, for example "490123456789"; 11 or 13
                        // characters fail.
                        if (DrawText.Length != 12)
                            failed = true;
                        else
                            MakerForm.AxQRmakerAd.CodeType = QRMAKERADLib.enumCodeType.JAN13;
                        break;

                    case BarCodeType.NW7:
                        if (CheckDigit == false)
                            MakerForm.AxQRmakerAd.ChkDigit = QRMAKERADLib.enumOnOff.OFF;
                        MakerForm.AxQRmakerAd.CodeType = QRMAKERADLib.enumCodeType.NW7;
                        break;

                    case BarCodeType.Code39:
                        if (CheckDigit == false)
                            MakerForm.AxQRmakerAd.ChkDigit = QRMAKERADLib.enumOnOff.OFF;
                        MakerForm.AxQRmakerAd.CodeType = QRMAKERADLib.enumCodeType.Code39;
                        break;

                    case BarCodeType.Code128:
                        MakerForm.AxQRmakerAd.CodeType = QRMAKERADLib.enumCodeType.Code128;
                        break;
                }

                MakerForm.AxQRmakerAd.CellUnit = 2540;
                MakerForm.AxQRmakerAd.CellPitch = 100;
                MakerForm.AxQRmakerAd.QuietZone = 1;
                MakerForm.AxQRmakerAd.EccLevel = QRMAKERADLib.enumEccLevel.EccLevel_0;
                MakerForm.AxQRmakerAd.InputData = DrawText;
                MakerForm.AxQRmakerAd.Refresh();

                try
                {
                    // The picture is read and drawn only when validation passed, so a length
                    // failure never reaches the control's image.
                    if (failed == false)
                    {
                        System.Drawing.Image img = MakerForm.AxQRmakerAd.Picture;
                        RectangleF rectf = Position;
                        // Shrinks the image area by 2 units left and right and by 1 top and
                        // bottom: a 40 by 10 Position gives a 36 by 8 image, with the white fill
                        // showing as a margin.
                        rectf.Inflate(-2, -1);
                        g.FillRectangle(Brushes.White, Position);
                        g.DrawImage(img, rectf);
                    }
                }
                catch
                {
                    failed = true;
                }

                // The form is created anew on every draw and closed and disposed here, whether or
                // not drawing succeeded.
                MakerForm.Close();
                MakerForm.Dispose();
            }
            else
            {
                failed = true;
                s = "バーコード未入力";
            }
            if (failed && Printing == false)
            {
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = System.Drawing.StringAlignment.Center;

                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.Black);

                // Scales the message font to the object's width, with a floor: width 90 gives 3
                // and size 6, while width 15 gives 0.5, clamped to 1, so size 2.
                float ratio2 = Position.Width / 30f;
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
