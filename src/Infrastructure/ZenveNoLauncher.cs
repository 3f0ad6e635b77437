using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using ZenveNo.Installation.Configuration;
using ZenveNo.Professional.Packages;
using InstallerEventHandler = ZenveNo.FrmProgressPage.InstallerEventHandler;

namespace ZenveNo.Infrastructure
{
    /// <summary>
    /// Runs one installation: reads the configuration, keeps the installer's named event handlers
    /// and starts the package manager's install.
    /// </summary>
    public abstract class ZenveNoLauncher
    {
        public static ZenveNoLauncher Instance;

        public PackageManagerPro PkgManager;

        public Thread InstallThread;

        private readonly Dictionary<string, InstallerEventHandler> eventHandlers = new Dictionary<string, InstallerEventHandler>();

        public abstract void InitInstaller(string[] args, Assembly assembly);

        protected void InitConfig(string[] args)
        {
            ConfigParser.GetConfig().ReadArguments(args);
        }

        public void AddEventHandler(string eventName, InstallerEventHandler handler)
        {
            eventHandlers.TryGetValue(eventName, out InstallerEventHandler handlers);
            eventHandlers[eventName] = handlers + handler;
        }

        /// <summary>
        /// Calls the handlers registered under the name; false when there are none.
        /// </summary>
        public bool FireEvent(string eventName, object sender, System.EventArgs e)
        {
            eventHandlers.TryGetValue(eventName, out InstallerEventHandler handlers);
            return handlers != null && handlers(sender, e);
        }

        /// <summary>
        /// Starts the install on a background thread, so the process may end while it runs.
        /// </summary>
        public void Activate()
        {
            InstallThread = new Thread(PkgManager.Install) { IsBackground = true };
            InstallThread.Start();
        }

        public virtual void FinalizeInstaller(bool runOnClose)
        {
            PkgManager?.DeletePackages();
        }
    }
}
