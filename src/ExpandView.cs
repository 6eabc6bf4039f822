using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// デザインの拡大表示（issue 5 で仕上げる）
    /// </summary>
    public partial class ExpandView : Form
    {
        public LabelInfo DesignData;
        public SettingData settingdata;
    }
}
