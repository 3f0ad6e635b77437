using System.Windows.Forms;

namespace ZenveNo.UILayouts.UIComponents
{
    public class CheckBoxEx : CheckBox
    {
    }
}
