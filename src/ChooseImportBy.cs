using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Sto_Counting
{
    /// <summary>
    /// Asks how the rows of an Excel file are matched to the count: 0 by product code, 1 by barcode.
    /// </summary>
    public class ChooseImportBy : XtraForm
    {
        public int ImportBy;
        private RadioButton rbCode = new RadioButton { Text = "Барааны кодоор", Checked = true, Dock = DockStyle.Top };
        private RadioButton rbBarcode = new RadioButton { Text = "Бар кодоор", Dock = DockStyle.Top };

        public ChooseImportBy()
        {
            Text = "Excel-ээс оруулах";
            rbBarcode.CheckedChanged += (s, e) => ImportBy = rbBarcode.Checked ? 1 : 0;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Болих", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { rbBarcode, rbCode, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
