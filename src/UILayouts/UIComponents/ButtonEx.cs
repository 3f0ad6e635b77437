using System.Drawing;
using System.Windows.Forms;

namespace ZenveNo.UILayouts.UIComponents
{
    /// <summary>
    /// A rounded button shaded from ColorLeft to ColorRight, with an optional border.
    /// </summary>
    public class ButtonEx : Button
    {
        public int BorderThickness { get; set; }

        public Color ColorLeft { get; set; }

        public Color ColorRight { get; set; }

        public int Radius { get; set; }

        public bool TextUpperCase { get; set; }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            Color background = Parent != null ? Parent.BackColor : BackColor;
            pevent.Graphics.Clear(background);
            RoundedShape.Fill(pevent.Graphics, bounds, Radius, ColorLeft, ColorRight);
            RoundedShape.Border(pevent.Graphics, bounds, Radius, BorderThickness, ForeColor);
            TextRenderer.DrawText(pevent.Graphics, TextUpperCase ? Text.ToUpper() : Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
