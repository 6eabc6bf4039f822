using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 各種設定画面（issue 7 で仕上げる）
    /// </summary>
    public partial class Form_Setting : Form
    {
        public MainForm pMain;
    }
}
