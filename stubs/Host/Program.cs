// The short example that does the host's part: reads its settings, opens the connection, sets the
// host's shared state and opens the plug-in screen named on its command line, as ShowModule does.
//   Host.exe [Module] [full_id] [field=value ...]   (default Sto_Counting.FManage, new count from the start dialog)
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace Host
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // The host's error dialog: an error in a screen's Load, Shown or handler is shown, the screen stays open.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => FormPlugin.SetOrShowErrMsg(e.Exception.Message);
            FormPlugin start = null;
            // A new count with no start values begins with the start dialog; Cancel ends.
            if (args.Length == 0 || args[0] == "Sto_Counting.FManage" && !args.Skip(1).Any(a => !a.Contains("=") || a.StartsWith("deDate=") || a.StartsWith("bteWarehouse=")))
            {
                start = Open(new[] { "Sto_Counting.FInitialFields" });
                if (start.ShowDialog() != DialogResult.OK) return;
            }
            FormPlugin form = Open(args);
            if (start != null)
            {
                ((BaseEdit)Field(form, "bteWarehouse")).EditValue = ((_btnEdit)Field(start, "bteWarehouse"))._choosed_id;
                ((BaseEdit)Field(form, "deDate")).EditValue = ((BaseEdit)Field(start, "deDate")).EditValue;
                ((ComboBoxEdit)Field(form, "cbIsFullDay")).SelectedIndex = ((ComboBoxEdit)Field(start, "cbIsFullDay")).SelectedIndex;
                ((CheckEdit)Field(form, "chIsQtyHuvirah")).Checked = ((RadioButton)Field(start, "rbIsQtyHuvirah")).Checked;
            }
            // A dialog module (it has a Cancel button) is shown modally, as the host shows it.
            if (form.CancelButton != null) { form.ShowDialog(); return; }
            // Shown runs inside Show here; an error in it goes to the thread-exception dialog, as from the message loop.
            try { form.Show(); } catch (Exception e) { Application.OnThreadException(e); }
            Application.Run(form);
        }

        static object Field(FormPlugin form, string name) { return form.GetType().GetField(name).GetValue(form); }

        // Makes the module's form ready to show, with its fields set from the arguments.
        public static FormPlugin Open(string[] args)
        {
            var s = ConfigurationManager.AppSettings;
            SqlConnection conn = new SqlConnection(Environment.GetEnvironmentVariable("STO_CONN") ?? s["ConnectionString"]);
            try { conn.Open(); }
            catch (SqlException e) { FormPlugin.SetOrShowErrMsg(e.Message); }
            FormPlugin.DBRes.conn = conn;
            FormPlugin.UserID = int.Parse(s["UserID"]);
            FormPlugin.DefaultSettings.is_OF_DB = bool.Parse(s["is_OF_DB"]);
            FormPlugin.DefaultSettings.IsConnectedDM = bool.Parse(s["IsConnectedDM"]);
            FormPlugin.DefaultSettings.is_no_hasah_strict = bool.Parse(s["is_no_hasah_strict"]);
            FormPlugin.DefaultSettings.active_warehouse_id = int.Parse(s["active_warehouse_id"]);
            FormPlugin.DefaultSettings.DM_DBName = s["DM_DBName"];

            Assembly plugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sto_Counting.dll"));
            string name = args.Length > 0 ? args[0] : "Sto_Counting.FManage";
            FormPlugin form = (FormPlugin)Activator.CreateInstance(plugin.GetType(name, true));
            form.Conn = conn;
            form.isEditable = bool.Parse(s["isEditable"]);
            form.isBatlah = bool.Parse(s["isBatlah"]);
            form.is_can_see_cost = bool.Parse(s["is_can_see_cost"]);
            form.isLoading = true;
            form.paramList = args.Skip(1).Where(a => !a.Contains("=")).ToArray<object>();
            if (form.paramList.Length > 0) SetField(form, "full_id", (string)form.paramList[0]);
            foreach (string a in args.Skip(1).Where(a => a.Contains("=")))
                SetField(form, a.Substring(0, a.IndexOf('=')), a.Substring(a.IndexOf('=') + 1));
            return form;
        }

        // Sets a public field of the module, as a host hands a module its values.
        static void SetField(FormPlugin form, string field, string value)
        {
            FieldInfo f = form.GetType().GetField(field);
            if (f == null) return;
            // An editor (date, lookup, check) takes the value as its EditValue.
            PropertyInfo edit = f.FieldType.GetProperty("EditValue");
            if (edit != null)
            {
                edit.SetValue(f.GetValue(form), int.TryParse(value, out int i) ? i : bool.TryParse(value, out bool b) ? b : DateTime.TryParse(value, out DateTime d) ? (object)d : value);
                return;
            }
            Type t = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
            string[] parts = value.Split(',');
            Array items = Array.CreateInstance(t, parts.Length);
            for (int i = 0; i < parts.Length; i++) items.SetValue(Convert.ChangeType(parts[i], t), i);
            f.SetValue(form, f.FieldType.IsArray ? items : items.GetValue(0));
        }
    }
}
