namespace IDJet
{
    /// <summary>
    /// カードの「製版」を行うユーザーコントロール
    /// </summary>
    public partial class Control_Design : System.Windows.Forms.UserControl
    {
        #region 命名/座標/タイプ設定
        // 共通項目の名前一覧
        private static string[] CommonNameTable =
            { "カードタイトル",
              "組織名",
              "郵便番号",
              "住所",
              "TEL",
              "FAX",
              "URL",
              "フリー項目１",
              "フリー項目２",
              "フリー項目３",
              "フリー項目４",
              "フリー項目５",
              "フリー項目６",
              "フリー項目７" };

        // 共通項目の初期サイズ一覧
        private static float[] CommonSizeTable =
            { 10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f };

        // 個人項目の名前一覧
        private static string[] PersonalNameTable =
            { "ID",
			  "氏名",
			  "氏名（かな）",
			  "氏名（ローマ字）",
			  "所属１",
			  "所属２",
			  "",
			  "",
			  "発行日",
			  "有効期限",
			  "フリー項目１",
			  "フリー項目２",
			  "フリー項目３",
			  "フリー項目４",
			  "フリー項目５",
			  "フリー項目６",
			  "フリー項目７",
			  "個人画像１",
			  "個人画像２" };

        // 個人項目の初期タイプ一覧
        private static ObjectType[] PersonalTypeTable =
            { ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.BarCode,
              ObjectType.QrCode,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Text,
              ObjectType.Image,
              ObjectType.Image };

        // 個人項目の初期サイズ一覧
        private static float[] PersonalSizeTable =
            { 10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              20f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              10f,
              15f,
              15f };
        #endregion
    }
}
