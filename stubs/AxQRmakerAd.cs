// 代替品: バーコード/QR 作成 ActiveX コントロール（AxQRMAKERADLib.AxQRmakerAd）の代わり。
// Refresh() で InputData を ZXing.Net により本当に符号化し、Picture に画像を作る。
// 符号化できないときは Picture が null になる。
using System;
using System.Drawing;
using System.Windows.Forms;
using QRMAKERADLib;
using ZXing;
using ZXing.Common;
using ZXing.QrCode.Internal;

namespace AxQRMAKERADLib
{
    public class AxQRmakerAd : Control
    {
        private const string Code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
        private const string NW7Chars = "0123456789-$:/.+ABCD";

        // 1 セルあたりの画素数
        private const int Scale = 4;

        public enumCodeType CodeType { get; set; }
        public enumOnOff ChkDigit { get; set; }
        public enumChrDisplay ChrDisplay { get; set; }
        public int CellUnit { get; set; }
        public int CellPitch { get; set; }
        public int QuietZone { get; set; }
        public enumEccLevel EccLevel { get; set; }
        public string InputData { get; set; }
        public Image Picture { get; private set; }

        /// <summary>
        /// InputData を符号化して Picture を作り直す
        /// </summary>
        public override void Refresh()
        {
            Picture = null;
            try
            {
                if (string.IsNullOrEmpty(InputData))
                {
                    throw new ArgumentException("データがありません");
                }
                BarcodeWriter writer = new BarcodeWriter();
                writer.Format = Format();
                writer.Options = new EncodingOptions();
                writer.Options.Margin = QuietZone;
                writer.Options.PureBarcode = CodeType == enumCodeType.QR || ChrDisplay != enumChrDisplay.ALL;
                if (CodeType == enumCodeType.QR)
                {
                    writer.Options.Hints[EncodeHintType.ERROR_CORRECTION] = ErrorCorrectionLevel.L;
                    writer.Options.Hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                }
                string data = Data();
                BitMatrix matrix = writer.Encode(data);
                writer.Options.Width = matrix.Width * Scale;
                writer.Options.Height = CodeType == enumCodeType.QR ? matrix.Height * Scale : matrix.Width * Scale / 3;
                Picture = writer.Write(data);
            }
            catch (Exception)
            {
                // 符号化できないときは Picture が null のまま
            }
            base.Refresh();
        }

        private BarcodeFormat Format()
        {
            switch (CodeType)
            {
                case enumCodeType.JAN8: return BarcodeFormat.EAN_8;
                case enumCodeType.JAN13: return BarcodeFormat.EAN_13;
                case enumCodeType.Code39: return BarcodeFormat.CODE_39;
                case enumCodeType.NW7: return BarcodeFormat.CODABAR;
                case enumCodeType.QR: return BarcodeFormat.QR_CODE;
                default: return BarcodeFormat.CODE_128;
            }
        }

        /// <summary>
        /// 符号化する文字列（チェックデジット付き）
        /// </summary>
        private string Data()
        {
            string data = InputData;
            if (CodeType == enumCodeType.Code39 && ChkDigit == enumOnOff.ON)
            {
                // モジュラス 43
                data += Code39Chars[Sum(data, Code39Chars) % 43];
            }
            else if (CodeType == enumCodeType.NW7)
            {
                data = data.ToUpperInvariant();
                // スタート/ストップ文字がなければ A を付ける
                if (data.Length < 2 || NW7Chars.IndexOf(data[0]) < 16 || NW7Chars.IndexOf(data[data.Length - 1]) < 16)
                {
                    data = "A" + data + "A";
                }
                if (ChkDigit == enumOnOff.ON)
                {
                    // モジュラス 16（スタート/ストップ文字を含む）
                    data = data.Insert(data.Length - 1, NW7Chars[(16 - Sum(data, NW7Chars) % 16) % 16].ToString());
                }
            }
            return data;
        }

        /// <summary>
        /// 各文字の値（chars の中の位置）の和。chars にない文字は符号化できない
        /// </summary>
        private static int Sum(string data, string chars)
        {
            int sum = 0;
            foreach (char c in data)
            {
                int v = chars.IndexOf(c);
                if (v < 0)
                {
                    throw new ArgumentException("符号化できない文字です: " + c);
                }
                sum += v;
            }
            return sum;
        }
    }
}
