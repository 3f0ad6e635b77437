using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DotWrapper.Components;
using Microsoft.Win32;
using Xunit;
using ZenveNo;
using static DotWrapper.Tests.Wizard;

namespace DotWrapper.Tests
{
    public class PagesTests
    {
        [Fact]
        public void LicensePageProposesThePreviousInstallFolderWhileItExists()
        {
            string previous = Path.Combine(Path.GetTempPath(), "DotWrapper.Tests.previous");
            Directory.CreateDirectory(previous);
            Start();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(UninstallKey + "Evviria_is1"))
                key.SetValue("InstallLocation", previous);

            ClickAndWait<FrmLicensePage>("btnNext");
            Assert.Equal(previous, Config("INSTALLATION_FOLDER"));

            Directory.Delete(previous);
            ClickAndWait<FrmSplash>("btnBack");
            ClickAndWait<FrmLicensePage>("btnNext");
            Assert.Equal("Evviria Reader", Config("INSTALLATION_FOLDER"));
        }

        [Fact]
        public void LicensePageRedirectsTheOldDefaultFolderToTheNewDefault()
        {
            string old = Path.Combine(Path.GetTempPath(), "DotWrapper.Tests.old");
            Directory.CreateDirectory(old);
            Start("/OLD_DEFAULT_FOLDER=" + old);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(UninstallKey + "Evviria_is1"))
                key.SetValue("InstallLocation", old + "\\");

            ClickAndWait<FrmLicensePage>("btnNext");

            Assert.Equal("Evviria Reader", Config("INSTALLATION_FOLDER"));
        }

        [Fact]
        public void IAgreeGoesToTheInstallLocationWhenCustomElseToTheOffers()
        {
            StartCustom();
            Assert.Equal(new[] { 7, 0 }, Indicator());
            ClickAndWait<FrmInstallLocationPage>("btnNext");

            Start();
            ClickAndWait<FrmLicensePage>("btnNext");
            Assert.Equal(new[] { 4, 0 }, Indicator());
            ClickAndWait<FrmOptionalPage>("btnNext");
        }

        [Fact]
        public void InstallLocationShowsTheFolderRefusesNonAsciiAndSavesOnNext()
        {
            StartCustom("/NEW_DEFAULT_FOLDER=/opt/Evviria Reader");
            ClickAndWait<FrmInstallLocationPage>("btnNext");
            TextBox folder = Find<TextBox>("folderSelectBox");
            Assert.Equal("/opt/Evviria Reader", folder.Text);
            Assert.Equal(new[] { 7, 1 }, Indicator());

            Answer(DialogResult.OK);
            ChooseFolder("/opt/Évviria");
            Click("btnBrowse");
            Assert.Equal("Please select a folder that is in English and doesn't have any special characters", LastMessage);
            Assert.Equal("/opt/Evviria Reader", folder.Text);

            ChooseFolder("/srv/Reader");
            Click("btnBrowse");
            Assert.Equal("/srv/Reader", folder.Text);

            Answer(DialogResult.OK);
            folder.Text = "/srv/Évviria";
            Click("btnNext");
            Assert.Equal("Please select a folder that is in English and doesn't have any special characters", LastMessage);
            Assert.IsType<FrmInstallLocationPage>(Page);
            Assert.Equal("/opt/Evviria Reader", Config("INSTALLATION_FOLDER"));
            folder.Text = "/srv/Reader";

            ClickAndWait<FrmComponentsPage>("btnNext");
            Assert.Equal("/srv/Reader", Config("INSTALLATION_FOLDER"));
            ClickAndWait<FrmInstallLocationPage>("btnBack");
            Assert.Equal("/srv/Reader", Find<TextBox>("folderSelectBox").Text);
            ClickAndWait<FrmLicensePage>("btnBack");
        }

        [Fact]
        public void TickedComponentsAndTasksBecomeTheSetupParameters()
        {
            StartCustom("/NEW_DEFAULT_FOLDER=/opt/Evviria Reader");
            ClickAndWait<FrmInstallLocationPage>("btnNext");
            ClickAndWait<FrmComponentsPage>("btnNext");
            Assert.Equal(new[] { 7, 2 }, Indicator());
            Click("checkBoxCompPDFViewer");
            Assert.True(Find<CheckBox>("checkBoxCompPDFViewer").Checked);
            Find<CheckBox>("checkBoxCompShellExtensions").Checked = false;
            Find<CheckBox>("checkBoxCompSpellCheck").Checked = false;

            ClickAndWait<FrmTasksPage>("btnNext");
            Assert.Equal("/COMPONENTS=\"pdfviewer, ffaddin\" ", Config("COMPONENTS_PARAMS"));
            Assert.Equal(new[] { 7, 3 }, Indicator());
            foreach (string task in new[] { "Desktop", "StartMenu", "QuickLaunch", "DefaultPDF", "PDFBrowsers", "UserExperience" })
                Find<CheckBox>("checkBoxTask" + task).Checked = false;

            ClickAndWait<FrmOptionalPage>("btnNext");
            Assert.Equal("/COMPONENTS=\"pdfviewer, ffaddin\"  /TASKS=\"\" /DIR=\"/opt/Evviria Reader\"", Config("EXTRA_PARAMS"));

            ClickAndWait<FrmTasksPage>("btnBack");
            Find<CheckBox>("checkBoxTaskStartMenu").Checked = false;
            ClickAndWait<FrmOptionalPage>("btnNext");
            Assert.Equal("/COMPONENTS=\"pdfviewer, ffaddin\"  /TASKS=\"desktopicon, Quicklaunchicon, setDefaultReader, DisplayInBrowser, setCollectData\" /DIR=\"/opt/Evviria Reader\"", Config("EXTRA_PARAMS"));

            ClickAndWait<FrmTasksPage>("btnBack");
            ClickAndWait<FrmComponentsPage>("btnBack");
        }

        [Fact]
        public void QuitAsksBeforeEndingAndNoStays()
        {
            Start();
            ClickAndWait<FrmLicensePage>("btnNext");

            Answer(DialogResult.No);
            Click("btnQuit");
            Assert.Equal("Are you sure you want to quit the installation?", LastMessage);
            Assert.IsType<FrmLicensePage>(Page);
            Assert.False(Ended);

            Answer(DialogResult.Yes);
            Click("btnQuit");
            Assert.True(Ended);
        }

        [Fact]
        public void TheWindowIsDraggedByItsBackground()
        {
            Start();
            Point before = Program.FrmParent.Location;
            Point grip = Program.FrmParent.PointToScreen(new Point(300, 20));

            Process drag = Process.Start("xdotool", $"mousemove {grip.X} {grip.Y} sleep 0.3 mousedown 1 sleep 0.3 mousemove {grip.X + 40} {grip.Y + 30} sleep 0.3 mouseup 1");
            WaitFor(() => drag.HasExited);
            Application.DoEvents();

            Assert.Equal(new Point(before.X + 40, before.Y + 30), Program.FrmParent.Location);
        }
    }
}
