using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenveNo.UILayouts.UIComponents
{
    /// <summary>
    /// A picture box that, when Rounded, is clipped to the ellipse of its bounds.
    /// </summary>
    public class PictureBoxEx : PictureBox
    {
        public bool Rounded { get; set; }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (Rounded)
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(ClientRectangle);
                    pe.Graphics.SetClip(path);
                }
            }
            base.OnPaint(pe);
        }
    }
}
