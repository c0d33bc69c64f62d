using System.Data;
using DevExpress.XtraReports.UI;

namespace Sto_Counting
{
    public class repToollogo_taviuraar : XtraReport
    {
        public bool IsShowUldegdel = true;
        public DataTable Items = new DataTable();
        public XRLabel lbWarehouse = new XRLabel();
        public XRLabel lbDate = new XRLabel();
    }
}
