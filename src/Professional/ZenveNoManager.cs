/*
 * Sets up and shuts down the launcher through a lazily created singleton. Setup installs
 * ConfigParserPro before reading the command-line config, then a PackageManagerPro. Shutdown turns
 * off async analytics, runs the base finalization, then finalizes reports.
 */
using System.Reflection;
using System.Windows.Forms;
using ZenveNo.Infrastructure;
using ZenveNo.Installation.Configuration;
using ZenveNo.Professional.Analytics;
using ZenveNo.Professional.Configuration;
using ZenveNo.Professional.Packages;

namespace ZenveNo.Professional
{
    public class ZenveNoManager : ZenveNoLauncher
    {
        public static class EventName
        {
            public const string OnProgress = "OnProgress";
            public const string OnFirstDownloadEnd = "OnFirstDownloadEnd";
            public const string OnFatalError = "OnFatalError";
        }

        /// <summary>
        /// Creates the manager only when Instance is still null, so later calls return the same
        /// object.
        /// </summary>
        public static ZenveNoLauncher GetManager()
        {
            if (Instance == null)
                Instance = new ZenveNoManager();

            return Instance;
        }

        public override void InitInstaller(string[] args, Assembly assembly)
        {
            ResourcesUtils.wrapperAssembly = assembly;
            // Assigned ahead of InitConfig(args), so any use of ConfigParser.instance while the
            // config loads sees this parser.
            ConfigParser.instance = new ConfigParserPro();
            InitConfig(args);
            PkgManager = new PackageManagerPro();
        }

        public override void FinalizeInstaller(bool runOnClose)
        {
            // Cleared before base.FinalizeInstaller, so the flag is already off during base
            // shutdown. Reports are finalized only after the base call returns.
            AnalyticsManager.GetManager().isAsync = false;
            base.FinalizeInstaller(runOnClose);

            AnalyticsManager.GetManager().FinalizeReports();
        }
    }
}
