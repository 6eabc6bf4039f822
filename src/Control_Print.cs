using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 印刷画面（issue 6 で仕上げる）
    /// </summary>
    public partial class Control_Print : UserControl
    {
        public LabelInfo LabelData;
        public void FillCommonTable() { }
        public void FillIndividualTable() { }
        public void SetPoint() { }
    }
}
