using System.Data;
using DevExpress.XtraReports.UI;

namespace Sto_Counting
{
    /// <summary>
    /// Count sheet by category: the count rows handed in, grouped by category.
    /// </summary>
    public class repToollogo : XtraReport
    {
        public bool IsShowUldegdel = true;
        public DataTable dt = new DataTable();
        public XRLabel lbWarehouse = new XRLabel();
        public XRLabel lbDate = new XRLabel();
        private XRLabel lbTitle = new XRLabel { Text = "Тооллогын хуудас" };
        private XRTableCell cellUldegdel = Cell("currentWarehouseCount");

        public repToollogo()
        {
            XRTableRow row = new XRTableRow();
            row.Cells.AddRange(new[] { Cell("product_category_description"), Cell("product_id"), Cell("_description"), cellUldegdel, Cell("Warehouse_Data_Count") });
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
