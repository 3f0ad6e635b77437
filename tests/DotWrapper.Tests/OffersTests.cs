using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenveNo;
using ZenveNo.UILayouts.UIComponents;
using static DotWrapper.Tests.Wizard;

namespace DotWrapper.Tests
{
    public class OffersTests
    {
        private static string PdfToolsFolder => Path.Combine(Folder, "PdfTools");

        private static CheckBoxEx Offer => Find<FlowLayoutPanel>("pnlOffers").Controls.Cast<Control>()
            .SelectMany(layout => layout.Controls.OfType<CheckBoxEx>()).Single();

        [Fact]
        public void TheOffersPageListsEachOfferUntickedAndLeadsBackAndOn()
        {
            Start();
            ClickAndWait<FrmLicensePage>("btnNext");
            ClickAndWait<FrmOptionalPage>("btnNext");

            Assert.Equal(new[] { 4, 1 }, Indicator());
            Assert.Equal("Evviria PDF Tools", Offer.Text);
            Assert.False(Offer.Checked);
            Assert.Contains(Offer.Parent.Controls.OfType<Label>(), label => label.Text == "Merge, split and convert PDF files from the desktop.");
            ClickAndWait<FrmLicensePage>("btnBack");

            StartCustom();
            ClickAndWait<FrmInstallLocationPage>("btnNext");
            ClickAndWait<FrmComponentsPage>("btnNext");
            ClickAndWait<FrmTasksPage>("btnNext");
            ClickAndWait<FrmOptionalPage>("btnNext");
            Assert.Equal(new[] { 7, 4 }, Indicator());
            ClickAndWait<FrmTasksPage>("btnBack");
            ClickAndWait<FrmOptionalPage>("btnNext");
            ClickAndWait<FrmProgressPage>("btnNext");
        }

        [Fact]
        public void ATickedOfferIsInstalledAfterTheReaderWithItsParametersAndKeptWhenGoingBack()
        {
            Start();
            ClickAndWait<FrmLicensePage>("btnNext");
            ClickAndWait<FrmOptionalPage>("btnNext");
            Offer.Checked = true;
            ClickAndWait<FrmLicensePage>("btnBack");
            ClickAndWait<FrmOptionalPage>("btnNext");
            Assert.True(Offer.Checked);

            ClickAndWait<FrmProgressPage>("btnNext");
            WaitFor(() => Page is FrmFinishPage);

            Assert.Equal(new[] { "/DIR=PdfTools", "/TASKS=desktopicon" }, File.ReadAllLines(Path.Combine(PdfToolsFolder, "install.txt")));
            Assert.True(File.GetLastWriteTime(Path.Combine(Folder, "Evviria Reader", "install.txt")) <= File.GetLastWriteTime(Path.Combine(PdfToolsFolder, "install.txt")));
        }

        [Fact]
        public void AnUntickedOfferIsNotInstalled()
        {
            ExpressToProgress();
            WaitFor(() => Page is FrmFinishPage);

            Assert.True(File.Exists(Path.Combine(Folder, "Evviria Reader", "install.txt")));
            Assert.False(Directory.Exists(PdfToolsFolder));
        }

        [Fact]
        public void WithoutTheOffersListThePageIsEmptyAndTheInstallGoesOn()
        {
            Start("/OFFERS_URL=" + Url + "missing.xml");
            ClickAndWait<FrmLicensePage>("btnNext");
            ClickAndWait<FrmOptionalPage>("btnNext");

            Assert.Empty(Find<FlowLayoutPanel>("pnlOffers").Controls);
            ClickAndWait<FrmProgressPage>("btnNext");
            WaitFor(() => Page is FrmFinishPage);
        }
    }
}
