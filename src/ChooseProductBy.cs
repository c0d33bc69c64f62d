/*
 * Shows the lines of the count full_id from BrirorexCountLines in a grid, with a tick column for
 * choosing lines. The form's Load handler runs the query through DBRes on Conn into the Lines
 * table of ds, then binds the grid to it. The caller reads the ticks from ds after an OK result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace Sto_Counting
{
    /// <summary>
    /// Lists the lines of the count; the ticked ones (is_choose) are copied by FManage.
    /// </summary>
    public class ChooseProductBy : FormPlugin
    {
        public string full_id = string.Empty;
        public DataSet ds = new DataSet();
        private GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private GridView gridView = new GridView();

        public ChooseProductBy()
        {
            Text = "Бараа сонгож хуулах";
            Width = 600;
            Height = 400;
            // Only is_choose stays editable; the four data columns below are read-only.
            gridView.Columns.AddVisible("is_choose", "Сонгох");
            foreach (string[] c in new[] { new[] { "Barcode", "Бар код" }, new[] { "GroupNum", "Бүлэг" }, new[] { "SeriesNo", "Сери" }, new[] { "Qty", "Тоо" } })
                gridView.Columns.AddVisible(c[0], c[1]).OptionsColumn.AllowEdit = false;
            gridControl.MainView = gridView;
            SimpleButton ok = new SimpleButton { Text = "Хуулах", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            SimpleButton cancel = new SimpleButton { Text = "Болих", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { gridControl, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += OnFormLoad;
        }

        void OnFormLoad(object sender, EventArgs e)
        {
            // full_id must be set before the form is shown, because Load reads it. The parameter
            // is added to DBRes just before the Fill call that uses it.
            DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = full_id;
            // If Fill returns false, the grid stays unbound.
            if (!DBRes.Fill(ds, "SELECT CountLineID AS sto_pe_iid, Barcode, GroupNum, SeriesNo, Qty FROM BrirorexCountLines WHERE CountID = @full_id ORDER BY CountLineID", "Lines", CommandType.Text, false, Conn, null))
                return;
            // The column is added only if it is missing, and every row is reset to false on each
            // load. So nothing starts ticked, even if ds already held ticks from an earlier load.
            if (!ds.Tables["Lines"].Columns.Contains("is_choose"))
                ds.Tables["Lines"].Columns.Add("is_choose", typeof(bool)).DefaultValue = false;
            foreach (DataRow row in ds.Tables["Lines"].Rows) row["is_choose"] = false;
            gridControl.DataSource = ds.Tables["Lines"];
        }
    }
}
