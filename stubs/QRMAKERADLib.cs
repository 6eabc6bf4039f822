// 代替品: バーコード/QR 作成 ActiveX（QRMAKERADLib）の型ライブラリの代わり。
// 呼び出し側が使う列挙値だけを持つ。実際の作成は AxQRmakerAd（ZXing.Net）が行う。
namespace QRMAKERADLib
{
    public enum enumCodeType
    {
        JAN8,
        JAN13,
        Code39,
        Code128,
        NW7,
        QR
    }

    public enum enumOnOff
    {
        OFF,
        ON
    }

    public enum enumChrDisplay
    {
        // 0 は文字なし
        ALL = 1
    }

    public enum enumEccLevel
    {
        EccLevel_0
    }
}
