/*
 * Like the category count sheet, this takes its Rows from the public dt table. Its field names
 * start with the shelf book code and include SeriesNr and SeriesCount, seven in all.
 */
using System.Data;

namespace Sto_Counting
{
    /// <summary>
    /// Count sheet by shelf and series.
    /// </summary>
    public class repToollogoBySerie_taviuraar : CountSheetReport
    {
        public DataTable dt = new DataTable();

        public repToollogoBySerie_taviuraar() : base("Тооллогын хуудас (тавиураар, сериэр)", "Setting_Warehouse_Books_code", "product_id", "_description", "SeriesNr", "SeriesCount", "currentWarehouseCount", "Warehouse_Data_Count")
        {
        }

        protected override DataTable Rows
        {
            get { return dt; }
        }
    }
}
