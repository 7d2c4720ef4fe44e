/*
 * A progress dialog with a status line and two bars. The update methods may be called from another
 * thread: they block until the form is shown, then run the change on the form's thread through
 * Invoke.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace PasswordCheck
{
    /// <summary>
    /// 確認中の進捗画面。更新は検索スレッドから呼ばれるため画面のスレッドで実行する
    /// </summary>
    public partial class Form_prog : Form
    {
        /// <summary>
        /// 画面が表示されるまで検索スレッドからの更新を待たせる
        /// </summary>
        private readonly ManualResetEvent shownEvent = new ManualResetEvent(false);

        public Form_prog()
        {
            InitializeComponent();
        }

        private void Form_prog_Shown(object sender, EventArgs e)
        {
            shownEvent.Set();
        }

        public void UpdateProgress(int percent)
        {
            // The bars keep their default range of 0 to 100, so percentages passed in must stay
            // within it.
            RunOnForm(() => progressBar1.Value = percent);
        }

        public void UpdateSecondaryProgress(int percent)
        {
            RunOnForm(() => progressBar2.Value = percent);
        }

        public void UpdateStatus(string status)
        {
            RunOnForm(() => label1.Text = status);
        }

        public void CloseForm()
        {
            RunOnForm(Close);
        }

        private void RunOnForm(Action action)
        {
            // Waiting for Shown ensures the window handle exists before Invoke. Calling this on
            // the form's own thread before Shown would block forever.
            shownEvent.WaitOne();
            Invoke(action);
        }
    }
}
