// Stand-in for the host's plug-in API (PluginInterface): the base form of every plug-in screen
// and the host services it calls (database fill, messages, modules, loading, Excel, print).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace PluginInterface
{
    public class FLoadingForm
    {
        public delegate void TheProcess();
        public delegate void TheActionIfSucceed();
    }

    public class NullValues
    {
        public bool Contains(object value) { return value == null || value is DBNull; }
    }

    public class FormPlugin : Form
    {
        public SqlConnection Conn;
        public bool isEditable = true;
        public bool IsDBChanged;
        public bool isLoading;
        public bool isBatlah;
        public bool is_can_see_cost;
        public object[] paramList;
        public object[] resultList;

        public static int UserID;
        public static string local_macAddress = "";
        public static readonly NullValues NULL = new NullValues();

        // Messages shown by the host, newest last (the host's message log).
        public static readonly List<string> Messages = new List<string>();

        public static class DefaultSettings
        {
            public static bool is_OF_DB;
            public static bool IsConnectedDM;
            public static bool is_no_hasah_strict;
            public static int active_warehouse_id;
            public static string DM_DBName = "";
        }

        public static class DBRes
        {
            public static SqlConnection conn;
            static readonly List<SqlParameter> queued = new List<SqlParameter>();

            // Queues a parameter for the next Fill.
            public static SqlParameter AddParam(SqlParameter p) { queued.Add(p); return p; }

            // A bare name (no blank) runs as a stored procedure.
            public static bool Fill(DataSet ds, string sql, string table)
            {
                return Fill(ds, sql, table, sql.Trim().IndexOfAny(new[] { ' ', '\n', '\r', '\t' }) < 0 ? CommandType.StoredProcedure : CommandType.Text);
            }

            public static bool Fill(DataSet ds, string sql, string table, CommandType type)
            {
                return Fill(ds, sql, table, type, false, conn, null);
            }

            // Replaces the rows of ds.Tables[table] (keeps them when isAppend).
            public static bool Fill(DataSet ds, string sql, string table, CommandType type, bool isAppend, SqlConnection connection, SqlTransaction transaction)
            {
                SqlParameter[] ps = queued.ToArray();
                queued.Clear();
                using (SqlCommand cmd = new SqlCommand(sql, connection, transaction) { CommandType = type })
                {
                    cmd.Parameters.AddRange(ps);
                    try
                    {
                        if (!isAppend && ds.Tables.Contains(table)) ds.Tables[table].Clear();
                        new SqlDataAdapter(cmd).Fill(ds, table);
                        return true;
                    }
                    catch (Exception e)
                    {
                        SetOrShowErrMsg(e.Message);
                        return false;
                    }
                    finally { cmd.Parameters.Clear(); }
                }
            }
        }

        public static void SetOrShowErrMsg(string msg)
        {
            Messages.Add(msg);
            MessageBox.Show(msg);
        }

        public static void SetProcessMsg(string msg) { Messages.Add(msg); }

        // True when the database server named by DBRes.conn answers on its port.
        public static bool CheckForInternetConnection()
        {
            try
            {
                string[] hp = new SqlConnectionStringBuilder(DBRes.conn.ConnectionString).DataSource.Replace("tcp:", "").Split(',');
                using (TcpClient c = new TcpClient())
                    return c.ConnectAsync(hp[0], hp.Length > 1 ? int.Parse(hp[1]) : 1433).Wait(2000);
            }
            catch (Exception) { return false; }
        }

        public static object ISNULL(object value, object replacement) { return NULL.Contains(value) ? replacement : value; }

        // Date of 'date'; with the time of 'now' unless only the day is wanted.
        public DateTime ReviseDateTime(DateTime date, DateTime now, bool isDayOnly)
        {
            return isDayOnly ? date.Date : date.Date + now.TimeOfDay;
        }

        // Escapes a value for a DataTable LIKE filter.
        public string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '%' || c == '*') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        // Escapes a value for a DataTable '=' filter.
        public string EscapeEqualOperator(string value) { return value.Replace("'", "''"); }

        // Focuses the grid row whose column equals id.
        public void SetFocusNewRow_OnGrid(GridView gv, DataTable dt, int id, string column)
        {
            for (int i = 0; i < gv.RowCount; i++)
            {
                DataRow r = gv.GetDataRow(i);
                if (r != null && !NULL.Contains(r[column]) && Convert.ToInt32(r[column]) == id) { gv.FocusedRowHandle = i; return; }
            }
        }

        // Opens a module of the loaded plug-ins by its type name, as the host does.
        public static FormPlugin ShowModule(string name, object[] args)
        {
            Type t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name, false)).FirstOrDefault(x => x != null && typeof(FormPlugin).IsAssignableFrom(x));
            if (t == null) return new FormPlugin();
            FormPlugin f = (FormPlugin)Activator.CreateInstance(t);
            f.paramList = args;
            f.Conn = DBRes.conn;
            f.ShowDialog();
            return f;
        }

        // Runs the process; when it ends without an error, the success action.
        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed ifSucceed, string title = "")
        {
            try { process(); }
            catch (Exception e) { SetOrShowErrMsg(e.Message); return; }
            ifSucceed();
        }

        // Writes the grid's visible columns (captions, then the rows' display texts) to the named file
        // as an xlsx workbook.
        public static void ToExcel(string fileName, object grid)
        {
            ColumnView view = (grid as GridControl)?.MainView as ColumnView;
            if (view == null) return;
            var cols = view.Columns.Where(c => c.Visible && c.FieldName != "").OrderBy(c => c.VisibleIndex).ToList();
            var rows = new List<Dictionary<string, object>>();
            Action<Func<GridColumn, string>> row = cell => rows.Add(cols.Select((c, i) => new { i, v = cell(c) }).ToDictionary(x => "c" + x.i, x => (object)x.v));
            row(c => c.Caption);
            for (int i = 0; i < view.RowCount; i++) row(c => view.GetRowCellDisplayText(i, c));
            // The host asks where to save under this name; here it goes into STO_EXPORT_DIR, made a valid file name.
            string dir = Environment.GetEnvironmentVariable("STO_EXPORT_DIR") ?? "";
            if (dir != "") Directory.CreateDirectory(dir);
            foreach (char c in Path.GetInvalidFileNameChars().Concat(new[] { '/', '\\' })) fileName = fileName.Replace(c, '-');
            // The file has the extension of its content.
            if (Path.GetExtension(fileName).ToLowerInvariant() == ".xls") fileName += "x";
            MiniExcelLibs.MiniExcel.SaveAs(Path.Combine(dir, fileName), rows, false, "Sheet1", MiniExcelLibs.ExcelType.XLSX, null, true);
        }

        // The host's print preview: shows the rows a grid or a report holds.
        public static void ShowPrint(GridControl grid, string title)
        {
            ShowPreview(title, (grid.MainView as ColumnView)?.SourceTable);
        }

        public void ShowPrint(XtraReport report)
        {
            report.CreateDocument();
            DataTable t = report.DataSource as DataTable;
            if (report.DataSource is DataSet ds)
                t = ds.Tables.Contains(report.DataMember) ? ds.Tables[report.DataMember] : ds.Tables.Cast<DataTable>().FirstOrDefault(x => x.Rows.Count > 0);
            ShowPreview(report.GetType().Name, t);
        }

        public static DataTable LastPreview;

        static void ShowPreview(string title, DataTable rows)
        {
            LastPreview = rows;
            using (Form f = new Form { Text = title, Width = 800, Height = 600 })
            {
                f.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = rows, ReadOnly = true });
                f.ShowDialog();
            }
        }
    }

    public static class _static
    {
        // The host's image resources; images this stand-in doesn't hold come back blank.
        public static readonly ResourceManager rm = new BlankImages();

        class BlankImages : ResourceManager
        {
            public override object GetObject(string name) { return new Bitmap(16, 16); }
        }

        // True when the mouse is over a data row of the view.
        public static bool _MouseCheck(MouseEventArgs e, GridView view)
        {
            DataGridView g = view.GridControl?.Controls.OfType<DataGridView>().FirstOrDefault();
            return g != null && g.HitTest(e.X, e.Y).RowIndex >= 0;
        }
    }
}
