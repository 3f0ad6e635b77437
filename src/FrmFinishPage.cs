/*
 * Shows the installer's final page and, when the user finishes, finalizes the installer, can
 * launch the installed application, and closes the parent window. When the page is shown, it looks
 * up the installed executable through the uninstall registry key named in the config and hides the
 * launch checkbox if none is found. Both the Finish click and the form-closing override call
 * FinalizeInstaller(false) and close the parent form. The launch runs on its own thread, and any
 * failure there is ignored.
 */
using ZenveNo.Installation.Configuration;
using ZenveNo.UILayouts.UIComponents;
using ZenveNo.Professional;
using ZenveNo.Infrastructure;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;
using DotWrapper.Components;
using DotWrapper;
using DotWrapper.Properties;

namespace ZenveNo
{
    public class FrmFinishPage : DotForm
    {
        /// <summary>
        /// Set in OnShown; an empty string means no launchable executable, which hides the checkbox
        /// and makes RunAppPostInstall do nothing.
        /// </summary>
        private string executionPath;

        private System.ComponentModel.IContainer components;
        private CheckBoxEx chbExecuteOnClose;
        private PictureBoxEx icnSuccess;
        private RichTextBoxEx txtText;
        private PictureBoxEx imgProductLogo;
        private ButtonEx btnFinish;
        private System.Windows.Forms.Panel pnlTop;
        private RichTextBoxEx txtProductTitleSmall;
        private PictureBoxEx btnQuit;
        private PictureBoxEx imgProductLogoSmall;
        private SimplePageIndicator simplePageIndicator;

        public FrmFinishPage()
        {
            this.InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Appends the configured key name to the HKLM Uninstall path and reads its DisplayIcon
        /// value, keeping it only if it names an existing file. A value with an icon suffix such as
        /// "app.exe,0" fails File.Exists and yields "".
        /// </summary>
        private string GetExecutionPath()
        {
            string registryEntry = ConfigParser.GetConfig().GetStringValue("//Config/UNINSTALL_REGISTRY", "");
            string exeVal = RegistryUtils.Instance.GetRegKeyValue("HKLM\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + registryEntry, "DisplayIcon");

            if (exeVal != null && exeVal != "" && System.IO.File.Exists(exeVal)) return exeVal;
            return "";
        }

        private void RunAppPostInstall()
        {
            // The file is checked again because the launch happens after OnShown; a failed
            // Process.Start just ends the thread.
            if (executionPath == "" || !File.Exists(executionPath)) return;
            try
            {
                Process.Start(executionPath);
            }
            catch
            {
                return;
            }
        }

        #endregion

        #region Overriding methods
        protected override void CloseForm(object sender, FormClosingEventArgs e)
        {
            // Only finalizes and closes the parent while this page is the one hosted in the
            // parent's content panel.
            if (!Program.FrmParent.pnlContent.Controls.Contains(this)) return;

            Program.FrmParent.Close();
            ZenveNoManager.GetManager().FinalizeInstaller(false);
        }

        protected override void OnShown(object sender, EventArgs e)
        {
            executionPath = GetExecutionPath();
            if (executionPath == "") chbExecuteOnClose.Visible = false;

            base.OnShown(sender, e);

            Color checkedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorChecked");
            Color uncheckedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorUnchecked");

            // The indicator has 7 steps with 6 marked for a custom install, otherwise 4 steps with
            // 3 marked.
            if (customInstall)
                simplePageIndicator.SetCount(7, 6, checkedColor, uncheckedColor);
            else
                simplePageIndicator.SetCount(4, 3, checkedColor, uncheckedColor);

            // The designer sets TopMost to true; it is cleared once the page is shown.
            this.TopMost = false;
        }

        #endregion

        #region GUI handling

        private void FinishButtonClick(object sender, EventArgs e)
        {
            ZenveNoManager.GetManager().FinalizeInstaller(false);
            // The Visible check matters because the checkbox starts checked, so a hidden box would
            // still trigger a launch.
            if (chbExecuteOnClose.Visible && chbExecuteOnClose.Checked)
            {
                // A new Thread is a foreground thread by default, so the launch can finish after
                // the parent form closes.
                Thread thread = new Thread(() =>
                {
                    RunAppPostInstall();
                });
                thread.Start();
            }
            Program.FrmParent.Close();
        }

        protected override void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            base.BackgroundMouseDown(sender, e);
        }

        protected override void QuitButtonClick(object sender, EventArgs e)
        {
            base.QuitButtonClick(sender, e);
        }

        #endregion

        #region Disposing and initialization
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtProductTitleSmall = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.btnQuit = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.imgProductLogoSmall = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.simplePageIndicator = new ZenveNo.UILayouts.UIComponents.SimplePageIndicator();
            this.icnSuccess = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.txtText = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.imgProductLogo = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.btnFinish = new ZenveNo.UILayouts.UIComponents.ButtonEx();
            this.chbExecuteOnClose = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icnSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.txtProductTitleSmall);
            this.pnlTop.Controls.Add(this.btnQuit);
            this.pnlTop.Controls.Add(this.imgProductLogoSmall);
            this.pnlTop.Controls.Add(this.simplePageIndicator);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(600, 42);
            this.pnlTop.TabIndex = 205;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // txtProductTitleSmall
            // 
            this.txtProductTitleSmall.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProductTitleSmall.AnnotateText = true;
            this.txtProductTitleSmall.AutoSize = true;
            this.txtProductTitleSmall.BackColor = System.Drawing.SystemColors.Control;
            this.txtProductTitleSmall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductTitleSmall.Font = new System.Drawing.Font("Arial", 9F);
            this.txtProductTitleSmall.ForeColor = System.Drawing.Color.Black;
            this.txtProductTitleSmall.LineSpacing = 230;
            this.txtProductTitleSmall.Location = new System.Drawing.Point(35, 10);
            this.txtProductTitleSmall.Name = "txtProductTitleSmall";
            this.txtProductTitleSmall.ReadOnly = true;
            this.txtProductTitleSmall.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtProductTitleSmall.SelectableText = false;
            this.txtProductTitleSmall.Size = new System.Drawing.Size(198, 16);
            this.txtProductTitleSmall.TabIndex = 103;
            this.txtProductTitleSmall.Text = "Product";
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuit.Image = global::DotWrapper.Properties.Resources.Close_Icon;
            this.btnQuit.Location = new System.Drawing.Point(570, 10);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Rounded = false;
            this.btnQuit.Size = new System.Drawing.Size(16, 16);
            this.btnQuit.TabIndex = 25;
            this.btnQuit.TabStop = false;
            this.btnQuit.Click += new System.EventHandler(this.QuitButtonClick);
            // 
            // imgProductLogoSmall
            // 
            this.imgProductLogoSmall.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgProductLogoSmall.BackColor = System.Drawing.Color.WhiteSmoke;
            this.imgProductLogoSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgProductLogoSmall.Image = global::DotWrapper.Properties.Resources.Icon;
            this.imgProductLogoSmall.Location = new System.Drawing.Point(10, 10);
            this.imgProductLogoSmall.Name = "imgProductLogoSmall";
            this.imgProductLogoSmall.Rounded = true;
            this.imgProductLogoSmall.Size = new System.Drawing.Size(16, 16);
            this.imgProductLogoSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgProductLogoSmall.TabIndex = 102;
            this.imgProductLogoSmall.TabStop = false;
            // 
            // simplePageIndicator
            // 
            this.simplePageIndicator.BackColor = System.Drawing.Color.Transparent;
            this.simplePageIndicator.Location = new System.Drawing.Point(239, 3);
            this.simplePageIndicator.Name = "simplePageIndicator";
            this.simplePageIndicator.Size = new System.Drawing.Size(122, 32);
            this.simplePageIndicator.TabIndex = 201;
            // 
            // icnSuccess
            // 
            this.icnSuccess.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.icnSuccess.BackColor = System.Drawing.Color.Transparent;
            this.icnSuccess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.icnSuccess.Image = global::DotWrapper.Properties.Resources.Success_Icon;
            this.icnSuccess.Location = new System.Drawing.Point(90, 124);
            this.icnSuccess.Name = "icnSuccess";
            this.icnSuccess.Rounded = false;
            this.icnSuccess.Size = new System.Drawing.Size(46, 46);
            this.icnSuccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.icnSuccess.TabIndex = 111;
            this.icnSuccess.TabStop = false;
            this.icnSuccess.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // txtText
            // 
            this.txtText.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtText.AnnotateText = true;
            this.txtText.AutoSize = true;
            this.txtText.BackColor = System.Drawing.SystemColors.Control;
            this.txtText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtText.Font = new System.Drawing.Font("Arial", 12F);
            this.txtText.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txtText.LineSpacing = 300;
            this.txtText.Location = new System.Drawing.Point(142, 124);
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtText.SelectableText = false;
            this.txtText.Size = new System.Drawing.Size(223, 80);
            this.txtText.TabIndex = 110;
            this.txtText.Text = "You have successfully installed Product. Click on “Finish” to proceed";
            this.txtText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // imgProductLogo
            // 
            this.imgProductLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgProductLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgProductLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgProductLogo.Image = global::DotWrapper.Properties.Resources.Logo;
            this.imgProductLogo.Location = new System.Drawing.Point(420, 93);
            this.imgProductLogo.Name = "imgProductLogo";
            this.imgProductLogo.Rounded = false;
            this.imgProductLogo.Size = new System.Drawing.Size(90, 90);
            this.imgProductLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgProductLogo.TabIndex = 105;
            this.imgProductLogo.TabStop = false;
            this.imgProductLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFinish.BorderThickness = 0;
            this.btnFinish.ColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            this.btnFinish.ColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            this.btnFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinish.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnFinish.Location = new System.Drawing.Point(480, 370);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Radius = 35;
            this.btnFinish.Size = new System.Drawing.Size(104, 36);
            this.btnFinish.TabIndex = 104;
            this.btnFinish.Text = "FINISH";
            this.btnFinish.TextUpperCase = false;
            this.btnFinish.UseVisualStyleBackColor = false;
            this.btnFinish.Click += new System.EventHandler(this.FinishButtonClick);
            // 
            // chbExecuteOnClose
            // 
            this.chbExecuteOnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbExecuteOnClose.AutoSize = true;
            this.chbExecuteOnClose.BackColor = System.Drawing.Color.Transparent;
            this.chbExecuteOnClose.Checked = true;
            this.chbExecuteOnClose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbExecuteOnClose.FlatAppearance.BorderSize = 0;
            this.chbExecuteOnClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.chbExecuteOnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chbExecuteOnClose.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.chbExecuteOnClose.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbExecuteOnClose.Location = new System.Drawing.Point(90, 285);
            this.chbExecuteOnClose.Name = "chbExecuteOnClose";
            this.chbExecuteOnClose.Size = new System.Drawing.Size(200, 21);
            this.chbExecuteOnClose.TabIndex = 10;
            this.chbExecuteOnClose.Text = "Launch the application on exit";
            this.chbExecuteOnClose.UseVisualStyleBackColor = false;
            // 
            // FrmFinishPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.icnSuccess);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.imgProductLogo);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.chbExecuteOnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFinishPage";
            this.Text = "Product";
            this.TopMost = true;
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icnSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
