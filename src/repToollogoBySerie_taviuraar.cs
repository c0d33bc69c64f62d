using System.Data;
using DevExpress.XtraReports.UI;

namespace Sto_Counting
{
    /// <summary>
    /// Count sheet by shelf and series: the count rows handed in, grouped by shelf.
    /// </summary>
    public class repToollogoBySerie_taviuraar : XtraReport
    {
        public bool IsShowUldegdel = true;
        public DataTable dt = new DataTable();
        public XRLabel lbWarehouse = new XRLabel();
        public XRLabel lbDate = new XRLabel();
        private XRLabel lbTitle = new XRLabel { Text = "Тооллогын хуудас (тавиураар, сериэр)" };
        private XRTableCell cellUldegdel = Cell("currentWarehouseCount");

        public repToollogoBySerie_taviuraar()
        {
            XRTableRow row = new XRTableRow();
            row.Cells.AddRange(new[] { Cell("Setting_Warehouse_Books_code"), Cell("product_id"), Cell("_description"), Cell("SeriesNr"), Cell("SeriesCount"), cellUldegdel, Cell("Warehouse_Data_Count") });
            XRTable table = new XRTable();
            table.Rows.Add(row);
            ReportHeaderBand header = new ReportHeaderBand();
            header.Controls.AddRange(new XRControl[] { lbTitle, lbWarehouse, lbDate });
            DetailBand detail = new DetailBand();
            detail.Controls.Add(table);
            Bands.AddRange(new Band[] { header, detail });
            Landscape = true;
            BeforePrint += Report_BeforePrint;
        }

        static XRTableCell Cell(string column)
        {
            XRTableCell cell = new XRTableCell();
            cell.DataBindings.Add(new XRBinding("Text", null, column));
            return cell;
        }

        void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            cellUldegdel.Visible = IsShowUldegdel;
            DataSource = dt;
        }
    }
}
