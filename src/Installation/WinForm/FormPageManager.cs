using System;
using System.Windows.Forms;
using ZenveNo.Infrastructure;

namespace ZenveNo.Installation.WinForm
{
    /// <summary>
    /// Hosts one page at a time in the parent's content panel, by name or in the wizard's order.
    /// </summary>
    public class FormPageManager
    {
        private static readonly string[] pageOrder =
        {
            "splashPage", "licensePage", "installLocationPage", "componentsPage", "tasksPage",
            "optionalPage", "progressPage", "finishPage"
        };

        private static FormPageManager manager;

        private IFormPageBinder binder;
        private FrmParent parent;
        private Form currentPage;
        private string currentPageName;

        public static FormPageManager GetManager()
        {
            if (manager == null)
                manager = new FormPageManager();

            return manager;
        }

        public void Init(IFormPageBinder binder, FrmParent parent)
        {
            this.binder = binder;
            this.parent = parent;
            currentPage = null;
            currentPageName = null;
        }

        public void LoadFormName(string pageName)
        {
            Form page = binder.GetFormPage(pageName, parent);
            if (ZenveNoLauncher.Instance?.PkgManager != null)
                binder.SetProductLayouts(ZenveNoLauncher.Instance.PkgManager.ProductLayouts);

            if (currentPage != null)
            {
                // Once out of the panel, the page's CloseForm knows it is no longer hosted.
                parent.pnlContent.Controls.Remove(currentPage);
                currentPage.Close();
            }
            currentPage = page;
            currentPageName = pageName;
            page.TopLevel = false;
            page.Dock = DockStyle.Fill;
            parent.pnlContent.Controls.Add(page);
            page.Show();
        }

        /// <summary>
        /// Loads the page after the current one; past the last page nothing happens.
        /// </summary>
        public void LoadNextForm()
        {
            int next = Array.IndexOf(pageOrder, currentPageName) + 1;
            if (next > 0 && next < pageOrder.Length)
                LoadFormName(pageOrder[next]);
        }
    }
}
