// Stand-in for the host's shared forms (PluginForms): plain forms with the members the plug-in uses.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace PluginForms
{
    // Product balance movement over a period.
    public class FProductUldThruHistory : FormPlugin
    {
        public string group_num;
        public LookUpEdit lueWarehouse = new LookUpEdit { Dock = DockStyle.Top };
        public DateEdit deDateStart = new DateEdit { Dock = DockStyle.Top };
        public DateEdit deDateEnd = new DateEdit { Dock = DockStyle.Top };
        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        readonly DataSet ds = new DataSet();

        public FProductUldThruHistory()
        {
            Text = "FProductUldThruHistory";
            GridView view = new GridView();
            foreach (string c in new[] { "doc_date", "doc_code", "series_no", "qty" }) view.Columns.AddVisible(c);
            grid.MainView = view;
            Controls.AddRange(new Control[] { grid, deDateEnd, deDateStart, lueWarehouse });
            Load += (s, e) => LoadMovements();
        }

        // The warehouses, and the product's movements in the chosen warehouse between the two dates.
        void LoadMovements()
        {
            if (DBRes.Fill(ds, "SELECT id, name FROM sto_warehouse ORDER BY id", "Warehouses", CommandType.Text))
            {
                lueWarehouse.Properties.ValueMember = "id";
                lueWarehouse.Properties.DisplayMember = "name";
                lueWarehouse.Properties.DataSource = ds.Tables["Warehouses"];
            }
            if (is_can_see_cost) ((GridView)grid.MainView).Columns.AddVisible("price");
            DBRes.AddParam(new SqlParameter("@group_num", SqlDbType.NVarChar, 200)).Value = group_num;
            DBRes.AddParam(new SqlParameter("@warehouse_id", SqlDbType.Int)).Value = lueWarehouse.EditValue ?? DBNull.Value;
            DBRes.AddParam(new SqlParameter("@date_start", SqlDbType.DateTime)).Value = deDateStart.DateTime;
            DBRes.AddParam(new SqlParameter("@date_end", SqlDbType.DateTime)).Value = deDateEnd.DateTime;
            if (DBRes.Fill(ds, @"SELECT doc_date, doc_code, series_no, qty, price FROM Sto_ItemMovement
WHERE group_num = @group_num AND warehouse_id = @warehouse_id AND doc_date >= @date_start AND doc_date <= @date_end ORDER BY doc_date, id", "Movements", CommandType.Text))
                grid.DataSource = ds.Tables["Movements"];
        }
    }

    // Choice of series (lots) of a product; checked rows of ds.Tables[tSeries] are the choice.
    public class FChooseSeriesNo : FormPlugin
    {
        public string group_num;
        public int warehouse_id;
        public DateTime date_end;
        public bool is_choose_only_one_row;
        public bool is_zarlaga;
        public LabelControl lbQtyZarlaga = new LabelControl { Dock = DockStyle.Top };
        public CalcEdit tbQtyZarlaga = new CalcEdit { Dock = DockStyle.Top };
        public GridView gvSeries = new GridView();
        public DataTable dtTemp_Used_Series = new DataTable();
        public DataSet ds = new DataSet();
        public string tSeries = "Series";
        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };

        public FChooseSeriesNo()
        {
            Text = "FChooseSeriesNo";
            foreach (string c in new[] { "series_no", "give_price", "expire_date", "dtl_qty", "status" }) dtTemp_Used_Series.Columns.Add(c);
            foreach (string c in new[] { "checked", "series_no", "give_price", "expire_date", "qty", "dtl_qty" }) gvSeries.Columns.AddVisible(c);
            grid.MainView = gvSeries;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { grid, tbQtyZarlaga, lbQtyZarlaga, ok });
            AcceptButton = ok;
            Load += (s, e) => LoadSeries();
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK) SpreadQty(); };
        }

        // The quantity to spend goes to the ticked lots in their order, each up to its available qty.
        void SpreadQty()
        {
            if (!ds.Tables.Contains(tSeries)) return;
            decimal rest = tbQtyZarlaga.Value;
            foreach (DataRow r in ds.Tables[tSeries].Rows)
            {
                if (!(r["checked"] is bool b && b)) continue;
                decimal taken = Math.Min(rest, NULL.Contains(r["qty"]) ? 0m : Convert.ToDecimal(r["qty"]));
                r["dtl_qty"] = taken;
                rest -= taken;
            }
        }

        // The product's lots in stock of the warehouse up to date_end.
        void LoadSeries()
        {
            DBRes.AddParam(new SqlParameter("@group_num", SqlDbType.NVarChar, 200)).Value = group_num;
            DBRes.AddParam(new SqlParameter("@warehouse_id", SqlDbType.Int)).Value = warehouse_id;
            DBRes.AddParam(new SqlParameter("@date_end", SqlDbType.DateTime)).Value = date_end;
            if (!DBRes.Fill(ds, "qryGetSeries", tSeries)) return;
            DataTable t = ds.Tables[tSeries];
            if (!t.Columns.Contains("checked")) t.Columns.Add("checked", typeof(bool));
            if (!t.Columns.Contains("qty")) t.Columns.Add("qty", typeof(decimal));
            grid.DataSource = t;
        }
    }

    // Quantity calculator: the pure weight is the result.
    public class FQtyCalc : FormPlugin
    {
        public CalcEdit tbWeightPure = new CalcEdit { Dock = DockStyle.Top };

        public FQtyCalc()
        {
            Text = "FQtyCalc";
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { tbWeightPure, ok });
            AcceptButton = ok;
        }
    }
}
