/*
 * Installer wizard page where the user chooses an installation folder, either by typing it or by
 * picking it in a folder dialog, and the choice is stored in the shared configuration under
 * //Config/INSTALLATION_FOLDER. When the page is shown, the text box is filled from that setting,
 * so the box and the setting hold the page's state between visits. Next refuses a path containing
 * any non-ASCII character, and only otherwise saves it and moves on through FormPageManager. Back
 * jumps to the page named licensePage without saving.
 */
using ZenveNo.Installation.Configuration;
using ZenveNo.Installation.WinForm;
using ZenveNo.UILayouts.UIComponents;
using DotWrapper.Components;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZenveNo
{
    public class FrmInstallLocationPage : DotForm
    {
        private IContainer components = null;
        private RichTextBoxEx txtProductTitleSmall;
        private ButtonEx btnNext;
        private PictureBoxEx btnQuit;
        private PictureBoxEx imgProductLogo;
        private PictureBoxEx imgProductLogoSmall;
        private SimplePageIndicator simplePageIndicator;
        private Panel pnlTop;
        /// <summary>
        /// Holds the folder path: NextPage checks and stores its text, and OpenFolderBrowser writes
        /// an accepted dialog choice into it.
        /// </summary>
        private TextBox folderSelectBox;
        private RichTextBoxEx txtInstallLocationTitle;
        private ButtonEx btnBack;
        private ButtonEx btnBrowse;

        public FrmInstallLocationPage()
        {
            this.InitializeComponent();
            // Each time the page is constructed, EXTRA_PARAMS is overwritten with an empty string.
            ConfigParser.GetConfig().SetStringValue("//Config/EXTRA_PARAMS", "");
            // NextPage is wired to the Next button here, because InitializeComponent attaches no
            // click handler to btnNext.
            this.btnNext.Click += new EventHandler(this.NextPage);
        }

        private void RichTextBoxContentsResized(object sender, EventArgs e)
        {
            RichTextBox richTextBox = sender as RichTextBox;
            using (Graphics graphics = Graphics.FromHwnd(richTextBox.Handle))
            {
                Size size = graphics.MeasureString(richTextBox.Text, richTextBox.Font).ToSize();
                richTextBox.Size = size;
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
            Color checkedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorChecked");
            Color uncheckedColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorUnchecked");
            this.simplePageIndicator.SetCount(7, 1, checkedColor, uncheckedColor);
            // Runs on every Shown, replacing whatever the box held with the stored setting, or
            // with an empty string when none is set.
            this.folderSelectBox.Text = ConfigParser.GetConfig().GetStringValue("//Config/INSTALLATION_FOLDER", "");
        }

        private void prevPage(object sender, EventArgs e)
        {
            FormPageManager.GetManager().LoadFormName("licensePage");
        }

        private bool HasNonASCIIChars(string str)
        {
            // Each ASCII char encodes to one UTF-8 byte and every other char to two or more, so
            // the counts differ exactly when a non-ASCII char is present; e.g. "C:\Café" has 7
            // chars but 8 bytes, while spaces and ASCII punctuation still pass.
            return Encoding.UTF8.GetByteCount(str) != str.Length;
        }

        protected override void NextPage(object sender, EventArgs e)
        {
            // A typed folder is refused as a browsed one is, and the page stays.
            if (this.HasNonASCIIChars(this.folderSelectBox.Text))
            {
                MessageBox.Show("Please select a folder that is in English and doesn't have any special characters", "Invalid folder Selection");
                return;
            }
            // Reached only for an all-ASCII path, which may be empty, and the value is stored
            // before the next form is loaded.
            ConfigParser.GetConfig().SetStringValue("//Config/INSTALLATION_FOLDER", this.folderSelectBox.Text);
            FormPageManager.GetManager().LoadNextForm();
        }

        private void OpenFolderBrowser(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                // Cancelling the dialog leaves the box unchanged, and so does a rejected path, so
                // any earlier value stays.
                if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                    return;
                if (this.HasNonASCIIChars(folderBrowserDialog.SelectedPath))
                {
                    MessageBox.Show("Please select a folder that is in English and doesn't have any special characters", "Invalid folder Selection");
                }
                else
                    this.folderSelectBox.Text = folderBrowserDialog.SelectedPath;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls here are matched by EndInit and ResumeLayout at
        /// the end, so the property changes are laid out in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.simplePageIndicator = new SimplePageIndicator();
            this.txtProductTitleSmall = new RichTextBoxEx();
            this.imgProductLogoSmall = new PictureBoxEx();
            this.btnQuit = new PictureBoxEx();
            this.imgProductLogo = new PictureBoxEx();
            this.btnNext = new ButtonEx();
            this.pnlTop = new Panel();
            this.folderSelectBox = new TextBox();
            this.txtInstallLocationTitle = new RichTextBoxEx();
            this.btnBack = new ButtonEx();
            this.btnBrowse = new ButtonEx();
            ((ISupportInitialize)this.imgProductLogoSmall).BeginInit();
            ((ISupportInitialize)this.btnQuit).BeginInit();
            ((ISupportInitialize)this.imgProductLogo).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.simplePageIndicator.BackColor = Color.Transparent;
            this.simplePageIndicator.ForeColor = Color.Transparent;
            this.simplePageIndicator.Location = new Point(239, 3);
            this.simplePageIndicator.Name = "simplePageIndicator";
            this.simplePageIndicator.Size = new Size(122, 32);
            this.simplePageIndicator.TabIndex = 200;
            this.txtProductTitleSmall.Alignment = HorizontalAlignment.Left;
            this.txtProductTitleSmall.AnnotateText = true;
            this.txtProductTitleSmall.AutoSize = true;
            this.txtProductTitleSmall.BackColor = SystemColors.Control;
            this.txtProductTitleSmall.BorderStyle = BorderStyle.None;
            this.txtProductTitleSmall.Font = new Font("Arial", 9f);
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
            this.imgProductLogoSmall.Anchor = AnchorStyles.Top;
            this.imgProductLogoSmall.BackColor = Color.WhiteSmoke;
            this.imgProductLogoSmall.BackgroundImageLayout = ImageLayout.Center;
            this.imgProductLogoSmall.Image = DotWrapper.Properties.Resources.Icon;
            this.imgProductLogoSmall.Location = new Point(10, 10);
            this.imgProductLogoSmall.Name = "imgProductLogoSmall";
            this.imgProductLogoSmall.Rounded = true;
            this.imgProductLogoSmall.Size = new Size(16, 16);
            this.imgProductLogoSmall.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgProductLogoSmall.TabIndex = 100;
            this.imgProductLogoSmall.TabStop = false;
            this.imgProductLogoSmall.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            this.btnQuit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQuit.BackColor = Color.Transparent;
            this.btnQuit.BackgroundImageLayout = ImageLayout.Center;
            this.btnQuit.Cursor = Cursors.Hand;
            this.btnQuit.Image = DotWrapper.Properties.Resources.Close_Icon;
            this.btnQuit.Location = new Point(570, 10);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Rounded = false;
            this.btnQuit.Size = new Size(16, 16);
            this.btnQuit.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnQuit.TabIndex = 22;
            this.btnQuit.TabStop = false;
            this.btnQuit.Click += new EventHandler(this.QuitButtonClick);
            this.imgProductLogo.Anchor = AnchorStyles.Top;
            this.imgProductLogo.BackColor = Color.Transparent;
            this.imgProductLogo.BackgroundImageLayout = ImageLayout.Center;
            this.imgProductLogo.Image = DotWrapper.Properties.Resources.Logo;
            this.imgProductLogo.Location = new Point(498, 59);
            this.imgProductLogo.Name = "imgProductLogo";
            this.imgProductLogo.Rounded = false;
            this.imgProductLogo.Size = new Size(90, 90);
            this.imgProductLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgProductLogo.TabIndex = 18;
            this.imgProductLogo.TabStop = false;
            this.imgProductLogo.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            this.btnNext.Anchor = AnchorStyles.Top;
            this.btnNext.BackColor = Color.WhiteSmoke;
            this.btnNext.BorderThickness = 0;
            this.btnNext.ColorLeft = Color.FromArgb(22, 110, 218);
            this.btnNext.ColorRight = Color.FromArgb(22, 110, 218);
            this.btnNext.Cursor = Cursors.Hand;
            this.btnNext.FlatStyle = FlatStyle.Flat;
            this.btnNext.Font = new Font("Arial", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnNext.ForeColor = Color.WhiteSmoke;
            this.btnNext.Location = new Point(480, 370);
            this.btnNext.Margin = new Padding(0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Radius = 35;
            this.btnNext.Size = new Size(104, 36);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "NEXT";
            this.btnNext.TextUpperCase = false;
            this.btnNext.UseVisualStyleBackColor = false;
            this.pnlTop.BackColor = Color.WhiteSmoke;
            this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add((Control)this.btnQuit);
            this.pnlTop.Controls.Add((Control)this.imgProductLogoSmall);
            this.pnlTop.Controls.Add((Control)this.txtProductTitleSmall);
            this.pnlTop.Controls.Add((Control)this.simplePageIndicator);
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(600, 40);
            this.pnlTop.TabIndex = 207;
            this.pnlTop.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            this.folderSelectBox.Anchor = AnchorStyles.Top;
            this.folderSelectBox.Cursor = Cursors.IBeam;
            this.folderSelectBox.Location = new Point(47, 220);
            this.folderSelectBox.Name = "folderSelectBox";
            this.folderSelectBox.Size = new Size(392, 20);
            this.folderSelectBox.TabIndex = 208;
            this.txtInstallLocationTitle.Alignment = HorizontalAlignment.Left;
            this.txtInstallLocationTitle.Anchor = AnchorStyles.Left;
            this.txtInstallLocationTitle.AnnotateText = true;
            this.txtInstallLocationTitle.AutoSize = true;
            this.txtInstallLocationTitle.BorderStyle = BorderStyle.None;
            this.txtInstallLocationTitle.CausesValidation = false;
            this.txtInstallLocationTitle.Font = new Font("Arial", 12f);
            this.txtInstallLocationTitle.ForeColor = Color.WhiteSmoke;
            this.txtInstallLocationTitle.LineSpacing = 300;
            this.txtInstallLocationTitle.Location = new Point(47, 144);
            this.txtInstallLocationTitle.Name = "txtInstallLocationTitle";
            this.txtInstallLocationTitle.ReadOnly = true;
            this.txtInstallLocationTitle.ScrollBars = RichTextBoxScrollBars.None;
            this.txtInstallLocationTitle.SelectableText = false;
            this.txtInstallLocationTitle.Size = new Size(343, 50);
            this.txtInstallLocationTitle.TabIndex = 209;
            this.txtInstallLocationTitle.Text = "Evviria Reader will be installed in the following folder:";
            this.btnBack.Anchor = AnchorStyles.Top;
            this.btnBack.BackColor = Color.WhiteSmoke;
            this.btnBack.BorderThickness = 0;
            this.btnBack.ColorLeft = Color.FromArgb(22, 110, 218);
            this.btnBack.ColorRight = Color.FromArgb(22, 110, 218);
            this.btnBack.Cursor = Cursors.Hand;
            this.btnBack.FlatStyle = FlatStyle.Flat;
            this.btnBack.Font = new Font("Arial", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnBack.ForeColor = Color.WhiteSmoke;
            this.btnBack.Location = new Point(20, 370);
            this.btnBack.Margin = new Padding(0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Radius = 35;
            this.btnBack.Size = new Size(104, 36);
            this.btnBack.TabIndex = 210;
            this.btnBack.Text = "BACK";
            this.btnBack.TextUpperCase = false;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new EventHandler(this.prevPage);
            this.btnBrowse.Anchor = AnchorStyles.Top;
            this.btnBrowse.BackColor = Color.WhiteSmoke;
            this.btnBrowse.BorderThickness = 0;
            this.btnBrowse.ColorLeft = Color.FromArgb(22, 110, 218);
            this.btnBrowse.ColorRight = Color.FromArgb(22, 110, 218);
            this.btnBrowse.Cursor = Cursors.Hand;
            this.btnBrowse.FlatStyle = FlatStyle.Flat;
            this.btnBrowse.Font = new Font("Arial", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnBrowse.ForeColor = Color.WhiteSmoke;
            this.btnBrowse.Location = new Point(442, 210);
            this.btnBrowse.Margin = new Padding(0);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Radius = 35;
            this.btnBrowse.Size = new Size(104, 36);
            this.btnBrowse.TabIndex = 211;
            this.btnBrowse.Text = "BROWSE";
            this.btnBrowse.TextUpperCase = false;
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new EventHandler(this.OpenFolderBrowser);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(600, 420);
            this.Controls.Add((Control)this.btnBrowse);
            this.Controls.Add((Control)this.btnBack);
            this.Controls.Add((Control)this.txtInstallLocationTitle);
            this.Controls.Add((Control)this.folderSelectBox);
            this.Controls.Add((Control)this.pnlTop);
            this.Controls.Add((Control)this.imgProductLogo);
            this.Controls.Add((Control)this.btnNext);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmInstallLocationPage";
            this.Text = "Product";
            this.TopMost = true;
            this.MouseDown += new MouseEventHandler(this.BackgroundMouseDown);
            ((ISupportInitialize)this.imgProductLogoSmall).EndInit();
            ((ISupportInitialize)this.btnQuit).EndInit();
            ((ISupportInitialize)this.imgProductLogo).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
