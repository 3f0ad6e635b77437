using System;
using System.Threading;
using System.Windows.Forms;
using ZenveNo;
using ZenveNo.Infrastructure;
using ZenveNo.Installation.WinForm;
using ZenveNo.Professional;

namespace DotWrapper
{
    public static class Program
    {
        public static FrmParent FrmParent;

        private static string[] arguments;

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Start(args);
            Application.Run(FrmParent);
            // A window closed while the install thread runs ends the program, whatever that thread is doing.
            if (ZenveNoLauncher.Instance?.InstallThread?.IsAlive == true)
                Environment.Exit(0);
        }

        /// <summary>
        /// Creates the installer window; the splash page is loaded once the window is shown.
        /// </summary>
        public static void Start(string[] args)
        {
            arguments = args;
            FrmParent = new FrmParent();
            FormPageManager.GetManager().Init(FormPageBinder.GetFormPageBinder(), FrmParent);
            FrmParent.Shown += (sender, e) => FormPageManager.GetManager().LoadFormName("splashPage");
        }

        /// <summary>
        /// Initialises the installer off the UI thread, then loads the next page, or the
        /// configuration error page when the start was misconfigured.
        /// </summary>
        public static void Init()
        {
            new Thread(() =>
            {
                string errorPage = null;
                try
                {
                    ZenveNoManager.GetManager().InitInstaller(arguments, typeof(Program).Assembly);
                    ZenveNoManager.GetManager().AddEventHandler(ZenveNoManager.EventName.OnProgress, ProgressBarUpdater.OnProgress);
                    ZenveNoManager.GetManager().AddEventHandler(ZenveNoManager.EventName.OnFatalError, FormPageBinder.GoToErrorPage);
                }
                catch (Exception)
                {
                    errorPage = "configurationErrorPage";
                }
                FrmParent.BeginInvoke((MethodInvoker)delegate
                {
                    if (errorPage == null)
                        FormPageManager.GetManager().LoadNextForm();
                    else
                        FormPageManager.GetManager().LoadFormName(errorPage);
                });
            }) { IsBackground = true }.Start();
        }
    }
}
