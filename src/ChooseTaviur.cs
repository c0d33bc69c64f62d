using System.Data;
using DevExpress.XtraEditors;

namespace Sto_Counting
{
    public class ChooseTaviur : XtraForm
    {
        public DataSet ds = new DataSet();
        public CheckEdit chIsHideInactive = new CheckEdit();
        public ComboBoxEdit cbShowUldegdel = new ComboBoxEdit();
    }
}
