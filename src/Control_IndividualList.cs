using System;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 個人情報の一覧画面（issue 4 で仕上げる）
    /// </summary>
    public partial class Control_IndividualList : UserControl
    {
        public MainForm pMain;
        public void FillTable() { }
        public void FillItemNameTable() { }
        public void btnReadParonalData_Click(object sender, EventArgs e) { }
        public void btnSavePasonal_Click(object sender, EventArgs e) { }
        public void btnInportCSV_Click(object sender, EventArgs e) { }
    }
}
