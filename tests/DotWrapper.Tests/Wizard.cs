using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DotWrapper.Components;
using Microsoft.Win32;
using Xunit;
using ZenveNo.Infrastructure;
using ZenveNo.Installation.Configuration;
using ZenveNo.Installation.WinForm;
using ZenveNo.Professional.Analytics;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DotWrapper.Tests
{
    /// <summary>
    /// Drives the installer as a user does: starts it, pumps its message loop, clicks its buttons
    /// and answers its message boxes. The stand-in servers run once for all tests.
    /// </summary>
    public static class Wizard
    {
        public const int Port = 8799;
        public const string UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";
        public static readonly string Url = "http://127.0.0.1:" + Port + "/";
        public static readonly string Served = Path.Combine(Path.GetTempPath(), "DotWrapper.Tests.served");
        public static string Folder;
        public static string LastMessage;

        private static Process server;

        public static Form Page => Program.FrmParent?.pnlContent.Controls.OfType<Form>().SingleOrDefault();

        public static bool Ended => Program.FrmParent.IsDisposed || !Program.FrmParent.Visible;

        /// <summary>
        /// Starts the installer in a fresh working folder, with the stand-in servers' addresses
        /// before the given arguments, and waits for the splash page.
        /// </summary>
        public static void Start(params string[] args)
        {
            StartServer();
            // An earlier test's install posts its progress to the shared pages: let it end and be shown first.
            WaitFor(() => ZenveNoLauncher.Instance?.InstallThread?.IsAlive != true);
            Application.DoEvents();
            if (Program.FrmParent != null && !Program.FrmParent.IsDisposed)
                Program.FrmParent.Dispose();
            Folder = Path.Combine(Path.GetTempPath(), "DotWrapper.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + "Evviria_is1", false);
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + "PdfTools_is1", false);
            File.Delete(Path.Combine(Served, "analytics.log"));

            ConfigParser.instance = null;
            ResourcesUtils.wrapperAssembly = null;
            ZenveNoLauncher.Instance = null;
            DotForm.customInstall = false;
            DotForm.installerInitiated = false;
            ProgressBarUpdater.RetryClicked();
            AnalyticsManager.GetManager().isAsync = true;

            string[] servers = { "/DOWNLOAD_URL=" + Url + "EvviriaSetup.exe", "/OFFERS_URL=" + Url + "offers.xml", "/ANALYTICS_URL=" + Url + "analytics" };
            Program.Start(servers.Concat(args).ToArray());
            Program.FrmParent.Show();
            WaitFor(() => Page is ZenveNo.FrmSplash);
        }

        /// <summary>
        /// Ticks "Custom Installation" on the splash page and goes on to the license page.
        /// </summary>
        public static void StartCustom(params string[] args)
        {
            Start(args);
            Find<CheckBox>("chbCustomInstall").Checked = true;
            ClickAndWait<ZenveNo.FrmLicensePage>("btnNext");
        }

        /// <summary>
        /// Takes the express path from the splash page to the progress page.
        /// </summary>
        public static void ExpressToProgress(params string[] args)
        {
            Start(args);
            ClickAndWait<ZenveNo.FrmLicensePage>("btnNext");
            ClickAndWait<ZenveNo.FrmOptionalPage>("btnNext");
            Click("btnNext");
        }

        public static T Find<T>(string name) where T : Control
        {
            return (T)Page.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a control as the mouse does, and lets the program handle what follows.
        /// </summary>
        public static void Click(string name)
        {
            Control control = Find<Control>(name);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void ClickAndWait<T>(string name) where T : Form
        {
            Click(name);
            WaitFor(() => Page is T);
        }

        /// <summary>
        /// Answers the next message box, keeping its text in LastMessage.
        /// </summary>
        public static void Answer(DialogResult answer)
        {
            LastMessage = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Dispose();
                LastMessage = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.DialogResult = answer;
            };
            timer.Start();
        }

        /// <summary>
        /// Chooses the folder in the next folder browser.
        /// </summary>
        public static void ChooseFolder(string path)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "DialogForm");
                if (dialog == null)
                    return;
                timer.Dispose();
                object browser = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                browser.GetType().GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(browser, path);
                dialog.DialogResult = DialogResult.OK;
            };
            timer.Start();
        }

        /// <summary>
        /// The number of steps and the current step that the page's indicator shows.
        /// </summary>
        public static int[] Indicator()
        {
            ZenveNo.UILayouts.UIComponents.SimplePageIndicator indicator = Find<ZenveNo.UILayouts.UIComponents.SimplePageIndicator>("simplePageIndicator");
            Func<string, int> field = name => (int)indicator.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(indicator);
            return new[] { field("count"), field("current") };
        }

        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("The installer did not get there; page: " + Page?.Name);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static string Config(string name)
        {
            return ConfigParser.GetConfig().GetStringValue("//Config/" + name, null);
        }

        public static void StartServer()
        {
            if (server != null)
                return;
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            server = Process.Start(new ProcessStartInfo("bash", $"\"{stubs}/serve.sh\" {Port} \"{Served}\"") { UseShellExecute = false });
            WaitFor(() =>
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                        return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }, 120);
        }
    }
}
