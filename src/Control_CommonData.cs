using System;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 共通情報の入力画面（issue 3 で仕上げる）
    /// </summary>
    public partial class Control_CommonData : UserControl
    {
        public void Activecontrol() { }
        public void SetData() { }
        public void FilltmpItemNameTable() { }
        public void btnReadCommonData_Click(object sender, EventArgs e) { }
        public void btnSaveCommonData_Click(object sender, EventArgs e) { }
    }
}
