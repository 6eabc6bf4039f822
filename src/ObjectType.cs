/*
 * Kinds of placed object, with None at zero as the enum's default value.
 */
using System;

namespace IDJet
{
    /// <summary>配置物を表す列挙体。</summary>
    [Serializable()]
    public enum ObjectType
    {
        None = 0,
        Text = 1,
        Image = 2,
        BarCode = 3,
        QrCode = 4,
        Figure = 5
    }
}
