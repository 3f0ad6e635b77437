using System.Drawing;
using System.Windows.Forms;

namespace ZenveNo.UILayouts.UIComponents
{
    /// <summary>
    /// A row of dots, one a page of the wizard; the current page's dot has the checked colour.
    /// </summary>
    public class SimplePageIndicator : Control
    {
        private const int DotSize = 8;
        private const int DotGap = 8;

        private int count;
        private int current;
        private Color checkedColor;
        private Color uncheckedColor;

        public SimplePageIndicator()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
        }

        public void SetCount(int count, int current, Color checkedColor, Color uncheckedColor)
        {
            this.count = count;
            this.current = current;
            this.checkedColor = checkedColor;
            this.uncheckedColor = uncheckedColor;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int left = (Width - count * (DotSize + DotGap) + DotGap) / 2;
            int top = (Height - DotSize) / 2;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            for (int i = 0; i < count; i++)
            {
                using (Brush brush = new SolidBrush(i == current ? checkedColor : uncheckedColor))
                {
                    e.Graphics.FillEllipse(brush, left + i * (DotSize + DotGap), top, DotSize, DotSize);
                }
            }
        }
    }
}
