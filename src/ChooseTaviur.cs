using System.Data;

namespace Sto_Counting
{
    /// <summary>
    /// Chooses the shelves of the count sheet.
    /// </summary>
    public class ChooseTaviur : ChooseRows
    {
        public DataSet ds = new DataSet();

        public ChooseTaviur() : base("Тавиур сонгох", "Setting_Warehouse_Books_code", "Тавиур")
        {
        }

        protected override DataSet Rows
        {
            get { return ds; }
        }
    }
}
