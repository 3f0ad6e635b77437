/*
 * Shows a borderless 600 by 420 error page. The Close button and the quit icon both call
 * QuitButtonClick, and mouse-downs on the form, its text boxes and its images go to
 * BackgroundMouseDown. The page starts TopMost and drops that once shown. If it is hosted in the
 * parent form's content panel when it closes, it closes that parent and finalizes the installer
 * with false.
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

    public class FrmConfigurationErrorPage : DotForm
    {
        private System.ComponentModel.IContainer components;

        private RichTextBoxEx txtDescription;

        private RichTextBoxEx txtTitle;

        private RichTextBoxEx txtTitleSmall;

        private ButtonEx btnClose;

        private PictureBoxEx imgBackground;

        private PictureBoxEx btnQuit;

        private PictureBoxEx imgError;

        private PictureBoxEx imgProductLogoSmall;

        private SimplePageIndicator simplePageIndicator;

        public FrmConfigurationErrorPage()
        {
            this.InitializeComponent();
            // InitializeComponent put btnQuit on the form; this moves it onto imgBackground, which
            // fills the form from (0, 0), so the icon keeps its (574, 10) position and its
            // transparent back shows imgBackground.
            this.imgBackground.Controls.Add(this.btnQuit);
        }

        #region Events

        protected override void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            base.BackgroundMouseDown(sender, e);
        }

        protected override void OnShown(object sender, EventArgs e)
        {
            base.OnShown(sender, e);
            // InitializeComponent sets TopMost to true, so the page opens above other windows and
            // stops staying on top after it is shown.
            this.TopMost = false;
        }

        protected override void QuitButtonClick(object sender, EventArgs e)
        {
            base.QuitButtonClick(sender, e);
        }

        protected override void CloseForm(object sender, FormClosingEventArgs e)
        {
            // Returns without closing anything when this page is not the one held in the parent's
            // content panel.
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigurationErrorPage));
            this.txtDescription = new RichTextBoxEx();
            this.txtTitle = new RichTextBoxEx();
            this.txtTitleSmall = new RichTextBoxEx();
            this.simplePageIndicator = new SimplePageIndicator();
            this.btnClose = new ButtonEx();
            this.imgProductLogoSmall = new PictureBoxEx();
            this.btnQuit = new PictureBoxEx();
            this.imgError = new PictureBoxEx();
            this.imgBackground = new PictureBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackground)).BeginInit();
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
            this.txtDescription.Location = new Point(26, 132);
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
            this.txtTitle.Location = new Point(26, 85);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.ScrollBars = RichTextBoxScrollBars.None;
            this.txtTitle.SelectableText = false;
            this.txtTitle.Size = new Size(308, 41);
            this.txtTitle.TabIndex = 99;
            this.txtTitle.Text = "Something went wrong";
            this.txtTitle.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // txtTitleSmall
            // 
            this.txtTitleSmall.Alignment = HorizontalAlignment.Left;
            this.txtTitleSmall.AnnotateText = true;
            this.txtTitleSmall.AutoSize = true;
            this.txtTitleSmall.BackColor = SystemColors.Control;
            this.txtTitleSmall.BorderStyle = BorderStyle.None;
            this.txtTitleSmall.Font = new Font("Arial", 7.5F);
            this.txtTitleSmall.ForeColor = SystemColors.Window;
            this.txtTitleSmall.LineSpacing = 300;
            this.txtTitleSmall.Location = new Point(35, 12);
            this.txtTitleSmall.Name = "txtTitleSmall";
            this.txtTitleSmall.ReadOnly = true;
            this.txtTitleSmall.ScrollBars = RichTextBoxScrollBars.None;
            this.txtTitleSmall.SelectableText = false;
            this.txtTitleSmall.Size = new Size(198, 16);
            this.txtTitleSmall.TabIndex = 101;
            this.txtTitleSmall.Text = "Product";
            this.txtTitleSmall.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // simplePageIndicator
            // 
            this.simplePageIndicator.BackColor = Color.Transparent;
            this.simplePageIndicator.Location = new Point(167, 0);
            this.simplePageIndicator.Name = "simplePageIndicator";
            this.simplePageIndicator.Size = new Size(269, 57);
            this.simplePageIndicator.TabIndex = 200;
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
            this.btnClose.ForeColor = SystemColors.ButtonFace;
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
            // imgProductLogoSmall
            // 
            this.imgProductLogoSmall.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.imgProductLogoSmall.BackColor = Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(27)))), ((int)(((byte)(49)))));
            this.imgProductLogoSmall.BackgroundImageLayout = ImageLayout.Center;
            this.imgProductLogoSmall.Image = global::DotWrapper.Properties.Resources.Logo;
            this.imgProductLogoSmall.Location = new Point(10, 10);
            this.imgProductLogoSmall.Name = "imgProductLogoSmall";
            this.imgProductLogoSmall.Rounded = true;
            this.imgProductLogoSmall.Size = new Size(16, 16);
            this.imgProductLogoSmall.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgProductLogoSmall.TabIndex = 100;
            this.imgProductLogoSmall.TabStop = false;
            this.imgProductLogoSmall.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnQuit.BackColor = Color.Transparent;
            this.btnQuit.BackgroundImageLayout = ImageLayout.Center;
            this.btnQuit.Cursor = Cursors.Hand;
            this.btnQuit.Image = ((Image)(resources.GetObject("btnQuit.Image")));
            this.btnQuit.Location = new Point(574, 10);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Rounded = false;
            this.btnQuit.Size = new Size(16, 16);
            this.btnQuit.TabIndex = 22;
            this.btnQuit.TabStop = false;
            this.btnQuit.Click += new EventHandler(this.QuitButtonClick);
            // 
            // imgError
            // 
            this.imgError.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.imgError.BackColor = Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(27)))), ((int)(((byte)(49)))));
            this.imgError.BackgroundImageLayout = ImageLayout.Center;
            this.imgError.Image = global::DotWrapper.Properties.Resources.Error_Gears;
            this.imgError.Location = new Point(416, 85);
            this.imgError.Name = "imgError";
            this.imgError.Rounded = false;
            this.imgError.Size = new Size(90, 90);
            this.imgError.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgError.TabIndex = 18;
            this.imgError.TabStop = false;
            this.imgError.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // imgBackground
            // 
            this.imgBackground.BackColor = Color.Transparent;
            this.imgBackground.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgBackground.Dock = DockStyle.Fill;
            this.imgBackground.Location = new Point(0, 0);
            this.imgBackground.Margin = new Padding(0);
            this.imgBackground.Name = "imgBackground";
            this.imgBackground.Size = new Size(600, 420);
            this.imgBackground.TabIndex = 6;
            this.imgBackground.TabStop = false;
            this.imgBackground.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            // 
            // FrmConfigurationErrorPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.txtTitleSmall);
            this.Controls.Add(this.imgProductLogoSmall);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.imgError);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.imgBackground);
            this.Controls.Add(this.simplePageIndicator);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmConfigurationErrorPage";
            this.Text = "Product";
            this.TopMost = true;
            this.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBackground)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
