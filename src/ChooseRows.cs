/*
 * Abstract picker that the category and shelf choosers extend with their own name column and their
 * own data. A subclass supplies Rows, and the grid binds to its first table when the form loads.
 * The grid also has a string column where 1 ticks a row. The two option controls are public, so
 * the caller reads them after ShowDialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Sto_Counting
{
    /// <summary>
    /// Chooses the rows of the count sheet (product_category_id_change = "1" prints it), whether
    /// inactive products are hidden and whether the balance is shown.
    /// </summary>
    public abstract class ChooseRows : XtraForm
    {
        public CheckEdit chIsHideInactive = new CheckEdit { Dock = DockStyle.Top };
        public ComboBoxEdit cbShowUldegdel = new ComboBoxEdit { Dock = DockStyle.Top };
        private GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private GridView gridView = new GridView();

        protected ChooseRows(string title, string nameColumn, string nameCaption)
        {
            Text = title;
            chIsHideInactive.Properties.Caption = "Идэвхгүй барааг нуух";
            cbShowUldegdel.Properties.Items.AddRange(new object[] { "Үлдэгдэл харуулах", "Үлдэгдэл харуулахгүй" });
            // Index 0 shows the balance; FManage hides it only when index 1 is chosen.
            cbShowUldegdel.SelectedIndex = 0;
            // The name column is read-only. Users tick by typing 1 or 0 in
            // product_category_id_change, which FManage compares as the string "1".
            gridView.Columns.AddVisible(nameColumn, nameCaption).OptionsColumn.AllowEdit = false;
            gridView.Columns.AddVisible("product_category_id_change", "Сонгох (1/0)");
            gridControl.MainView = gridView;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { gridControl, cbShowUldegdel, chIsHideInactive, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The rows handed in by the caller.
        /// </summary>
        protected abstract DataSet Rows { get; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Binding happens in OnLoad, so the caller must add the table to Rows before
            // ShowDialog. Only Tables[0] is shown, and edits go straight into that table.
            gridControl.DataSource = Rows.Tables[0];
        }
    }
}
