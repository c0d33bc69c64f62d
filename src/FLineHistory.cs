/*
 * Shows a grid of movement history rows returned by a stored procedure for the item described by
 * the public fields the caller sets before the form loads. On Load, the series flag decides
 * whether two columns are hidden, then load_table passes all five fields as parameters, fills a
 * DataSet table and binds the grid to it. The grid lets the user select single cells. Selected
 * cells are painted blue, Ctrl+C or Ctrl+Insert copies them as tab-separated text, and Escape
 * closes the form with Cancel.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Sto_Counting
{
    public partial class FLineHistory : FormPlugin
    {
        /// <summary>
        /// These fields must be set before the form loads, because FLineHistory_Load reads them
        /// only once, in load_table.
        /// </summary>
        public string full_id = string.Empty;
        public string group_num = string.Empty;

        public bool is_use_series = false;
        public string series_number = string.Empty;

        public decimal price_avsan = 0;

        /// <summary>
        /// Holds the procedure result under table_name; the grid is bound to that table.
        /// </summary>
        DataSet DS = new DataSet();

        string table_name = "LHTable";

        public FLineHistory()
        {
            InitializeComponent();
        }

        #region Style

        /// <summary>
        /// Cell-mode multi-select marks selection only per cell, so selected cells are repainted
        /// white on blue to make it visible.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if ((sender as GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = System.Drawing.Color.Blue;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Builds one line per selected row from the display text of its selected cells; cells
        /// {A,B} and {C,D} give "A&lt;tab&gt;B\r\nC&lt;tab&gt;D".
        /// </summary>
        private string getSelectedCells(GridView gv)
        {
            string selectedData;
            int r;

            string cell_delim = "	";
            string line_delim = "\r\n";

            selectedData = string.Empty;

            for (r = 0; r < gv.SelectedRowsCount; r++)
            {
                int row = gv.GetSelectedRows()[r];
                string line = string.Empty;

                foreach (GridColumn c in gv.GetSelectedCells(row))
                {
                    // The tab goes before every cell except the first, so no line starts or ends
                    // with a delimiter.
                    line += (line != string.Empty ? cell_delim : string.Empty) + gv.GetRowCellDisplayText(row, c);
                }

                selectedData += (selectedData != string.Empty ? line_delim : string.Empty) + line;
            }
            return selectedData;
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting DialogResult closes a modally shown form; the copy check below is skipped.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            GridView gridView = sender as GridView;

            if (e.Control)
            {
                if ((e.KeyCode == Keys.C || e.KeyCode == Keys.Insert))
                {
                    if (!gridView.IsEditing) //to exclude the clipboard functionality on editmode
                    {
                        Clipboard.SetDataObject(getSelectedCells(gridView));
                        // Handled stops the grid's own handling of the same keys.
                        e.Handled = true;
                    }

                }
            }
        }
        #endregion

        private void FLineHistory_Load(object sender, EventArgs e)
        {
            // Without series, the RBT_SC and QTY_IN_PRICE columns are hidden.
            if (!is_use_series)
            {
                gridView_p1.Columns["RBT_SC"].Visible = false;
                gridView_p1.Columns["QTY_IN_PRICE"].Visible = false;
            }

            load_table();
        }

        private void load_table()
        {
            // All parameters are added before Fill.
            DBRes.AddParam(new SqlParameter("@FULL_ID", SqlDbType.NVarChar, 50)).Value = full_id;
            DBRes.AddParam(new SqlParameter("@GROUP_NUM", SqlDbType.NVarChar, 200)).Value = group_num;
            DBRes.AddParam(new SqlParameter("@USE_SERIES", SqlDbType.Int)).Value = is_use_series;
            DBRes.AddParam(new SqlParameter("@SERIES_NUMBER", SqlDbType.NVarChar, 200)).Value = series_number;
            DBRes.AddParam(new SqlParameter("@PRICE_AVSAN", SqlDbType.Decimal)).Value = price_avsan;

            DBRes.Fill(this.DS, "spH_2016_LineHistory", table_name);
            this.gridControl1.DataSource = DS.Tables[table_name];
        }
    }
}
