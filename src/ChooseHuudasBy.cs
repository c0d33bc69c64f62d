/*
 * Modal choice between printing the count sheet by category or by shelf. Category starts checked.
 * IsByCategory reads the radio state after the dialog closes, so shelf means only that category is
 * not checked.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Sto_Counting
{
    /// <summary>
    /// Asks how the count sheet is printed: by category or by shelf.
    /// </summary>
    public class ChooseHuudasBy : XtraForm
    {
        private RadioButton rbCategory = new RadioButton { Text = "Ангиллаар", Checked = true, Dock = DockStyle.Top };
        private RadioButton rbShelf = new RadioButton { Text = "Тавиураар", Dock = DockStyle.Top };

        public ChooseHuudasBy()
        {
            Text = "Хэвлэх";
            // There is only an OK button, so closing the window returns a non-OK result, which
            // PrintStockReport treats as a cancel.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { rbShelf, rbCategory, ok });
            AcceptButton = ok;
        }

        public bool IsByCategory
        {
            get { return rbCategory.Checked; }
        }
    }
}
