using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Sto_Counting
{
    /// <summary>
    /// Chooses the categories of the count sheet (product_category_id_change = "1" prints it),
    /// the sort order, whether inactive products are hidden and whether the balance is shown.
    /// </summary>
    public class ChooseCateg : XtraForm
    {
        public DataSet dataSet = new DataSet();
        public ComboBoxEdit cbSortColumn = new ComboBoxEdit { Dock = DockStyle.Top };
        public CheckEdit chIsHideInactive = new CheckEdit { Dock = DockStyle.Top };
        public ComboBoxEdit cbShowUldegdel = new ComboBoxEdit { Dock = DockStyle.Top };
        private GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private GridView gridView = new GridView();

        public ChooseCateg()
        {
            Text = "Ангилал сонгох";
            cbSortColumn.Properties.Items.AddRange(new object[] { "Эрэмбэлэхгүй", "Ангиллаар", "Барааны кодоор", "Дугаараар" });
            cbSortColumn.SelectedIndex = 0;
            chIsHideInactive.Properties.Caption = "Идэвхгүй барааг нуух";
            cbShowUldegdel.Properties.Items.AddRange(new object[] { "Үлдэгдэл харуулах", "Үлдэгдэл харуулахгүй" });
            cbShowUldegdel.SelectedIndex = 0;
            gridView.Columns.AddVisible("product_category_description", "Ангилал").OptionsColumn.AllowEdit = false;
            gridView.Columns.AddVisible("product_category_id_change", "Сонгох (1/0)");
            gridControl.MainView = gridView;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { gridControl, cbShowUldegdel, chIsHideInactive, cbSortColumn, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            gridControl.DataSource = dataSet.Tables[0];
        }
    }
}
