namespace IDJet.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使われているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IDJet.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture プロパティを
        ///   上書きします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   {0} のようなアイコン型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon _32 {
            get {
                object obj = ResourceManager.GetObject("_32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   {0} のようなアイコン型 (Icon) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon _48 {
            get {
                object obj = ResourceManager.GetObject("_48", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   リストア_1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Backup_1 {
            get {
                object obj = ResourceManager.GetObject("Backup_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   リストア_２ のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Backup_2 {
            get {
                object obj = ResourceManager.GetObject("Backup_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   未入力 のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string BackupTitle {
            get {
                return ResourceManager.GetString("BackupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   barCode のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap barCode {
            get {
                object obj = ResourceManager.GetObject("barCode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   背景色 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_BackColor {
            get {
                object obj = ResourceManager.GetObject("btn_BackColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   背景画像 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_BackImage {
            get {
                object obj = ResourceManager.GetObject("btn_BackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_DesignClear のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_DesignClear {
            get {
                object obj = ResourceManager.GetObject("btn_DesignClear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_DesignRead のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_DesignRead {
            get {
                object obj = ResourceManager.GetObject("btn_DesignRead", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   塗りつぶし色 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_FillColor {
            get {
                object obj = ResourceManager.GetObject("btn_FillColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   横縫替え のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_HorizontalCard {
            get {
                object obj = ResourceManager.GetObject("btn_HorizontalCard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_InportCSV のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_InportCSV {
            get {
                object obj = ResourceManager.GetObject("btn_InportCSV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   線色 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_LineColor {
            get {
                object obj = ResourceManager.GetObject("btn_LineColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_PrintPreview のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_PrintPreview {
            get {
                object obj = ResourceManager.GetObject("btn_PrintPreview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_ReadCommonData のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_ReadCommonData {
            get {
                object obj = ResourceManager.GetObject("btn_ReadCommonData", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_ReadParonalData のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_ReadParonalData {
            get {
                object obj = ResourceManager.GetObject("btn_ReadParonalData", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_SaveCommonData のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_SaveCommonData {
            get {
                object obj = ResourceManager.GetObject("btn_SaveCommonData", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_SaveDesign のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_SaveDesign {
            get {
                object obj = ResourceManager.GetObject("btn_SaveDesign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_SavePasonal のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_SavePasonal {
            get {
                object obj = ResourceManager.GetObject("btn_SavePasonal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toBefore のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toBefore {
            get {
                object obj = ResourceManager.GetObject("btn_toBefore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toBefore2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toBefore2 {
            get {
                object obj = ResourceManager.GetObject("btn_toBefore2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toHead のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toHead {
            get {
                object obj = ResourceManager.GetObject("btn_toHead", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toHead2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toHead2 {
            get {
                object obj = ResourceManager.GetObject("btn_toHead2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toLast のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toLast {
            get {
                object obj = ResourceManager.GetObject("btn_toLast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toLast2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toLast2 {
            get {
                object obj = ResourceManager.GetObject("btn_toLast2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toNext のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toNext {
            get {
                object obj = ResourceManager.GetObject("btn_toNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toNext2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toNext2 {
            get {
                object obj = ResourceManager.GetObject("btn_toNext2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toolCircle のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toolCircle {
            get {
                object obj = ResourceManager.GetObject("btn_toolCircle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toolImage のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toolImage {
            get {
                object obj = ResourceManager.GetObject("btn_toolImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toolLine のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toolLine {
            get {
                object obj = ResourceManager.GetObject("btn_toolLine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toolPie のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toolPie {
            get {
                object obj = ResourceManager.GetObject("btn_toolPie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toolRect のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toolRect {
            get {
                object obj = ResourceManager.GetObject("btn_toolRect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toolRoupee のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toolRoupee {
            get {
                object obj = ResourceManager.GetObject("btn_toolRoupee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_toolText のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_toolText {
            get {
                object obj = ResourceManager.GetObject("btn_toolText", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   btn_VerticalCard のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap btn_VerticalCard {
            get {
                object obj = ResourceManager.GetObject("btn_VerticalCard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Common_1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Common_1 {
            get {
                object obj = ResourceManager.GetObject("Common_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Common_2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Common_2 {
            get {
                object obj = ResourceManager.GetObject("Common_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   CommonForm のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap CommonForm {
            get {
                object obj = ResourceManager.GetObject("CommonForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   CommonMovie のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string CommonMovie {
            get {
                return ResourceManager.GetString("CommonMovie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   共通データ取得／共通情報選択 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap CommonTitle {
            get {
                object obj = ResourceManager.GetObject("CommonTitle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ConnectStrCommon1 のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string ConnectStrCommon1 {
            get {
                return ResourceManager.GetString("ConnectStrCommon1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ConnectStrCommon2 のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string ConnectStrCommon2 {
            get {
                return ResourceManager.GetString("ConnectStrCommon2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ConnectStrIndividual1 のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string ConnectStrIndividual1 {
            get {
                return ResourceManager.GetString("ConnectStrIndividual1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ConnectStrIndividual2 のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string ConnectStrIndividual2 {
            get {
                return ResourceManager.GetString("ConnectStrIndividual2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ConnectStrTmpCommon2 のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string ConnectStrTmpCommon2 {
            get {
                return ResourceManager.GetString("ConnectStrTmpCommon2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ConnectStrTmpIndividual2 のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string ConnectStrTmpIndividual2 {
            get {
                return ResourceManager.GetString("ConnectStrTmpIndividual2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Csv_Filter のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string Csv_Filter {
            get {
                return ResourceManager.GetString("Csv_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Design_1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Design_1 {
            get {
                object obj = ResourceManager.GetObject("Design_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Design_2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Design_2 {
            get {
                object obj = ResourceManager.GetObject("Design_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   DesignForm のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap DesignForm {
            get {
                object obj = ResourceManager.GetObject("DesignForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   DesignMovie のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string DesignMovie {
            get {
                return ResourceManager.GetString("DesignMovie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デザイン登録／デザインの選択 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap DesignTitle {
            get {
                object obj = ResourceManager.GetObject("DesignTitle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Help_1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Help_1 {
            get {
                object obj = ResourceManager.GetObject("Help_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Help_2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Help_2 {
            get {
                object obj = ResourceManager.GetObject("Help_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Image_Filter のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string Image_Filter {
            get {
                return ResourceManager.GetString("Image_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Individual_1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Individual_1 {
            get {
                object obj = ResourceManager.GetObject("Individual_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Individual_11 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Individual_11 {
            get {
                object obj = ResourceManager.GetObject("Individual_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Individual_2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Individual_2 {
            get {
                object obj = ResourceManager.GetObject("Individual_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Individual_21 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Individual_21 {
            get {
                object obj = ResourceManager.GetObject("Individual_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   IndividualDataForm のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap IndividualDataForm {
            get {
                object obj = ResourceManager.GetObject("IndividualDataForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   IndividualDataTitle のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap IndividualDataTitle {
            get {
                object obj = ResourceManager.GetObject("IndividualDataTitle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   IndividualForm のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap IndividualForm {
            get {
                object obj = ResourceManager.GetObject("IndividualForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   IndividualListTitle のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap IndividualListTitle {
            get {
                object obj = ResourceManager.GetObject("IndividualListTitle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   IndividualMovie のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string IndividualMovie {
            get {
                return ResourceManager.GetString("IndividualMovie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MainManu のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap MainManu {
            get {
                object obj = ResourceManager.GetObject("MainManu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   MainManu1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap MainManu1 {
            get {
                object obj = ResourceManager.GetObject("MainManu1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   MasterPassword のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string MasterPassword {
            get {
                return ResourceManager.GetString("MasterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mdb_Filter のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string Mdb_Filter {
            get {
                return ResourceManager.GetString("Mdb_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   personImage のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap personImage {
            get {
                object obj = ResourceManager.GetObject("personImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Print_1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Print_1 {
            get {
                object obj = ResourceManager.GetObject("Print_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Print_2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Print_2 {
            get {
                object obj = ResourceManager.GetObject("Print_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   PrintForm のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PrintForm {
            get {
                object obj = ResourceManager.GetObject("PrintForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   PrintMovie のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMovie {
            get {
                return ResourceManager.GetString("PrintMovie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PrintTitle {
            get {
                object obj = ResourceManager.GetObject("PrintTitle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   qrCode のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap qrCode {
            get {
                object obj = ResourceManager.GetObject("qrCode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Restoration_1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Restoration_1 {
            get {
                object obj = ResourceManager.GetObject("Restoration_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Restoration_2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Restoration_2 {
            get {
                object obj = ResourceManager.GetObject("Restoration_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Setting_1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Setting_1 {
            get {
                object obj = ResourceManager.GetObject("Setting_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Setting_2 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Setting_2 {
            get {
                object obj = ResourceManager.GetObject("Setting_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Splash のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Splash {
            get {
                object obj = ResourceManager.GetObject("Splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   SplashSample のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap SplashSample {
            get {
                object obj = ResourceManager.GetObject("SplashSample", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Txt_Filter のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string Txt_Filter {
            get {
                return ResourceManager.GetString("Txt_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   txtbtn_Bold のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Bold {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Bold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Bold1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Bold1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Bold1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Italic のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Italic {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Italic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Italic1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Italic1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Italic1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Kintou のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Kintou {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Kintou", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Kintou1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Kintou1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Kintou1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_LineDawn のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_LineDawn {
            get {
                object obj = ResourceManager.GetObject("txtbtn_LineDawn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_LineDawn1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_LineDawn1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_LineDawn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_LineUp のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_LineUp {
            get {
                object obj = ResourceManager.GetObject("txtbtn_LineUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_LineUp1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_LineUp1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_LineUp1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Shadow のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Shadow {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Shadow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Shadow1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Shadow1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Shadow1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_TextCenter のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_TextCenter {
            get {
                object obj = ResourceManager.GetObject("txtbtn_TextCenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_TextCenter1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_TextCenter1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_TextCenter1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_TextColor のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_TextColor {
            get {
                object obj = ResourceManager.GetObject("txtbtn_TextColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_TextRight のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_TextRight {
            get {
                object obj = ResourceManager.GetObject("txtbtn_TextRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_TextRight1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_TextRight1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_TextRight1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_TxtLeft のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_TxtLeft {
            get {
                object obj = ResourceManager.GetObject("txtbtn_TxtLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_TxtLeft1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_TxtLeft1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_TxtLeft1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Under のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Under {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Under", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   txtbtn_Under1 のようなビットマップ型 (Bitmap) のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap txtbtn_Under1 {
            get {
                object obj = ResourceManager.GetObject("txtbtn_Under1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Zip_Filter のようにローカライズされた文字列を検索します。
        /// </summary>
        public static string Zip_Filter {
            get {
                return ResourceManager.GetString("Zip_Filter", resourceCulture);
            }
        }
    }
}
