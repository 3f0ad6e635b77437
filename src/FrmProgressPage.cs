using ZenveNo.Installation.Configuration;
using ZenveNo.Installation.WinForm;
using ZenveNo.Professional;
using ZenveNo.UILayouts.UIComponents;
using DotWrapper.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenveNo
{
    public class FrmProgressPage : DotWrapper.Components.DotForm
    {
        private IContainer components;
        private ButtonEx btnRetry;
        private ButtonEx btnFinish;
        private ProgressBarEx txtProgressBar;
        private RichTextBoxEx txtProgressValue;
        private RichTextBoxEx txtProgressStatus;
        private RichTextBoxEx txtProductTitleSmall;
        private PictureBoxEx imgProductLogoSmall;
        private PictureBoxEx imgProductLogo;
        private PictureBoxEx btnQuit;
        private SimplePageIndicator simplePageIndicator;
        private Panel pnlTop;

        public FrmProgressPage()
        {
            InitializeComponent();
            ProgressBarUpdater.OnProgressUpdate += HandleProgressUpdate;
        }

        public static void HandleProgressUpdate(ZenveNo.Installation.Events.ProgressEventArgs progressEventArgs)
        {
            if (progressEventArgs.state == ZenveNo.Installation.Events.ProgressState.OK)
            {
                FormPageManager.GetManager().LoadNextForm();
            }
        }
        public delegate bool InstallerEventHandler(object sender, EventArgs e);

        private void RetryButtonClick(object sender, EventArgs e)
        {
            ProgressBarUpdater.RetryClicked();
            FormPageManager.GetManager().LoadFormName("progressPage");
        }

        protected override void CloseForm(object sender, FormClosingEventArgs e)
        {
            if (!DotWrapper.Program.FrmParent.pnlContent.Controls.Contains(this))
            {
                return;
            }
            string text = ConfigParser.GetConfig().GetStringValue("//Locale/MSG_EXIT", "");
            if (txtProgressBar.Value < 100)
            {
                text = ConfigParser.GetConfig().GetStringValue("//Locale/PROGRESS_QUIT", "");
            }
            DialogResult dialogResult = MessageBox.Show(text, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult != DialogResult.Yes)
            {
                if (dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                DotWrapper.Program.FrmParent.Close();
                ZenveNoManager.GetManager().FinalizeInstaller(false);
            }
        }

        protected override void OnShown(object sender, EventArgs e)
        {
            base.OnShown(sender, e);
            ProgressBarUpdater.SetComponents(this.txtProgressBar, this.txtProgressValue, this.txtProgressStatus, this.btnRetry, this.btnFinish);

            Color pageCheckedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorChecked");
            Color pageUnCheckedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorUnchecked");
            if (customInstall)
            {
                simplePageIndicator.SetCount(7, 5, pageCheckedColor, pageUnCheckedColor);
            }
            else
            {
                simplePageIndicator.SetCount(4, 2, pageCheckedColor, pageUnCheckedColor);
            }
            this.TopMost = false;
            ZenveNoManager.GetManager().Activate();
        }

        protected override void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            base.BackgroundMouseDown(sender, e);
        }

        protected override void QuitButtonClick(object sender, EventArgs e)
        {
            base.QuitButtonClick(sender, e);
        }

        protected override void NextPage(object sender, EventArgs e)
        {
            base.NextPage(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtProgressBar = new ZenveNo.UILayouts.UIComponents.ProgressBarEx();
            this.txtProgressValue = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.btnRetry = new ZenveNo.UILayouts.UIComponents.ButtonEx();
            this.btnFinish = new ZenveNo.UILayouts.UIComponents.ButtonEx();
            this.txtProgressStatus = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.txtProductTitleSmall = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.imgProductLogoSmall = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.imgProductLogo = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.btnQuit = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.simplePageIndicator = new ZenveNo.UILayouts.UIComponents.SimplePageIndicator();
            this.pnlTop = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtProgressBar
            // 
            this.txtProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProgressBar.BackColor = System.Drawing.Color.FromArgb(23, 26, 38);
            this.txtProgressBar.BorderThickness = 0;
            this.txtProgressBar.ChunksWidth = 100;
            this.txtProgressBar.ColorLeft = System.Drawing.Color.FromArgb(0, 182, 255);
            this.txtProgressBar.ColorRight = System.Drawing.Color.FromArgb(0, 88, 206);
            this.txtProgressBar.Location = new System.Drawing.Point(99, 231);
            this.txtProgressBar.Name = "txtProgressBar";
            this.txtProgressBar.Radius = 10;
            this.txtProgressBar.Size = new System.Drawing.Size(411, 14);
            this.txtProgressBar.TabIndex = 9;
            this.txtProgressBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // txtProgressValue
            // 
            this.txtProgressValue.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgressValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtProgressValue.AutoSize = true;
            this.txtProgressValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProgressValue.Font = new System.Drawing.Font("Arial", 10.5F);
            this.txtProgressValue.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txtProgressValue.LineSpacing = 300;
            this.txtProgressValue.Location = new System.Drawing.Point(99, 208);
            this.txtProgressValue.Name = "txtProgressValue";
            this.txtProgressValue.ReadOnly = true;
            this.txtProgressValue.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtProgressValue.Size = new System.Drawing.Size(411, 22);
            this.txtProgressValue.TabIndex = 105;
            this.txtProgressValue.Text = "0% Completed";
            this.txtProgressValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetry.BorderThickness = 0;
            this.btnRetry.ColorLeft = System.Drawing.Color.FromArgb(22, 110, 218);
            this.btnRetry.ColorRight = System.Drawing.Color.FromArgb(22, 110, 218);
            this.btnRetry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRetry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetry.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRetry.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnRetry.Location = new System.Drawing.Point(20, 364);
            this.btnRetry.Margin = new System.Windows.Forms.Padding(0);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Radius = 35;
            this.btnRetry.Size = new System.Drawing.Size(104, 36);
            this.btnRetry.TabIndex = 11;
            this.btnRetry.Text = "RETRY";
            this.btnRetry.TextUpperCase = false;
            this.btnRetry.UseVisualStyleBackColor = false;
            this.btnRetry.Visible = false;
            this.btnRetry.Click += new System.EventHandler(this.RetryButtonClick);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnFinish.BorderThickness = 0;
            this.btnFinish.ColorLeft = System.Drawing.Color.FromArgb(22, 110, 218);
            this.btnFinish.ColorRight = System.Drawing.Color.FromArgb(22, 110, 218);
            this.btnFinish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinish.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnFinish.Location = new System.Drawing.Point(476, 364);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Radius = 35;
            this.btnFinish.Size = new System.Drawing.Size(104, 36);
            this.btnFinish.TabIndex = 3;
            this.btnFinish.Text = "NEXT";
            this.btnFinish.TextUpperCase = false;
            this.btnFinish.UseVisualStyleBackColor = false;
            this.btnFinish.Visible = false;
            this.btnFinish.Click += new System.EventHandler(this.NextPage);
            // 
            // txtProgressStatus
            // 
            this.txtProgressStatus.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgressStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtProgressStatus.AutoSize = true;
            this.txtProgressStatus.BackColor = System.Drawing.Color.FromArgb(206, 207, 209);
            this.txtProgressStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProgressStatus.Font = new System.Drawing.Font("Arial", 11.25F);
            this.txtProgressStatus.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txtProgressStatus.LineSpacing = 300;
            this.txtProgressStatus.Location = new System.Drawing.Point(99, 131);
            this.txtProgressStatus.Name = "txtProgressStatus";
            this.txtProgressStatus.ReadOnly = true;
            this.txtProgressStatus.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtProgressStatus.Size = new System.Drawing.Size(292, 71);
            this.txtProgressStatus.TabIndex = 105;
            this.txtProgressStatus.Text = "Please wait while the installer wizard downloads and optimizes necessary packages" +
    ".";
            this.txtProgressStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // txtProductTitleSmall
            // 
            this.txtProductTitleSmall.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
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
            this.txtProductTitleSmall.Size = new System.Drawing.Size(198, 16);
            this.txtProductTitleSmall.TabIndex = 203;
            this.txtProductTitleSmall.Text = "Product";
            this.txtProductTitleSmall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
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
            this.imgProductLogoSmall.TabIndex = 202;
            this.imgProductLogoSmall.TabStop = false;
            this.imgProductLogoSmall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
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
            this.imgProductLogo.TabIndex = 204;
            this.imgProductLogo.TabStop = false;
            this.imgProductLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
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
            this.btnQuit.TabIndex = 205;
            this.btnQuit.TabStop = false;
            this.btnQuit.Click += new System.EventHandler(this.QuitButtonClick);
            // 
            // simplePageIndicator
            // 
            this.simplePageIndicator.BackColor = System.Drawing.Color.Transparent;
            this.simplePageIndicator.ForeColor = System.Drawing.Color.Transparent;
            this.simplePageIndicator.Location = new System.Drawing.Point(239, 3);
            this.simplePageIndicator.Name = "simplePageIndicator";
            this.simplePageIndicator.Size = new System.Drawing.Size(122, 32);
            this.simplePageIndicator.TabIndex = 206;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.txtProductTitleSmall);
            this.pnlTop.Controls.Add(this.imgProductLogoSmall);
            this.pnlTop.Controls.Add(this.simplePageIndicator);
            this.pnlTop.Controls.Add(this.btnQuit);
            this.pnlTop.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(600, 40);
            this.pnlTop.TabIndex = 207;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // FrmProgressPage
            // 
            this.AcceptButton = this.btnFinish;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.imgProductLogo);
            this.Controls.Add(this.txtProgressStatus);
            this.Controls.Add(this.txtProgressBar);
            this.Controls.Add(this.txtProgressValue);
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.btnFinish);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmProgressPage";
            this.Text = "Product";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
