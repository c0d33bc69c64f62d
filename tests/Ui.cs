using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PluginInterface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sto_Counting.Tests
{
    // Opens screens as the example host does and answers the modal dialogs they show.
    public static class Ui
    {
        // Texts of the modal dialogs answered so far (message boxes and the plug-in's dialogs).
        public static readonly List<string> Dialogs = new List<string>();
        // Called for each modal dialog before it is closed; may set its DialogResult.
        public static Action<Form> OnDialog;
        static Timer timer;

        public static T Open<T>(params string[] args) where T : FormPlugin
        {
            return (T)Open(typeof(T).FullName, args);
        }

        public static FormPlugin Open(string module, params string[] args)
        {
            StartAnswering();
            FormPlugin form = Host.Program.Open(new[] { module }.Concat(args).ToArray());
            // Shown runs inside Show here; an error in it is what the host's thread-exception dialog shows.
            try { form.Show(); } catch (Exception e) { Dialogs.Add("ThreadExceptionDialog: " + e.Message); }
            Application.DoEvents();
            return form;
        }

        static void StartAnswering()
        {
            if (timer != null) return;
            timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Dialogs.Add(f.GetType().Name + ": " + string.Join(" ", AllControls(f).Select(c => c.Text)));
                    DialogResult r = DialogResult.Cancel;
                    if (OnDialog != null) { OnDialog(f); r = f.DialogResult == DialogResult.None ? r : f.DialogResult; }
                    f.DialogResult = r;
                }
            };
            timer.Start();
        }

        static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (Control y in AllControls(x)) yield return y; }
        }

        // Runs a private handler or method of the form, as the control that is wired to it does.
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            object r = m.Invoke(target, args);
            Application.DoEvents();
            return r;
        }

        // Runs SQL with the values @p0, @p1... on a connection of its own and returns the first value.
        public static object Db(string sql, params object[] args)
        {
            using (var c = new SqlConnection(Environment.GetEnvironmentVariable("STO_CONN") ?? ConfigurationManager.AppSettings["ConnectionString"]))
            using (var cmd = new SqlCommand(sql, c))
            {
                c.Open();
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return cmd.ExecuteScalar();
            }
        }

        // The texts of the message boxes answered while the action runs.
        public static string[] Boxes(Action a)
        {
            var texts = new List<string>();
            OnDialog = d => texts.Add(Convert.ToString(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d)));
            try { a(); } finally { OnDialog = null; }
            return texts.ToArray();
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
