// Stand-in for the host's lookup button-edit (PluginInterface._btnEdit): a LookUpEdit over the
// rows of its module's SQL, with the chosen row's id in _choosed_id.
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PluginInterface
{
    public class _btnEdit : LookUpEdit
    {
        public delegate void topmost();
        public delegate void dbchange();
        public delegate void valuechanged(object[] choosed_data);

        public event topmost _topmost;
        public event dbchange _dbchange;
        public event valuechanged _valuechanged;

        public DataSet ds = new DataSet();
        public string _moduleName = "";
        public int _user_id = -1;
        public bool IsForBarcode;
        string sql = "", viewValue = "";

        public _btnEdit()
        {
            Properties.ValueMember = "id";
            EditValueChanged += (s, e) => _valuechanged?.Invoke(Properties.FindRow(EditValue)?.ItemArray);
            ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Delete) { EditValue = null; return; }
                _topmost?.Invoke();
                ShowPopup();
            };
        }

        // A full SELECT, or the filter of the module's own rows; setting it loads ds.
        public string _sSQL
        {
            get { return sql; }
            set
            {
                sql = value ?? "";
                if (sql == "") return;
                string text = sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase) ? sql : "SELECT * FROM [" + _moduleName + "] " + sql;
                if (FormPlugin.DBRes.Fill(ds, text, "list", CommandType.Text))
                    SetWithoutLoad(ds.Tables["list"], viewValue);
            }
        }

        public string _sViewValue
        {
            get { return viewValue; }
            set { viewValue = value ?? ""; Properties.DisplayMember = viewValue; }
        }

        // Shows these rows without asking the database.
        public void SetWithoutLoad(DataTable rows, string viewMember)
        {
            if (rows.DataSet != ds) { ds.Tables.Clear(); ds.Tables.Add(rows.Copy()); rows = ds.Tables[0]; }
            _sViewValue = viewMember;
            Properties.DataSource = rows;
        }

        public int _choosed_id
        {
            get { return FormPlugin.NULL.Contains(EditValue) ? -1 : Convert.ToInt32(EditValue); }
            set { EditValue = value == -1 ? null : (object)value; }
        }

        public object _GetColumnValue(string fieldName) { return GetColumnValue(fieldName); }
    }
}
