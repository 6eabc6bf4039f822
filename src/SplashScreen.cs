/*
 * Creates a borderless 400x250 window centred on screen. The SplashSample resource image is
 * stretched over it, with a transparent-backed caption label on top. Nothing here closes the form,
 * so the code that shows it must close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 起動時のスプラッシュ画面
    /// </summary>
    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            Image image = Properties.Resources.SplashSample;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = image;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(400, 250);
            Controls.Add(new Label { Text = "IDジェットサンプル版", AutoSize = true, Location = new Point(20, 20), BackColor = Color.Transparent });
        }
    }
}
