namespace ZenveNo
{
    partial class FrmLicensePage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            txtTitle = new UILayouts.UIComponents.RichTextBoxEx();
            txtProductTitleSmall = new UILayouts.UIComponents.RichTextBoxEx();
            txtText = new UILayouts.UIComponents.RichTextBoxEx();
            simplePageIndicator = new UILayouts.UIComponents.SimplePageIndicator();
            imgProductLogoSmall = new UILayouts.UIComponents.PictureBoxEx();
            btnQuit = new UILayouts.UIComponents.PictureBoxEx();
            imgProductLogo = new UILayouts.UIComponents.PictureBoxEx();
            btnNext = new UILayouts.UIComponents.ButtonEx();
            pnlTop = new System.Windows.Forms.Panel();
            pnlLicense = new System.Windows.Forms.Panel();
            txtLicense = new UILayouts.UIComponents.RichTextBoxEx();
            btnBack = new UILayouts.UIComponents.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)imgProductLogoSmall).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnQuit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgProductLogo).BeginInit();
            pnlTop.SuspendLayout();
            pnlLicense.SuspendLayout();
            SuspendLayout();
            // 
            // txtTitle
            // 
            txtTitle.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            txtTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtTitle.AnnotateText = true;
            txtTitle.AutoSize = true;
            txtTitle.BackColor = System.Drawing.Color.FromArgb(206, 207, 209);
            txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTitle.Font = new System.Drawing.Font("Arial", 12F);
            txtTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtTitle.LineSpacing = 300;
            txtTitle.Location = new System.Drawing.Point(36, 118);
            txtTitle.Name = "txtTitle";
            txtTitle.ReadOnly = true;
            txtTitle.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            txtTitle.SelectableText = false;
            txtTitle.Size = new System.Drawing.Size(308, 22);
            txtTitle.TabIndex = 99;
            txtTitle.Text = "License Agreement";
            txtTitle.MouseDown += BackgroundMouseDown;
            // 
            // txtProductTitleSmall
            // 
            txtProductTitleSmall.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            txtProductTitleSmall.AnnotateText = true;
            txtProductTitleSmall.AutoSize = true;
            txtProductTitleSmall.BackColor = System.Drawing.SystemColors.Control;
            txtProductTitleSmall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtProductTitleSmall.Font = new System.Drawing.Font("Arial", 9F);
            txtProductTitleSmall.ForeColor = System.Drawing.Color.Black;
            txtProductTitleSmall.LineSpacing = 230;
            txtProductTitleSmall.Location = new System.Drawing.Point(35, 10);
            txtProductTitleSmall.Name = "txtProductTitleSmall";
            txtProductTitleSmall.ReadOnly = true;
            txtProductTitleSmall.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            txtProductTitleSmall.SelectableText = false;
            txtProductTitleSmall.Size = new System.Drawing.Size(198, 16);
            txtProductTitleSmall.TabIndex = 101;
            txtProductTitleSmall.Text = "Product";
            txtProductTitleSmall.MouseDown += BackgroundMouseDown;
            // 
            // txtText
            // 
            txtText.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            txtText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtText.AnnotateText = true;
            txtText.AutoSize = true;
            txtText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtText.CausesValidation = false;
            txtText.Font = new System.Drawing.Font("Arial", 10F);
            txtText.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtText.LineSpacing = 300;
            txtText.Location = new System.Drawing.Point(36, 300);
            txtText.Name = "txtText";
            txtText.ReadOnly = true;
            txtText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            txtText.SelectableText = false;
            txtText.Size = new System.Drawing.Size(528, 44);
            txtText.TabIndex = 102;
            txtText.Text = "If you accept the terms of the agreement, click I agree to continue. You must accept the agreement to install Evviria Reader.";
            txtText.MouseDown += BackgroundMouseDown;
            // 
            // simplePageIndicator
            // 
            simplePageIndicator.BackColor = System.Drawing.Color.Transparent;
            simplePageIndicator.ForeColor = System.Drawing.Color.Transparent;
            simplePageIndicator.Location = new System.Drawing.Point(239, 3);
            simplePageIndicator.Name = "simplePageIndicator";
            simplePageIndicator.Size = new System.Drawing.Size(122, 32);
            simplePageIndicator.TabIndex = 200;
            // 
            // imgProductLogoSmall
            // 
            imgProductLogoSmall.Anchor = System.Windows.Forms.AnchorStyles.Top;
            imgProductLogoSmall.BackColor = System.Drawing.Color.WhiteSmoke;
            imgProductLogoSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            imgProductLogoSmall.Image = DotWrapper.Properties.Resources.Icon;
            imgProductLogoSmall.Location = new System.Drawing.Point(10, 10);
            imgProductLogoSmall.Name = "imgProductLogoSmall";
            imgProductLogoSmall.Rounded = true;
            imgProductLogoSmall.Size = new System.Drawing.Size(16, 16);
            imgProductLogoSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            imgProductLogoSmall.TabIndex = 100;
            imgProductLogoSmall.TabStop = false;
            imgProductLogoSmall.MouseDown += BackgroundMouseDown;
            // 
            // btnQuit
            // 
            btnQuit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnQuit.BackColor = System.Drawing.Color.Transparent;
            btnQuit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            btnQuit.Image = DotWrapper.Properties.Resources.Close_Icon;
            btnQuit.Location = new System.Drawing.Point(570, 10);
            btnQuit.Name = "btnQuit";
            btnQuit.Rounded = false;
            btnQuit.Size = new System.Drawing.Size(16, 16);
            btnQuit.TabIndex = 22;
            btnQuit.TabStop = false;
            btnQuit.Click += QuitButtonClick;
            // 
            // imgProductLogo
            // 
            imgProductLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            imgProductLogo.BackColor = System.Drawing.Color.Transparent;
            imgProductLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            imgProductLogo.Image = DotWrapper.Properties.Resources.Logo;
            imgProductLogo.Location = new System.Drawing.Point(474, 50);
            imgProductLogo.Name = "imgProductLogo";
            imgProductLogo.Rounded = false;
            imgProductLogo.Size = new System.Drawing.Size(90, 90);
            imgProductLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            imgProductLogo.TabIndex = 18;
            imgProductLogo.TabStop = false;
            imgProductLogo.MouseDown += BackgroundMouseDown;
            // 
            // btnNext
            // 
            btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnNext.BackColor = System.Drawing.Color.WhiteSmoke;
            btnNext.BorderThickness = 0;
            btnNext.ColorLeft = System.Drawing.Color.FromArgb(22, 110, 218);
            btnNext.ColorRight = System.Drawing.Color.FromArgb(22, 110, 218);
            btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNext.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnNext.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnNext.Location = new System.Drawing.Point(480, 370);
            btnNext.Margin = new System.Windows.Forms.Padding(0);
            btnNext.Name = "btnNext";
            btnNext.Radius = 35;
            btnNext.Size = new System.Drawing.Size(104, 36);
            btnNext.TabIndex = 3;
            btnNext.Text = "I AGREE";
            btnNext.TextUpperCase = false;
            btnNext.UseVisualStyleBackColor = false;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTop.Controls.Add(imgProductLogoSmall);
            pnlTop.Controls.Add(btnQuit);
            pnlTop.Controls.Add(simplePageIndicator);
            pnlTop.Controls.Add(txtProductTitleSmall);
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(600, 44);
            pnlTop.TabIndex = 202;
            pnlTop.MouseDown += BackgroundMouseDown;
            // 
            // pnlLicense
            // 
            pnlLicense.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlLicense.Controls.Add(txtLicense);
            pnlLicense.Location = new System.Drawing.Point(35, 146);
            pnlLicense.Name = "pnlLicense";
            pnlLicense.Size = new System.Drawing.Size(529, 150);
            pnlLicense.TabIndex = 204;
            // 
            // txtLicense
            // 
            txtLicense.Alignment = System.Windows.Forms.HorizontalAlignment.Left;
            txtLicense.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtLicense.AnnotateText = false;
            txtLicense.AutoSize = true;
            txtLicense.BackColor = System.Drawing.Color.FromArgb(206, 207, 209);
            txtLicense.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtLicense.Font = new System.Drawing.Font("Arial", 10F);
            txtLicense.ForeColor = System.Drawing.Color.Black;
            txtLicense.LineSpacing = 300;
            txtLicense.Location = new System.Drawing.Point(0, 0);
            txtLicense.Name = "txtLicense";
            txtLicense.ReadOnly = true;
            txtLicense.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            txtLicense.SelectableText = true;
            txtLicense.Size = new System.Drawing.Size(529, 150);
            txtLicense.TabIndex = 205;
            txtLicense.Text = "License Agreement";

            // 
            // btnBack
            // 
            btnBack.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnBack.BackColor = System.Drawing.Color.WhiteSmoke;
            btnBack.BorderThickness = 0;
            btnBack.ColorLeft = System.Drawing.Color.FromArgb(22, 110, 218);
            btnBack.ColorRight = System.Drawing.Color.FromArgb(22, 110, 218);
            btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnBack.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnBack.Location = new System.Drawing.Point(20, 370);
            btnBack.Margin = new System.Windows.Forms.Padding(0);
            btnBack.Name = "btnBack";
            btnBack.Radius = 35;
            btnBack.Size = new System.Drawing.Size(104, 36);
            btnBack.TabIndex = 211;
            btnBack.Text = "BACK";
            btnBack.TextUpperCase = false;
            btnBack.UseVisualStyleBackColor = false;
            btnBack.Click += prevPage;
            // 
            // FrmLicensePage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(600, 420);
            Controls.Add(btnBack);
            Controls.Add(imgProductLogo);
            Controls.Add(pnlTop);
            Controls.Add(pnlLicense);
            Controls.Add(txtText);
            Controls.Add(btnNext);
            Controls.Add(txtTitle);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = DotWrapper.Properties.Resources.Installer;
            Name = "FrmLicensePage";
            Text = "Product";
            TopMost = true;
            VisibleChanged += visibleChanged;
            MouseDown += BackgroundMouseDown;
            ((System.ComponentModel.ISupportInitialize)imgProductLogoSmall).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnQuit).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgProductLogo).EndInit();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            pnlLicense.ResumeLayout(false);
            pnlLicense.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private UILayouts.UIComponents.RichTextBoxEx txtTitle;
        private UILayouts.UIComponents.RichTextBoxEx txtProductTitleSmall;
        private UILayouts.UIComponents.RichTextBoxEx txtText;
        private UILayouts.UIComponents.ButtonEx btnNext;
        private UILayouts.UIComponents.PictureBoxEx btnQuit;
        private UILayouts.UIComponents.PictureBoxEx imgProductLogo;
        private UILayouts.UIComponents.PictureBoxEx imgProductLogoSmall;
        private UILayouts.UIComponents.SimplePageIndicator simplePageIndicator;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlLicense;
        private UILayouts.UIComponents.RichTextBoxEx txtLicense;
        private UILayouts.UIComponents.ButtonEx btnBack;
    }
}
