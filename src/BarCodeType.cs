/*
 * Lists the barcode symbologies, each pinned to an explicit integer from 0 to 4.
 */
namespace IDJet
{
    public enum BarCodeType
    {
        // BarCodeクラスのtypeプロパティに正確な値が必要なので、
        // 型は変更しないこと
        JAN8 = 0,
        JAN13 = 1,
        Code39 = 2,
        Code128 = 3,
        NW7 = 4
    }
}
