using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using ZenveNo;
using ZenveNo.Professional.Packages;
using ZenveNo.UILayouts.UIComponents;
using static DotWrapper.Tests.Wizard;

namespace DotWrapper.Tests
{
    public class InstallTests
    {
        private static string ReaderFolder => Path.Combine(Folder, "Evviria Reader");

        private static void CustomToProgress(string folder)
        {
            StartCustom();
            ClickAndWait<FrmInstallLocationPage>("btnNext");
            Find<TextBox>("folderSelectBox").Text = folder;
            ClickAndWait<FrmComponentsPage>("btnNext");
            Find<CheckBox>("checkBoxCompPlugin").Checked = false;
            ClickAndWait<FrmTasksPage>("btnNext");
            Find<CheckBox>("checkBoxTaskDesktop").Checked = false;
            ClickAndWait<FrmOptionalPage>("btnNext");
            Click("btnNext");
        }

        [Fact]
        public void ExpressInstallDownloadsAndRunsTheSetupThenLoadsTheFinishPage()
        {
            ExpressToProgress("/EXTRA_PARAMS=/TASKS=\"desktopicon\"");
            Assert.Equal(new[] { 4, 2 }, Indicator());
            ProgressBarEx bar = Find<ProgressBarEx>("txtProgressBar");
            RichTextBoxEx value = Find<RichTextBoxEx>("txtProgressValue");

            WaitFor(() => bar.Value == 100 || Page is FrmFinishPage);
            Assert.Equal("100% Completed", value.Text);
            WaitFor(() => Page is FrmFinishPage);

            Assert.Equal(new[] { 4, 3 }, Indicator());
            Assert.Equal(new[] { "/TASKS=desktopicon" }, File.ReadAllLines(Path.Combine(ReaderFolder, "install.txt")));
        }

        [Fact]
        public void CustomChoicesReachTheSetup()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            CustomToProgress(folder);
            Assert.Equal(new[] { 7, 5 }, Indicator());

            WaitFor(() => Page is FrmFinishPage);

            Assert.Equal(new[] { "/COMPONENTS=pdfviewer, ffse, ffSpellCheck", "/TASKS=startmenufolder, Quicklaunchicon, setDefaultReader, DisplayInBrowser, setCollectData", "/DIR=" + folder },
                File.ReadAllLines(Path.Combine(folder, "install.txt")));
            Assert.Equal(new[] { 7, 6 }, Indicator());
        }

        [Fact]
        public void AFailedSetupShowsRetryWhichRunsItAgain()
        {
            string blocker = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(blocker, "");
            CustomToProgress(Path.Combine(blocker, "Evviria Reader"));

            WaitFor(() => Find<ButtonEx>("btnRetry").Visible);
            Assert.Equal("The setup did not finish. Click RETRY to run it again.", Find<RichTextBoxEx>("txtProgressStatus").Text);
            Assert.IsType<FrmProgressPage>(Page);

            File.Delete(blocker);
            Click("btnRetry");
            WaitFor(() => Page is FrmFinishPage);
            Assert.True(File.Exists(Path.Combine(blocker, "Evviria Reader", "Evviria.exe")));
        }

        [Fact]
        public void AFailedDownloadLoadsTheDownloadErrorPageWhoseCloseEnds()
        {
            ExpressToProgress("/DOWNLOAD_URL=" + Url + "Missing.exe");

            WaitFor(() => Page is FrmDownloadErrorPage);
            Click("btnClose");

            Assert.True(Ended);
        }

        [Fact]
        public void FinishFinalisesStartsTheInstalledApplicationAndCloses()
        {
            ExpressToProgress();
            WaitFor(() => Page is FrmFinishPage);
            Assert.True(Find<CheckBox>("chbExecuteOnClose").Visible);
            Assert.True(Directory.Exists(PackageManagerPro.PackagesFolder));

            Click("btnFinish");

            Assert.True(Ended);
            Assert.False(Directory.Exists(PackageManagerPro.PackagesFolder));
            WaitFor(() => File.Exists(Path.Combine(ReaderFolder, "started.txt")));
        }

        [Fact]
        public void FinishOffersNoLaunchWhenTheInstalledApplicationIsMissing()
        {
            Start();

            ZenveNo.Installation.WinForm.FormPageManager.GetManager().LoadFormName("finishPage");

            Assert.False(Find<CheckBox>("chbExecuteOnClose").Visible);
        }

        [Fact]
        public void ALaterRunProposesTheFolderThatTheEarlierRunInstalledInto()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            CustomToProgress(folder);
            WaitFor(() => Page is FrmFinishPage);
            Click("btnFinish");

            Program.Start(new string[0]);
            Program.FrmParent.Show();
            WaitFor(() => Page is FrmSplash);
            ClickAndWait<FrmLicensePage>("btnNext");

            Assert.Equal(folder, Config("INSTALLATION_FOLDER"));
        }

        [Fact]
        public void ClosingTheProgressPageBeforeTheEndAsksAndNoKeepsInstalling()
        {
            ExpressToProgress();

            Answer(DialogResult.No);
            Click("btnQuit");

            Assert.Equal("The installation is not finished. Are you sure you want to quit?", LastMessage);
            WaitFor(() => Page is FrmFinishPage);
            Assert.False(Ended);
        }

        [Fact]
        public void QuittingDuringTheDownloadEndsTheProgram()
        {
            // A server that takes the connection and never answers keeps the download running.
            TcpListener slow = new TcpListener(IPAddress.Loopback, 0);
            slow.Start();
            StartServer();
            Program.FrmParent?.Dispose();
            string download = $"/DOWNLOAD_URL=http://127.0.0.1:{((IPEndPoint)slow.LocalEndpoint).Port}/EvviriaSetup.exe";
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/bin/Debug/net48/DotWrapper.exe"));
            using (Process installer = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" /OFFERS_URL={Url}offers.xml /ANALYTICS_URL={Url}analytics {download}") { UseShellExecute = false }))
            {
                // CONTINUE, I AGREE and NEXT; then X on the progress page, and Yes.
                string window = "search --sync --onlyvisible --maxdepth 1 --name \"^Evviria Reader$\" ";
                Process.Start("xdotool", window + "sleep 3 mousemove --window %1 531 386 click 1 sleep 3 click 1 sleep 3 click 1 sleep 3").WaitForExit();
                bool downloading = slow.Pending();
                Process.Start("xdotool", window + "mousemove --window %1 578 18 click 1 sleep 2").WaitForExit();
                Process.Start("xdotool", "key Return").WaitForExit();

                bool ended = installer.WaitForExit(15000);
                if (!ended)
                    installer.Kill();
                Assert.True(downloading);
                Assert.True(ended);
            }
            slow.Stop();
        }
    }
}
