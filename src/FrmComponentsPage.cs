/*
 * An installer wizard page where the user picks which components to install. The four checkboxes
 * start checked, and each box's state is copied into a matching bool field. When Next is pressed,
 * the selected flags are joined into a /COMPONENTS="..." argument and saved in the shared config
 * before the base page logic moves on. Back asks the page manager to load the install-location
 * page. The PDF viewer box is handled by a Click handler that re-checks it, so its flag keeps its
 * initial true value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenveNo.UILayouts.UIComponents;
using ZenveNo.UILayouts;
using ZenveNo.Installation.Configuration;

namespace ZenveNo
{
    /// <summary>
    /// Summary description for FrmComponentsPage.
    /// </summary>
    public class FrmComponentsPage : DotWrapper.Components.DotForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RichTextBoxEx txtTitle;
        private ButtonEx btnNext;
        private PictureBoxEx imgProductLogo;
        private CheckBoxEx checkBoxCompPDFViewer;
        private CheckBoxEx checkBoxCompShellExtensions;
        private CheckBoxEx checkBoxCompPlugin;
        private CheckBoxEx checkBoxCompSpellCheck;
        private System.Windows.Forms.Panel pnlTop;
        private RichTextBoxEx txtProductTitleSmall;
        private PictureBoxEx btnQuit;
        private PictureBoxEx imgProductLogoSmall;
        private SimplePageIndicator simplePageIndicator;

        /// <summary>
        /// Each token ends in ", " so NextPage can add tokens in sequence and then strip one
        /// trailing separator.
        /// </summary>
        private string pdfViewerParam = "pdfviewer, ";

        private string shellExtensionsParam = "ffse, ";

        private string pluginParam = "ffaddin, ";

        private string spellCheckParam = "ffSpellCheck, ";

        /// <summary>
        /// These start true to match the designer's Checked = true defaults, and only
        /// components_CheckedChanged changes them.
        /// </summary>
        private bool pdfViewerBool = true;

        private bool shellExtensionsBool = true;

        private bool pluginBool = true;

        private bool spellCheckBool = true;

        private ButtonEx btnBack;

        public FrmComponentsPage()
        {
            InitializeComponent();
            this.btnNext.Click += new System.EventHandler(this.NextPage);
        }

        /// <summary>
        /// Measures the box's text with a Graphics created from its window handle, then resizes the
        /// box to the measured size truncated to whole pixels.
        /// </summary>
        private void RichTextBoxContentsResized(object sender, EventArgs e)
        {
            var rtb = sender as RichTextBox;
            using (Graphics graphics = Graphics.FromHwnd(rtb.Handle))
            {
                SizeF strSize = graphics.MeasureString(rtb.Text, rtb.Font);
                rtb.Size = strSize.ToSize();
            }
        }

        protected override void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            base.BackgroundMouseDown(sender, e);
        }

        protected override void QuitButtonClick(object sender, System.EventArgs e)
        {
            base.QuitButtonClick(sender, e);
        }

        protected override void OnShown(object sender, System.EventArgs e)
        {
            // The indicator colors are read from the FormDesign config section each time the form
            // is shown.
            Color checked_color = ZenveNo.Installation.Configuration.ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorChecked");
            Color unchecked_color = ZenveNo.Installation.Configuration.ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorUnchecked");
            this.simplePageIndicator.SetCount(7, 2, checked_color, unchecked_color);

            base.OnShown(sender, e);
        }

        /// <summary>
        /// Forces the clicked box back to checked, so a click can never leave it cleared.
        /// </summary>
        private void disabled(object sender, EventArgs e)
        {
            (sender as CheckBox).Checked = true;
        }

        /// <summary>
        /// Matches the sender's Name against the designer names, so renaming a checkbox without
        /// updating these strings silently stops it from affecting the output; unmatched names are
        /// ignored.
        /// </summary>
        private void components_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            switch (chk.Name)
            {
                case "checkBoxCompPDFViewer":
                    pdfViewerBool = chk.Checked;
                    break;
                case "checkBoxCompShellExtensions":
                    shellExtensionsBool = chk.Checked;
                    break;
                case "checkBoxCompPlugin":
                    pluginBool = chk.Checked;
                    break;
                case "checkBoxCompSpellCheck":
                    spellCheckBool = chk.Checked;
                    break;
                default:
                    break;
            }
        }

        protected override void NextPage(object sender, System.EventArgs e)
        {
            // For example, with only shell extensions unchecked this builds "pdfviewer, ffaddin,
            // ffSpellCheck, ", trims it, and stores /COMPONENTS="pdfviewer, ffaddin, ffSpellCheck"
            // followed by a space.
            String componentsParams = "";

            if (pdfViewerBool)
            {
                componentsParams += pdfViewerParam;
            }
            if (shellExtensionsBool)
            {
                componentsParams += shellExtensionsParam;
            }
            if (pluginBool)
            {
                componentsParams += pluginParam;
            }
            if (spellCheckBool)
            {
                componentsParams += spellCheckParam;
            }
            // The guard prevents Remove from getting a negative index when nothing is selected; in
            // that case the result is /COMPONENTS="" with a trailing space.
            if (componentsParams != "")
            {
                componentsParams = componentsParams.Remove(componentsParams.Length - 2);
            }

            componentsParams = "/COMPONENTS=\"" + componentsParams + "\" ";

            // The value is written before base.NextPage, so later pages can read
            // COMPONENTS_PARAMS.
            ZenveNo.Installation.Configuration.ConfigParser.GetConfig().SetStringValue("//Config/COMPONENTS_PARAMS", componentsParams);

            base.NextPage(sender, e);
        }

        private void prevPage(object sender, EventArgs e)
        {
            // Navigation goes through the shared page manager by page name rather than by form
            // reference.
            ZenveNo.Installation.WinForm.FormPageManager.GetManager().LoadFormName("installLocationPage");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBack = new ZenveNo.UILayouts.UIComponents.ButtonEx();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtProductTitleSmall = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.btnQuit = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.imgProductLogoSmall = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.simplePageIndicator = new ZenveNo.UILayouts.UIComponents.SimplePageIndicator();
            this.checkBoxCompSpellCheck = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.txtTitle = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.checkBoxCompPlugin = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.checkBoxCompShellExtensions = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.checkBoxCompPDFViewer = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.imgProductLogo = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.btnNext = new ZenveNo.UILayouts.UIComponents.ButtonEx();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBack.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBack.BorderThickness = 0;
            this.btnBack.ColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            this.btnBack.ColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnBack.Location = new System.Drawing.Point(20, 370);
            this.btnBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Radius = 35;
            this.btnBack.Size = new System.Drawing.Size(104, 36);
            this.btnBack.TabIndex = 208;
            this.btnBack.Text = "BACK";
            this.btnBack.TextUpperCase = false;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.prevPage);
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
            this.pnlTop.TabIndex = 207;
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
            // checkBoxCompSpellCheck
            // 
            this.checkBoxCompSpellCheck.AutoSize = true;
            this.checkBoxCompSpellCheck.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCompSpellCheck.Checked = true;
            this.checkBoxCompSpellCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCompSpellCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCompSpellCheck.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxCompSpellCheck.Location = new System.Drawing.Point(36, 243);
            this.checkBoxCompSpellCheck.Name = "checkBoxCompSpellCheck";
            this.checkBoxCompSpellCheck.Size = new System.Drawing.Size(159, 18);
            this.checkBoxCompSpellCheck.TabIndex = 206;
            this.checkBoxCompSpellCheck.Text = "Evviria Spell Check Language";
            this.checkBoxCompSpellCheck.UseVisualStyleBackColor = false;
            this.checkBoxCompSpellCheck.CheckedChanged += new System.EventHandler(this.components_CheckedChanged);
            // 
            // txtTitle
            // 
            this.txtTitle.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTitle.AnnotateText = true;
            this.txtTitle.AutoSize = true;
            this.txtTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(209)))));
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitle.Font = new System.Drawing.Font("Arial", 12F);
            this.txtTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txtTitle.LineSpacing = 300;
            this.txtTitle.Location = new System.Drawing.Point(36, 116);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtTitle.SelectableText = false;
            this.txtTitle.Size = new System.Drawing.Size(424, 51);
            this.txtTitle.TabIndex = 99;
            this.txtTitle.Text = "Check the components you want to install and uncheck the components you don\'t wan" +
    "t to install. Click Next to continue.";
            this.txtTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // checkBoxCompPlugin
            // 
            this.checkBoxCompPlugin.AutoSize = true;
            this.checkBoxCompPlugin.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCompPlugin.Checked = true;
            this.checkBoxCompPlugin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCompPlugin.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCompPlugin.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxCompPlugin.Location = new System.Drawing.Point(36, 220);
            this.checkBoxCompPlugin.Name = "checkBoxCompPlugin";
            this.checkBoxCompPlugin.Size = new System.Drawing.Size(241, 18);
            this.checkBoxCompPlugin.TabIndex = 205;
            this.checkBoxCompPlugin.Text = "Plugin used to open PDF files inside browser";
            this.checkBoxCompPlugin.UseVisualStyleBackColor = false;
            this.checkBoxCompPlugin.CheckedChanged += new System.EventHandler(this.components_CheckedChanged);
            // 
            // checkBoxCompShellExtensions
            // 
            this.checkBoxCompShellExtensions.AutoSize = true;
            this.checkBoxCompShellExtensions.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCompShellExtensions.Checked = true;
            this.checkBoxCompShellExtensions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCompShellExtensions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCompShellExtensions.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxCompShellExtensions.Location = new System.Drawing.Point(36, 196);
            this.checkBoxCompShellExtensions.Name = "checkBoxCompShellExtensions";
            this.checkBoxCompShellExtensions.Size = new System.Drawing.Size(105, 18);
            this.checkBoxCompShellExtensions.TabIndex = 203;
            this.checkBoxCompShellExtensions.Text = "Shell Extensions";
            this.checkBoxCompShellExtensions.UseVisualStyleBackColor = false;
            this.checkBoxCompShellExtensions.CheckedChanged += new System.EventHandler(this.components_CheckedChanged);
            // 
            // checkBoxCompPDFViewer
            // 
            this.checkBoxCompPDFViewer.AutoSize = true;
            this.checkBoxCompPDFViewer.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCompPDFViewer.Checked = true;
            this.checkBoxCompPDFViewer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCompPDFViewer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxCompPDFViewer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxCompPDFViewer.Location = new System.Drawing.Point(36, 173);
            this.checkBoxCompPDFViewer.Name = "checkBoxCompPDFViewer";
            this.checkBoxCompPDFViewer.Size = new System.Drawing.Size(108, 18);
            this.checkBoxCompPDFViewer.TabIndex = 202;
            this.checkBoxCompPDFViewer.Text = "PDF files viewer ";
            this.checkBoxCompPDFViewer.UseVisualStyleBackColor = false;
            this.checkBoxCompPDFViewer.Click += new System.EventHandler(this.disabled);
            // 
            // imgProductLogo
            // 
            this.imgProductLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgProductLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgProductLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgProductLogo.Image = global::DotWrapper.Properties.Resources.Logo;
            this.imgProductLogo.Location = new System.Drawing.Point(474, 93);
            this.imgProductLogo.Margin = new System.Windows.Forms.Padding(0);
            this.imgProductLogo.Name = "imgProductLogo";
            this.imgProductLogo.Rounded = false;
            this.imgProductLogo.Size = new System.Drawing.Size(94, 95);
            this.imgProductLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgProductLogo.TabIndex = 18;
            this.imgProductLogo.TabStop = false;
            this.imgProductLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNext.BorderThickness = 0;
            this.btnNext.ColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            this.btnNext.ColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnNext.Location = new System.Drawing.Point(480, 370);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Radius = 35;
            this.btnNext.Size = new System.Drawing.Size(104, 36);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "NEXT";
            this.btnNext.TextUpperCase = false;
            this.btnNext.UseVisualStyleBackColor = false;
            // 
            // FrmComponentsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.checkBoxCompSpellCheck);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.checkBoxCompPlugin);
            this.Controls.Add(this.checkBoxCompShellExtensions);
            this.Controls.Add(this.checkBoxCompPDFViewer);
            this.Controls.Add(this.imgProductLogo);
            this.Controls.Add(this.btnNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::DotWrapper.Properties.Resources.Installer;
            this.Name = "FrmComponentsPage";
            this.Text = "Product";
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
