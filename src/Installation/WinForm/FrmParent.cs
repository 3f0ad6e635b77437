/*
 * Builds the fixed, unscaled 600x420 borderless window, centred on screen, whose filling panel
 * hosts the current wizard page.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenveNo.Installation.WinForm
{
    /// <summary>
    /// The installer's borderless window; the pages are hosted in pnlContent.
    /// </summary>
    public class FrmParent : Form
    {
        public Panel pnlContent;

        public FrmParent()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlContent = new Panel();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(600, 420);
            this.pnlContent.TabIndex = 0;
            // 
            // FrmParent
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(600, 420);
            this.Controls.Add(this.pnlContent);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = DotWrapper.Properties.Resources.Installer;
            this.Name = "FrmParent";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Evviria Reader";
            this.ResumeLayout(false);
        }
    }
}
