using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenveNo.UILayouts.UIComponents;

namespace ZenveNo.UILayouts.ProductLayouts
{
    /// <summary>
    /// The products offered beside the reader, and the layouts that show them on the offers page.
    /// </summary>
    public class ProductLayoutManager
    {
        public class Product
        {
            public string Title;
            public string Description;
            public string PackageUrl;
            public string Parameters;
            public bool Accepted;
        }

        public readonly List<Product> Products = new List<Product>();

        /// <summary>
        /// Builds fresh layouts, one a product: a closed page disposes the ones it showed.
        /// </summary>
        public List<Control> CreateLayouts()
        {
            List<Control> layouts = new List<Control>();
            foreach (Product product in Products)
            {
                CheckBoxEx checkBox = new CheckBoxEx();
                checkBox.AutoSize = true;
                checkBox.Checked = product.Accepted;
                checkBox.Font = new Font("Arial", 9.75F, FontStyle.Bold);
                checkBox.ForeColor = Color.WhiteSmoke;
                checkBox.Text = product.Title;
                checkBox.CheckedChanged += (sender, e) => product.Accepted = checkBox.Checked;

                Label description = new Label();
                description.Font = new Font("Arial", 9F);
                description.ForeColor = Color.Silver;
                description.Location = new Point(18, 22);
                description.Size = new Size(490, 34);
                description.Text = product.Description;

                Panel layout = new Panel();
                layout.Size = new Size(510, 60);
                layout.Controls.Add(checkBox);
                layout.Controls.Add(description);
                layouts.Add(layout);
            }
            return layouts;
        }
    }
}
