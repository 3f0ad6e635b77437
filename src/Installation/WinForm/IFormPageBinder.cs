using System.Windows.Forms;
using ZenveNo.UILayouts.ProductLayouts;

namespace ZenveNo.Installation.WinForm
{
    /// <summary>
    /// Creates the wrapper's pages by name.
    /// </summary>
    public interface IFormPageBinder
    {
        Form GetFormPage(string pageName, FrmParent FrmParent);

        void SetProductLayouts(ProductLayoutManager productLayoutManager);
    }
}
