using System.IO;
using Xunit;
using ZenveNo;
using ZenveNo.Professional;
using ZenveNo.Professional.Analytics;
using static DotWrapper.Tests.Wizard;

namespace DotWrapper.Tests
{
    public class AnalyticsTests
    {
        private static string[] Reports()
        {
            string log = Path.Combine(Served, "analytics.log");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        [Fact]
        public void AGoodDownloadIsReportedAndEveryReportIsSentWhenFinalisingReturns()
        {
            ExpressToProgress();
            WaitFor(() => Page is FrmFinishPage);

            ZenveNoManager.GetManager().FinalizeInstaller(false);

            Assert.Equal(new[] { "event=OnFirstDownloadEnd" }, Reports());
        }

        [Fact]
        public void AFailedDownloadIsReported()
        {
            ExpressToProgress("/DOWNLOAD_URL=" + Url + "Missing.exe");
            WaitFor(() => Page is FrmDownloadErrorPage);

            Click("btnClose");

            Assert.Equal(new[] { "event=OnFatalError" }, Reports());
        }

        [Theory]
        [InlineData("")]
        [InlineData("http://127.0.0.1:1/analytics")]
        public void WithoutAnAnalyticsServerTheInstallerRunsOn(string analyticsUrl)
        {
            ExpressToProgress("/ANALYTICS_URL=" + analyticsUrl);
            WaitFor(() => Page is FrmFinishPage);

            Click("btnFinish");

            Assert.True(Ended);
            Assert.Empty(Reports());
        }

        [Fact]
        public void AReportThatIsNotAsyncIsSentBeforeSendReportReturns()
        {
            Start();
            ClickAndWait<FrmLicensePage>("btnNext");
            AnalyticsManager.GetManager().isAsync = false;

            AnalyticsManager.GetManager().SendReport("OnTest");

            Assert.Equal(new[] { "event=OnTest" }, Reports());
        }
    }
}
