/*
 * Four text alignment choices, where Left is implicitly zero and so the default.
 */
namespace IDJet
{
    /// <summary>文字列の配置指定を表す列挙体。</summary>
    public enum TextAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }
}
