/*
 * Help window that plays the how-to video for the screen the caller names in FormNumber. Load
 * picks the video once, so FormNumber must be set before the window is shown. Both the Close
 * button and Escape close the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// ヘルプ画面（操作説明の動画）
    /// </summary>
    public partial class Form_Help : Form
    {
        // 現在の画面（1:共通情報 2,3:個人情報 4:デザイン 5:印刷）
        public int FormNumber;

        /// <summary>
        /// The media player is created in code rather than by the designer.
        /// </summary>
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();

        public Form_Help()
        {
            Text = "ヘルプ";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(664, 537);
            axWindowsMediaPlayer1.SetBounds(12, 12, 640, 480);
            Button button_Close = new Button { Text = "閉じる" };
            button_Close.SetBounds(577, 502, 75, 23);
            button_Close.Click += new EventHandler(button_Close_Click);
            Controls.AddRange(new Control[] { axWindowsMediaPlayer1, button_Close });
            // The Close button has no DialogResult, so pressing Escape runs its Click handler,
            // which calls Close.
            CancelButton = button_Close;
            Load += new EventHandler(Form_Help_Load);
        }

        /// <summary>
        /// 画面に合わせた動画を開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Help_Load(object sender, EventArgs e)
        {
            string movie;
            // Screen 1 and any number not listed fall through to the common-information video.
            switch (FormNumber)
            {
                case 2:
                case 3:
                    movie = Properties.Resources.IndividualMovie;
                    break;
                case 4:
                    movie = Properties.Resources.DesignMovie;
                    break;
                case 5:
                    movie = Properties.Resources.PrintMovie;
                    break;
                default:
                    movie = Properties.Resources.CommonMovie;
                    break;
            }
            // The resource strings are file names relative to the folder of the executable.
            axWindowsMediaPlayer1.URL = Application.StartupPath + "\\" + movie;
        }

        /// <summary>
        /// 閉じるボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
