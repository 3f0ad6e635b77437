using System;
using System.Windows.Forms;

namespace ZenveNo.UILayouts.UIComponents
{
    /// <summary>
    /// A rich text box that reads as a label: it takes its parent's background, aligns its text
    /// and, unless SelectableText is set, lets no text be selected.
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        private HorizontalAlignment alignment;
        private bool selectableText = true;

        public bool AnnotateText { get; set; }

        public int LineSpacing { get; set; }

        public HorizontalAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; ApplyAlignment(); }
        }

        public bool SelectableText
        {
            get { return selectableText; }
            set { selectableText = value; Cursor = value ? Cursors.IBeam : Cursors.Default; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ApplyAlignment();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                BackColor = Parent.BackColor;
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            base.OnParentBackColorChanged(e);
            BackColor = Parent.BackColor;
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!selectableText && SelectionLength > 0)
                SelectionLength = 0;
            base.OnSelectionChanged(e);
        }

        private void ApplyAlignment()
        {
            SelectAll();
            SelectionAlignment = alignment;
            Select(0, 0);
        }
    }
}
