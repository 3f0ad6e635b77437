/*
 * Drives a borderless, always-on-top 600 by 420 installer welcome page built on DotForm. Clicking
 * CONTINUE hides the page content behind a loading animation. On the first click it then starts
 * the installer through DotWrapper.Program.Init, and on later clicks it asks FormPageManager for
 * the next form. Whenever the form becomes visible again, the content is restored and the
 * animation hidden. The custom-installation checkbox keeps the customInstall flag in step with its
 * state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenveNo.Installation.WinForm;
using ZenveNo.UILayouts.UIComponents;
using DotWrapper;
using DotWrapper.Components;

namespace ZenveNo
{
    public class FrmSplash : DotForm
    {
        private IContainer components;
        private RichTextBoxEx txtProductTitleSmall;
        private PictureBoxEx btnQuit;
        private PictureBoxEx imgProductLogoSmall;
        private SimplePageIndicator simplePageIndicator;
        private ButtonEx btnNext;
        private PictureBox gifLoading;
        private Panel pnlTop;
        private CheckBox chbCustomInstall;
        private PictureBoxEx icnDownload;
        private RichTextBoxEx txtProductTitle;
        private PictureBoxEx imgProductLogo;
        private RichTextBoxEx txtTitle;
        private RichTextBoxEx txtText;
        private RichTextBoxEx txtSDKLicense;
        private RichTextBoxEx txtPrivacyPolicy;
        private RichTextBoxEx txtTermsOfUse;

        public FrmSplash()
        {
            InitializeComponent();
        }

        protected override void NextPage(object sender, EventArgs e)
        {
            // Content is hidden and the loading animation shown before the work starts;
            // visibleChanged undoes this when the form is shown again.
            triggerUIComponents(false);

            // The first click starts the installer, and later clicks only advance to the next
            // form.
            if (!installerInitiated)
            {
                installerInitiated = true;
                DotWrapper.Program.Init();
            }
            else
            {
                FormPageManager.GetManager().LoadNextForm();
            }
        }

        /// <summary>
        /// The loading animation always takes the opposite visibility of the content, while the top
        /// panel and page indicator are never touched here.
        /// </summary>
        private void triggerUIComponents(bool showPageContent)
        {
            txtText.Visible = showPageContent;
            btnNext.Visible = showPageContent;
            imgProductLogo.Visible = showPageContent;
            txtPrivacyPolicy.Visible = showPageContent;
            txtTermsOfUse.Visible = showPageContent;
            txtSDKLicense.Visible = showPageContent;
            txtTitle.Visible = showPageContent;
            icnDownload.Visible = showPageContent;
            chbCustomInstall.Visible = showPageContent;
            txtProductTitle.Visible = showPageContent;
            gifLoading.Visible = !showPageContent;
        }

        protected override void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            base.BackgroundMouseDown(sender, e);
        }

        #region Close & Clean


        protected override void QuitButtonClick(object sender, EventArgs e)
        {
            base.QuitButtonClick(sender, e);
        }

        #endregion Close & Clean

        private void CustomInstall_Checked(object sender, EventArgs e)
        {
            // Only chbCustomInstall's CheckedChanged event is wired to this handler, so sender is
            // always that checkbox.
            customInstall = (sender as CheckBox).Checked;
        }

        private void visibleChanged(object sender, EventArgs e)
        {
            // Hiding the form leaves the loading state as it is, so only a change to visible
            // restores the content.
            if (!(sender as Form).Visible)
                return;

            triggerUIComponents(true);
        }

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
            btnQuit = new PictureBoxEx();
            txtProductTitleSmall = new RichTextBoxEx();
            imgProductLogoSmall = new PictureBoxEx();
            btnNext = new ButtonEx();
            gifLoading = new PictureBox();
            simplePageIndicator = new SimplePageIndicator();
            pnlTop = new Panel();
            chbCustomInstall = new CheckBox();
            icnDownload = new PictureBoxEx();
            txtProductTitle = new RichTextBoxEx();
            imgProductLogo = new PictureBoxEx();
            txtTitle = new RichTextBoxEx();
            txtText = new RichTextBoxEx();
            txtSDKLicense = new RichTextBoxEx();
            txtPrivacyPolicy = new RichTextBoxEx();
            txtTermsOfUse = new RichTextBoxEx();
            ((ISupportInitialize)(btnQuit)).BeginInit();
            ((ISupportInitialize)(imgProductLogoSmall)).BeginInit();
            ((ISupportInitialize)(gifLoading)).BeginInit();
            pnlTop.SuspendLayout();
            ((ISupportInitialize)(icnDownload)).BeginInit();
            ((ISupportInitialize)(imgProductLogo)).BeginInit();
            SuspendLayout();
            // 
            // btnQuit
            // 
            btnQuit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnQuit.BackColor = System.Drawing.Color.Transparent;
            btnQuit.BackgroundImageLayout = ImageLayout.Center;
            btnQuit.Cursor = Cursors.Hand;
            btnQuit.Image = DotWrapper.Properties.Resources.Close_Icon;
            btnQuit.Location = new System.Drawing.Point(570, 10);
            btnQuit.Name = "btnQuit";
            btnQuit.Rounded = false;
            btnQuit.Size = new System.Drawing.Size(16, 16);
            btnQuit.TabIndex = 22;
            btnQuit.TabStop = false;
            btnQuit.Click += QuitButtonClick;
            // 
            // txtProductTitleSmall
            // 
            txtProductTitleSmall.Alignment = HorizontalAlignment.Left;
            txtProductTitleSmall.AnnotateText = true;
            txtProductTitleSmall.AutoSize = true;
            txtProductTitleSmall.BackColor = System.Drawing.Color.WhiteSmoke;
            txtProductTitleSmall.BorderStyle = BorderStyle.None;
            txtProductTitleSmall.Font = new System.Drawing.Font("Arial", 9F);
            txtProductTitleSmall.ForeColor = System.Drawing.Color.Black;
            txtProductTitleSmall.LineSpacing = 230;
            txtProductTitleSmall.Location = new System.Drawing.Point(35, 10);
            txtProductTitleSmall.Name = "txtProductTitleSmall";
            txtProductTitleSmall.ReadOnly = true;
            txtProductTitleSmall.ScrollBars = RichTextBoxScrollBars.None;
            txtProductTitleSmall.SelectableText = false;
            txtProductTitleSmall.Size = new System.Drawing.Size(198, 16);
            txtProductTitleSmall.TabIndex = 101;
            txtProductTitleSmall.Text = "Evviria Reader";
            txtProductTitleSmall.MouseDown += BackgroundMouseDown;
            // 
            // imgProductLogoSmall
            // 
            imgProductLogoSmall.Anchor = AnchorStyles.Top;
            imgProductLogoSmall.BackColor = System.Drawing.Color.WhiteSmoke;
            imgProductLogoSmall.BackgroundImageLayout = ImageLayout.Center;
            imgProductLogoSmall.Image = DotWrapper.Properties.Resources.Icon;
            imgProductLogoSmall.Location = new System.Drawing.Point(10, 10);
            imgProductLogoSmall.Name = "imgProductLogoSmall";
            imgProductLogoSmall.Rounded = true;
            imgProductLogoSmall.Size = new System.Drawing.Size(16, 16);
            imgProductLogoSmall.SizeMode = PictureBoxSizeMode.StretchImage;
            imgProductLogoSmall.TabIndex = 100;
            imgProductLogoSmall.TabStop = false;
            imgProductLogoSmall.MouseDown += BackgroundMouseDown;
            // 
            // btnNext
            // 
            btnNext.Anchor = AnchorStyles.Top;
            btnNext.BorderThickness = 0;
            btnNext.ColorLeft = System.Drawing.Color.FromArgb(22, 110, 218);
            btnNext.ColorRight = System.Drawing.Color.FromArgb(22, 110, 218);
            btnNext.Cursor = Cursors.Hand;
            btnNext.FlatStyle = FlatStyle.Flat;
            btnNext.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnNext.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnNext.Location = new System.Drawing.Point(480, 370);
            btnNext.Margin = new Padding(0);
            btnNext.Name = "btnNext";
            btnNext.Radius = 30;
            btnNext.Size = new System.Drawing.Size(104, 36);
            btnNext.TabIndex = 201;
            btnNext.Text = "CONTINUE";
            btnNext.TextUpperCase = false;
            btnNext.UseVisualStyleBackColor = false;
            btnNext.Click += NextPage;
            // 
            // gifLoading
            // 
            gifLoading.BackColor = System.Drawing.Color.Transparent;
            gifLoading.Image = DotWrapper.Properties.Resources.LoadingGif;
            gifLoading.Location = new System.Drawing.Point(220, 200);
            gifLoading.Name = "gifLoading";
            gifLoading.Size = new System.Drawing.Size(199, 87);
            gifLoading.TabIndex = 204;
            gifLoading.TabStop = false;
            gifLoading.Visible = false;
            gifLoading.MouseDown += BackgroundMouseDown;
            // 
            // simplePageIndicator
            // 
            simplePageIndicator.BackColor = System.Drawing.Color.Transparent;
            simplePageIndicator.Location = new System.Drawing.Point(165, 34);
            simplePageIndicator.Name = "simplePageIndicator";
            simplePageIndicator.Size = new System.Drawing.Size(269, 42);
            simplePageIndicator.TabIndex = 200;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlTop.BorderStyle = BorderStyle.FixedSingle;
            pnlTop.Controls.Add(btnQuit);
            pnlTop.Controls.Add(txtProductTitleSmall);
            pnlTop.Controls.Add(imgProductLogoSmall);
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(600, 40);
            pnlTop.TabIndex = 209;
            pnlTop.MouseDown += BackgroundMouseDown;
            // 
            // chbCustomInstall
            // 
            chbCustomInstall.AutoSize = true;
            chbCustomInstall.BackColor = System.Drawing.Color.Transparent;
            chbCustomInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            chbCustomInstall.ForeColor = System.Drawing.Color.WhiteSmoke;
            chbCustomInstall.Location = new System.Drawing.Point(62, 274);
            chbCustomInstall.Name = "chbCustomInstall";
            chbCustomInstall.Size = new System.Drawing.Size(130, 19);
            chbCustomInstall.TabIndex = 215;
            chbCustomInstall.Text = "Custom Installation";
            chbCustomInstall.UseVisualStyleBackColor = false;
            chbCustomInstall.CheckedChanged += CustomInstall_Checked;
            // 
            // icnDownload
            // 
            icnDownload.Anchor = AnchorStyles.Top;
            icnDownload.BackColor = System.Drawing.Color.Transparent;
            icnDownload.BackgroundImageLayout = ImageLayout.Center;
            icnDownload.Image = DotWrapper.Properties.Resources.Download_Icon;
            icnDownload.Location = new System.Drawing.Point(62, 140);
            icnDownload.Name = "icnDownload";
            icnDownload.Rounded = false;
            icnDownload.Size = new System.Drawing.Size(46, 46);
            icnDownload.SizeMode = PictureBoxSizeMode.StretchImage;
            icnDownload.TabIndex = 214;
            icnDownload.TabStop = false;
            // 
            // txtProductTitle
            // 
            txtProductTitle.AcceptsTab = true;
            txtProductTitle.Alignment = HorizontalAlignment.Left;
            txtProductTitle.Anchor = AnchorStyles.Top;
            txtProductTitle.AnnotateText = true;
            txtProductTitle.AutoSize = true;
            txtProductTitle.BackColor = System.Drawing.SystemColors.Control;
            txtProductTitle.BorderStyle = BorderStyle.None;
            txtProductTitle.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtProductTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtProductTitle.LineSpacing = 550;
            txtProductTitle.Location = new System.Drawing.Point(114, 141);
            txtProductTitle.Name = "txtProductTitle";
            txtProductTitle.ReadOnly = true;
            txtProductTitle.ScrollBars = RichTextBoxScrollBars.None;
            txtProductTitle.SelectableText = false;
            txtProductTitle.Size = new System.Drawing.Size(294, 45);
            txtProductTitle.TabIndex = 211;
            txtProductTitle.Text = "Evviria PDF Reader";
            // 
            // imgProductLogo
            // 
            imgProductLogo.Anchor = AnchorStyles.Top;
            imgProductLogo.BackColor = System.Drawing.Color.Transparent;
            imgProductLogo.BackgroundImageLayout = ImageLayout.Center;
            imgProductLogo.Image = DotWrapper.Properties.Resources.Logo;
            imgProductLogo.Location = new System.Drawing.Point(460, 80);
            imgProductLogo.Name = "imgProductLogo";
            imgProductLogo.Rounded = false;
            imgProductLogo.Size = new System.Drawing.Size(90, 90);
            imgProductLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            imgProductLogo.TabIndex = 210;
            imgProductLogo.TabStop = false;
            // 
            // txtTitle
            // 
            txtTitle.Alignment = HorizontalAlignment.Left;
            txtTitle.Anchor = AnchorStyles.Top;
            txtTitle.AnnotateText = true;
            txtTitle.AutoSize = true;
            txtTitle.BackColor = System.Drawing.Color.FromArgb(206, 207, 209);
            txtTitle.BorderStyle = BorderStyle.None;
            txtTitle.Font = new System.Drawing.Font("Arial", 12F);
            txtTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtTitle.LineSpacing = 300;
            txtTitle.Location = new System.Drawing.Point(62, 110);
            txtTitle.Name = "txtTitle";
            txtTitle.ReadOnly = true;
            txtTitle.ScrollBars = RichTextBoxScrollBars.None;
            txtTitle.SelectableText = false;
            txtTitle.Size = new System.Drawing.Size(308, 22);
            txtTitle.TabIndex = 212;
            txtTitle.Text = "Welcome to";
            // 
            // txtText
            // 
            txtText.Alignment = HorizontalAlignment.Left;
            txtText.Anchor = AnchorStyles.Left;
            txtText.AnnotateText = true;
            txtText.AutoSize = true;
            txtText.BorderStyle = BorderStyle.None;
            txtText.CausesValidation = false;
            txtText.Font = new System.Drawing.Font("Arial", 12F);
            txtText.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtText.LineSpacing = 300;
            txtText.Location = new System.Drawing.Point(62, 212);
            txtText.Name = "txtText";
            txtText.ReadOnly = true;
            txtText.ScrollBars = RichTextBoxScrollBars.None;
            txtText.SelectableText = false;
            txtText.Size = new System.Drawing.Size(296, 50);
            txtText.TabIndex = 208;
            txtText.Text = "To continue, please select your preferred language, and click \"NEXT\".";
            txtText.MouseDown += BackgroundMouseDown;
            // 
            // txtSDKLicense
            // 
            txtSDKLicense.Alignment = HorizontalAlignment.Left;
            txtSDKLicense.Anchor = AnchorStyles.Right;
            txtSDKLicense.AnnotateText = true;
            txtSDKLicense.AutoSize = true;
            txtSDKLicense.BorderStyle = BorderStyle.None;
            txtSDKLicense.Font = new System.Drawing.Font("Arial", 7.5F);
            txtSDKLicense.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtSDKLicense.LineSpacing = 200;
            txtSDKLicense.Location = new System.Drawing.Point(62, 380);
            txtSDKLicense.Name = "txtSDKLicense";
            txtSDKLicense.ReadOnly = true;
            txtSDKLicense.ScrollBars = RichTextBoxScrollBars.None;
            txtSDKLicense.SelectableText = false;
            txtSDKLicense.Size = new System.Drawing.Size(215, 14);
            txtSDKLicense.TabIndex = 218;
            txtSDKLicense.Text = "zenveNo License";
            txtSDKLicense.WordWrap = false;
            // 
            // txtPrivacyPolicy
            // 
            txtPrivacyPolicy.Alignment = HorizontalAlignment.Left;
            txtPrivacyPolicy.Anchor = AnchorStyles.Left;
            txtPrivacyPolicy.AnnotateText = true;
            txtPrivacyPolicy.AutoSize = true;
            txtPrivacyPolicy.BorderStyle = BorderStyle.None;
            txtPrivacyPolicy.Font = new System.Drawing.Font("Arial", 7.5F);
            txtPrivacyPolicy.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtPrivacyPolicy.LineSpacing = 200;
            txtPrivacyPolicy.Location = new System.Drawing.Point(62, 339);
            txtPrivacyPolicy.Name = "txtPrivacyPolicy";
            txtPrivacyPolicy.ReadOnly = true;
            txtPrivacyPolicy.ScrollBars = RichTextBoxScrollBars.None;
            txtPrivacyPolicy.SelectableText = false;
            txtPrivacyPolicy.Size = new System.Drawing.Size(80, 14);
            txtPrivacyPolicy.TabIndex = 217;
            txtPrivacyPolicy.Text = "Privacy Policy";
            txtPrivacyPolicy.WordWrap = false;
            // 
            // txtTermsOfUse
            // 
            txtTermsOfUse.Alignment = HorizontalAlignment.Left;
            txtTermsOfUse.Anchor = AnchorStyles.Left;
            txtTermsOfUse.AnnotateText = true;
            txtTermsOfUse.AutoSize = true;
            txtTermsOfUse.BorderStyle = BorderStyle.None;
            txtTermsOfUse.Font = new System.Drawing.Font("Arial", 7.5F);
            txtTermsOfUse.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtTermsOfUse.LineSpacing = 200;
            txtTermsOfUse.Location = new System.Drawing.Point(62, 359);
            txtTermsOfUse.Name = "txtTermsOfUse";
            txtTermsOfUse.ReadOnly = true;
            txtTermsOfUse.ScrollBars = RichTextBoxScrollBars.None;
            txtTermsOfUse.SelectableText = false;
            txtTermsOfUse.Size = new System.Drawing.Size(42, 15);
            txtTermsOfUse.TabIndex = 216;
            txtTermsOfUse.Text = "EULA";
            txtTermsOfUse.WordWrap = false;
            // 
            // FrmSplash
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(600, 420);
            Controls.Add(txtSDKLicense);
            Controls.Add(txtPrivacyPolicy);
            Controls.Add(txtTermsOfUse);
            Controls.Add(chbCustomInstall);
            Controls.Add(icnDownload);
            Controls.Add(txtProductTitle);
            Controls.Add(imgProductLogo);
            Controls.Add(txtTitle);
            Controls.Add(pnlTop);
            Controls.Add(txtText);
            Controls.Add(simplePageIndicator);
            Controls.Add(btnNext);
            Controls.Add(gifLoading);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmSplash";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Product";
            TopMost = true;
            VisibleChanged += visibleChanged;
            ((ISupportInitialize)(btnQuit)).EndInit();
            ((ISupportInitialize)(imgProductLogoSmall)).EndInit();
            ((ISupportInitialize)(gifLoading)).EndInit();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            ((ISupportInitialize)(icnDownload)).EndInit();
            ((ISupportInitialize)(imgProductLogo)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
