/*
 * Base for the printed count sheets. The constructor builds a header band with the title,
 * warehouse and date labels, and a detail band holding one table row with one cell bound to each
 * given column. Just before printing, the handler sets the balance cell's visibility from
 * IsShowUldegdel and binds the report to the subclass's Rows. So the caller can fill the rows and
 * the labels any time before printing.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace Sto_Counting
{
    /// <summary>
    /// A count sheet: the count rows handed in, one table row each; the balance column
    /// (currentWarehouseCount) is shown only when IsShowUldegdel.
    /// </summary>
    public abstract class CountSheetReport : XtraReport
    {
        public bool IsShowUldegdel = true;
        public XRLabel lbWarehouse = new XRLabel();
        public XRLabel lbDate = new XRLabel();
        private XRTableCell cellUldegdel;

        protected CountSheetReport(string title, params string[] columns)
        {
            XRTableRow row = new XRTableRow();
            foreach (string column in columns)
            {
                XRTableCell cell = new XRTableCell();
                cell.DataBindings.Add(new XRBinding("Text", null, column));
                row.Cells.Add(cell);
                // The cell bound to currentWarehouseCount is kept so Report_BeforePrint can hide
                // it. Subclasses must include that column name, because the handler dereferences
                // cellUldegdel.
                if (column == "currentWarehouseCount") cellUldegdel = cell;
            }
            XRTable table = new XRTable();
            table.Rows.Add(row);
            ReportHeaderBand header = new ReportHeaderBand();
            header.Controls.AddRange(new XRControl[] { new XRLabel { Text = title }, lbWarehouse, lbDate });
            DetailBand detail = new DetailBand();
            detail.Controls.Add(table);
            Bands.AddRange(new Band[] { header, detail });
            Landscape = true;
            BeforePrint += Report_BeforePrint;
        }

        /// <summary>
        /// The rows handed in by the caller.
        /// </summary>
        protected abstract DataTable Rows { get; }

        void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            cellUldegdel.Visible = IsShowUldegdel;
            // DataSource is read from Rows at print time, after the caller has copied its rows
            // into the subclass.
            DataSource = Rows;
        }
    }
}
