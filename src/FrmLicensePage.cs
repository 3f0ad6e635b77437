/*
 * Shows the license-agreement page of a paged installer. Each time the page is shown, it works out
 * a default install folder from the configuration and the registry's uninstall entry, then stores
 * it in the configuration. Each time it becomes visible, it resizes the page indicator for the
 * custom or the standard flow. Next and Back switch pages by name through FormPageManager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Drawing.Drawing2D;
using DotWrapper.Components;
using ZenveNo.UILayouts.UIComponents;
using ZenveNo.Installation.Configuration;
using ZenveNo.Installation.WinForm;
using ZenveNo.Infrastructure;
using Microsoft.Win32;

namespace ZenveNo
{
    public partial class FrmLicensePage : DotForm
    {
        public FrmLicensePage()
        {
            InitializeComponent();

            // Next's click handler is attached here, not in the designer code, so this override
            // handles the "I AGREE" button.
            this.btnNext.Click += new EventHandler(NextPage);
        }
        /// <summary>
        /// Measures the box's text in its own font and resizes the box to that measured size, with
        /// the fractional size truncated.
        /// </summary>
        void RichTextBoxContentsResized(Object sender, EventArgs e)
        {
            RichTextBox richTextBox = (sender as RichTextBox);
            using (Graphics graphics = Graphics.FromHwnd(richTextBox.Handle))
            {
                SizeF stringSize = graphics.MeasureString(richTextBox.Text, richTextBox.Font);
                richTextBox.Size = stringSize.ToSize();
            }
        }
        protected override void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            base.BackgroundMouseDown(sender, e);

        }

        protected override void QuitButtonClick(object sender, EventArgs e)
        {
            base.QuitButtonClick(sender, e);

        }
        protected override void OnShown(object sender, EventArgs e)
        {
            base.OnShown(sender, e);
            
            // This runs on every show, so going back and forward again overwrites
            // INSTALLATION_FOLDER with a fresh value.
            string installDir = GetDefInstallationFolder();
            ConfigParser installConfig = ConfigParser.GetConfig();
            installConfig.SetStringValue("//Config/INSTALLATION_FOLDER", installDir);
        }

        string GetDefInstallationFolder()
        {
            string regKey = ConfigParser.GetConfig().GetStringValue("//Config/UNINSTALL_REGISTRY", "");
            string oldInstallationFolder = ConfigParser.GetConfig().GetStringValue("//Config/OLD_DEFAULT_FOLDER", "");
            string newInstallationFolder = ConfigParser.GetConfig().GetStringValue("//Config/NEW_DEFAULT_FOLDER", "");

            string parentX86Folder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

            string oldFolder = System.IO.Path.Combine(parentX86Folder, oldInstallationFolder);
            string newFolder = System.IO.Path.Combine(parentX86Folder, newInstallationFolder);

            string fileName = RegistryUtils.Instance.GetRegKeyValue("HKLM\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + regKey, "InstallLocation");

            // An existing install location is used only if it is non-empty and the directory still
            // exists; otherwise the new default folder is returned.
            if (fileName != null && fileName != "" && Directory.Exists(fileName))
            {
                // Trimming backslashes lets "C:\Program Files (x86)\Old\" match oldFolder, which
                // Path.Combine builds without a trailing slash.
                fileName = fileName.Trim(new char[] { '\\' });
                // An earlier install in the old default folder moves to the new default, while any
                // other existing location is kept.
                if (fileName == oldFolder)
                {
                    return newFolder;
                }
                return fileName;
            }
            return newFolder;
        }

        protected override void NextPage(Object sender, EventArgs e)
        {
            // Only a custom install lets the base class pick the next page; otherwise the flow
            // jumps straight to "optionalPage".
            if (DotForm.customInstall)
                base.NextPage(sender, e);
            else
                FormPageManager.GetManager().LoadFormName("optionalPage");
        }

        private void prevPage(Object sender, EventArgs e)
        {
            FormPageManager.GetManager().LoadFormName("splashPage");

        }
        private void visibleChanged(object sender, EventArgs e)
        {
            // Hiding also raises VisibleChanged, so the indicator is set up only when the page
            // appears.
            if (!(sender as Form).Visible)
                return;
            Color checkedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorChecked");
            Color uncheckedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorUnchecked");

            // The custom flow has 7 pages and the standard flow has 4; this page is index 0 in
            // both.
            if (DotForm.customInstall)
                this.simplePageIndicator.SetCount(7, 0, checkedColor, uncheckedColor);

            else
                this.simplePageIndicator.SetCount(4, 0, checkedColor, uncheckedColor);

            this.simplePageIndicator.Refresh();

        }
    }
}
