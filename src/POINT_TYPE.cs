namespace IDJet
{
    /// <summary>
    /// 選択枠とハンドルの種類（Utils.DrawSelection / CheckHandle の nType）
    /// </summary>
    public static class POINT_TYPE
    {
        // 枠と四隅
        public const int RECT4 = 0;
        // 枠と左右
        public const int RECT2 = 1;
        // 左上と右下
        public const int ELLIPSE4 = 2;
    }
}
