/*
 * Shows a wait form and keeps repainting it and pumping messages until Stop sets the flag, then
 * closes it.
 */
namespace IDJet
{
    /// <summary>
    /// 待機中のフォームを表示するスレッドを動かすクラス。
    /// </summary>
    public class Waiter
    {
        /// <summary>
        /// Volatile so the loop in DoWait sees a write made by Stop from another thread.
        /// </summary>
        private volatile bool _stop;

        public void DoWait()
        {
            WaitForm f = new WaitForm();
            f.Show();
            f.Refresh();

            while (!_stop)
            {
                f.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }
            f.Close();
        }

        public void Stop()
        {
            _stop = true;
        }
    }
}
