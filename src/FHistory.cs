/*
 * A form plugin that shows the history records stored for one identifier, which arrives as the
 * first plugin parameter. Load stores the identifier. Shown then fills the left history grid and
 * the second tab through DBRes, and builds the two lower grids for the focused history row with a
 * direct SQL query into ds2. Changing the focused history row rebuilds those lower grids. The
 * update flag keeps that rebuild from running while the history grid is first bound. Cell-style
 * handlers paint differing values red, and all four grid views share one Ctrl+C handler that
 * copies the selected cells as tab-separated text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PluginInterface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Xml.Linq;
using System.Resources;
using DevExpress.Data;


namespace Sto_Counting
{
    public class FHistory : FormPlugin
    {
        #region Объявления

        /// <summary>
        /// Holds the tables filled through DBRes: "hstMesAccount" feeds grid_hst and "hstMkg" feeds
        /// grid_hstMkg on the second tab.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Holds the result sets of InitMonthGrid, renamed by position to curDateInfo, prevDateInfo
        /// and countType; each rebuild removes these names before refilling.
        /// </summary>
        DataSet ds2 = new DataSet();
        /// <summary>
        /// Taken from the first plugin parameter in FHistory_Load; while it stays empty,
        /// FHistory_Shown loads nothing.
        /// </summary>
        public string full_id = string.Empty;
        /// <summary>
        /// DBNull by default and public, so a caller can set it before the form is shown; when it
        /// holds a value, FHistory_Shown focuses the matching history row.
        /// </summary>
        public object TargetDate = System.DBNull.Value;
        /// <summary>
        /// Cleared while FHistory_Shown binds grid_hst, so focus events raised during binding do
        /// not call InitMonthGrid before the explicit call.
        /// </summary>
        bool update = true;

        #endregion

        /// <summary>
        /// Builds the designer layout first, because the images and extra handlers below attach to
        /// controls that InitializeComponent creates.
        /// </summary>
        public FHistory()
        {
            InitializeComponent();

            // назначение рисунков
            btn_topPrint.Image = (Image)PluginInterface._static.rm.GetObject("save_ico");
            // Button images come from the shared resource manager in PluginInterface._static,
            // keyed by name.
            btn_topExcel.Image = (Image)PluginInterface._static.rm.GetObject("excel_ico");

            this.btn_hstMkg_topPrint.Image = (Image)PluginInterface._static.rm.GetObject("save_ico");
            this.btn_hstMkg_topExcel.Image = (Image)PluginInterface._static.rm.GetObject("excel_ico");

            // Цвет выделенной ячейки
            this.gv_hst.RowCellStyle += new RowCellStyleEventHandler((s, e) =>
            {
                // Selected cells are drawn blue on white. For gv_mes_accs and gv_hstMkg, the
                // designer-wired handlers return early for selected cells, so their red
                // highlighting never overrides this color.
                if ((s as GridView).IsCellSelected(e.RowHandle, e.Column))
                {
                    e.Appearance.BackColor = Color.Blue;
                    e.Appearance.ForeColor = Color.White;
                }
            });
            // Each of the four views sends KeyDown to GvKeyDown, so copy behaves the same in every
            // grid.
            this.gv_hst.KeyDown += new KeyEventHandler((s, e) => { GvKeyDown(s, e); });
            this.gv_mes_accs.RowCellStyle += new RowCellStyleEventHandler((s, e) =>
            {
                if ((s as GridView).IsCellSelected(e.RowHandle, e.Column))
                {
                    e.Appearance.BackColor = Color.Blue;
                    e.Appearance.ForeColor = Color.White;
                }
            });
            this.gv_mes_accs.KeyDown += new KeyEventHandler((s, e) => { GvKeyDown(s, e); });
            this.gv_mes_accounts.RowCellStyle += new RowCellStyleEventHandler((s, e) =>
            {
                if ((s as GridView).IsCellSelected(e.RowHandle, e.Column))
                {
                    e.Appearance.BackColor = Color.Blue;
                    e.Appearance.ForeColor = Color.White;
                }
            });
            this.gv_mes_accounts.KeyDown += new KeyEventHandler((s, e) => { GvKeyDown(s, e); });
            this.gv_hstMkg.RowCellStyle += new RowCellStyleEventHandler((s, e) =>
            {
                if ((s as GridView).IsCellSelected(e.RowHandle, e.Column))
                {
                    e.Appearance.BackColor = Color.Blue;
                    e.Appearance.ForeColor = Color.White;
                }
            });
            this.gv_hstMkg.KeyDown += new KeyEventHandler((s, e) => { GvKeyDown(s, e); });
        }

        #region Методы

        /// <summary>
        /// Builds text from the selected cells row by row: cells are joined with tabs and rows with
        /// Environment.NewLine, using display text so formatting is kept. Example: cells A and B
        /// selected in one row and C in the next give "A\tB", a newline, then "C". With no
        /// selection it returns an empty string.
        /// </summary>
        private string ToClipboardByLines(GridView gv)
        {
            string result;
            int rows_count, r_index;
            string current_row, delimiter_column = "\t", delimiter_row = Environment.NewLine;

            result = string.Empty;

            // Строки
            rows_count = gv.SelectedRowsCount;
            for (r_index = 0; r_index < rows_count; r_index++)
            {
                // Считываем выделенные ячейки в строке
                int rowHnd = gv.GetSelectedRows()[r_index];
                current_row = string.Empty;
                // In CellSelect mode this lists only the columns selected in this row, so rows can
                // contribute different numbers of cells.
                foreach (GridColumn col in gv.GetSelectedCells(rowHnd))
                {
                    current_row = current_row + (current_row != string.Empty ? delimiter_column : string.Empty) + gv.GetRowCellDisplayText(rowHnd, col);
                }

                result = result + (result != string.Empty ? delimiter_row : string.Empty) + current_row;
            }

            return result;
        }

        /// <summary>
        /// Handles Ctrl+C and Ctrl+Insert. It skips copying while a cell editor is open, so the
        /// editor keeps its own copy behaviour.
        /// </summary>
        private void GvKeyDown(object sender, KeyEventArgs e)
        {
            GridView gv = sender as GridView;

            if (e.Control)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    if (!gv.IsEditing)
                    {
                        Clipboard.SetDataObject(ToClipboardByLines(gv));
                        // Marks the key as handled after the custom text is placed on the
                        // clipboard, so the view does not process the keystroke further.
                        e.Handled = true;
                    }


                }
            }
        }

        #endregion

        #region События

        // проверка переданного параметра
        private void FHistory_Load(object sender, EventArgs e)
        {
            // paramList and resultList belong to the FormPlugin base. Only the first parameter is
            // read, and resultList is set only when a parameter was passed.
            if (paramList != null && paramList.Length > 0)
            {

                full_id = paramList[0].ToString();
                resultList = new object[] { 0 };
            }
        }

        // Загрузка истории поверок
        private void FHistory_Shown(object sender, EventArgs e)
        {
            if (full_id != string.Empty)
            {
                // Suppresses gv_hst_FocusedRowChanged while the DataSource is assigned; the
                // explicit InitMonthGrid call below takes its place.
                update = false;

                // DBRes works in two steps: the parameter is added first, then Fill runs the named
                // procedure into the named table of ds.
                DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = full_id;
                DBRes.Fill(ds, "SPR.Sto_GetMesureCalibrationHst", "hstMesAccount");

                grid_hst.DataSource = ds.Tables["hstMesAccount"];

                if (ds.Tables["hstMesAccount"].Rows.Count > 0)
                {
                    // Focus is set to the first row by hand because the focus event is suppressed.
                    // The lower grids are built only when the history has rows.
                    gv_hst.FocusedRowHandle = 0;
                    InitMonthGrid();
                }


                // update is restored before the TargetDate search, so moving focus there rebuilds
                // the lower grids through gv_hst_FocusedRowChanged.
                update = true;
                UpdateHstMkg();

                // Если был передан параметр с датой поверки, перейти к соответствующей
                // записи истории
                if (!FormPlugin.NULL.Contains(TargetDate))
                {
                    // Walks rows in display order and stops at the first row whose sto_accountDate
                    // is null or later than TargetDate, keeping the last row before it. Example:
                    // row dates d0 < d1 < d2 with d1 ≤ TargetDate < d2 give foundIndex 1.
                    int foundIndex = -1;

                    for (int i = 0; i < gv_hst.RowCount; i++)
                    {
                        if (FormPlugin.NULL.Contains(gv_hst.GetDataRow(i)["sto_accountDate"]) || (Convert.ToDateTime(gv_hst.GetDataRow(i)["sto_accountDate"]) > Convert.ToDateTime(TargetDate)))
                        {
                            break;
                        }
                        else
                        {
                            foundIndex = i;
                        }
                    }

                    // If the first row is already later or null, foundIndex stays -1 and focus
                    // remains on row 0.
                    if (foundIndex>=0)
                    {
                        gv_hst.FocusedRowHandle = foundIndex;
                    }
                }

            }
        }

        // Загрузка грида истории
        private void UpdateHstMkg()
        {
            // Loads the second tab with the same full_id parameter into table "hstMkg" of ds.
            DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = full_id;
            DBRes.Fill(ds, "SPR.Sto_GetMeasureCalibrationHst", "hstMkg");

            grid_hstMkg.DataSource = ds.Tables["hstMkg"];
        }

        // Перестроить грид месяцев
        private void InitMonthGrid()
        {
            // Without a focused history row, for example when the history is empty, the lower
            // grids keep their current contents.
            if (gv_hst.FocusedRowHandle<0)
            {
                return;
            }

            // Conn comes from the base class. This query uses its own SqlDataAdapter rather than
            // DBRes, and fills ds2.
            SqlDataAdapter adapter = new SqlDataAdapter(string.Empty, Conn);

            adapter.SelectCommand.CommandText = @"
                SELECT 
	                h.sto_month,
	                h.numCount
                FROM
	                SPR.Sto_fnGetHistoryMonthes
	                (	
		                @full_id,
		                @sto_accountDate,
		                @sto_order,
		                @isArchive
	                ) h
                ORDER BY
	                h.sto_month
            ";

            adapter.SelectCommand.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
            // The focused history row supplies the date and order arguments; isArchive is always
            // passed as false.
            adapter.SelectCommand.Parameters.Add("@sto_accountDate", SqlDbType.DateTime).Value = gv_hst.GetFocusedDataRow()["sto_accountDate"];
            adapter.SelectCommand.Parameters.Add("@sto_order", SqlDbType.Int).Value = gv_hst.GetFocusedDataRow()["sto_order"];
            adapter.SelectCommand.Parameters.Add("@isArchive", SqlDbType.Bit).Value = false;

            // Old tables are removed so that Fill creates fresh default-named tables. These land
            // at positions 0, 1 and 2, where the renaming below expects them.
            if (ds2.Tables.IndexOf("curDateInfo") >= 0)
            {
                ds2.Tables.Remove("curDateInfo");
            }
            if (ds2.Tables.IndexOf("prevDateInfo") >= 0)
            {
                ds2.Tables.Remove("prevDateInfo");
            }
            if (ds2.Tables.IndexOf("countType") >= 0)
            {
                ds2.Tables.Remove("countType");
            }

            try
            {
                // Fill with a DataSet adds one table per returned result set.
                adapter.Fill(ds2);
            }
            catch (SqlException ex)
            {
                // On a SQL error, the message is shown and the grids keep their previous
                // DataSource.
                System.Windows.Forms.MessageBox.Show("Ошибка получения информации. " + ex.Message);
                adapter.Dispose();
                return;
            }

            adapter.SelectCommand.Parameters.Clear();
            adapter.Dispose();

            // countType exists only when a third result set came back, and
            // gv_mes_accs_RowCellStyle checks for it before highlighting. With a single set,
            // prevDateInfo is absent and grid_mes_accounts gets a null DataSource.
            if (ds2.Tables.Count > 2) ds2.Tables[2].TableName = "countType";
            ds2.Tables[0].TableName = "curDateInfo";
            if (ds2.Tables.Count > 1) ds2.Tables[1].TableName = "prevDateInfo";

            // grid_mes_monthes displays through the gv_mes_accs view, and grid_mes_accounts
            // through gv_mes_accounts.
            grid_mes_monthes.DataSource = ds2.Tables["curDateInfo"];
            grid_mes_accounts.DataSource = ds2.Tables["prevDateInfo"];
        }

        // При изменении строки грида истории - изменить грид показаний
        // за определенный месяц
        private void gv_hst_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Skips the rebuild while FHistory_Shown is binding grid_hst.
            if (!update)
            {
                return;
            }
            InitMonthGrid();
        }

        // Подсветка ячеек, где в свидетельстве таблицы гос проверки значения разные
        private void gv_mes_accs_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Highlighting applies only to unselected cells. It needs a focused history row other
            // than the first, a data row, chk_diff checked, a countType table and a non-empty
            // sto_timeInformation.
            if (!(sender as GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                if (gv_hst.FocusedRowHandle<=0)
                {
                    return;
                }

                if (e.RowHandle<0)
                {
                    return;
                }

                if (!chk_diff.Checked)
                {
                    return;
                }

                if (ds2.Tables.IndexOf("countType") < 0)
                {
                    return;
                }

                if (gv_mes_accs.GetRowCellValue(e.RowHandle, "sto_timeInformation").ToString() == string.Empty)
                {
                    return;
                }

                // A row whose sto_timeInformation equals the literal "Гр. Зона" is painted red in
                // every cell, and the countType check is skipped.
                if (gv_mes_accs.GetRowCellValue(e.RowHandle, "sto_timeInformation").ToString() == "Гр. Зона")
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.Red;

                    return;
                }

                // Each countType row names a field in its first column, and the current cell turns
                // red when its column belongs to that name's group. "numCount1" covers numCount1,
                // A_numCount1, R_numCount1 and D_numCount1, while "R_numCount1" covers only
                // R_numCount1. Two of the StringTable entries also cover the column keyed by
                // StringTable.bz(1010908461).
                foreach (DataRow count_type_row in ds2.Tables["countType"].Rows)
                {
                    if (count_type_row[0].ToString() == "numCount1"
                        &&
                        (
                            e.Column.FieldName == "numCount1" ||
                            e.Column.FieldName == "A_numCount1" ||
                            e.Column.FieldName == "R_numCount1" ||
                            e.Column.FieldName == "D_numCount1"
                        )
                        ||
                        (
                            count_type_row[0].ToString() == "R_numCount1"
                            &&
                            (
                                e.Column.FieldName == "R_numCount1"
                            )
                        )
                        ||
                        (
                            count_type_row[0].ToString() == StringTable.bz(1010903262)
                            &&
                            (
                                e.Column.FieldName == StringTable.bz(1010903262)
                            )
                        )
                        ||
                        (
                            count_type_row[0].ToString() == StringTable.bz(1010903272)
                            &&
                            (
                                e.Column.FieldName == StringTable.bz(1010903272)
                            )
                        )
                        ||
                        (
                            count_type_row[0].ToString() == StringTable.bz(1010908471)
                            &&
                            (
                                e.Column.FieldName == StringTable.bz(1010908471) ||
                                e.Column.FieldName == StringTable.bz(1010908461)
                            )
                        )
                        ||
                        (
                            count_type_row[0].ToString() == StringTable.bz(1010903206)
                            &&
                            (
                                e.Column.FieldName == StringTable.bz(1010903206) ||
                                e.Column.FieldName == StringTable.bz(1010908461)
                            )
                        )
                        ||
                        count_type_row[0].ToString() == StringTable.bz(1010908438)
                        &&
                        (
                            e.Column.FieldName == StringTable.bz(1010908438)
                        )

                       )
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }

            }
        }

        // Переключение различия/всех месяцев в свидетельстве
        private void rb_diff_CheckedChanged(object sender, EventArgs e)
        {
            // Only rb_diff has a handler. Because the two radio buttons share a panel, this
            // handler fires both when rb_diff is checked and when it is unchecked: checking
            // filters out rows with hstFlag 1, and unchecking clears the filter.
            if (rb_diff.Checked)
            {
                gv_mes_accs.ActiveFilterString = "hstFlag <> 1";
                return;
            }
            gv_mes_accs.ActiveFilter.Clear();
        }

        // Печать грида показаний
        private void btn_topPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a focused history row, because the print header includes its
            // sto_accountDate formatted as dd/MM/yyyy.
            if (gv_hst.FocusedRowHandle<0)
            {
                return;
            }

            PluginInterface.FormPlugin.ShowPrint(
                grid_mes_monthes, @"<BR><center><B>История поверок за год на " + 
                string.Format("{0:dd/MM/yyyy}", gv_hst.GetFocusedDataRow()["sto_accountDate"])+ 
                @"</B></center> <BR><center>");
        }

        // Экспорт грида показаний
        private void btn_topExcel_Click(object sender, EventArgs e)
        {
            // Exports grid_mes_monthes through the FormPlugin helper with a fixed file name.
            PluginInterface.FormPlugin.ToExcel("Пов.обеспечения.xls", grid_mes_monthes);
        }

        // Подсветка ячеек, значение которых отличается от предыдущей строки
        private void gv_hstMkg_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Paints an unselected cell red when its value differs from the same column one row
            // handle above. The comparison follows the view's current sort and filter, and the
            // first row is never painted.
            GridView gv = sender as GridView;
            if (!gv.IsCellSelected(e.RowHandle, e.Column))
            {
                if (e.RowHandle < 0)
                {
                    return;
                }

                if (e.RowHandle - 1 < 0)
                {
                    return;
                }

                // The date column and two further columns keyed through StringTable are excluded
                // from the comparison.
                if (e.Column.FieldName == "sto_accountDate" ||
                    e.Column.FieldName == StringTable.bz(1010908655) ||
                    e.Column.FieldName == StringTable.bz(1010908639))
                {
                    return;
                }

                // Values matched by FormPlugin.NULL are replaced by DBNull on both sides, so two
                // empty forms compare equal and do not paint the cell. Example: previous 5 and
                // current 5 stay uncoloured, while previous 5 and current 6 turn red.
                object cur_value = DBNull.Value;
                object prev_value = DBNull.Value;

                if (!FormPlugin.NULL.Contains(e.CellValue))
                {
                    cur_value = e.CellValue;
                }

                if (!FormPlugin.NULL.Contains(gv.GetRowCellValue(e.RowHandle - 1, e.Column)))
                {
                    prev_value = gv.GetRowCellValue(e.RowHandle - 1, e.Column);
                }

                if (!cur_value.Equals(prev_value))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        // Печать грида истории
        private void btn_hstMkg_topPrint_Click(object sender, EventArgs e)
        {
            // Prints the second-tab grid with a header text taken from StringTable.
            PluginInterface.FormPlugin.ShowPrint(grid_hstMkg, StringTable.bz(1010908621));
        }

        // Экспорт грида истории
        private void btn_hstMkg_topExcel_Click(object sender, EventArgs e)
        {
            // Exports the second-tab grid with a fixed file name.
            PluginInterface.FormPlugin.ToExcel("История.xls", grid_hstMkg);
        }

        #endregion

        #region Методы перерисовки гридов

        // Перерисовка гридов истории поверки

        private void gv_hstMkg_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // For the numNumber column only, reads the row at ListSourceRowIndex from the bound
            // DataTable. If that index is past the table's row count, the display text is left
            // unchanged.
            GridView gv_s = sender as GridView;
            if (e.Column.FieldName == "numNumber" && e.ListSourceRowIndex >= 0)
            {
                DataRow row = null;
                DataTable dt = (gv_s.GridControl.DataSource as DataTable);
                if (dt.Rows.Count > e.ListSourceRowIndex)
                    row = dt.Rows[e.ListSourceRowIndex];
                else return;

                // A null or false isRightAquaring wraps the value in bold red markup; otherwise it
                // is wrapped in bold only.
                if (FormPlugin.NULL.Contains(row["isRightAquaring"]) || Convert.ToBoolean(row["isRightAquaring"]) == false)
                    e.DisplayText = String.Format(@"<b><color=255,0,0>{0}</b></color>", e.Value);
                else
                    e.DisplayText = String.Format(@"<b>{0}</b>", e.Value);
            }
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Columns bind to result-set fields by FieldName, and the RowCellStyle,
        /// FocusedRowChanged, CustomColumnDisplayText, button Click, Load and Shown handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tp_mes = new DevExpress.XtraTab.XtraTabPage();
            this.grid_mes_monthes = new DevExpress.XtraGrid.GridControl();
            this.gv_mes_accs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_mes_01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mes_14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter_bottom = new System.Windows.Forms.Splitter();
            this.pnl_mes_top = new DevExpress.XtraEditors.PanelControl();
            this.btn_topPrint = new DevExpress.XtraEditors.SimpleButton();
            this.chk_diff = new DevExpress.XtraEditors.CheckEdit();
            this.rb_all_months = new System.Windows.Forms.RadioButton();
            this.rb_diff = new System.Windows.Forms.RadioButton();
            this.lbl_legend = new DevExpress.XtraEditors.LabelControl();
            this.pnl_legend = new System.Windows.Forms.Panel();
            this.btn_topExcel = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_accounts = new System.Windows.Forms.Panel();
            this.grid_mes_accounts = new DevExpress.XtraGrid.GridControl();
            this.gv_mes_accounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_acc_01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_acc_15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnl_accounts_top = new System.Windows.Forms.Panel();
            this.lbl_accounts = new DevExpress.XtraEditors.LabelControl();
            this.splitter_left = new System.Windows.Forms.Splitter();
            this.pnl_hst = new DevExpress.XtraEditors.PanelControl();
            this.grid_hst = new DevExpress.XtraGrid.GridControl();
            this.gv_hst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_hst_01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_hst_02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_hst_03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_hst_04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_hst_05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbl_hst = new DevExpress.XtraEditors.LabelControl();
            this.tp_hstMkg = new DevExpress.XtraTab.XtraTabPage();
            this.grid_hstMkg = new DevExpress.XtraGrid.GridControl();
            this.gv_hstMkg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_mkg_01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_mkg_12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnl_hstMkg_bottom = new DevExpress.XtraEditors.PanelControl();
            this.btn_hstMkg_topPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_hstMkg_legend = new DevExpress.XtraEditors.LabelControl();
            this.pnl_hstMkg_legend = new System.Windows.Forms.Panel();
            this.btn_hstMkg_topExcel = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tp_mes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_mes_monthes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mes_accs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_mes_top)).BeginInit();
            this.pnl_mes_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_diff.Properties)).BeginInit();
            this.pnl_accounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_mes_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mes_accounts)).BeginInit();
            this.pnl_accounts_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_hst)).BeginInit();
            this.pnl_hst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_hst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_hst)).BeginInit();
            this.tp_hstMkg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_hstMkg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_hstMkg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_hstMkg_bottom)).BeginInit();
            this.pnl_hstMkg_bottom.SuspendLayout();
            this.pnl_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = StringTable.bz(1010908409);
            this.tabControl.SelectedTabPage = this.tp_mes;
            this.tabControl.Size = new System.Drawing.Size(1094, 497);
            this.tabControl.TabIndex = 40;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tp_mes,
            this.tp_hstMkg});
            // 
            // tp_mes
            // 
            this.tp_mes.Controls.Add(this.grid_mes_monthes);
            this.tp_mes.Controls.Add(this.splitter_bottom);
            this.tp_mes.Controls.Add(this.pnl_bottom);
            this.tp_mes.Controls.Add(this.splitter_left);
            this.tp_mes.Controls.Add(this.pnl_hst);
            this.tp_mes.Name = StringTable.bz(1010908387);
            this.tp_mes.Size = new System.Drawing.Size(1088, 469);
            this.tp_mes.Text = StringTable.bz(1010908368);
            // 
            // grid_mes_monthes
            // 
            this.grid_mes_monthes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_mes_monthes.Location = new System.Drawing.Point(298, 0);
            this.grid_mes_monthes.MainView = this.gv_mes_accs;
            this.grid_mes_monthes.Name = StringTable.bz(1010893581);
            this.grid_mes_monthes.Size = new System.Drawing.Size(790, 291);
            this.grid_mes_monthes.TabIndex = 41;
            this.grid_mes_monthes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_mes_accs});
            // 
            // gv_mes_accs
            // 
            this.gv_mes_accs.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gv_mes_accs.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_mes_accs.ColumnPanelRowHeight = 35;
            this.gv_mes_accs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_mes_01,
            this.gc_mes_02,
            this.gc_mes_03,
            this.gc_mes_04,
            this.gc_mes_05,
            this.gc_mes_06,
            this.gc_mes_07,
            this.gc_mes_08,
            this.gc_mes_09,
            this.gc_mes_10,
            this.gc_mes_11,
            this.gc_mes_12,
            this.gc_mes_13,
            this.gc_mes_14});
            this.gv_mes_accs.GridControl = this.grid_mes_monthes;
            this.gv_mes_accs.Name = StringTable.bz(1010893683);
            this.gv_mes_accs.OptionsBehavior.Editable = false;
            this.gv_mes_accs.OptionsLayout.Columns.StoreAllOptions = true;
            this.gv_mes_accs.OptionsLayout.Columns.StoreAppearance = true;
            this.gv_mes_accs.OptionsLayout.StoreAllOptions = true;
            this.gv_mes_accs.OptionsLayout.StoreAppearance = true;
            this.gv_mes_accs.OptionsMenu.EnableColumnMenu = false;
            this.gv_mes_accs.OptionsMenu.EnableFooterMenu = false;
            this.gv_mes_accs.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_mes_accs.OptionsSelection.MultiSelect = true;
            this.gv_mes_accs.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_mes_accs.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gv_mes_accs.OptionsView.ColumnAutoWidth = false;
            this.gv_mes_accs.OptionsView.ShowAutoFilterRow = true;
            this.gv_mes_accs.OptionsView.ShowFooter = true;
            this.gv_mes_accs.OptionsView.ShowGroupPanel = false;
            this.gv_mes_accs.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_mes_accs_RowCellStyle);
            // 
            // gc_mes_01
            // 
            this.gc_mes_01.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_01.Caption = StringTable.bz(1010901237);
            this.gc_mes_01.FieldName = "A_numCount1";
            this.gc_mes_01.Name = StringTable.bz(1010893665);
            this.gc_mes_01.Visible = true;
            this.gc_mes_01.VisibleIndex = 0;
            this.gc_mes_01.Width = 100;
            // 
            // gc_mes_02
            // 
            this.gc_mes_02.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_02.Caption = StringTable.bz(1010893654);
            this.gc_mes_02.FieldName = "numCount1";
            this.gc_mes_02.Name = StringTable.bz(1010893747);
            this.gc_mes_02.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "numCount1", StringTable.bz(1010893728))});
            this.gc_mes_02.Visible = true;
            this.gc_mes_02.VisibleIndex = 1;
            this.gc_mes_02.Width = 100;
            // 
            // gc_mes_03
            // 
            this.gc_mes_03.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_03.Caption = StringTable.bz(1010893705);
            this.gc_mes_03.FieldName = "R_numCount1";
            this.gc_mes_03.Name = StringTable.bz(1010901158);
            this.gc_mes_03.Visible = true;
            this.gc_mes_03.VisibleIndex = 2;
            this.gc_mes_03.Width = 100;
            // 
            // gc_mes_04
            // 
            this.gc_mes_04.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_04.Caption = StringTable.bz(1010893822);
            this.gc_mes_04.FieldName = StringTable.bz(1010893785);
            this.gc_mes_04.Name = StringTable.bz(1010893774);
            this.gc_mes_04.Visible = true;
            this.gc_mes_04.VisibleIndex = 3;
            this.gc_mes_04.Width = 150;
            // 
            // gc_mes_05
            // 
            this.gc_mes_05.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_05.Caption = StringTable.bz(1010893363);
            this.gc_mes_05.FieldName = "D_numCount1";
            this.gc_mes_05.Name = StringTable.bz(1010893356);
            this.gc_mes_05.Visible = true;
            this.gc_mes_05.VisibleIndex = 4;
            this.gc_mes_05.Width = 50;
            // 
            // gc_mes_06
            // 
            this.gc_mes_06.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_06.Caption = StringTable.bz(1010893329);
            this.gc_mes_06.DisplayFormat.FormatString = StringTable.bz(1010893422);
            this.gc_mes_06.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_mes_06.FieldName = StringTable.bz(1010908471);
            this.gc_mes_06.Name = StringTable.bz(1010893413);
            this.gc_mes_06.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringTable.bz(1010908471), StringTable.bz(1010893386))});
            this.gc_mes_06.Visible = true;
            this.gc_mes_06.VisibleIndex = 5;
            this.gc_mes_06.Width = 80;
            // 
            // gc_mes_07
            // 
            this.gc_mes_07.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_07.Caption = StringTable.bz(1010893381);
            this.gc_mes_07.DisplayFormat.FormatString = StringTable.bz(1010893484);
            this.gc_mes_07.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_mes_07.FieldName = StringTable.bz(1010903206);
            this.gc_mes_07.Name = StringTable.bz(1010893467);
            this.gc_mes_07.Visible = true;
            this.gc_mes_07.VisibleIndex = 6;
            this.gc_mes_07.Width = 100;
            // 
            // gc_mes_08
            // 
            this.gc_mes_08.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_08.Caption = StringTable.bz(1010893448);
            this.gc_mes_08.DisplayFormat.FormatString = StringTable.bz(1010893484);
            this.gc_mes_08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_mes_08.FieldName = StringTable.bz(1010908461);
            this.gc_mes_08.Name = StringTable.bz(1010893549);
            this.gc_mes_08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringTable.bz(1010908461), StringTable.bz(1010893522))});
            this.gc_mes_08.Visible = true;
            this.gc_mes_08.VisibleIndex = 7;
            this.gc_mes_08.Width = 100;
            // 
            // gc_mes_09
            // 
            this.gc_mes_09.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_09.Caption = StringTable.bz(1010893517);
            this.gc_mes_09.FieldName = StringTable.bz(1010893092);
            this.gc_mes_09.Name = StringTable.bz(1010893077);
            this.gc_mes_09.Visible = true;
            this.gc_mes_09.VisibleIndex = 8;
            this.gc_mes_09.Width = 100;
            // 
            // gc_mes_10
            // 
            this.gc_mes_10.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_10.Caption = StringTable.bz(1010893178);
            this.gc_mes_10.DisplayFormat.FormatString = StringTable.bz(1010893145);
            this.gc_mes_10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_mes_10.FieldName = StringTable.bz(1010908438);
            this.gc_mes_10.Name = StringTable.bz(1010893127);
            this.gc_mes_10.Visible = true;
            this.gc_mes_10.VisibleIndex = 9;
            this.gc_mes_10.Width = 120;
            // 
            // gc_mes_11
            // 
            this.gc_mes_11.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_11.Caption = StringTable.bz(1010893236);
            this.gc_mes_11.FieldName = StringTable.bz(1010903262);
            this.gc_mes_11.Name = StringTable.bz(1010893195);
            this.gc_mes_11.Visible = true;
            this.gc_mes_11.VisibleIndex = 10;
            this.gc_mes_11.Width = 100;
            // 
            // gc_mes_12
            // 
            this.gc_mes_12.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_12.Caption = StringTable.bz(1010893304);
            this.gc_mes_12.DisplayFormat.FormatString = StringTable.bz(1010893277);
            this.gc_mes_12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_mes_12.FieldName = StringTable.bz(1010903234);
            this.gc_mes_12.Name = StringTable.bz(1010893263);
            this.gc_mes_12.Visible = true;
            this.gc_mes_12.VisibleIndex = 11;
            this.gc_mes_12.Width = 100;
            // 
            // gc_mes_13
            // 
            this.gc_mes_13.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_13.Caption = StringTable.bz(1010892860);
            this.gc_mes_13.DisplayFormat.FormatString = StringTable.bz(1010893484);
            this.gc_mes_13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_mes_13.FieldName = StringTable.bz(1010903272);
            this.gc_mes_13.Name = StringTable.bz(1010892827);
            this.gc_mes_13.Visible = true;
            this.gc_mes_13.VisibleIndex = 12;
            this.gc_mes_13.Width = 100;
            // 
            // gc_mes_14
            // 
            this.gc_mes_14.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gc_mes_14.AppearanceCell.Options.UseBackColor = true;
            this.gc_mes_14.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mes_14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mes_14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mes_14.Caption = StringTable.bz(1010892808);
            this.gc_mes_14.FieldName = StringTable.bz(1010908639);
            this.gc_mes_14.Name = StringTable.bz(1010901208);
            this.gc_mes_14.Visible = true;
            this.gc_mes_14.VisibleIndex = 13;
            // 
            // splitter_bottom
            // 
            this.splitter_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter_bottom.Location = new System.Drawing.Point(298, 291);
            this.splitter_bottom.Name = StringTable.bz(1010892911);
            this.splitter_bottom.Size = new System.Drawing.Size(790, 3);
            this.splitter_bottom.TabIndex = 36;
            this.splitter_bottom.TabStop = false;
            // 
            // pnl_mes_top
            // 
            this.pnl_mes_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_mes_top.Controls.Add(this.btn_topPrint);
            this.pnl_mes_top.Controls.Add(this.chk_diff);
            this.pnl_mes_top.Controls.Add(this.rb_all_months);
            this.pnl_mes_top.Controls.Add(this.rb_diff);
            this.pnl_mes_top.Controls.Add(this.lbl_legend);
            this.pnl_mes_top.Controls.Add(this.pnl_legend);
            this.pnl_mes_top.Controls.Add(this.btn_topExcel);
            this.pnl_mes_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_mes_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_mes_top.Name = StringTable.bz(1010901904);
            this.pnl_mes_top.Size = new System.Drawing.Size(790, 37);
            this.pnl_mes_top.TabIndex = 40;
            // 
            // btn_topPrint
            // 
            this.btn_topPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_topPrint.Location = new System.Drawing.Point(727, 7);
            this.btn_topPrint.Name = StringTable.bz(1010892895);
            this.btn_topPrint.Size = new System.Drawing.Size(25, 23);
            this.btn_topPrint.TabIndex = 21;
            this.btn_topPrint.ToolTip = StringTable.bz(1010892864);
            this.btn_topPrint.Click += new System.EventHandler(this.btn_topPrint_Click);
            // 
            // chk_diff
            // 
            this.chk_diff.EditValue = true;
            this.chk_diff.Location = new System.Drawing.Point(6, 9);
            this.chk_diff.Name = StringTable.bz(1010892981);
            this.chk_diff.Properties.Caption = StringTable.bz(1010892957);
            this.chk_diff.Size = new System.Drawing.Size(125, 19);
            this.chk_diff.TabIndex = 20;
            // 
            // rb_all_months
            // 
            this.rb_all_months.AutoSize = true;
            this.rb_all_months.Checked = true;
            this.rb_all_months.Location = new System.Drawing.Point(461, 10);
            this.rb_all_months.Name = StringTable.bz(1010893044);
            this.rb_all_months.Size = new System.Drawing.Size(113, 17);
            this.rb_all_months.TabIndex = 19;
            this.rb_all_months.TabStop = true;
            this.rb_all_months.Text = StringTable.bz(1010893023);
            this.rb_all_months.UseVisualStyleBackColor = true;
            // 
            // rb_diff
            // 
            this.rb_diff.AutoSize = true;
            this.rb_diff.Location = new System.Drawing.Point(272, 10);
            this.rb_diff.Name = StringTable.bz(1010894640);
            this.rb_diff.Size = new System.Drawing.Size(183, 17);
            this.rb_diff.TabIndex = 18;
            this.rb_diff.Text = StringTable.bz(1010894616);
            this.rb_diff.UseVisualStyleBackColor = true;
            this.rb_diff.CheckedChanged += new System.EventHandler(this.rb_diff_CheckedChanged);
            // 
            // lbl_legend
            // 
            this.lbl_legend.Location = new System.Drawing.Point(168, 12);
            this.lbl_legend.Name = StringTable.bz(1010894681);
            this.lbl_legend.Size = new System.Drawing.Size(88, 13);
            this.lbl_legend.TabIndex = 17;
            this.lbl_legend.Text = StringTable.bz(1010894669);
            // 
            // pnl_legend
            // 
            this.pnl_legend.BackColor = System.Drawing.Color.Red;
            this.pnl_legend.Location = new System.Drawing.Point(137, 6);
            this.pnl_legend.Name = StringTable.bz(1010894752);
            this.pnl_legend.Size = new System.Drawing.Size(25, 23);
            this.pnl_legend.TabIndex = 16;
            // 
            // btn_topExcel
            // 
            this.btn_topExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_topExcel.Location = new System.Drawing.Point(758, 7);
            this.btn_topExcel.Name = StringTable.bz(1010894739);
            this.btn_topExcel.Size = new System.Drawing.Size(25, 23);
            this.btn_topExcel.TabIndex = 15;
            this.btn_topExcel.ToolTip = StringTable.bz(1010894842);
            this.btn_topExcel.Click += new System.EventHandler(this.btn_topExcel_Click);
            // 
            // pnl_accounts
            // 
            this.pnl_accounts.BackColor = System.Drawing.Color.Transparent;
            this.pnl_accounts.Controls.Add(this.grid_mes_accounts);
            this.pnl_accounts.Controls.Add(this.pnl_accounts_top);
            this.pnl_accounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_accounts.Location = new System.Drawing.Point(0, 37);
            this.pnl_accounts.Name = StringTable.bz(1010894801);
            this.pnl_accounts.Size = new System.Drawing.Size(790, 138);
            this.pnl_accounts.TabIndex = 37;
            // 
            // grid_mes_accounts
            // 
            this.grid_mes_accounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_mes_accounts.Location = new System.Drawing.Point(0, 23);
            this.grid_mes_accounts.MainView = this.gv_mes_accounts;
            this.grid_mes_accounts.Name = StringTable.bz(1010894796);
            this.grid_mes_accounts.Size = new System.Drawing.Size(790, 115);
            this.grid_mes_accounts.TabIndex = 42;
            this.grid_mes_accounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_mes_accounts});
            // 
            // gv_mes_accounts
            // 
            this.gv_mes_accounts.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gv_mes_accounts.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_mes_accounts.ColumnPanelRowHeight = 35;
            this.gv_mes_accounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_acc_01,
            this.gc_acc_02,
            this.gc_acc_03,
            this.gc_acc_04,
            this.gc_acc_05,
            this.gc_acc_06,
            this.gc_acc_07,
            this.gc_acc_08,
            this.gc_acc_09,
            this.gc_acc_10,
            this.gc_acc_11,
            this.gc_acc_12,
            this.gc_acc_13,
            this.gc_acc_14,
            this.gc_acc_15});
            this.gv_mes_accounts.GridControl = this.grid_mes_accounts;
            this.gv_mes_accounts.Name = StringTable.bz(1010894379);
            this.gv_mes_accounts.OptionsBehavior.Editable = false;
            this.gv_mes_accounts.OptionsLayout.Columns.StoreAllOptions = true;
            this.gv_mes_accounts.OptionsLayout.Columns.StoreAppearance = true;
            this.gv_mes_accounts.OptionsLayout.StoreAllOptions = true;
            this.gv_mes_accounts.OptionsLayout.StoreAppearance = true;
            this.gv_mes_accounts.OptionsMenu.EnableColumnMenu = false;
            this.gv_mes_accounts.OptionsMenu.EnableFooterMenu = false;
            this.gv_mes_accounts.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_mes_accounts.OptionsSelection.MultiSelect = true;
            this.gv_mes_accounts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_mes_accounts.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gv_mes_accounts.OptionsView.ColumnAutoWidth = false;
            this.gv_mes_accounts.OptionsView.ShowFooter = true;
            this.gv_mes_accounts.OptionsView.ShowGroupPanel = false;
            // 
            // gc_acc_01
            // 
            this.gc_acc_01.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gc_acc_01.AppearanceCell.Options.UseBackColor = true;
            this.gc_acc_01.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_01.Caption = StringTable.bz(1010894354);
            this.gc_acc_01.FieldName = StringTable.bz(1010894459);
            this.gc_acc_01.Name = StringTable.bz(1010894448);
            this.gc_acc_01.Visible = true;
            this.gc_acc_01.VisibleIndex = 0;
            this.gc_acc_01.Width = 50;
            // 
            // gc_acc_02
            // 
            this.gc_acc_02.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_02.Caption = StringTable.bz(1010901237);
            this.gc_acc_02.FieldName = "A_numCount1";
            this.gc_acc_02.Name = StringTable.bz(1010894437);
            this.gc_acc_02.Visible = true;
            this.gc_acc_02.VisibleIndex = 1;
            this.gc_acc_02.Width = 100;
            // 
            // gc_acc_03
            // 
            this.gc_acc_03.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_03.Caption = StringTable.bz(1010893654);
            this.gc_acc_03.FieldName = "numCount1";
            this.gc_acc_03.Name = StringTable.bz(1010894411);
            this.gc_acc_03.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "numCount1", StringTable.bz(1010893728))});
            this.gc_acc_03.Visible = true;
            this.gc_acc_03.VisibleIndex = 2;
            this.gc_acc_03.Width = 100;
            // 
            // gc_acc_04
            // 
            this.gc_acc_04.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_04.Caption = StringTable.bz(1010893705);
            this.gc_acc_04.FieldName = "R_numCount1";
            this.gc_acc_04.Name = StringTable.bz(1010894521);
            this.gc_acc_04.Visible = true;
            this.gc_acc_04.VisibleIndex = 3;
            this.gc_acc_04.Width = 100;
            // 
            // gc_acc_05
            // 
            this.gc_acc_05.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_05.Caption = StringTable.bz(1010893822);
            this.gc_acc_05.FieldName = StringTable.bz(1010893785);
            this.gc_acc_05.Name = StringTable.bz(1010894511);
            this.gc_acc_05.Visible = true;
            this.gc_acc_05.VisibleIndex = 4;
            this.gc_acc_05.Width = 150;
            // 
            // gc_acc_06
            // 
            this.gc_acc_06.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_06.Caption = StringTable.bz(1010893363);
            this.gc_acc_06.FieldName = "D_numCount1";
            this.gc_acc_06.Name = StringTable.bz(1010894493);
            this.gc_acc_06.Visible = true;
            this.gc_acc_06.VisibleIndex = 5;
            this.gc_acc_06.Width = 50;
            // 
            // gc_acc_07
            // 
            this.gc_acc_07.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_07.Caption = StringTable.bz(1010893329);
            this.gc_acc_07.DisplayFormat.FormatString = StringTable.bz(1010893422);
            this.gc_acc_07.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_acc_07.FieldName = StringTable.bz(1010908471);
            this.gc_acc_07.Name = StringTable.bz(1010894466);
            this.gc_acc_07.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringTable.bz(1010908471), StringTable.bz(1010893386))});
            this.gc_acc_07.Visible = true;
            this.gc_acc_07.VisibleIndex = 6;
            this.gc_acc_07.Width = 80;
            // 
            // gc_acc_08
            // 
            this.gc_acc_08.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_08.Caption = StringTable.bz(1010893381);
            this.gc_acc_08.DisplayFormat.FormatString = StringTable.bz(1010893484);
            this.gc_acc_08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_acc_08.FieldName = StringTable.bz(1010903206);
            this.gc_acc_08.Name = StringTable.bz(1010894583);
            this.gc_acc_08.Visible = true;
            this.gc_acc_08.VisibleIndex = 7;
            this.gc_acc_08.Width = 100;
            // 
            // gc_acc_09
            // 
            this.gc_acc_09.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_09.Caption = StringTable.bz(1010893448);
            this.gc_acc_09.DisplayFormat.FormatString = StringTable.bz(1010893484);
            this.gc_acc_09.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_acc_09.FieldName = StringTable.bz(1010908461);
            this.gc_acc_09.Name = StringTable.bz(1010894564);
            this.gc_acc_09.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, StringTable.bz(1010908461), StringTable.bz(1010893522))});
            this.gc_acc_09.Visible = true;
            this.gc_acc_09.VisibleIndex = 8;
            this.gc_acc_09.Width = 100;
            // 
            // gc_acc_10
            // 
            this.gc_acc_10.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_10.Caption = StringTable.bz(1010893517);
            this.gc_acc_10.FieldName = StringTable.bz(1010893092);
            this.gc_acc_10.Name = StringTable.bz(1010894537);
            this.gc_acc_10.Visible = true;
            this.gc_acc_10.VisibleIndex = 9;
            this.gc_acc_10.Width = 100;
            // 
            // gc_acc_11
            // 
            this.gc_acc_11.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_11.Caption = StringTable.bz(1010893178);
            this.gc_acc_11.DisplayFormat.FormatString = StringTable.bz(1010893145);
            this.gc_acc_11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_acc_11.FieldName = StringTable.bz(1010908438);
            this.gc_acc_11.Name = StringTable.bz(1010894142);
            this.gc_acc_11.Visible = true;
            this.gc_acc_11.VisibleIndex = 10;
            this.gc_acc_11.Width = 120;
            // 
            // gc_acc_12
            // 
            this.gc_acc_12.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_12.Caption = StringTable.bz(1010893236);
            this.gc_acc_12.FieldName = StringTable.bz(1010903262);
            this.gc_acc_12.Name = StringTable.bz(1010894115);
            this.gc_acc_12.Visible = true;
            this.gc_acc_12.VisibleIndex = 11;
            this.gc_acc_12.Width = 100;
            // 
            // gc_acc_13
            // 
            this.gc_acc_13.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_13.Caption = StringTable.bz(1010893304);
            this.gc_acc_13.DisplayFormat.FormatString = StringTable.bz(1010893277);
            this.gc_acc_13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_acc_13.FieldName = StringTable.bz(1010903234);
            this.gc_acc_13.Name = StringTable.bz(1010894096);
            this.gc_acc_13.Visible = true;
            this.gc_acc_13.VisibleIndex = 12;
            this.gc_acc_13.Width = 100;
            // 
            // gc_acc_14
            // 
            this.gc_acc_14.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_14.Caption = StringTable.bz(1010892860);
            this.gc_acc_14.DisplayFormat.FormatString = StringTable.bz(1010893484);
            this.gc_acc_14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_acc_14.FieldName = StringTable.bz(1010903272);
            this.gc_acc_14.Name = StringTable.bz(1010894085);
            this.gc_acc_14.Visible = true;
            this.gc_acc_14.VisibleIndex = 13;
            this.gc_acc_14.Width = 100;
            // 
            // gc_acc_15
            // 
            this.gc_acc_15.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gc_acc_15.AppearanceCell.Options.UseBackColor = true;
            this.gc_acc_15.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_acc_15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_acc_15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_acc_15.Caption = StringTable.bz(1010892808);
            this.gc_acc_15.FieldName = StringTable.bz(1010908639);
            this.gc_acc_15.Name = StringTable.bz(1010894186);
            this.gc_acc_15.Visible = true;
            this.gc_acc_15.VisibleIndex = 14;
            // 
            // pnl_accounts_top
            // 
            this.pnl_accounts_top.BackColor = System.Drawing.Color.Transparent;
            this.pnl_accounts_top.Controls.Add(this.lbl_accounts);
            this.pnl_accounts_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_accounts_top.Location = new System.Drawing.Point(0, 0);
            this.pnl_accounts_top.Name = StringTable.bz(1010894175);
            this.pnl_accounts_top.Size = new System.Drawing.Size(790, 23);
            this.pnl_accounts_top.TabIndex = 36;
            // 
            // lbl_accounts
            // 
            this.lbl_accounts.Location = new System.Drawing.Point(18, 4);
            this.lbl_accounts.Name = StringTable.bz(1010894154);
            this.lbl_accounts.Size = new System.Drawing.Size(177, 13);
            this.lbl_accounts.TabIndex = 18;
            this.lbl_accounts.Text = StringTable.bz(1010894270);
            // 
            // splitter_left
            // 
            this.splitter_left.Location = new System.Drawing.Point(295, 0);
            this.splitter_left.Name = StringTable.bz(1010894327);
            this.splitter_left.Size = new System.Drawing.Size(3, 469);
            this.splitter_left.TabIndex = 34;
            this.splitter_left.TabStop = false;
            // 
            // pnl_hst
            // 
            this.pnl_hst.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_hst.Controls.Add(this.grid_hst);
            this.pnl_hst.Controls.Add(this.lbl_hst);
            this.pnl_hst.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_hst.Location = new System.Drawing.Point(0, 0);
            this.pnl_hst.Name = StringTable.bz(1010894311);
            this.pnl_hst.Size = new System.Drawing.Size(295, 469);
            this.pnl_hst.TabIndex = 33;
            // 
            // grid_hst
            // 
            this.grid_hst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_hst.Location = new System.Drawing.Point(3, 27);
            this.grid_hst.MainView = this.gv_hst;
            this.grid_hst.Name = StringTable.bz(1010894283);
            this.grid_hst.Size = new System.Drawing.Size(289, 439);
            this.grid_hst.TabIndex = 29;
            this.grid_hst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_hst});
            // 
            // gv_hst
            // 
            this.gv_hst.ColumnPanelRowHeight = 50;
            this.gv_hst.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_hst_01,
            this.gc_hst_02,
            this.gc_hst_03,
            this.gc_hst_04,
            this.gc_hst_05});
            this.gv_hst.CustomizationFormBounds = new System.Drawing.Rectangle(1053, 267, 217, 409);
            this.gv_hst.GridControl = this.grid_hst;
            this.gv_hst.Name = StringTable.bz(1010893883);
            this.gv_hst.OptionsBehavior.Editable = false;
            this.gv_hst.OptionsPrint.AutoWidth = false;
            this.gv_hst.OptionsSelection.MultiSelect = true;
            this.gv_hst.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_hst.OptionsView.ColumnAutoWidth = false;
            this.gv_hst.OptionsView.ShowFooter = true;
            this.gv_hst.OptionsView.ShowGroupPanel = false;
            this.gv_hst.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_hst_FocusedRowChanged);
            // 
            // gc_hst_01
            // 
            this.gc_hst_01.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_hst_01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_hst_01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_hst_01.Caption = StringTable.bz(1010893867);
            this.gc_hst_01.DisplayFormat.FormatString = StringTable.bz(1010893828);
            this.gc_hst_01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_hst_01.FieldName = "sto_accountDate";
            this.gc_hst_01.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gc_hst_01.Name = StringTable.bz(1010893926);
            this.gc_hst_01.OptionsColumn.AllowEdit = false;
            this.gc_hst_01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "sto_accountDate", StringTable.bz(1010893728))});
            this.gc_hst_01.Visible = true;
            this.gc_hst_01.VisibleIndex = 0;
            this.gc_hst_01.Width = 150;
            // 
            // gc_hst_02
            // 
            this.gc_hst_02.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_hst_02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_hst_02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_hst_02.Caption = StringTable.bz(1010893908);
            this.gc_hst_02.FieldName = StringTable.bz(1010908655);
            this.gc_hst_02.Name = StringTable.bz(1010893971);
            this.gc_hst_02.OptionsColumn.AllowEdit = false;
            this.gc_hst_02.Visible = true;
            this.gc_hst_02.VisibleIndex = 1;
            this.gc_hst_02.Width = 100;
            // 
            // gc_hst_03
            // 
            this.gc_hst_03.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_hst_03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_hst_03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_hst_03.Caption = StringTable.bz(1010893953);
            this.gc_hst_03.FieldName = StringTable.bz(1010894040);
            this.gc_hst_03.Name = StringTable.bz(1010894025);
            this.gc_hst_03.Visible = true;
            this.gc_hst_03.VisibleIndex = 2;
            this.gc_hst_03.Width = 100;
            // 
            // gc_hst_04
            // 
            this.gc_hst_04.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_hst_04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_hst_04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_hst_04.Caption = StringTable.bz(1010895678);
            this.gc_hst_04.FieldName = StringTable.bz(1010895631);
            this.gc_hst_04.Name = StringTable.bz(1010895736);
            this.gc_hst_04.Visible = true;
            this.gc_hst_04.VisibleIndex = 3;
            this.gc_hst_04.Width = 100;
            // 
            // gc_hst_05
            // 
            this.gc_hst_05.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_hst_05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_hst_05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_hst_05.Caption = StringTable.bz(1010892808);
            this.gc_hst_05.FieldName = StringTable.bz(1010908639);
            this.gc_hst_05.Name = StringTable.bz(1010895725);
            this.gc_hst_05.Visible = true;
            this.gc_hst_05.VisibleIndex = 4;
            this.gc_hst_05.Width = 120;
            // 
            // lbl_hst
            // 
            this.lbl_hst.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_hst.Location = new System.Drawing.Point(9, 8);
            this.lbl_hst.Name = StringTable.bz(1010895698);
            this.lbl_hst.Size = new System.Drawing.Size(186, 13);
            this.lbl_hst.TabIndex = 28;
            this.lbl_hst.Text = StringTable.bz(1010895686);
            // 
            // tp_hstMkg
            // 
            this.tp_hstMkg.Controls.Add(this.grid_hstMkg);
            this.tp_hstMkg.Controls.Add(this.pnl_hstMkg_bottom);
            this.tp_hstMkg.Name = StringTable.bz(1010895869);
            this.tp_hstMkg.Size = new System.Drawing.Size(1088, 469);
            this.tp_hstMkg.Text = StringTable.bz(1010895842);
            // 
            // grid_hstMkg
            // 
            this.grid_hstMkg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_hstMkg.Location = new System.Drawing.Point(0, 0);
            this.grid_hstMkg.MainView = this.gv_hstMkg;
            this.grid_hstMkg.Name = StringTable.bz(1010895369);
            this.grid_hstMkg.Size = new System.Drawing.Size(1088, 433);
            this.grid_hstMkg.TabIndex = 33;
            this.grid_hstMkg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_hstMkg});
            // 
            // gv_hstMkg
            // 
            this.gv_hstMkg.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gv_hstMkg.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_hstMkg.ColumnPanelRowHeight = 55;
            this.gv_hstMkg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_mkg_01,
            this.gc_mkg_02,
            this.gc_mkg_03,
            this.gc_mkg_04,
            this.gc_mkg_05,
            this.gc_mkg_06,
            this.gc_mkg_07,
            this.gc_mkg_08,
            this.gc_mkg_09,
            this.gc_mkg_10,
            this.gc_mkg_11,
            this.gc_mkg_12});
            this.gv_hstMkg.GridControl = this.grid_hstMkg;
            this.gv_hstMkg.Name = StringTable.bz(1010895364);
            this.gv_hstMkg.OptionsBehavior.Editable = false;
            this.gv_hstMkg.OptionsLayout.Columns.StoreAllOptions = true;
            this.gv_hstMkg.OptionsLayout.Columns.StoreAppearance = true;
            this.gv_hstMkg.OptionsLayout.StoreAllOptions = true;
            this.gv_hstMkg.OptionsLayout.StoreAppearance = true;
            this.gv_hstMkg.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_hstMkg.OptionsSelection.MultiSelect = true;
            this.gv_hstMkg.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_hstMkg.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gv_hstMkg.OptionsView.ColumnAutoWidth = false;
            this.gv_hstMkg.OptionsView.EnableAppearanceOddRow = true;
            this.gv_hstMkg.OptionsView.ShowAutoFilterRow = true;
            this.gv_hstMkg.OptionsView.ShowFooter = true;
            this.gv_hstMkg.OptionsView.ShowGroupPanel = false;
            this.gv_hstMkg.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_hstMkg_RowCellStyle);
            this.gv_hstMkg.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_hstMkg_CustomColumnDisplayText);
            // 
            // gc_mkg_01
            // 
            this.gc_mkg_01.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_01.Caption = StringTable.bz(1010895479);
            this.gc_mkg_01.DisplayFormat.FormatString = StringTable.bz(1010895434);
            this.gc_mkg_01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_mkg_01.FieldName = "numNumber";
            this.gc_mkg_01.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gc_mkg_01.Name = StringTable.bz(1010895545);
            this.gc_mkg_01.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gc_mkg_01.Visible = true;
            this.gc_mkg_01.VisibleIndex = 1;
            this.gc_mkg_01.Width = 100;
            // 
            // gc_mkg_02
            // 
            this.gc_mkg_02.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_02.Caption = StringTable.bz(1010895531);
            this.gc_mkg_02.FieldName = StringTable.bz(1010895514);
            this.gc_mkg_02.Name = StringTable.bz(1010895498);
            this.gc_mkg_02.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gc_mkg_02.Visible = true;
            this.gc_mkg_02.VisibleIndex = 2;
            this.gc_mkg_02.Width = 80;
            // 
            // gc_mkg_03
            // 
            this.gc_mkg_03.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_03.Caption = StringTable.bz(1010895615);
            this.gc_mkg_03.FieldName = StringTable.bz(1010895552);
            this.gc_mkg_03.Name = StringTable.bz(1010895152);
            this.gc_mkg_03.Visible = true;
            this.gc_mkg_03.VisibleIndex = 3;
            this.gc_mkg_03.Width = 100;
            // 
            // gc_mkg_04
            // 
            this.gc_mkg_04.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_04.Caption = StringTable.bz(1010895141);
            this.gc_mkg_04.FieldName = StringTable.bz(1010895228);
            this.gc_mkg_04.Name = StringTable.bz(1010895206);
            this.gc_mkg_04.Visible = true;
            this.gc_mkg_04.VisibleIndex = 4;
            this.gc_mkg_04.Width = 100;
            // 
            // gc_mkg_05
            // 
            this.gc_mkg_05.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_05.Caption = StringTable.bz(1010895179);
            this.gc_mkg_05.FieldName = StringTable.bz(1010895276);
            this.gc_mkg_05.Name = StringTable.bz(1010895243);
            this.gc_mkg_05.Visible = true;
            this.gc_mkg_05.VisibleIndex = 5;
            this.gc_mkg_05.Width = 100;
            // 
            // gc_mkg_06
            // 
            this.gc_mkg_06.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_06.Caption = StringTable.bz(1010895352);
            this.gc_mkg_06.FieldName = StringTable.bz(1010895335);
            this.gc_mkg_06.Name = StringTable.bz(1010895324);
            this.gc_mkg_06.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gc_mkg_06.Visible = true;
            this.gc_mkg_06.VisibleIndex = 9;
            this.gc_mkg_06.Width = 100;
            // 
            // gc_mkg_07
            // 
            this.gc_mkg_07.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_07.Caption = StringTable.bz(1010895310);
            this.gc_mkg_07.FieldName = StringTable.bz(1010894887);
            this.gc_mkg_07.Name = StringTable.bz(1010894848);
            this.gc_mkg_07.Visible = true;
            this.gc_mkg_07.VisibleIndex = 6;
            this.gc_mkg_07.Width = 100;
            // 
            // gc_mkg_08
            // 
            this.gc_mkg_08.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_08.Caption = StringTable.bz(1010894965);
            this.gc_mkg_08.FieldName = StringTable.bz(1010895020);
            this.gc_mkg_08.Name = StringTable.bz(1010894986);
            this.gc_mkg_08.Visible = true;
            this.gc_mkg_08.VisibleIndex = 7;
            this.gc_mkg_08.Width = 100;
            // 
            // gc_mkg_09
            // 
            this.gc_mkg_09.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_09.Caption = StringTable.bz(1010895096);
            this.gc_mkg_09.FieldName = StringTable.bz(1010895051);
            this.gc_mkg_09.Name = StringTable.bz(1010896688);
            this.gc_mkg_09.Visible = true;
            this.gc_mkg_09.VisibleIndex = 8;
            this.gc_mkg_09.Width = 100;
            // 
            // gc_mkg_10
            // 
            this.gc_mkg_10.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gc_mkg_10.AppearanceCell.Options.UseBackColor = true;
            this.gc_mkg_10.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_10.Caption = StringTable.bz(1010896677);
            this.gc_mkg_10.FieldName = StringTable.bz(1010908655);
            this.gc_mkg_10.Name = StringTable.bz(1010896752);
            this.gc_mkg_10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gc_mkg_10.Visible = true;
            this.gc_mkg_10.VisibleIndex = 10;
            this.gc_mkg_10.Width = 100;
            // 
            // gc_mkg_11
            // 
            this.gc_mkg_11.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gc_mkg_11.AppearanceCell.Options.UseBackColor = true;
            this.gc_mkg_11.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_11.Caption = StringTable.bz(1010896741);
            this.gc_mkg_11.DisplayFormat.FormatString = StringTable.bz(1010896824);
            this.gc_mkg_11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_mkg_11.FieldName = "sto_accountDate";
            this.gc_mkg_11.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gc_mkg_11.Name = StringTable.bz(1010896794);
            this.gc_mkg_11.Visible = true;
            this.gc_mkg_11.VisibleIndex = 0;
            this.gc_mkg_11.Width = 120;
            // 
            // gc_mkg_12
            // 
            this.gc_mkg_12.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gc_mkg_12.AppearanceCell.Options.UseBackColor = true;
            this.gc_mkg_12.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_mkg_12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_mkg_12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gc_mkg_12.Caption = StringTable.bz(1010892808);
            this.gc_mkg_12.FieldName = StringTable.bz(1010908639);
            this.gc_mkg_12.Name = StringTable.bz(1010896783);
            this.gc_mkg_12.Visible = true;
            this.gc_mkg_12.VisibleIndex = 11;
            this.gc_mkg_12.Width = 100;
            // 
            // pnl_hstMkg_bottom
            // 
            this.pnl_hstMkg_bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_hstMkg_bottom.Controls.Add(this.btn_hstMkg_topPrint);
            this.pnl_hstMkg_bottom.Controls.Add(this.lbl_hstMkg_legend);
            this.pnl_hstMkg_bottom.Controls.Add(this.pnl_hstMkg_legend);
            this.pnl_hstMkg_bottom.Controls.Add(this.btn_hstMkg_topExcel);
            this.pnl_hstMkg_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_hstMkg_bottom.Location = new System.Drawing.Point(0, 433);
            this.pnl_hstMkg_bottom.Name = StringTable.bz(1010896887);
            this.pnl_hstMkg_bottom.Size = new System.Drawing.Size(1088, 36);
            this.pnl_hstMkg_bottom.TabIndex = 34;
            // 
            // btn_hstMkg_topPrint
            // 
            this.btn_hstMkg_topPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_hstMkg_topPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_hstMkg_topPrint.Location = new System.Drawing.Point(1027, 6);
            this.btn_hstMkg_topPrint.Name = StringTable.bz(1010896859);
            this.btn_hstMkg_topPrint.Size = new System.Drawing.Size(25, 23);
            this.btn_hstMkg_topPrint.TabIndex = 18;
            this.btn_hstMkg_topPrint.ToolTip = StringTable.bz(1010892864);
            this.btn_hstMkg_topPrint.Click += new System.EventHandler(this.btn_hstMkg_topPrint_Click);
            // 
            // lbl_hstMkg_legend
            // 
            this.lbl_hstMkg_legend.Location = new System.Drawing.Point(47, 11);
            this.lbl_hstMkg_legend.Name = StringTable.bz(1010896841);
            this.lbl_hstMkg_legend.Size = new System.Drawing.Size(88, 13);
            this.lbl_hstMkg_legend.TabIndex = 17;
            this.lbl_hstMkg_legend.Text = StringTable.bz(1010894669);
            // 
            // pnl_hstMkg_legend
            // 
            this.pnl_hstMkg_legend.BackColor = System.Drawing.Color.Red;
            this.pnl_hstMkg_legend.Location = new System.Drawing.Point(18, 6);
            this.pnl_hstMkg_legend.Name = StringTable.bz(1010896445);
            this.pnl_hstMkg_legend.Size = new System.Drawing.Size(23, 23);
            this.pnl_hstMkg_legend.TabIndex = 16;
            // 
            // btn_hstMkg_topExcel
            // 
            this.btn_hstMkg_topExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_hstMkg_topExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_hstMkg_topExcel.Location = new System.Drawing.Point(1056, 6);
            this.btn_hstMkg_topExcel.Name = StringTable.bz(1010896424);
            this.btn_hstMkg_topExcel.Size = new System.Drawing.Size(25, 23);
            this.btn_hstMkg_topExcel.TabIndex = 15;
            this.btn_hstMkg_topExcel.ToolTip = StringTable.bz(1010894842);
            this.btn_hstMkg_topExcel.Click += new System.EventHandler(this.btn_hstMkg_topExcel_Click);
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.Controls.Add(this.pnl_accounts);
            this.pnl_bottom.Controls.Add(this.pnl_mes_top);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(298, 294);
            this.pnl_bottom.Name = StringTable.bz(1010896412);
            this.pnl_bottom.Size = new System.Drawing.Size(790, 175);
            this.pnl_bottom.TabIndex = 42;
            // 
            // FHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 497);
            this.Controls.Add(this.tabControl);
            this.Name = StringTable.bz(1010896399);
            this.ShowIcon = false;
            this.Text = StringTable.bz(1010896504);
            this.Load += new System.EventHandler(this.FHistory_Load);
            this.Shown += new System.EventHandler(this.FHistory_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tp_mes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_mes_monthes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mes_accs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_mes_top)).EndInit();
            this.pnl_mes_top.ResumeLayout(false);
            this.pnl_mes_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_diff.Properties)).EndInit();
            this.pnl_accounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_mes_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mes_accounts)).EndInit();
            this.pnl_accounts_top.ResumeLayout(false);
            this.pnl_accounts_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_hst)).EndInit();
            this.pnl_hst.ResumeLayout(false);
            this.pnl_hst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_hst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_hst)).EndInit();
            this.tp_hstMkg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_hstMkg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_hstMkg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_hstMkg_bottom)).EndInit();
            this.pnl_hstMkg_bottom.ResumeLayout(false);
            this.pnl_hstMkg_bottom.PerformLayout();
            this.pnl_bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls. Each grid_* control shows its data through the gv_* view
        /// named as its MainView.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tp_mes;
        private System.Windows.Forms.Splitter splitter_bottom;
        private System.Windows.Forms.Panel pnl_accounts;
        private System.Windows.Forms.Panel pnl_accounts_top;
        private DevExpress.XtraEditors.LabelControl lbl_accounts;
        private System.Windows.Forms.Splitter splitter_left;
        private DevExpress.XtraEditors.PanelControl pnl_hst;
        private DevExpress.XtraEditors.LabelControl lbl_hst;
        private DevExpress.XtraTab.XtraTabPage tp_hstMkg;
        private DevExpress.XtraGrid.GridControl grid_hstMkg;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_hstMkg;
        /// <summary>
        /// gc_mkg_11 is bound to sto_accountDate and has VisibleIndex 0, so the date shows first on
        /// the second tab. gv_hstMkg_RowCellStyle skips it when comparing rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_01;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_02;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_03;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_04;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_05;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_06;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_07;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_08;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_09;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_10;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_11;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mkg_12;
        /// <summary>
        /// Left history grid; its focused row drives InitMonthGrid and supplies the print date.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid_hst;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_hst;
        private DevExpress.XtraGrid.Columns.GridColumn gc_hst_01;
        private DevExpress.XtraGrid.Columns.GridColumn gc_hst_02;
        private DevExpress.XtraGrid.Columns.GridColumn gc_hst_03;
        private DevExpress.XtraGrid.Columns.GridColumn gc_hst_04;
        private DevExpress.XtraGrid.Columns.GridColumn gc_hst_05;
        private DevExpress.XtraEditors.PanelControl pnl_mes_top;
        private DevExpress.XtraEditors.SimpleButton btn_topPrint;
        /// <summary>
        /// Starts checked (EditValue true), so difference highlighting is on from the first load.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_diff;
        /// <summary>
        /// Starts checked, so gv_mes_accs shows all rows until rb_diff is chosen.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_all_months;
        private System.Windows.Forms.RadioButton rb_diff;
        private DevExpress.XtraEditors.LabelControl lbl_legend;
        private System.Windows.Forms.Panel pnl_legend;
        private DevExpress.XtraEditors.SimpleButton btn_topExcel;
        /// <summary>
        /// Its main view is gv_mes_accs, which holds the difference highlighting and the hstFlag
        /// filter.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid_mes_monthes;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_mes_accs;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_01;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_02;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_03;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_04;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_05;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_06;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_07;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_08;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_09;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_10;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_11;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_12;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_13;
        private DevExpress.XtraGrid.Columns.GridColumn gc_mes_14;
        private DevExpress.XtraEditors.PanelControl pnl_hstMkg_bottom;
        private DevExpress.XtraEditors.SimpleButton btn_hstMkg_topPrint;
        private DevExpress.XtraEditors.LabelControl lbl_hstMkg_legend;
        private System.Windows.Forms.Panel pnl_hstMkg_legend;
        private DevExpress.XtraEditors.SimpleButton btn_hstMkg_topExcel;
        /// <summary>
        /// Shows prevDateInfo through gv_mes_accounts, which gets only the shared selection colour
        /// and copy handling.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grid_mes_accounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_mes_accounts;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_01;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_02;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_03;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_04;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_05;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_06;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_07;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_08;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_09;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_10;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_11;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_12;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_13;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_14;
        private DevExpress.XtraGrid.Columns.GridColumn gc_acc_15;
        /// <summary>
        /// Docked at the bottom of the first tab and holds the filter panel and the prevDateInfo
        /// grid.
        /// </summary>
        private System.Windows.Forms.Panel pnl_bottom;

        #endregion
    }
}
