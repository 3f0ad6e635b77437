using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenveNo.Installation.Configuration;
using ZenveNo.Installation.WinForm;
using ZenveNo.Professional;

namespace DotWrapper.Components
{
    /// <summary>
    /// Base of the wizard's pages: colours the page, moves to the next page, asks before quitting
    /// and lets the background drag the window.
    /// </summary>
    public class DotForm : Form
    {
        public static bool customInstall;
        public static bool installerInitiated;

        public DotForm()
        {
            Shown += OnShown;
            FormClosing += CloseForm;
        }

        // The pages are laid out in pixels for the 600x420 window, so a default font other than
        // the designer's does not scale them.
        protected override bool ScaleChildren => false;

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
        }

        protected virtual void OnShown(object sender, EventArgs e)
        {
            BackColor = ConfigParser.GetConfig().GetColorValue("//FormDesign/BackgroundColor");
        }

        protected virtual void NextPage(object sender, EventArgs e)
        {
            FormPageManager.GetManager().LoadNextForm();
        }

        protected virtual void QuitButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Moves the installer window with the mouse while the left button is held.
        /// </summary>
        protected virtual void BackgroundMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            Point windowStart = Program.FrmParent.Location;
            Point mouseStart = Cursor.Position;
            while ((MouseButtons & MouseButtons.Left) != 0)
            {
                Program.FrmParent.Location = new Point(windowStart.X + Cursor.Position.X - mouseStart.X, windowStart.Y + Cursor.Position.Y - mouseStart.Y);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected virtual void CloseForm(object sender, FormClosingEventArgs e)
        {
            if (!Program.FrmParent.pnlContent.Controls.Contains(this))
                return;

            string text = ConfigParser.GetConfig().GetStringValue("//Locale/MSG_EXIT", "");
            if (MessageBox.Show(text, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Program.FrmParent.Close();
                ZenveNoManager.GetManager().FinalizeInstaller(false);
            }
            else
            {
                e.Cancel = true;
            }
        }
    }
}
