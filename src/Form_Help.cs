using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// ヘルプ画面（issue 7 で仕上げる）
    /// </summary>
    public partial class Form_Help : Form
    {
        public int Form;
    }
}
