/*
 * Shows a borderless 600 by 420 download error page with a header panel that holds the product
 * title, the logo, the page indicator and the quit icon. The Close button and the quit icon both
 * call QuitButtonClick. If the page is hosted in the parent form's content panel when it closes,
 * it closes that parent and then finalizes the installer with false.
 */
namespace ZenveNo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenveNo.Professional;
    using ZenveNo.UILayouts.UIComponents;
    using DotWrapper.Components;
    using DotWrapper.Properties;

    public class FrmDownloadErrorPage : DotForm
    {
        private System.ComponentModel.IContainer components;

        private RichTextBoxEx txtDescription;

        private RichTextBoxEx txtTitle;

        private ButtonEx btnClose;

        private PictureBoxEx imgError;

        private Panel pnlTop;

        private RichTextBoxEx txtProductTitleSmall;

        private PictureBoxEx btnQuit;

        private PictureBoxEx imgProductLogoSmall;

        private SimplePageIndicator simplePageIndicator;

        public FrmDownloadErrorPage()
        {
            this.InitializeComponent();
        }

        #region Events

        protected override void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            base.BackgroundMouseDown(sender, e);
        }

        protected override void OnShown(object sender, EventArgs e)
        {
            base.OnShown(sender, e);
            // TopMost is set true in InitializeComponent, so the page opens above other windows
            // and stops staying on top once shown.
            this.TopMost = false;
        }

        protected override void QuitButtonClick(object sender, EventArgs e)
        {
            base.QuitButtonClick(sender, e);
        }

        protected override void CloseForm(object sender, FormClosingEventArgs e)
        {
            // Does nothing unless this page is the one currently shown in the parent's content
            // panel.
            if (!DotWrapper.Program.FrmParent.pnlContent.Controls.Contains(this))
            {
                return;
            }

            DotWrapper.Program.FrmParent.Close();
            ZenveNoManager.GetManager().FinalizeInstaller(false);
        }

        #endregion

        #region Auto generated

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Header controls sit inside pnlTop, so their locations are relative to that panel. The
        /// title and logo have no MouseDown handler, so only pnlTop and the body controls reach
        /// BackgroundMouseDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDescription = new RichTextBoxEx();
            this.txtTitle = new RichTextBoxEx();
            this.btnClose = new ButtonEx();
            this.imgError = new PictureBoxEx();
            this.pnlTop = new Panel();
            this.txtProductTitleSmall = new RichTextBoxEx();
            this.btnQuit = new PictureBoxEx();
            this.imgProductLogoSmall = new PictureBoxEx();
            this.simplePageIndicator = new SimplePageIndicator();
            ((System.ComponentModel.ISupportInitialize)(this.imgError)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.Alignment = HorizontalAlignment.Left;
            this.txtDescription.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.txtDescription.AnnotateText = true;
            this.txtDescription.AutoSize = true;
            this.txtDescription.BackColor = Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(209)))));
            this.txtDescription.BorderStyle = BorderStyle.None;
            this.txtDescription.Font = new Font("Arial", 12F);
            this.txtDescription.ForeColor = Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(209)))));
            this.txtDescription.LineSpacing = 300;
            this.txtDescription.Location = new Point(25, 136);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = RichTextBoxScrollBars.None;
            this.txtDescription.SelectableText = false;
            this.txtDescription.Size = new Size(308, 22);
            this.txtDescription.TabIndex = 99;
            this.txtDescription.Text = "Contact the software manufacturer";
            this.txtDescription.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // txtTitle
            // 
            this.txtTitle.Alignment = HorizontalAlignment.Left;
            this.txtTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.txtTitle.AnnotateText = true;
            this.txtTitle.AutoSize = true;
            this.txtTitle.BackColor = SystemColors.Control;
            this.txtTitle.BorderStyle = BorderStyle.None;
            this.txtTitle.Font = new Font("Arial", 19.5F, FontStyle.Bold);
            this.txtTitle.ForeColor = SystemColors.Window;
            this.txtTitle.LineSpacing = 300;
            this.txtTitle.Location = new Point(25, 89);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.ScrollBars = RichTextBoxScrollBars.None;
            this.txtTitle.SelectableText = false;
            this.txtTitle.Size = new Size(308, 41);
            this.txtTitle.TabIndex = 99;
            this.txtTitle.Text = "Download Error";
            this.txtTitle.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.btnClose.BorderThickness = 0;
            this.btnClose.ColorLeft = Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            this.btnClose.ColorRight = Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Arial", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnClose.ForeColor = Color.WhiteSmoke;
            this.btnClose.Location = new Point(476, 370);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Radius = 35;
            this.btnClose.Size = new Size(104, 36);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "CLOSE";
            this.btnClose.TextUpperCase = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.QuitButtonClick);
            // 
            // imgError
            // 
            this.imgError.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.imgError.BackColor = Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(27)))), ((int)(((byte)(49)))));
            this.imgError.BackgroundImageLayout = ImageLayout.Center;
            this.imgError.Image = global::DotWrapper.Properties.Resources.Error_Alert;
            this.imgError.Location = new Point(408, 89);
            this.imgError.Name = "imgError";
            this.imgError.Rounded = true;
            this.imgError.Size = new Size(90, 90);
            this.imgError.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgError.TabIndex = 18;
            this.imgError.TabStop = false;
            this.imgError.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.WhiteSmoke;
            this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.txtProductTitleSmall);
            this.pnlTop.Controls.Add(this.btnQuit);
            this.pnlTop.Controls.Add(this.imgProductLogoSmall);
            this.pnlTop.Controls.Add(this.simplePageIndicator);
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(600, 42);
            this.pnlTop.TabIndex = 204;
            this.pnlTop.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // txtProductTitleSmall
            // 
            this.txtProductTitleSmall.Alignment = HorizontalAlignment.Left;
            this.txtProductTitleSmall.AnnotateText = true;
            this.txtProductTitleSmall.AutoSize = true;
            this.txtProductTitleSmall.BackColor = SystemColors.Control;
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
            this.txtProductTitleSmall.TabIndex = 103;
            this.txtProductTitleSmall.Text = "Product";
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnQuit.BackColor = Color.Transparent;
            this.btnQuit.BackgroundImageLayout = ImageLayout.Center;
            this.btnQuit.Cursor = Cursors.Hand;
            this.btnQuit.Image = global::DotWrapper.Properties.Resources.Close_Icon;
            this.btnQuit.Location = new Point(570, 10);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Rounded = false;
            this.btnQuit.Size = new Size(16, 16);
            this.btnQuit.TabIndex = 25;
            this.btnQuit.TabStop = false;
            this.btnQuit.Click += new EventHandler(this.QuitButtonClick);
            // 
            // imgProductLogoSmall
            // 
            this.imgProductLogoSmall.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.imgProductLogoSmall.BackColor = Color.WhiteSmoke;
            this.imgProductLogoSmall.BackgroundImageLayout = ImageLayout.Center;
            this.imgProductLogoSmall.Image = global::DotWrapper.Properties.Resources.Icon;
            this.imgProductLogoSmall.Location = new Point(10, 10);
            this.imgProductLogoSmall.Name = "imgProductLogoSmall";
            this.imgProductLogoSmall.Rounded = true;
            this.imgProductLogoSmall.Size = new Size(16, 16);
            this.imgProductLogoSmall.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgProductLogoSmall.TabIndex = 102;
            this.imgProductLogoSmall.TabStop = false;
            // 
            // simplePageIndicator
            // 
            this.simplePageIndicator.BackColor = Color.Transparent;
            this.simplePageIndicator.Location = new Point(239, 3);
            this.simplePageIndicator.Name = "simplePageIndicator";
            this.simplePageIndicator.Size = new Size(122, 32);
            this.simplePageIndicator.TabIndex = 201;
            // 
            // FrmDownloadErrorPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.imgError);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtDescription);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmDownloadErrorPage";
            this.Text = "Product";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.imgError)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
