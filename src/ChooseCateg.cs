using System.Data;
using DevExpress.XtraEditors;

namespace Sto_Counting
{
    public class ChooseCateg : XtraForm
    {
        public DataSet dataSet = new DataSet();
        public ComboBoxEdit cbSortColumn = new ComboBoxEdit();
        public CheckEdit chIsHideInactive = new CheckEdit();
        public ComboBoxEdit cbShowUldegdel = new ComboBoxEdit();
    }
}
