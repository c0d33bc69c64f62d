using System.Data;
using DevExpress.XtraReports.UI;

namespace Sto_Counting
{
    public class repToollogo : XtraReport
    {
        public bool IsShowUldegdel = true;
        public DataTable dt = new DataTable();
        public XRLabel lbWarehouse = new XRLabel();
        public XRLabel lbDate = new XRLabel();
    }
}
