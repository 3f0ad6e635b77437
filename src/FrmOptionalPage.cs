/*
 * Shows the wizard's offers page. When shown, the base colours it, the page indicator is set for
 * the custom or the quick path, and a top-down scrolling panel is filled with the controls the
 * layout manager creates. NEXT moves to the page after this one in FormPageManager's order. BACK
 * returns to the tasks or license page. Every background control starts a window drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenveNo.Installation.Configuration;
using ZenveNo.Installation.WinForm;
using ZenveNo.UILayouts.ProductLayouts;
using ZenveNo.UILayouts.UIComponents;
using DotWrapper.Components;

namespace ZenveNo
{
    /// <summary>
    /// Offers page: one layout for each product offered beside the reader, unticked until the
    /// user accepts it.
    /// </summary>
    public class FrmOptionalPage : DotForm
    {
        private IContainer components;
        private RichTextBoxEx txtTitle;
        private RichTextBoxEx txtProductTitleSmall;
        private ButtonEx btnNext;
        private ButtonEx btnBack;
        private PictureBoxEx btnQuit;
        private PictureBoxEx imgProductLogo;
        private PictureBoxEx imgProductLogoSmall;
        private SimplePageIndicator simplePageIndicator;
        private Panel pnlTop;
        private FlowLayoutPanel pnlOffers;

        private ProductLayoutManager productLayoutManager;

        public FrmOptionalPage()
        {
            InitializeComponent();
            // NextPage asks FormPageManager for the page after optionalPage in its order, which is
            // progressPage.
            this.btnNext.Click += new EventHandler(this.NextPage);
        }

        /// <summary>
        /// The manager is read only in OnShown, so it must be set before the page is shown; if it
        /// never is, the offers panel stays empty.
        /// </summary>
        public void SetProductLayouts(ProductLayoutManager productLayoutManager)
        {
            this.productLayoutManager = productLayoutManager;
        }

        protected override void OnShown(object sender, EventArgs e)
        {
            base.OnShown(sender, e);
            Color checkedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorChecked");
            Color uncheckedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorUnchecked");
            // The indicator gets different settings on the custom and the quick path;
            // customInstall is the static flag that every page shares.
            if (customInstall)
                simplePageIndicator.SetCount(7, 4, checkedColor, uncheckedColor);
            else
                simplePageIndicator.SetCount(4, 1, checkedColor, uncheckedColor);

            // The layouts are created here, when the page is shown. The top-down, non-wrapping
            // panel stacks them and scrolls once they pass its 196-pixel height.
            if (productLayoutManager != null)
                pnlOffers.Controls.AddRange(productLayoutManager.CreateLayouts().ToArray());
        }

        private void prevPage(object sender, EventArgs e)
        {
            // The quick path goes from the license page straight to this page, so BACK must return
            // there and not to tasksPage.
            FormPageManager.GetManager().LoadFormName(customInstall ? "tasksPage" : "licensePage");
        }

        protected override void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            base.BackgroundMouseDown(sender, e);
        }

        protected override void QuitButtonClick(object sender, EventArgs e)
        {
            base.QuitButtonClick(sender, e);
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
            this.txtTitle = new RichTextBoxEx();
            this.txtProductTitleSmall = new RichTextBoxEx();
            this.btnNext = new ButtonEx();
            this.btnBack = new ButtonEx();
            this.btnQuit = new PictureBoxEx();
            this.imgProductLogo = new PictureBoxEx();
            this.imgProductLogoSmall = new PictureBoxEx();
            this.simplePageIndicator = new SimplePageIndicator();
            this.pnlTop = new Panel();
            this.pnlOffers = new FlowLayoutPanel();
            ((ISupportInitialize)(this.btnQuit)).BeginInit();
            ((ISupportInitialize)(this.imgProductLogo)).BeginInit();
            ((ISupportInitialize)(this.imgProductLogoSmall)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTitle
            // 
            this.txtTitle.Alignment = HorizontalAlignment.Left;
            this.txtTitle.AnnotateText = true;
            this.txtTitle.BorderStyle = BorderStyle.None;
            this.txtTitle.Font = new Font("Arial", 12F);
            this.txtTitle.ForeColor = Color.WhiteSmoke;
            this.txtTitle.LineSpacing = 300;
            this.txtTitle.Location = new Point(36, 110);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.ScrollBars = RichTextBoxScrollBars.None;
            this.txtTitle.SelectableText = false;
            this.txtTitle.Size = new Size(420, 44);
            this.txtTitle.TabIndex = 99;
            this.txtTitle.Text = "Recommended software. Tick the offers you want to install with Evviria Reader.";
            this.txtTitle.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // txtProductTitleSmall
            // 
            this.txtProductTitleSmall.Alignment = HorizontalAlignment.Left;
            this.txtProductTitleSmall.AnnotateText = true;
            this.txtProductTitleSmall.BorderStyle = BorderStyle.None;
            this.txtProductTitleSmall.Font = new Font("Arial", 9F);
            this.txtProductTitleSmall.ForeColor = Color.Black;
            this.txtProductTitleSmall.LineSpacing = 230;
            this.txtProductTitleSmall.Location = new Point(35, 10);
            this.txtProductTitleSmall.Name = "txtProductTitleSmall";
            this.txtProductTitleSmall.ReadOnly = true;
            this.txtProductTitleSmall.ScrollBars = RichTextBoxScrollBars.None;
            this.txtProductTitleSmall.SelectableText = false;
            this.txtProductTitleSmall.Size = new Size(198, 16);
            this.txtProductTitleSmall.TabIndex = 101;
            this.txtProductTitleSmall.Text = "Evviria Reader";
            this.txtProductTitleSmall.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // btnNext
            // 
            this.btnNext.ColorLeft = Color.FromArgb(22, 110, 218);
            this.btnNext.ColorRight = Color.FromArgb(22, 110, 218);
            this.btnNext.Cursor = Cursors.Hand;
            this.btnNext.FlatStyle = FlatStyle.Flat;
            this.btnNext.Font = new Font("Arial", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnNext.ForeColor = Color.WhiteSmoke;
            this.btnNext.Location = new Point(480, 370);
            this.btnNext.Name = "btnNext";
            this.btnNext.Radius = 35;
            this.btnNext.Size = new Size(104, 36);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "NEXT";
            // 
            // btnBack
            // 
            this.btnBack.ColorLeft = Color.FromArgb(22, 110, 218);
            this.btnBack.ColorRight = Color.FromArgb(22, 110, 218);
            this.btnBack.Cursor = Cursors.Hand;
            this.btnBack.FlatStyle = FlatStyle.Flat;
            this.btnBack.Font = new Font("Arial", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnBack.ForeColor = Color.WhiteSmoke;
            this.btnBack.Location = new Point(20, 370);
            this.btnBack.Name = "btnBack";
            this.btnBack.Radius = 35;
            this.btnBack.Size = new Size(104, 36);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "BACK";
            this.btnBack.Click += new EventHandler(this.prevPage);
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = Color.Transparent;
            this.btnQuit.Cursor = Cursors.Hand;
            this.btnQuit.Image = global::DotWrapper.Properties.Resources.Close_Icon;
            this.btnQuit.Location = new Point(570, 10);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new Size(16, 16);
            this.btnQuit.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnQuit.TabIndex = 22;
            this.btnQuit.TabStop = false;
            this.btnQuit.Click += new EventHandler(this.QuitButtonClick);
            // 
            // imgProductLogo
            // 
            this.imgProductLogo.BackColor = Color.Transparent;
            this.imgProductLogo.Image = global::DotWrapper.Properties.Resources.Logo;
            this.imgProductLogo.Location = new Point(474, 50);
            this.imgProductLogo.Name = "imgProductLogo";
            this.imgProductLogo.Size = new Size(90, 90);
            this.imgProductLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgProductLogo.TabIndex = 18;
            this.imgProductLogo.TabStop = false;
            this.imgProductLogo.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // imgProductLogoSmall
            // 
            this.imgProductLogoSmall.BackColor = Color.WhiteSmoke;
            this.imgProductLogoSmall.Image = global::DotWrapper.Properties.Resources.Icon;
            this.imgProductLogoSmall.Location = new Point(10, 10);
            this.imgProductLogoSmall.Name = "imgProductLogoSmall";
            this.imgProductLogoSmall.Rounded = true;
            this.imgProductLogoSmall.Size = new Size(16, 16);
            this.imgProductLogoSmall.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgProductLogoSmall.TabIndex = 100;
            this.imgProductLogoSmall.TabStop = false;
            this.imgProductLogoSmall.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // simplePageIndicator
            // 
            this.simplePageIndicator.BackColor = Color.Transparent;
            this.simplePageIndicator.Location = new Point(239, 3);
            this.simplePageIndicator.Name = "simplePageIndicator";
            this.simplePageIndicator.Size = new Size(122, 32);
            this.simplePageIndicator.TabIndex = 200;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.WhiteSmoke;
            this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btnQuit);
            this.pnlTop.Controls.Add(this.imgProductLogoSmall);
            this.pnlTop.Controls.Add(this.txtProductTitleSmall);
            this.pnlTop.Controls.Add(this.simplePageIndicator);
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(600, 40);
            this.pnlTop.TabIndex = 202;
            this.pnlTop.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // pnlOffers
            // 
            this.pnlOffers.AutoScroll = true;
            this.pnlOffers.FlowDirection = FlowDirection.TopDown;
            this.pnlOffers.Location = new Point(36, 160);
            this.pnlOffers.Name = "pnlOffers";
            this.pnlOffers.Size = new Size(528, 196);
            this.pnlOffers.TabIndex = 203;
            this.pnlOffers.WrapContents = false;
            this.pnlOffers.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // FrmOptionalPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.pnlOffers);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.imgProductLogo);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.txtTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = global::DotWrapper.Properties.Resources.Installer;
            this.Name = "FrmOptionalPage";
            this.Text = "Product";
            this.TopMost = true;
            this.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            ((ISupportInitialize)(this.btnQuit)).EndInit();
            ((ISupportInitialize)(this.imgProductLogo)).EndInit();
            ((ISupportInitialize)(this.imgProductLogoSmall)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
