/*
 * Shelf count sheet: Rows returns the public Items table as it stands, and the five field names
 * passed to CountSheetReport start with the shelf book code.
 */
using System.Data;

namespace Sto_Counting
{
    /// <summary>
    /// Count sheet by shelf.
    /// </summary>
    public class repToollogo_taviuraar : CountSheetReport
    {
        public DataTable Items = new DataTable();

        public repToollogo_taviuraar() : base("Тооллогын хуудас (тавиураар)", "Setting_Warehouse_Books_code", "product_id", "_description", "currentWarehouseCount", "Warehouse_Data_Count")
        {
        }

        protected override DataTable Rows
        {
            get { return Items; }
        }
    }
}
