/*
 * Shows a small always-on-top tool window centred on screen, with a centred "processing" label
 * filling it. It has no closing logic of its own, so whoever shows it must close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 処理中に表示する小さなフォーム（Waiter が別スレッドで表示する）
    /// </summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Text = "IDジェット";
            ClientSize = new Size(200, 60);
            Controls.Add(new Label { Text = "処理中...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
