/*
 * Keeps static references to the progress page's components and shows each OnProgress report on
 * them through the parent window's message loop. The latest report is stored, so SetComponents can
 * show it at once when the page arrives after the event. RetryClicked clears that stored report.
 * Subscribers to OnProgressUpdate get each report on the UI thread, after the components have been
 * updated.
 */
using System;
using System.Windows.Forms;
using ZenveNo.Installation.Events;
using ZenveNo.UILayouts.UIComponents;

namespace ZenveNo.Installation.WinForm
{
    /// <summary>
    /// Shows the installer's OnProgress events on the progress page's components.
    /// </summary>
    public static class ProgressBarUpdater
    {
        public delegate void ProgressUpdateHandler(ProgressEventArgs progressEventArgs);

        public static event ProgressUpdateHandler OnProgressUpdate;

        private static ProgressBarEx progressBar;
        private static RichTextBoxEx progressValue;
        private static RichTextBoxEx progressStatus;
        private static ButtonEx retryButton;
        private static ButtonEx finishButton;

        // Kept so a progress page shown after the event still shows it.
        private static ProgressEventArgs lastProgress;

        public static void SetComponents(ProgressBarEx bar, RichTextBoxEx value, RichTextBoxEx status, ButtonEx retry, ButtonEx finish)
        {
            progressBar = bar;
            progressValue = value;
            progressStatus = status;
            retryButton = retry;
            finishButton = finish;
            // Replaying the stored report means a page created after an Error or OK report does
            // not show an empty bar.
            if (lastProgress != null)
                Show(lastProgress);
        }

        /// <summary>
        /// The installer's OnProgress handler: it may run on any thread.
        /// </summary>
        public static bool OnProgress(object sender, EventArgs e)
        {
            ProgressEventArgs progress = (ProgressEventArgs)e;
            lastProgress = progress;
            // BeginInvoke queues the update on the UI thread without blocking the install thread,
            // and it needs the parent window's handle to exist.
            DotWrapper.Program.FrmParent.BeginInvoke((MethodInvoker)delegate
            {
                Show(progress);
                OnProgressUpdate?.Invoke(progress);
            });
            // Returning true makes the launcher's FireEvent report the event as handled.
            return true;
        }

        public static void RetryClicked()
        {
            lastProgress = null;
        }

        private static void Show(ProgressEventArgs progress)
        {
            progressBar.Value = progress.value;
            progressValue.Text = progress.value + "% Completed";
            if (progress.status != null)
                progressStatus.Text = progress.status;
            // Error shows only Retry, OK shows only Finish, and InProgress hides both; for
            // example, state OK with value 100 fills the bar and shows Finish.
            retryButton.Visible = progress.state == ProgressState.Error;
            finishButton.Visible = progress.state == ProgressState.OK;
        }
    }
}
