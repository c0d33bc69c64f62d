/*
 * Loads or creates one stock-count header, shows it on the form, and on save either runs the
 * save-and-confirm flow or, for a confirmed document, undoes the confirmation in a single
 * transaction. FormLoad runs first and fixes full_id, which every later query and command keys on:
 * an empty value makes it insert a new Doc_Stock row and store the returned identity, otherwise it
 * reads the existing header into the controls. OnSaveClick branches on is_confirmed, which
 * FormLoad sets. Each transactional helper here runs on the caller's SqlTransaction, rolls it back
 * on a SqlException, reports the error and returns false so the caller stops before committing. A
 * negative SqlException.Number is handled as a lost connection: the connection is closed, reopened
 * only if the connectivity check passes, and handed back to DBRes.conn.
 */
using PluginInterface;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Sto_Counting
{
    public partial class FManage : FormPlugin
    {
        /// <summary>
        /// Fills the lookup, sets control state and decides new versus existing document. The
        /// receiver query below uses full_id before a new document replaces it with an identity,
        /// and isLoading is cleared only after every control has been filled.
        /// </summary>
        private void FormLoad(object sender, EventArgs e)
        {
            // Binds the receiver lookup to DM_Folder rows whose mum_id equals the full_id passed
            // in; each item shows receiver and name joined by a space.
            DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = full_id;
            DBRes.Fill(CountData, @"
Select [id],[receiver]+' '+[name]
from [DM_Folder]
where [mum_id]=@full_id
", "DM_Receiver");
            lookUpCounterpart.Properties.DataSource = CountData.Tables["DM_Receiver"];

            // Null and empty arrays both hide the category button; for an existing document the
            // header's is_manage_by_category flag later overrides this.
            if (initial_categ_ids == null || initial_categ_ids.Length == 0) btChooseProductBy.Visible = false;
            else btChooseProductBy.Visible = true;

            bandedGridView.OptionsBehavior.Editable = isEditable;

            // An empty full_id means no document exists yet, so one is created here and left
            // unconfirmed.
            if (full_id == string.Empty)
            {
                is_confirmed = false;

                DateTime now = DateTime.Now;
                // The insert and SELECT @@IDENTITY run as one batch, so ExecuteScalar returns the
                // new header id.
                SqlCommand co = new SqlCommand(@"
INSERT INTO [dbo].[Doc_Stock]
           ([warehouse_id]
           ,[date]
           ,[is_full_day]
           ,[is_qty_huvirah]
           ,[creator_id]
           ,[is_manage_by_category])
     VALUES
           (@warehouse_id
           ,@date
           ,@is_full_day
           ,@is_qty_huvirah
           ,@creator_id
           ,@is_manage_by_category)

SELECT @@IDENTITY
", Conn);
                // Index 0 of cbIsFullDay is full-day mode; the same choice sets @is_full_day below
                // and picks the last argument to ReviseDateTime.
                if (cbIsFullDay.SelectedIndex == 0) co.Parameters.Add("@date", System.Data.SqlDbType.DateTime).Value = ReviseDateTime(deDate.DateTime, now, true);
                else co.Parameters.Add("@date", System.Data.SqlDbType.DateTime).Value = ReviseDateTime(deDate.DateTime, now, false);
                co.Parameters.Add("@warehouse_id", System.Data.SqlDbType.Int).Value = bteWarehouse._choosed_id;
                co.Parameters.Add("@creator_id", System.Data.SqlDbType.Int).Value = UserID;
                if (cbIsFullDay.SelectedIndex == 0) co.Parameters.Add("@is_full_day", System.Data.SqlDbType.Bit).Value = true;
                else co.Parameters.Add("@is_full_day", System.Data.SqlDbType.Bit).Value = false;
                co.Parameters.Add("@is_qty_huvirah", System.Data.SqlDbType.Bit).Value = chIsQtyHuvirah.Checked;
                // The stored flag is the inverse of having initial categories: with categories
                // supplied it is false, which is the value that shows btChooseProductBy when the
                // document is reopened.
                if (initial_categ_ids != null && initial_categ_ids.Length != 0) co.Parameters.Add("@is_manage_by_category", System.Data.SqlDbType.Bit).Value = false;
                else co.Parameters.Add("@is_manage_by_category", System.Data.SqlDbType.Bit).Value = true;
                try
                {
                    // full_id becomes the identity as text; on a SQL error the command is
                    // released, the message shown and the form closed before anything else loads.
                    full_id = co.ExecuteScalar().ToString();
                }
                catch (SqlException ecp)
                {
                    co.Parameters.Clear(); co.Dispose();
                    MessageBox.Show("conn erro: " + ecp.Message);
                    Close();
                    return;
                }
                co.Parameters.Clear(); co.Dispose();

                // Writes one confinement row per supplied category id, reusing one command and
                // clearing its parameters each pass. These inserts are not in a transaction, so
                // each row is kept as soon as it executes, and a failure closes the form after the
                // rows already written.
                if (initial_categ_ids != null && initial_categ_ids.Length != 0)
                {
                    co = new SqlCommand(@"
INSERT INTO [dbo].[Doc_Stock_Category_Confine]
           ([doc_stock_id]
           ,[category_id])
     VALUES
           (@doc_stock_id
           ,@category_id)
", Conn);
                    for (int a = 0; a < initial_categ_ids.Length; a++)
                    {
                        co.Parameters.Clear();
                        co.Parameters.Add("@doc_stock_id", SqlDbType.NVarChar, 50).Value = full_id;
                        co.Parameters.Add("@category_id", SqlDbType.Int).Value = initial_categ_ids[a];
                        try
                        {
                            co.ExecuteNonQuery();
                        }

                        catch (SqlException ecp)
                        {
                            co.Parameters.Clear(); co.Dispose();
                            MessageBox.Show("conn erro: " + ecp.Message);
                            Close();
                            return;
                        }
                    }
                    co.Parameters.Clear(); co.Dispose();
                }
                // is_use_series takes the warehouse's is_afuyot value only when NULL does not
                // contain it; otherwise it keeps whatever value it already had.
                if (!NULL.Contains(bteWarehouse._GetColumnValue("is_afuyot")))
                {
                    is_use_series = (Convert.ToBoolean(bteWarehouse._GetColumnValue("is_afuyot")));
                }
            }

            else
            {
                // Existing document: the header row is read by concatenating full_id into the
                // command text, and all reads below assume the result has at least one row.
                DBRes.Fill(CountData, StringTable.bz(1010918783) + full_id + StringTable.bz(1010903831), "Doc_Stock");
                statusLabel.Text = CountData.Tables["Doc_Stock"].Rows[0][StringTable.bz(1010918869)].ToString();
                deDate.EditValue = CountData.Tables["Doc_Stock"].Rows[0]["date"];
                // Set before the is_afuyot checks below, which read a column back from the same
                // warehouse control.
                bteWarehouse._choosed_id = Convert.ToInt32(CountData.Tables["Doc_Stock"].Rows[0]["warehouse_id"]);
                // Series mode is switched on if either the warehouse flag or the document's
                // is_afuyot_1 is true; nothing here switches it off.
                if ((!NULL.Contains(bteWarehouse._GetColumnValue("is_afuyot")) && Convert.ToBoolean(bteWarehouse._GetColumnValue("is_afuyot")))
                    || (!NULL.Contains(CountData.Tables["Doc_Stock"].Rows[0]["is_afuyot_1"]) && Convert.ToBoolean(CountData.Tables["Doc_Stock"].Rows[0]["is_afuyot_1"])))
                {
                    is_use_series = true;
                }
                
                if (!NULL.Contains(CountData.Tables["Doc_Stock"].Rows[0]["is_qty_huvirah"]))
                {
                    chIsQtyHuvirah.Checked = Convert.ToBoolean(CountData.Tables["Doc_Stock"].Rows[0]["is_qty_huvirah"]);
                }
                // A null or false is_full_day selects index 1 (partial day); only a stored true
                // selects index 0.
                if (NULL.Contains(CountData.Tables["Doc_Stock"].Rows[0]["is_full_day"])||!Convert.ToBoolean(CountData.Tables["Doc_Stock"].Rows[0]["is_full_day"])) 
                    cbIsFullDay.SelectedIndex = 1;
                else cbIsFullDay.SelectedIndex = 0;
                // The button is shown only when is_manage_by_category is present and false; a null
                // flag hides it, the same as true.
                if (!NULL.Contains(CountData.Tables["Doc_Stock"].Rows[0]["is_manage_by_category"])&&!Convert.ToBoolean(CountData.Tables["Doc_Stock"].Rows[0]["is_manage_by_category"]))
                {
                    btChooseProductBy.Visible = true;
                }
                else btChooseProductBy.Visible = false;

                // A null value for this column leaves the checkbox unchecked rather than keeping
                // its previous state.
                if (!NULL.Contains(CountData.Tables["Doc_Stock"].Rows[0][StringTable.bz(1010918519)]))
                {
                    chIsShowUldApp.Checked = Convert.ToBoolean(CountData.Tables["Doc_Stock"].Rows[0][StringTable.bz(1010918519)]);
                }
                else chIsShowUldApp.Checked = false;

                // Only one current_state value counts as unconfirmed; any other value, including
                // an unexpected one, makes the document confirmed and sends the next save down the
                // reverse path.
                if (CountData.Tables["Doc_Stock"].Rows[0]["current_state"].ToString() == StringTable.bz(1010918489)) is_confirmed = false;
                else is_confirmed = true;

                // Loads the category confinement rows joined to category and unit, keeping only
                // categories whose is_stowise is nonzero, under the same table name as the header.
                DBRes.Fill(CountData,@"
SELECT [category_id],[supplier_item_no],[supplier_item_name],u.[code],[explanation],l.id
  FROM [dbo].[Doc_Stock_Category_Confine] l
  left join [dbo].[DM_Item_Category] c
  on l.[category_id]=c.[id]
  left join [dbo].[DM_Unit] u
  on c.[bz_unit_id]=u.[id]
WHERE [doc_stock_id]=" + full_id+@"
AND c.[is_stowise]<>0
"
, "Doc_Stock");
                // When at least one row is present, the first column of the first row seeds the
                // counterpart lookup.
                if (CountData.Tables["Doc_Stock"].Rows.Count > 0)
                {
                    lookUpCounterpart.EditValue = CountData.Tables["Doc_Stock"].Rows[0][0];
                }
            }

            // These edit controls all follow isEditable, while approval, distribution saving and
            // confirmation follow isBatlah instead.
            btnApplySeries.Enabled = isEditable;
            btnDeleteDocument.Enabled = isEditable;
            btnAddLine.Enabled = isEditable;
            btnEditLine.Enabled = isEditable;
            btnDeleteLine.Enabled = isEditable;
            chIsShowUldApp.Enabled = isEditable;
            chIsQtyHuvirah.Enabled = isEditable;
            deDate.Properties.ReadOnly = !isEditable;
            btnImportExcel.Enabled = isEditable;
            btnApproveBatch.Enabled = isBatlah;
            btnSaveDistribution.Enabled = isBatlah;

            // Series columns stay visible only when series mode was switched on above.
            if (!is_use_series)
            {
                bandSeries.Visible = false;
                bandSeriesDetails.Visible = false;
            }
            if (DefaultSettings.IsConnectedDM) btnCardWeight.Visible = true;
            btnConfirm.Enabled = isBatlah;

            isLoading = false;
        }

        /// <summary>
        /// Runs once the form is shown, after FormLoad has fixed full_id; data is reloaded before
        /// lines and lines before form data.
        /// </summary>
        private void OnShownLoadLines(object sender, EventArgs e)
        {
            ReloadData();
            LoadLines();
            LoadFormData();
        }

        /// <summary>
        /// Pushes any value still open in a grid cell editor into the grid's data before the form
        /// goes away.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            bandedGridView.PostEditor();
        }

        /// <summary>
        /// Unconfirmed documents go through validation, totals, a basic save and then a detailed
        /// save that opens the confirm page on success; confirmed documents are reverted inside one
        /// transaction. Every step returns on failure, so later steps never run on a partial
        /// result.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            if (!is_confirmed)
            {
                // A counterpart is required, and the duplicate-date check must pass, before
                // anything is written.
                if (NULL.Contains(lookUpCounterpart.EditValue)) { MessageBox.Show("清点对象为空"); return; }
                if (CheckDuplicateDate()) { MessageBox.Show("$HDS_Label_Has_Empty_Value"); return; }

                // Reloads first when the database is flagged as changed, so totals are saved from
                // current rows.
                if (IsDBChanged) ReloadData();

                // In the is_OF_DB mode the counts are validated and details saved both before and
                // after SaveBasic.
                if (!SaveCountTotals(null)) return;

                if (DefaultSettings.is_OF_DB)
                {
                    if (!ValidateCounts(null)) return;
                    if (!SaveCountDetails(null)) return;
                }

                // Set only by the success delegate, which ShowLoading invokes after SaveBasic
                // succeeds; if it stays false the save stops here.
                bool IfSucceed = false;

                #region 处理
                ShowLoading(new FLoadingForm.TheProcess(SaveBasic), new FLoadingForm.TheActionIfSucceed(delegate { IfSucceed = true; }));
                if (!IfSucceed) return;
                #endregion

                #region 追加
                if (DefaultSettings.is_OF_DB)
                {
                    if (!ValidateCounts(null)) return;
                    if (!SaveCountDetails(null)) return;
                }
                #endregion

                // SaveWithDetails runs under the loading form and opens the confirm page only when
                // it succeeds.
                ShowLoading(new FLoadingForm.TheProcess(SaveWithDetails), new FLoadingForm.TheActionIfSucceed(ShowConfirmPage), "$CSH_Title_Ast_Setup");

                // Reloads only when the detailed save left the document confirmed and the data
                // flagged as changed.
                if (IsDBChanged && is_confirmed) ReloadData();
            }
            
            #region 反审核
            else
            {
                // All reverse steps share this one transaction and commit together.
                // DeleteDocumentLines and ClearDocumentState roll it back themselves before
                // returning false, which is why the early returns do no rollback of their own.
                SqlTransaction _temp_Trans = Conn.BeginTransaction();

                if (DefaultSettings.is_OF_DB)
                {
                    DBRes.Fill(CountData, StringTable.bz(1010919959) + full_id + StringTable.bz(1010920179), "Doc_BinImport", CommandType.Text, false, Conn, _temp_Trans);
                    // Each imported bin row is processed on the same transaction; the state text
                    // passed on depends on whether the row has a doc_occurance_date.
                    foreach (DataRow dr in CountData.Tables["Doc_BinImport"].Rows)
                    {
                        string vou_state_str = StringTable.bz(1010920130);
                        if (!NULL.Contains(dr["doc_occurance_date"])) vou_state_str = StringTable.bz(1010919711);
                        if(!AddUncountedProducts(_temp_Trans, dr["id"].ToString(), vou_state_str)) return;
                    }
                    if (!DeleteCountDetails(_temp_Trans)) return;
                }
                if (!DeleteDocumentLines(_temp_Trans)) return;
                if (!ClearDocumentState(_temp_Trans)) return;

                // Reached only when every step returned true.
                _temp_Trans.Commit();

                // After the revert the document is unconfirmed and flagged as changed, and the
                // reload shows the cleared state.
                IsDBChanged = true;
                is_confirmed = false;
                ReloadData();
            }
            #endregion
        }

        /// <summary>
        /// Writes the form's date, full-day flag, qty flag and the user id against the header
        /// identified by full_id, inside the caller's transaction; it returns false after rolling
        /// back on a SQL error.
        /// </summary>
        private bool UpdateHeaderRow(SqlTransaction _temp_Trans)
        {
            SqlCommand cd = new SqlCommand(string.Empty, Conn);
            cd.Transaction = _temp_Trans;
            cd.CommandTimeout = 600;
            cd.CommandText = StringTable.bz(1010919683);
            cd.Parameters.Add("@date", System.Data.SqlDbType.DateTime).Value = deDate.EditValue;
            if (cbIsFullDay.SelectedIndex == 0) cd.Parameters.Add("@is_full_day", SqlDbType.Bit).Value = true;
            else cd.Parameters.Add("@is_full_day", SqlDbType.Bit).Value = false;
            cd.Parameters.Add("@is_qty_huvirah", System.Data.SqlDbType.Bit).Value = chIsQtyHuvirah.Checked;
            cd.Parameters.Add("@doc_stock_id", System.Data.SqlDbType.NVarChar, 50).Value = full_id;
            cd.Parameters.Add("@creator_id", System.Data.SqlDbType.Int).Value = UserID;
            try
            {
                cd.ExecuteNonQuery();
            }
            catch (SqlException ecp)
            {
                try
                {
                    // Errors from Rollback are swallowed so the message below is still shown when
                    // the transaction is no longer usable.
                    _temp_Trans.Rollback();
                }
                catch { }

                if (ecp.Number >= 0) // normal sql exception
                {
                    SetOrShowErrMsg("Error1:\r\n" + ecp.Message);
                }
                else
                {
                    // Connection-loss branch: the connection is closed and reopened only if the
                    // connectivity check passes; the reopened connection is handed to DBRes, but
                    // the failed command is not retried and false is still returned.
                    try { Conn.Close(); } catch { }
                    #region 自动重连
                    if (CheckForInternetConnection())
                    {
                        try { Conn.Open(); DBRes.conn = Conn; }
                        catch (SqlException ecps) { SetOrShowErrMsg("Error1_1:\r\n" + ecps.Message); } // Error could still occur

                        if (Conn.State == ConnectionState.Open)
                        {
                            SetOrShowErrMsg("conneted to database server");
                        }
                        else SetOrShowErrMsg("Error1_1:\r\n" + ecp.Message);
                    }

                    else SetOrShowErrMsg("internet is closed");
                    #endregion
                }
                return false;
            }
            cd.Dispose();

            return true;
        }

        /// <summary>
        /// Deletes the document's lines in the caller's transaction, with full_id concatenated into
        /// the command text and the user id passed as a parameter; error handling is the same
        /// rollback, report and reconnect sequence.
        /// </summary>
        private bool DeleteDocumentLines(SqlTransaction _temp_Trans)
        {
            SqlCommand cd = new SqlCommand(StringTable.bz(1010921031) + full_id + StringTable.bz(1010903831), Conn);
            cd.Transaction = _temp_Trans;
            cd.CommandTimeout = 600;
            cd.Parameters.Add("@creator_id", System.Data.SqlDbType.Int).Value = UserID;
            try
            {
                cd.ExecuteNonQuery();
            }
            catch (SqlException ecp)
            {
                try
                {
                    _temp_Trans.Rollback();
                }
                catch { }

                if (ecp.Number >= 0) // normal sql exception
                {
                    SetOrShowErrMsg(StringTable.bz(1010920742) + ecp.Message);
                }
                else
                {
                    try { Conn.Close(); } catch { }
                    #region 自动重连
                    if (CheckForInternetConnection())
                    {
                        try { Conn.Open(); DBRes.conn = Conn; }
                        catch (SqlException ecps) { SetOrShowErrMsg("Error1_1:\r\n" + ecps.Message); } // Error could still occur

                        if (Conn.State == ConnectionState.Open)
                        {
                            SetOrShowErrMsg("conneted to database server");
                        }
                        else SetOrShowErrMsg("Error1_1:\r\n" + ecp.Message);
                    }

                    else SetOrShowErrMsg("internet is closed");
                    #endregion
                }
                return false;
            }
            cd.Dispose();

            return true;
        }

        /// <summary>
        /// Posts the count as stock movements in stages on one reused command: a header command
        /// returns a new document id, that document's row supplies a minus and a plus document id,
        /// each line is inserted into one of them by the sign of its quantity, and a final command
        /// runs with both ids. Any SQL error rolls back the whole transaction, including lines
        /// already inserted. The 6000-second timeout covers the whole loop.
        /// </summary>
        private bool PostStockMovements(SqlTransaction _temp_Trans)
        {
            int new_doc_id = -1;
            SetProcessMsg(StringTable.bz(1010920787));

            SqlCommand cd = new SqlCommand(string.Empty, Conn);
            cd.Transaction = _temp_Trans;
            cd.CommandTimeout = 6000;
            cd.CommandText = StringTable.bz(1010920940);
            cd.Parameters.Add("@doc_stock_id", SqlDbType.NVarChar, 200).Value = full_id;
            // Full-day mode posts at midnight at the start of the next day: a value at 15:40 on
            // one day becomes 00:00 on the following day. The cast requires deDate to hold a
            // DateTime.
            if (cbIsFullDay.SelectedIndex == 0)
            {
                DateTime count_date = (DateTime)deDate.EditValue;
                count_date = new DateTime(count_date.Year, count_date.Month, count_date.Day);
                count_date = count_date.AddDays(1);
                cd.Parameters.Add(StringTable.bz(1010924629), SqlDbType.DateTime).Value = count_date;
                cd.Parameters.Add("@is_full_day", SqlDbType.Bit).Value = true;
            }
            // Partial-day mode keeps the time with seconds dropped, so 15:40:27 becomes 15:40:00.
            // An index other than 0 or 1 adds neither date parameter.
            if (cbIsFullDay.SelectedIndex == 1)
            {
                DateTime count_time = (DateTime)deDate.EditValue;
                cd.Parameters.Add(StringTable.bz(1010924629), SqlDbType.DateTime).Value = new DateTime(count_time.Year, count_time.Month, count_time.Day, count_time.Hour, count_time.Minute, 0);
                cd.Parameters.Add("@is_full_day", SqlDbType.Bit).Value = false;
            }
            cd.Parameters.Add("@warehouse_id", SqlDbType.Int).Value = bteWarehouse._choosed_id;
            cd.Parameters.Add(StringTable.bz(1010924612), SqlDbType.Int).Value = lookUpCounterpart.EditValue;
            cd.Parameters.Add("@creator_id", SqlDbType.Int).Value = UserID;

            // Positive and negative totals come from two filtered row sets; rows where the tested
            // column is null under NULL are skipped. The minus total is negated, so amounts of -3
            // and -2 give 5.
            DataRow[] plus_rows = CountData.Tables[countTableName].Select(StringTable.bz(1010924714));
            decimal plus_total = 0;
            foreach (DataRow dr in plus_rows)
            {
                if (!NULL.Contains(dr[StringTable.bz(1010924697)])) plus_total += Convert.ToDecimal(dr[StringTable.bz(1010924692)]);
            }

            DataRow[] minus_rows = CountData.Tables[countTableName].Select(StringTable.bz(1010924793));
            decimal minus_total = 0;
            foreach (DataRow dr in minus_rows)
            {
                if (!NULL.Contains(dr[StringTable.bz(1010924697)])) minus_total += Convert.ToDecimal(dr[StringTable.bz(1010924692)]) * -1;
            }
            cd.Parameters.Add(StringTable.bz(1010924776), SqlDbType.Decimal).Value = plus_total;
            cd.Parameters.Add(StringTable.bz(1010924766), SqlDbType.Decimal).Value = minus_total;
            // The bit is taken from the warehouse only in the is_OF_DB mode with a non-null column
            // value; otherwise false is sent.
            if (DefaultSettings.is_OF_DB && !NULL.Contains(bteWarehouse._GetColumnValue(StringTable.bz(1010924738))))
                cd.Parameters.Add(StringTable.bz(1010910005), SqlDbType.Bit).Value = bteWarehouse._GetColumnValue(StringTable.bz(1010924738));
            else cd.Parameters.Add(StringTable.bz(1010910005), SqlDbType.Bit).Value = false;
            try
            {
                new_doc_id = Convert.ToInt32(cd.ExecuteScalar());
            }
            catch (SqlException ecp)
            {
                try
                {
                    _temp_Trans.Rollback();
                }
                catch { }

                if (ecp.Number >= 0) // normal sql exception
                {
                    SetOrShowErrMsg(StringTable.bz(1010909983) + ecp.Message);
                }
                else
                {
                    try { Conn.Close(); } catch { }
                    #region 自动重连
                    if (CheckForInternetConnection())
                    {
                        try { Conn.Open(); DBRes.conn = Conn; }
                        catch (SqlException ecps) { SetOrShowErrMsg("Error1_1:\r\n" + ecps.Message); } // Error could still occur

                        if (Conn.State == ConnectionState.Open)
                        {
                            SetOrShowErrMsg("conneted to database server");
                        }
                        else SetOrShowErrMsg("Error1_1:\r\n" + ecp.Message);
                    }

                    else SetOrShowErrMsg("internet is closed");
                    #endregion
                }
                return false;
            }

            SetProcessMsg(StringTable.bz(1010910128));
            string minus_doc_id = string.Empty;
            string plus_doc_id = string.Empty;
            // Reads the row created above by its new id; its first row supplies the minus and plus
            // document ids used for every line.
            DBRes.Fill(CountData, StringTable.bz(1010909751) + new_doc_id.ToString(), "Doc_Stock", CommandType.Text, false, Conn, _temp_Trans);
            minus_doc_id = CountData.Tables["Doc_Stock"].Rows[0][StringTable.bz(1010909890)].ToString();
            plus_doc_id = CountData.Tables["Doc_Stock"].Rows[0][StringTable.bz(1010909493)].ToString();

            SetProcessMsg(StringTable.bz(1010909471));
            // Progress is reported every tenth row, before the counter advances, so for 25 rows it
            // shows 0, 10 and 20 of 25.
            DataRow[] line_rows = CountData.Tables[countTableName].Select(StringTable.bz(1010909630));
            cd.CommandText = StringTable.bz(1010909612);
            int counter = 0;
            foreach (DataRow dr in line_rows)
            {
                if (counter % 10 == 0) SetProcessMsg(StringTable.bz(1010911032) + counter.ToString() + StringTable.bz(1010911069) + line_rows.Length.ToString());
                counter++;

                // Parameters are cleared each pass because the same command serves every line.
                cd.Parameters.Clear();
                cd.Parameters.Add(StringTable.bz(1010911051), SqlDbType.Bit).Value = is_use_series;
                cd.Parameters.Add("@warehouse_id", SqlDbType.Int).Value = bteWarehouse._choosed_id;
                cd.Parameters.Add("@date", SqlDbType.DateTime).Value = deDate.EditValue;
                cd.Parameters.Add(StringTable.bz(1010898957), SqlDbType.NVarChar, 200).Value = dr[StringTable.bz(1010902982)];
                cd.Parameters.Add(StringTable.bz(1010911160), SqlDbType.NVarChar, 200).Value = dr[StringTable.bz(1010902582)];
                // The quantity is sent as a magnitude, so -4 becomes 4; the sign instead picks the
                // target document below, negative going to the minus document and zero or positive
                // to the plus document.
                if (Convert.ToDecimal(dr[StringTable.bz(1010924697)]) < 0) cd.Parameters.Add(StringTable.bz(1010911144), SqlDbType.Decimal).Value = Convert.ToDecimal(dr[StringTable.bz(1010924697)]) * -1;
                else cd.Parameters.Add(StringTable.bz(1010911144), SqlDbType.Decimal).Value = Convert.ToDecimal(dr[StringTable.bz(1010924697)]);
                if (!NULL.Contains(dr[StringTable.bz(1010903206)])) cd.Parameters.Add(StringTable.bz(1010911141), SqlDbType.Decimal).Value = dr[StringTable.bz(1010903206)];
                else cd.Parameters.Add(StringTable.bz(1010911141), SqlDbType.Decimal).Value = DBNull.Value;
                if (Convert.ToDecimal(dr[StringTable.bz(1010924697)]) < 0) cd.Parameters.Add("@doc_stock_id", SqlDbType.NVarChar, 200).Value = minus_doc_id;
                else cd.Parameters.Add("@doc_stock_id", SqlDbType.NVarChar, 200).Value = plus_doc_id;
                cd.Parameters.Add("@creator_id", SqlDbType.Int).Value = UserID;
                if (!NULL.Contains(dr[StringTable.bz(1010911115)])) cd.Parameters.Add(StringTable.bz(1010911104), SqlDbType.Decimal).Value = dr[StringTable.bz(1010911115)];
                else cd.Parameters.Add(StringTable.bz(1010911104), SqlDbType.Decimal).Value = DBNull.Value;
                // Without series mode both series parameters are sent as DBNull; with it, a null
                // value and an empty series text are both sent as DBNull.
                if (!is_use_series)
                {
                    cd.Parameters.Add(StringTable.bz(1010899047), SqlDbType.NVarChar, 200).Value = DBNull.Value;
                    cd.Parameters.Add(StringTable.bz(1010911228), SqlDbType.DateTime).Value = DBNull.Value;
                }
                else
                {
                    if (!NULL.Contains(dr[StringTable.bz(1010903234)])) cd.Parameters.Add(StringTable.bz(1010911228), SqlDbType.DateTime).Value = dr[StringTable.bz(1010903234)];
                    else cd.Parameters.Add(StringTable.bz(1010911228), SqlDbType.DateTime).Value = DBNull.Value;
                    if (!NULL.Contains(dr[StringTable.bz(1010903262)]) && dr[StringTable.bz(1010903262)].ToString().Length > 0) cd.Parameters.Add(StringTable.bz(1010899047), SqlDbType.NVarChar, 200).Value = dr[StringTable.bz(1010903262)];
                    else cd.Parameters.Add(StringTable.bz(1010899047), SqlDbType.NVarChar, 200).Value = DBNull.Value;
                }
                if (!NULL.Contains(dr[StringTable.bz(1010903272)])) cd.Parameters.Add(StringTable.bz(1010899018), SqlDbType.Decimal).Value = dr[StringTable.bz(1010903272)];
                else cd.Parameters.Add(StringTable.bz(1010899018), SqlDbType.Decimal).Value = DBNull.Value;
                try
                {
                    cd.ExecuteNonQuery();
                }
                catch (SqlException ecp)
                {
                    try
                    {
                        _temp_Trans.Rollback();
                    }
                    catch { }

                    if (ecp.Number >= 0) // normal sql exception
                    {
                        SetOrShowErrMsg(StringTable.bz(1010911212) + ecp.Message);
                    }
                    else
                    {
                        try { Conn.Close(); } catch { }
                        #region 自动重连
                        if (CheckForInternetConnection())
                        {
                            try { Conn.Open(); DBRes.conn = Conn; }
                            catch (SqlException ecps) { SetOrShowErrMsg("Error1_1:\r\n" + ecps.Message); } // Error could still occur

                            if (Conn.State == ConnectionState.Open)
                            {
                                SetOrShowErrMsg("conneted to database server");
                            }
                            else SetOrShowErrMsg("Error1_1:\r\n" + ecp.Message);
                        }

                        else SetOrShowErrMsg("internet is closed");
                        #endregion
                    }
                    return false;
                }
            }

            // The last step runs one command with both the minus and plus document ids after all
            // lines are inserted.
            SetProcessMsg(StringTable.bz(1010910729));
            cd.Parameters.Clear();
            cd.CommandText = StringTable.bz(1010910886);
            cd.Parameters.Add(StringTable.bz(1010910470), SqlDbType.NVarChar, 200).Value = minus_doc_id;
            cd.Parameters.Add(StringTable.bz(1010910568), SqlDbType.NVarChar, 200).Value = plus_doc_id;
            try
            {
                cd.ExecuteNonQuery();
            }
            catch (SqlException ecp)
            {
                try
                {
                    _temp_Trans.Rollback();
                }
                catch { }

                if (ecp.Number >= 0) // normal sql exception
                {
                    SetOrShowErrMsg(StringTable.bz(1010910545) + ecp.Message);
                }
                else
                {
                    try { Conn.Close(); } catch { }
                    #region 自动重连
                    if (CheckForInternetConnection())
                    {
                        try { Conn.Open(); DBRes.conn = Conn; }
                        catch (SqlException ecps) { SetOrShowErrMsg("Error1_1:\r\n" + ecps.Message); } // Error could still occur

                        if (Conn.State == ConnectionState.Open)
                        {
                            SetOrShowErrMsg("conneted to database server");
                        }
                        else SetOrShowErrMsg("Error1_1:\r\n" + ecp.Message);
                    }

                    else SetOrShowErrMsg("internet is closed");
                    #endregion
                }
                return false;
            }
            cd.Dispose();

            return true;
        }

        /// <summary>
        /// Clears the document's state in the caller's transaction using full_id and the user id; a
        /// SQL error rolls back, reports and returns false as the other helpers do.
        /// </summary>
        private bool ClearDocumentState(SqlTransaction _temp_Trans)
        {
            SqlCommand cd = new SqlCommand(StringTable.bz(1010910704), Conn);
            cd.Transaction = _temp_Trans;
            cd.CommandTimeout = 600;
            cd.Parameters.Add("@doc_stock_id", SqlDbType.NVarChar, 200).Value = full_id;
            cd.Parameters.Add("@creator_id", SqlDbType.Int).Value = UserID;
            try
            {
                cd.ExecuteNonQuery();
            }
            catch (SqlException ecp)
            {
                try
                {
                    _temp_Trans.Rollback();
                }
                catch { }

                if (ecp.Number >= 0) // normal sql exception
                {
                    SetOrShowErrMsg(StringTable.bz(1010912050) + ecp.Message);
                }
                else
                {
                    try { Conn.Close(); } catch { }
                    #region 自动重连
                    if (CheckForInternetConnection())
                    {
                        try { Conn.Open(); DBRes.conn = Conn; }
                        catch (SqlException ecps) { SetOrShowErrMsg("Error1_1:\r\n" + ecps.Message); } // Error could still occur

                        if (Conn.State == ConnectionState.Open)
                        {
                            SetOrShowErrMsg("conneted to database server");
                        }
                        else SetOrShowErrMsg("Error1_1:\r\n" + ecp.Message);
                    }

                    else SetOrShowErrMsg("internet is closed");
                    #endregion
                }
                return false;
            }
            cd.Dispose();

            return true;
        }

    }
}
