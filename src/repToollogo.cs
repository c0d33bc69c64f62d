/*
 * Count sheet whose rows come from the public dt table through the Rows override; the constructor
 * passes CountSheetReport a title and five field names, starting with the category description.
 */
using System.Data;

namespace Sto_Counting
{
    /// <summary>
    /// Count sheet by category.
    /// </summary>
    public class repToollogo : CountSheetReport
    {
        public DataTable dt = new DataTable();

        public repToollogo() : base("Тооллогын хуудас", "product_category_description", "product_id", "_description", "currentWarehouseCount", "Warehouse_Data_Count")
        {
        }

        protected override DataTable Rows
        {
            get { return dt; }
        }
    }
}
