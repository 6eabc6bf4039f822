/*
 * Dialog for a fan shape's start and end angles in whole degrees, from 0 to 359. The properties
 * bring any integer into that range before it reaches the NumericUpDown, which would otherwise
 * throw for values outside its Minimum (0 by default) and its Maximum.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
    /// <summary>
    /// 扇形の角度の入力ダイアログ（0～359 度）
    /// </summary>
    public class Fan : Form
    {
        private NumericUpDown numericStart = new NumericUpDown();
        private NumericUpDown numericEnd = new NumericUpDown();

        public Fan()
        {
            Text = "扇形";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.Manual;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(220, 110);
            Label labelStart = new Label { Text = "開始角度", AutoSize = true, Location = new Point(10, 14) };
            Label labelEnd = new Label { Text = "終了角度", AutoSize = true, Location = new Point(10, 44) };
            numericStart.SetBounds(90, 10, 80, 20);
            numericEnd.SetBounds(90, 40, 80, 20);
            numericStart.Maximum = 359;
            numericEnd.Maximum = 359;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(56, 76, 75, 26);
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(137, 76, 75, 26);
            Controls.AddRange(new Control[] { labelStart, labelEnd, numericStart, numericEnd, ok, cancel });
            // Enter accepts the dialog and Escape cancels it.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public int StartAngle
        {
            // The control has no decimal places, so casting to int loses nothing.
            get { return (int)numericStart.Value; }
            // C# % keeps the sign of the left operand, so adding 360 and taking % again maps
            // negative values too. Example: -90 gives -90, then 270, then 270; 725 gives 5, then
            // 365, then 5.
            set { numericStart.Value = ((value % 360) + 360) % 360; }
        }

        public int EndAngle
        {
            get { return (int)numericEnd.Value; }
            set { numericEnd.Value = ((value % 360) + 360) % 360; }
        }
    }
}
