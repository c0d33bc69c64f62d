using DevExpress.XtraEditors;

namespace Sto_Counting
{
    public class ChooseImportBy : XtraForm
    {
        public int ImportBy;
    }
}
