using System.Drawing;
using System.Windows.Forms;
using Xunit;
using ZenveNo;
using ZenveNo.Installation.Configuration;
using ZenveNo.UILayouts.UIComponents;
using static DotWrapper.Tests.Wizard;

namespace DotWrapper.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheSplashPageInTheWindowWithReadableTexts()
        {
            Start();

            Assert.Equal(new Size(600, 420), Program.FrmParent.ClientSize);
            // The expected colour is read from the same configuration the page uses, not fixed
            // here.
            Color background = ConfigParser.GetConfig().GetColorValue("//FormDesign/BackgroundColor");
            Assert.Equal(background, Page.BackColor);
            Assert.Equal(background, Find<RichTextBoxEx>("txtTitle").BackColor);
            Assert.Equal(Color.WhiteSmoke, Find<RichTextBoxEx>("txtTitle").ForeColor);
            Assert.Equal(new Point(480, 370), Find<ButtonEx>("btnNext").Location);
        }

        [Fact]
        public void ContinueInitialisesTheInstallerWithTheCommandLineAndLoadsTheLicensePage()
        {
            Start("/NEW_DEFAULT_FOLDER=Reader Folder");

            ClickAndWait<FrmLicensePage>("btnNext");

            Assert.Equal("Reader Folder", Config("NEW_DEFAULT_FOLDER"));
            Assert.Equal("Reader Folder", Config("INSTALLATION_FOLDER"));
            // This value comes from the /DOWNLOAD_URL argument that Start adds, not from this
            // test's argument.
            Assert.Equal(Url + "EvviriaSetup.exe", Config("DOWNLOAD_URL"));
        }

        /// <summary>
        /// The three cases: no leading slash, an empty name, and no equals sign.
        /// </summary>
        [Theory]
        [InlineData("NAME=value")]
        [InlineData("/=value")]
        [InlineData("/NAME")]
        public void AnArgumentThatIsNotNameValueLoadsTheConfigurationErrorPageWhoseCloseEnds(string argument)
        {
            Start(argument);

            // The error page is awaited only after Next, not at start.
            ClickAndWait<FrmConfigurationErrorPage>("btnNext");
            Click("btnClose");

            // Ended is true once the parent form is disposed or hidden.
            Assert.True(Ended);
        }

        [Fact]
        public void PastTheLastPageTheNextPageDoesNothing()
        {
            Start();

            // Jumps straight to the finish page, so the Next below runs with no page after it.
            ZenveNo.Installation.WinForm.FormPageManager.GetManager().LoadFormName("finishPage");
            ZenveNo.Installation.WinForm.FormPageManager.GetManager().LoadNextForm();

            Assert.IsType<FrmFinishPage>(Page);
        }
    }
}
