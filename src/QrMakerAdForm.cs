/*
 * Hosts an AxQRmakerAd control as a child of a form kept out of the taskbar. SetDefault sets QR
 * type with the check digit off on whichever control is passed in, not necessarily this form's
 * own.
 */
using System.Windows.Forms;
using AxQRMAKERADLib;

namespace IDJet
{
    /// <summary>
    /// バーコード/QR 作成コントロールを載せる非表示のフォーム
    /// </summary>
    public class QrMakerAdForm : Form
    {
        public AxQRmakerAd AxQRmakerAd = new AxQRmakerAd();

        public QrMakerAdForm()
        {
            ShowInTaskbar = false;
            Controls.Add(AxQRmakerAd);
        }

        /// <summary>
        /// QR コード向けの既定値
        /// </summary>
        public void SetDefault(AxQRmakerAd maker)
        {
            maker.CodeType = QRMAKERADLib.enumCodeType.QR;
            maker.ChkDigit = QRMAKERADLib.enumOnOff.OFF;
        }
    }
}
