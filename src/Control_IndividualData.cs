using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 個人情報の入力画面（issue 4 で仕上げる）
    /// </summary>
    public partial class Control_IndividualData : UserControl
    {
        public MainForm pMain;
        public bool bDataEdit;
        public Control_IndividualList ListForm;
        public bool NewData;
        public void SetData(IndividualData data) { }
        public void SetItemData() { }
    }
}
