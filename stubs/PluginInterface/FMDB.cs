// Stand-in for the host's counterpart chooser module "Sal_Stock.FMDB", opened through ShowModule with
// {selected id, user id}: lists the DM_Folder rows; OK hands back {chosen id, false}, Cancel nothing.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace Sal_Stock
{
    public class FMDB : FormPlugin
    {
        readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        readonly GridView view = new GridView();
        readonly DataSet ds = new DataSet();

        public FMDB()
        {
            Text = "FMDB";
            foreach (string c in new[] { "id", "receiver", "name" }) view.Columns.AddVisible(c);
            view.OptionsBehavior.Editable = false;
            grid.MainView = view;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { grid, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += (s, e) =>
            {
                if (!DBRes.Fill(ds, "SELECT id, receiver, name FROM DM_Folder ORDER BY id", "DM_Folder", CommandType.Text)) return;
                grid.DataSource = ds.Tables["DM_Folder"];
                if (paramList != null && paramList.Length > 0) SetFocusNewRow_OnGrid(view, ds.Tables["DM_Folder"], Convert.ToInt32(paramList[0]), "id");
            };
            FormClosing += (s, e) =>
            {
                DataRow r = view.GetFocusedDataRow();
                if (DialogResult == DialogResult.OK && r != null) resultList = new object[] { r["id"], false };
            };
        }
    }
}
