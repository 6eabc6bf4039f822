using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// ログイン画面（issue 7 で仕上げる）
    /// </summary>
    public partial class Form_Login : Form
    {
        public MainForm pMain;
        public Form_Login(bool firstTime) { }
    }
}
