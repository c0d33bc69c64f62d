/*
 * Runs the save, approval and reload steps of a count against the shared connection Conn and the
 * shared CountData dataset. Each save routine opens one transaction, runs helper steps in a fixed
 * order and shows progress text through SetProcessMsg. It returns at the first helper that reports
 * false, and commits only after every step has succeeded. Several steps fill a named table of
 * CountData inside the open transaction and then loop over its rows. LoadRecords fills a table
 * that BindGrid then shows in excludedGrid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using PluginInterface;
using DevExpress.XtraEditors.Repository;
namespace Sto_Counting
{
    public partial class FManage : PluginInterface.FormPlugin
    {
        /// <summary>
        /// Hands a new transaction to ExecuteWithRetry, and commits and sets IsDBChanged only when
        /// that call returns true.
        /// </summary>
        private void SaveBasic()
        {
            SqlTransaction trans = Conn.BeginTransaction();
            PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010950549));
            if (!ExecuteWithRetry(trans))
                return;
            trans.Commit();
            IsDBChanged = true;
        }
        /// <summary>
        /// Saves the header only when is_OF_DB is set, then posts stock movements and updates the
        /// header row. With is_OF_DB it then copies a header for each fetched row, deletes the
        /// details, and deletes the header when the total is positive.
        /// </summary>
        private void SaveWithDetails()
        {
            SqlTransaction trans = Conn.BeginTransaction();

            PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010950598));
            if (DefaultSettings.is_OF_DB && !SaveCountHeader(trans))
                return;

            PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010950257));
            if (!PostStockMovements(trans))
                return;

            PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010950318));
            if (!UpdateHeaderRow(trans))
                return;

            if (DefaultSettings.is_OF_DB)
            {
                // The query text is built by placing full_id between two string-table pieces. It
                // runs inside trans, so it sees rows written by the earlier steps of this same
                // transaction.
                PluginInterface.FormPlugin.DBRes.Fill(CountData, StringTable.bz(1010950379) + full_id + StringTable.bz(1010920179), StringTable.bz(1010920145), CommandType.Text, false, Conn, trans);
                foreach (DataRow tmp_bat_lot_drw in CountData.Tables[StringTable.bz(1010920145)].Rows)
                {
                    // in_out starts at a default and switches to the other value when the row's
                    // column value is not among those held in NULL.
                    string in_out = StringTable.bz(1010920130);
                    if (!NULL.Contains(tmp_bat_lot_drw[StringTable.bz(1010919735)]))
                        in_out = StringTable.bz(1010919711);

                    PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010952022));
                    if (!CopyCountHeader(trans, tmp_bat_lot_drw[StringTable.bz(1010897478)].ToString(), in_out))
                        return;
                }

                PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010952151));
                if (!DeleteCountDetails(trans))
                    return;

                // The && short-circuits: DeleteCountHeader runs only when TotalEdit.Value is above
                // zero. A zero total skips the delete, yet the transaction is still committed.
                if (TotalEdit.Value > 0 && !DeleteCountHeader(trans))
                    return;
            }

            trans.Commit();
            IsDBChanged = true;
        }
        private void ShowConfirmPage()
        {
            is_confirmed = true;
            mainTabControl.SelectedTabPage = distributionTabPage;
        }

        /// <summary>
        /// Inserts one row per record picked by the Select filter, reusing one command inside one
        /// transaction. Progress shows a running index against the total; with 3 matching rows, the
        /// messages show 1, 2 and 3, each against 3.
        /// </summary>
        private void InsertSeriesRows()
        {
            SqlCommand cmd = new SqlCommand(string.Empty, Conn);
            SqlTransaction trans = Conn.BeginTransaction();
            cmd.Transaction = trans;

            cmd.CommandText = StringTable.bz(1010951764);

            DataRow[] ctnDrs = CountData.Tables[countTableName].Select(StringTable.bz(1010951351));
            string totalNewCtn = ctnDrs.Length.ToString();
            int i = 0;
            foreach (DataRow drw in ctnDrs)
            {
                i++;
                PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010953011) + i.ToString() + StringTable.bz(1010911069) + totalNewCtn + StringTable.bz(1010953002));

                // Null columns leave these at 0 or empty. The two series values are read only when
                // is_use_series is true, and otherwise are sent as 0 and empty.
                decimal unconfirmed_qty = 0, unconfirmed_squ_qty = 0;
                string unconfirmed_squ = string.Empty;
                if (!NULL.Contains(drw[StringTable.bz(1010903206)]))
                    unconfirmed_qty = Convert.ToDecimal(drw[StringTable.bz(1010903206)]);

                if (is_use_series)
                {
                    if (!NULL.Contains(drw[StringTable.bz(1010903272)]))
                        unconfirmed_squ_qty = Convert.ToDecimal(drw[StringTable.bz(1010903272)]);

                    if (!NULL.Contains(drw[StringTable.bz(1010903262)]))
                        unconfirmed_squ = drw[StringTable.bz(1010903262)].ToString();

                }

                // The parameters are cleared for each row because the command object is reused,
                // and adding the same names again would leave duplicates on it.
                cmd.Parameters.Clear();
                cmd.Parameters.Add(StringTable.bz(1010905679), SqlDbType.NVarChar, 50).Value = this.full_id;
                cmd.Parameters.Add(StringTable.bz(1010898957), SqlDbType.NVarChar, 200).Value = drw[StringTable.bz(1010902982)];
                cmd.Parameters.Add(StringTable.bz(1010911160), SqlDbType.NVarChar, 50).Value = drw[StringTable.bz(1010902582)];
                cmd.Parameters.Add(StringTable.bz(1010911144), SqlDbType.Decimal).Value = drw[StringTable.bz(1010903291)];
                cmd.Parameters.Add(StringTable.bz(1010911141), SqlDbType.Decimal).Value = unconfirmed_qty;
                cmd.Parameters.Add(StringTable.bz(1010899018), SqlDbType.Decimal).Value = unconfirmed_squ_qty;
                cmd.Parameters.Add(StringTable.bz(1010899047), SqlDbType.NVarChar, 200).Value = unconfirmed_squ;
                cmd.Parameters.Add(StringTable.bz(1010899068), SqlDbType.Bit).Value = is_use_series;
                cmd.Parameters.Add(StringTable.bz(1010908687), SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    // A transaction that has already ended has no Connection, so the rollback is
                    // tried only while one remains. Any error from the rollback itself is ignored
                    // so that the message below still shows. The method then returns without
                    // committing, and the remaining rows are not sent.
                    if (trans != null && trans.Connection != null)
                    {
                        try
                        {
                            trans.Rollback();
                        }
                        catch
                        {
                        }
                    }
                    PluginInterface.FormPlugin.SetOrShowErrMsg(StringTable.bz(1010952993) + ex.Message);
                    return;
                }
            }
            // Reached only when every row was inserted without a SqlException, so the commit
            // covers all of them together.
            cmd.Dispose();
            trans.Commit();
            IsDBChanged = true;
        }

        private void ReloadRecords()
        {
            ReloadData();
        }
        private void ApproveCount()
        {
            // A null transaction is passed and the success result is discarded.
            ExecuteWithRetry(null);
        }

        private void ReloadSummary()
        {
            // The defaults must be loaded before the totals are recalculated from them.
            LoadDefaultSummary();
            RecalculateTotals();
        }
        /// <summary>
        /// Saves the totals first. With is_OF_DB it then saves the header and details and adds
        /// uncounted products for each fetched row. After that it deletes the details, queries
        /// again, and copies a header per row. Any false result returns before the commit.
        /// </summary>
        private void SaveVerified()
        {
            SqlTransaction trans = Conn.BeginTransaction();
            if (!SaveCountTotals(trans))
                return;

            if (DefaultSettings.is_OF_DB)
            {
                if (!SaveCountHeader(trans))
                    return;
                if (!SaveCountDetails(trans))
                    return;

                PluginInterface.FormPlugin.DBRes.Fill(CountData, StringTable.bz(1010919959) + full_id + StringTable.bz(1010920179), StringTable.bz(1010920145), CommandType.Text, false, Conn, trans);
                foreach (DataRow tmp_bat_lot_drw in CountData.Tables[StringTable.bz(1010920145)].Rows)
                {
                    string in_out = StringTable.bz(1010920130);
                    if (!NULL.Contains(tmp_bat_lot_drw[StringTable.bz(1010919735)]))
                        in_out = StringTable.bz(1010919711);

                    if (!AddUncountedProducts(trans, tmp_bat_lot_drw[StringTable.bz(1010897478)].ToString(), in_out))
                        return;
                }
                if (!DeleteCountDetails(trans))
                    return;

                // The same query runs again after DeleteCountDetails, inside the same transaction,
                // so the header copies below work from the rows as they stand after that delete.
                PluginInterface.FormPlugin.DBRes.Fill(CountData, StringTable.bz(1010919959) + full_id + StringTable.bz(1010920179), StringTable.bz(1010920145), CommandType.Text, false, Conn, trans);
                foreach (DataRow tmp_bat_lot_drw in CountData.Tables[StringTable.bz(1010920145)].Rows)
                {
                    string in_out = StringTable.bz(1010920130);
                    if (!NULL.Contains(tmp_bat_lot_drw[StringTable.bz(1010919735)]))
                        in_out = StringTable.bz(1010919711);

                    PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010952022));
                    if (!CopyCountHeader(trans, tmp_bat_lot_drw[StringTable.bz(1010897478)].ToString(), in_out))
                        return;
                }

                // As in SaveWithDetails, a total of zero or less keeps the header.
                if (TotalEdit.Value > 0)
                {
                    PluginInterface.FormPlugin.SetProcessMsg(StringTable.bz(1010952151));
                    if (!DeleteCountHeader(trans))
                        return;
                }
            }
            trans.Commit();
        }

        private void ActionIfSucceedForSave()
        {
            // The flag is set before ReloadData, so it is already set by the time the data is
            // refreshed.
            IsDBChanged = true;
            ReloadData();
        }

        private void LoadRecords()
        {
            // The parameter is added to DBRes before Fill. The query text comes from the resource
            // manager under a fixed culture, so it does not vary with the user's locale.
            DBRes.AddParam(new SqlParameter(StringTable.bz(1010905679), SqlDbType.NVarChar)).Value = full_id;
            DBRes.Fill(CountData, UiStrings.GetResourceManager().GetString(StringTable.bz(1010953148), CultureInfo.GetCultureInfo(StringTable.bz(1010908719))), excludedTableName, CommandType.Text, false, Conn, null);
        }
        private void BindGrid()
        {
            // Binds to the table that LoadRecords fills, so LoadRecords has to run first.
            excludedGrid.DataSource = CountData.Tables[excludedTableName];
        }
    }
}
