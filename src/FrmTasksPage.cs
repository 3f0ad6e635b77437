/*
 * Shows an installer page whose checkboxes choose extra setup tasks, and turns those choices into
 * a command-line string stored in the shared configuration. Each checkbox's CheckedChanged event
 * goes to Tasks_CheckedChanged, which updates one boolean flag. Clicking Next runs NextPage, which
 * builds a quoted /TASKS list from the flags that are set. It puts any configured component
 * parameters in front and adds a /DIR switch when an installation folder is configured. It writes
 * the result to //Config/EXTRA_PARAMS and then calls the base NextPage. Back loads the page named
 * "componentsPage", and OnShown colours the page indicator from configuration values.
 */
using ZenveNo.Installation.Configuration;
using ZenveNo.Installation.WinForm;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenveNo
{
    public class FrmTasksPage : DotWrapper.Components.DotForm
    {
        private System.ComponentModel.IContainer components;

        //UI
        private UILayouts.UIComponents.RichTextBoxEx txtTitle;

        private UILayouts.UIComponents.RichTextBoxEx txtProductTitleSmall;
        private UILayouts.UIComponents.ButtonEx btnNext;
        private UILayouts.UIComponents.PictureBoxEx btnQuit;
        private UILayouts.UIComponents.PictureBoxEx imgProductLogo;
        private UILayouts.UIComponents.SimplePageIndicator simplePageIndicator;
        private UILayouts.UIComponents.CheckBoxEx checkBoxTaskDesktop;
        private UILayouts.UIComponents.CheckBoxEx checkBoxTaskStartMenu;
        private UILayouts.UIComponents.CheckBoxEx checkBoxTaskQuickLaunch;
        private UILayouts.UIComponents.CheckBoxEx checkBoxTaskDefaultPDF;
        private UILayouts.UIComponents.CheckBoxEx checkBoxTaskPDFBrowsers;
        private UILayouts.UIComponents.CheckBoxEx checkBoxTaskUserExperience;
        private System.Windows.Forms.Panel pnlTop;
        private UILayouts.UIComponents.PictureBoxEx imgProductLogoSmall;

        private UILayouts.UIComponents.ButtonEx btnBack;

        /// <summary>
        /// Each task pairs a token that ends in ", " with a flag. Every flag starts true to match
        /// the designer checkboxes, which start Checked, so a page left untouched selects every
        /// task.
        /// </summary>
        private string desktopShortcutParam = "desktopicon, ";
        private bool desktopShortcutBool = true;
        private string startMenuParam = "startmenufolder, ";
        private bool startMenuBool = true;
        private string quickLaunchParam = "Quicklaunchicon, ";
        private bool quickLaunchBool = true;
        private string defaultPDFParam = "setDefaultReader, ";
        private bool defaultPDFBool = true;
        private string displayBrowsersParam = "DisplayInBrowser, ";
        private bool displayBrowsersBool = true;
        private string userExperienceParam = "setCollectData, ";
        private bool userExperienceBool = true;

        public FrmTasksPage()
        {
            InitializeComponent();
            // NextPage is attached to the Next button only here, because the designer code sets no
            // Click handler for it.
            this.btnNext.Click += new System.EventHandler(NextPage);
        }

        /// <summary>
        /// Measures the box's text in its own font on a Graphics made from the control's handle,
        /// then sets the box to that measured size. The sender must be a RichTextBox.
        /// </summary>
        private void RichTextBoxContentsResized(object sender, EventArgs e)
        {
            var rtb = sender as RichTextBox;

            // Get the preferred size of the text. 
            using (Graphics graphics = Graphics.FromHwnd(rtb.Handle))
            {
                Size preferredSize = graphics.MeasureString(rtb.Text, rtb.Font).ToSize();

                rtb.Size = preferredSize;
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
            // The indicator colours are read from the configuration each time the page is shown,
            // before the base OnShown runs.
            Color check = Installation.Configuration.ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorChecked");
            Color unCheck = Installation.Configuration.ConfigParser.GetConfig().GetColorValue("//FormDesign/PageIndicatorUnchecked");
            simplePageIndicator.SetCount(7, 3, check, unCheck);
            base.OnShown(sender, e);
        }

        private void Tasks_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = sender as CheckBox;

            // The switch matches the checkbox Name strings set in InitializeComponent. If a
            // control is renamed, it falls to default and its flag stops following the checkbox.
            switch (checkBox.Name)
            {
                case "checkBoxTaskDesktop":
                    desktopShortcutBool = checkBox.Checked;
                    break;

                case "checkBoxTaskStartMenu":
                    startMenuBool = checkBox.Checked;
                    break;

                case "checkBoxTaskQuickLaunch":
                    quickLaunchBool = checkBox.Checked;
                    break;

                case "checkBoxTaskDefaultPDF":
                    defaultPDFBool = checkBox.Checked;
                    break;

                case "checkBoxTaskPDFBrowsers":
                    displayBrowsersBool = checkBox.Checked;
                    break;

                case "checkBoxTaskUserExperience":
                    userExperienceBool = checkBox.Checked;
                    break;

                // A sender with any other name leaves every flag unchanged.
                default:
                    return;
            }
        }

        protected override void NextPage(object sender, EventArgs e)
        {
            // Tokens are added in a fixed order whatever order the boxes were clicked in. For
            // example, with only desktop and start menu checked, this builds "desktopicon,
            // startmenufolder, ".
            string tasksParams = "";
            if (desktopShortcutBool)
            {
                tasksParams += desktopShortcutParam;
            }
            if (startMenuBool)
            {
                tasksParams += startMenuParam;
            }
            if (quickLaunchBool)
            {
                tasksParams += quickLaunchParam;
            }
            if (defaultPDFBool)
            {
                tasksParams += defaultPDFParam;
            }
            if (displayBrowsersBool)
            {
                tasksParams += displayBrowsersParam;
            }
            if (userExperienceBool)
            {
                tasksParams += userExperienceParam;
            }

            // Removes the trailing ", ", so the example above becomes "desktopicon,
            // startmenufolder". When no task is checked, the guard skips Remove, which would
            // otherwise get a negative index, and the result is /TASKS="".
            if (tasksParams != "")
            {
                tasksParams = tasksParams.Remove(tasksParams.Length - 2);
            }

            tasksParams = "/TASKS=\"" + tasksParams + "\"";
            // Component parameters come first, and a separating space is added only when they are
            // not empty.
            string cmd = ConfigParser.GetConfig().GetStringValue("//Config/COMPONENTS_PARAMS", "");
            if (cmd != "")
            {
                cmd += " ";
            }

            cmd += tasksParams;

            // The /DIR switch is added only when INSTALLATION_FOLDER holds a non-empty value, and
            // that value is wrapped in quotes.
            string setup_folder = ConfigParser.GetConfig().GetStringValue("//Config/INSTALLATION_FOLDER", "");
            if (setup_folder != "")
            {
                cmd += " /DIR=\"" + setup_folder + "\"";
            }
            // EXTRA_PARAMS is overwritten on every Next click, so leaving the page and coming back
            // rebuilds the string from the current flags instead of adding to it.
            ConfigParser.GetConfig().SetStringValue("//Config/EXTRA_PARAMS", cmd);
            base.NextPage(sender, e);
        }

        private void prevPage(object sender, EventArgs e)
        {
            // Back goes through the page manager by page name and does not call the base NextPage.
            FormPageManager.GetManager().LoadFormName("componentsPage");
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call; base cleanup
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTitle = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.txtProductTitleSmall = new ZenveNo.UILayouts.UIComponents.RichTextBoxEx();
            this.simplePageIndicator = new ZenveNo.UILayouts.UIComponents.SimplePageIndicator();
            this.btnQuit = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.imgProductLogo = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.btnNext = new ZenveNo.UILayouts.UIComponents.ButtonEx();
            this.checkBoxTaskDesktop = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.checkBoxTaskStartMenu = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.checkBoxTaskQuickLaunch = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.checkBoxTaskDefaultPDF = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.checkBoxTaskPDFBrowsers = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.checkBoxTaskUserExperience = new ZenveNo.UILayouts.UIComponents.CheckBoxEx();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.imgProductLogoSmall = new ZenveNo.UILayouts.UIComponents.PictureBoxEx();
            this.btnBack = new ZenveNo.UILayouts.UIComponents.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogo)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).BeginInit();
            this.SuspendLayout();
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
            this.txtTitle.Location = new System.Drawing.Point(36, 118);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtTitle.SelectableText = false;
            this.txtTitle.Size = new System.Drawing.Size(376, 45);
            this.txtTitle.TabIndex = 99;
            this.txtTitle.Text = "Select additional tasks that should be performed. Click Next to continue.";
            this.txtTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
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
            this.txtProductTitleSmall.TabIndex = 101;
            this.txtProductTitleSmall.Text = "Evviria Reader";
            this.txtProductTitleSmall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            // 
            // simplePageIndicator
            // 
            this.simplePageIndicator.BackColor = System.Drawing.Color.Transparent;
            this.simplePageIndicator.ForeColor = System.Drawing.Color.Transparent;
            this.simplePageIndicator.Location = new System.Drawing.Point(239, 3);
            this.simplePageIndicator.Name = "simplePageIndicator";
            this.simplePageIndicator.Size = new System.Drawing.Size(122, 32);
            this.simplePageIndicator.TabIndex = 200;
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
            this.btnQuit.TabIndex = 22;
            this.btnQuit.TabStop = false;
            this.btnQuit.Click += new System.EventHandler(this.QuitButtonClick);
            // 
            // imgProductLogo
            // 
            this.imgProductLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgProductLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgProductLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgProductLogo.Image = global::DotWrapper.Properties.Resources.Logo;
            this.imgProductLogo.Location = new System.Drawing.Point(474, 94);
            this.imgProductLogo.Name = "imgProductLogo";
            this.imgProductLogo.Rounded = false;
            this.imgProductLogo.Size = new System.Drawing.Size(90, 90);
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
            // checkBoxTaskDesktop
            // 
            this.checkBoxTaskDesktop.AutoSize = true;
            this.checkBoxTaskDesktop.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTaskDesktop.Checked = true;
            this.checkBoxTaskDesktop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTaskDesktop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTaskDesktop.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxTaskDesktop.Location = new System.Drawing.Point(36, 169);
            this.checkBoxTaskDesktop.Name = "checkBoxTaskDesktop";
            this.checkBoxTaskDesktop.Size = new System.Drawing.Size(151, 18);
            this.checkBoxTaskDesktop.TabIndex = 201;
            this.checkBoxTaskDesktop.Text = "Create a desktop shortcut";
            this.checkBoxTaskDesktop.UseVisualStyleBackColor = false;
            this.checkBoxTaskDesktop.CheckedChanged += new System.EventHandler(this.Tasks_CheckedChanged);
            // 
            // checkBoxTaskStartMenu
            // 
            this.checkBoxTaskStartMenu.AutoSize = true;
            this.checkBoxTaskStartMenu.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTaskStartMenu.Checked = true;
            this.checkBoxTaskStartMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTaskStartMenu.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTaskStartMenu.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxTaskStartMenu.Location = new System.Drawing.Point(36, 192);
            this.checkBoxTaskStartMenu.Name = "checkBoxTaskStartMenu";
            this.checkBoxTaskStartMenu.Size = new System.Drawing.Size(169, 18);
            this.checkBoxTaskStartMenu.TabIndex = 202;
            this.checkBoxTaskStartMenu.Text = "Add an icon to the Start Menu";
            this.checkBoxTaskStartMenu.UseVisualStyleBackColor = false;
            this.checkBoxTaskStartMenu.CheckedChanged += new System.EventHandler(this.Tasks_CheckedChanged);
            // 
            // checkBoxTaskQuickLaunch
            // 
            this.checkBoxTaskQuickLaunch.AutoSize = true;
            this.checkBoxTaskQuickLaunch.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTaskQuickLaunch.Checked = true;
            this.checkBoxTaskQuickLaunch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTaskQuickLaunch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTaskQuickLaunch.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxTaskQuickLaunch.Location = new System.Drawing.Point(36, 215);
            this.checkBoxTaskQuickLaunch.Name = "checkBoxTaskQuickLaunch";
            this.checkBoxTaskQuickLaunch.Size = new System.Drawing.Size(179, 18);
            this.checkBoxTaskQuickLaunch.TabIndex = 203;
            this.checkBoxTaskQuickLaunch.Text = "Create a Quick Launch shortcut";
            this.checkBoxTaskQuickLaunch.UseVisualStyleBackColor = false;
            this.checkBoxTaskQuickLaunch.CheckedChanged += new System.EventHandler(this.Tasks_CheckedChanged);
            // 
            // checkBoxTaskDefaultPDF
            // 
            this.checkBoxTaskDefaultPDF.AutoSize = true;
            this.checkBoxTaskDefaultPDF.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTaskDefaultPDF.Checked = true;
            this.checkBoxTaskDefaultPDF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTaskDefaultPDF.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTaskDefaultPDF.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxTaskDefaultPDF.Location = new System.Drawing.Point(36, 238);
            this.checkBoxTaskDefaultPDF.Name = "checkBoxTaskDefaultPDF";
            this.checkBoxTaskDefaultPDF.Size = new System.Drawing.Size(234, 18);
            this.checkBoxTaskDefaultPDF.TabIndex = 204;
            this.checkBoxTaskDefaultPDF.Text = "Set Evviria Reader as the default PDF viewer";
            this.checkBoxTaskDefaultPDF.UseVisualStyleBackColor = false;
            this.checkBoxTaskDefaultPDF.CheckedChanged += new System.EventHandler(this.Tasks_CheckedChanged);
            // 
            // checkBoxTaskPDFBrowsers
            // 
            this.checkBoxTaskPDFBrowsers.AutoSize = true;
            this.checkBoxTaskPDFBrowsers.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTaskPDFBrowsers.Checked = true;
            this.checkBoxTaskPDFBrowsers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTaskPDFBrowsers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTaskPDFBrowsers.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxTaskPDFBrowsers.Location = new System.Drawing.Point(36, 261);
            this.checkBoxTaskPDFBrowsers.Name = "checkBoxTaskPDFBrowsers";
            this.checkBoxTaskPDFBrowsers.Size = new System.Drawing.Size(162, 18);
            this.checkBoxTaskPDFBrowsers.TabIndex = 205;
            this.checkBoxTaskPDFBrowsers.Text = "Show PDF files in browsers";
            this.checkBoxTaskPDFBrowsers.UseVisualStyleBackColor = false;
            this.checkBoxTaskPDFBrowsers.CheckedChanged += new System.EventHandler(this.Tasks_CheckedChanged);
            // 
            // checkBoxTaskUserExperience
            // 
            this.checkBoxTaskUserExperience.AutoSize = true;
            this.checkBoxTaskUserExperience.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTaskUserExperience.Checked = true;
            this.checkBoxTaskUserExperience.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTaskUserExperience.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTaskUserExperience.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxTaskUserExperience.Location = new System.Drawing.Point(36, 284);
            this.checkBoxTaskUserExperience.Name = "checkBoxTaskUserExperience";
            this.checkBoxTaskUserExperience.Size = new System.Drawing.Size(170, 18);
            this.checkBoxTaskUserExperience.TabIndex = 206;
            this.checkBoxTaskUserExperience.Text = "Help improve user experience";
            this.checkBoxTaskUserExperience.UseVisualStyleBackColor = true;
            this.checkBoxTaskUserExperience.CheckedChanged += new System.EventHandler(this.Tasks_CheckedChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btnQuit);
            this.pnlTop.Controls.Add(this.imgProductLogoSmall);
            this.pnlTop.Controls.Add(this.txtProductTitleSmall);
            this.pnlTop.Controls.Add(this.simplePageIndicator);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(600, 40);
            this.pnlTop.TabIndex = 207;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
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
            this.imgProductLogoSmall.TabIndex = 208;
            this.imgProductLogoSmall.TabStop = false;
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
            this.btnBack.TabIndex = 209;
            this.btnBack.Text = "BACK";
            this.btnBack.TextUpperCase = false;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.prevPage);
            // 
            // FrmTasksPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.checkBoxTaskUserExperience);
            this.Controls.Add(this.checkBoxTaskPDFBrowsers);
            this.Controls.Add(this.checkBoxTaskDefaultPDF);
            this.Controls.Add(this.checkBoxTaskQuickLaunch);
            this.Controls.Add(this.checkBoxTaskStartMenu);
            this.Controls.Add(this.checkBoxTaskDesktop);
            this.Controls.Add(this.imgProductLogo);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::DotWrapper.Properties.Resources.Installer;
            this.Name = "FrmTasksPage";
            this.Text = "Product";
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackgroundMouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogo)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgProductLogoSmall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
