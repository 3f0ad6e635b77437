/*
 * Maps page names to newly built installer wizard forms through one shared binder instance. The
 * binder remembers the optional page separately, so product layouts can be passed to it after it
 * exists. A static helper queues a switch to the download error page on the parent form's thread.
 */
using ZenveNo.Installation.WinForm;
using ZenveNo.UILayouts.ProductLayouts;
using System;
using System.Windows.Forms;

namespace ZenveNo
{
    internal class FormPageBinder : IFormPageBinder
    {
        private FrmOptionalPage optionalPage;
        private Form page;
        private static FormPageBinder _formPageBinder;

        /// <summary>
        /// Creates the binder on the first call and returns that same instance afterwards, so the
        /// remembered optional page is shared by all callers.
        /// </summary>
        public static FormPageBinder GetFormPageBinder()
        {
            if (_formPageBinder == null)
            {
                _formPageBinder = new FormPageBinder();
            }
            return _formPageBinder;
        }

        public Form GetFormPage(string pageName, FrmParent FrmParent)
        {
            // Each call builds a new form. A name not listed leaves page untouched, so the
            // previous form is returned, or null before any match.
            switch (pageName)
            {
                case "splashPage":
                    page = new FrmSplash();
                    break;
                case "componentsPage":
                    page = new FrmComponentsPage();
                    break;
                case "installLocationPage":
                    page = new FrmInstallLocationPage();
                    break;
                case "progressPage":
                    page = new FrmProgressPage();
                    break;
                case "finishPage":
                    page = new FrmFinishPage();
                    break;
                case "tasksPage":
                    page = new FrmTasksPage();
                    break;
                case "licensePage":
                    page = new FrmLicensePage();
                    break;
                case "downloadErrorPage":
                    page=new FrmDownloadErrorPage();
                    break;
                case "configurationErrorPage":
                    page= new FrmConfigurationErrorPage();
                    break;
                case "optionalPage":
                    page = new FrmOptionalPage();
                    optionalPage = (FrmOptionalPage)page;
                    break;
            }
            return page;
        }

        public void SetProductLayouts(ProductLayoutManager productLayoutManager)
        {
            // Does nothing until GetFormPage has built an optional page; after that, the most
            // recently built one receives the layouts.
            if (optionalPage != null)
            {
                optionalPage.SetProductLayouts(productLayoutManager);
            }
        }

        public static bool GoToErrorPage(object sender, EventArgs e)
        {
            // BeginInvoke queues the page change on the parent form's thread and returns at once,
            // so true comes back before the error page loads.
            DotWrapper.Program.FrmParent.BeginInvoke((MethodInvoker)delegate
            {
                FormPageManager.GetManager().LoadFormName("downloadErrorPage");
            });
            return true;
        }
    }
}
