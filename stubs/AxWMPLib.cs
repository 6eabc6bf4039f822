// 代替品: Windows Media Player ActiveX（WMPLib / AxWMPLib）の代わり。
// 再生はせず、渡された URL を表示するだけのコントロール。
using System.Drawing;
using System.Windows.Forms;

namespace WMPLib
{
    // 型ライブラリの名前空間だけを用意する（使われる型はない）
    public enum WMPPlayState
    {
        wmppsUndefined
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Label
    {
        private string url;

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Setting URL in this stub only shows it as label text, whereas Windows Media Player loads
        /// the media and, with its default autoStart, plays it.
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                Text = "動画: " + value;
            }
        }
    }
}
