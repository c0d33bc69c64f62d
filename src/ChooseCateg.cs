/*
 * Category picker for the count sheet. The base grid shows the table the caller puts into dataSet.
 * cbSortColumn adds a sort choice whose index FManage maps to a sort column; it starts at index 0.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Sto_Counting
{
    /// <summary>
    /// Chooses the categories of the count sheet and its sort order.
    /// </summary>
    public class ChooseCateg : ChooseRows
    {
        public DataSet dataSet = new DataSet();
        public ComboBoxEdit cbSortColumn = new ComboBoxEdit { Dock = DockStyle.Top };

        public ChooseCateg() : base("Ангилал сонгох", "product_category_description", "Ангилал")
        {
            cbSortColumn.Properties.Items.AddRange(new object[] { "Эрэмбэлэхгүй", "Ангиллаар", "Барааны кодоор", "Дугаараар" });
            cbSortColumn.SelectedIndex = 0;
            Controls.Add(cbSortColumn);
        }

        protected override DataSet Rows
        {
            get { return dataSet; }
        }
    }
}
