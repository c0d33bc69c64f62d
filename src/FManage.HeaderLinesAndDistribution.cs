/*
 * Header, lines and distribution handlers of the counting form. Header handlers each write one
 * field of the document keyed by full_id and set IsDBChanged. When a SqlException has a negative
 * Number they close and reopen Conn and republish it to FormPlugin.DBRes.conn. Line handlers
 * refill the tLines table through DBRes, then open detail dialogs or delete a line. The
 * distribution handlers load totals, summary fields and the distribution table into CountData, and
 * they keep TotalEdit and the balance row in step as tare, weight, quantity or amount change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;

using PluginInterface;

namespace Sto_Counting
{
	public partial class FManage : FormPlugin
    {
        #region Header and toolbar

        private void SaveDocumentDate(object sender, EventArgs e)
        {
            // Skips writes while data is loading. isFirstLoad also blocks the call that the
            // assignment to deDate.EditValue at the end of this method can raise through the
            // editor's change event.
            if (isLoading) { return; }
            if (!isFirstLoad) { return; } 
            
            DateTime temp = DateTime.Now;
            try
            {
                // An edit value that cannot be converted to a date is ignored without saving.
                temp = Convert.ToDateTime(this.deDate.EditValue);
            }
            catch
            {
                return;
            }


            SqlCommand comm = new SqlCommand(SQLRes.Sto_Counting__FManage_SaveDocumentDate_comm_CommandText, this.Conn);
            DateTime now = DateTime.Now;
            DateTime datetime = now;
            // Index 0 of cbIsFullDay selects the true form of ReviseDateTime. The revised value is
            // both saved and written back into deDate.
            if (this.cbIsFullDay.SelectedIndex == 0)
                datetime = ReviseDateTime(temp, now, true);
            else
                datetime = ReviseDateTime(temp, now, false);
            comm.Parameters.Add("@datetime", SqlDbType.DateTime).Value = datetime;
            comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = this.full_id;
            comm.Parameters.Add("@user_id", SqlDbType.Int).Value = FormPlugin.UserID;

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // A non-negative number is a server-side error and is only reported. A negative
                // number means the connection dropped, so a reconnect is tried, but the statement
                // is not run again.
                if (ex.Number >= 0)
                {
                    FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException + ex.Message);
                }
                else
                {
                    try
                    {
                        this.Conn.Close();
                    }
                    catch { }

                    if (FormPlugin.CheckForInternetConnection())
                    {
                        try
                        {
                            this.Conn.Open();
                            // The reopened connection is handed to DBRes so its later Fill calls
                            // use it.
                            FormPlugin.DBRes.conn = this.Conn;
                        }
                        catch (SqlException reconnectEx)
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException1 + reconnectEx.Message);
                        }

                        // The result is reported from the connection state, which also covers a
                        // failed Open caught above.
                        if (this.Conn.State == ConnectionState.Open)
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException2);
                        }
                        else
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException1 + ex.Message);
                        }
                    }
                    else
                    {
                        FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException3);
                    }
                }
                comm.Dispose();
                return;
            }
            comm.Dispose();
            this.IsDBChanged = true;
            // isFirstLoad is cleared around the assignment so any handler call it causes returns
            // at the guard, and it is set again afterwards.
            this.isFirstLoad = false;
            this.deDate.EditValue = datetime;
            this.isFirstLoad = true;
        }

        private void SaveQtyHuvirahFlag(object sender, EventArgs e)
        {
            // Saves the chIsQtyHuvirah check box for full_id. Error handling is the same as in
            // SaveDocumentDate.
            if (isLoading) { return; }

            SqlCommand comm = new SqlCommand(SQLRes.Sto_Counting__FManage_SaveQtyHuvirahFlag_comm_CommandText, this.Conn);
            comm.Parameters.Add("@is_Huvirah", SqlDbType.Bit).Value = chIsQtyHuvirah.Checked;
            comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = this.full_id;
            comm.Parameters.Add("@user_id", SqlDbType.Int).Value = FormPlugin.UserID;

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                if (ex.Number >= 0)
                {
                    FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException + ex.Message);
                }
                else
                {
                    try
                    {
                        this.Conn.Close();
                    }
                    catch { }

                    if (FormPlugin.CheckForInternetConnection())
                    {
                        try
                        {
                            this.Conn.Open();
                            FormPlugin.DBRes.conn = this.Conn;
                        }
                        catch (SqlException reconnectEx)
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException1 + reconnectEx.Message);
                        }

                        if (this.Conn.State == ConnectionState.Open)
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException2);
                        }
                        else
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException1 + ex.Message);
                        }
                    }
                    else
                    {
                        FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException4);
                    }
                }
                comm.Dispose();
                return;
            }
            comm.Dispose();
            this.IsDBChanged = true;
        }

        private void ChooseAndCopyProduct(object sender, EventArgs e)
        {
            SqlCommand comm;
            // Opens ChooseProductBy for this document. Nothing is written unless the dialog
            // returns OK.
            ChooseProductBy form = new ChooseProductBy();
            form.Conn = this.Conn;
            form.full_id = this.full_id;
            if (form.ShowDialog() == DialogResult.OK)
            {
                comm = new SqlCommand(string.Empty, this.Conn);
                // Three steps run in one transaction: a first statement for full_id, one statement
                // per chosen row, and a final statement. Any failure rolls back, releases the
                // command and dialog, shows the error and returns, so the copy is written in full
                // or not at all.
                SqlTransaction SqlTran = this.Conn.BeginTransaction();
                comm.Transaction = SqlTran;
                comm.CommandText = SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText;
                comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = this.full_id;

                try
                {
                    comm.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    try
                    {
                        SqlTran.Rollback();
                    }
                    catch { }
                    comm.Parameters.Clear();
                    comm.Dispose();
                    form.Dispose();
                    FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_SqlException + ex.Message);
                    return;
                }

                comm.Parameters.Clear();
                comm.CommandText = SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText1;
                // Only rows of the dialog's first table that pass the SQLRes filter are sent, each
                // with its sto_pe_iid value.
                foreach (DataRow chosenRow in form.ds.Tables[0].Select(SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_Select))
                {
                    comm.Parameters.Clear();
                    comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = this.full_id;
                    comm.Parameters.Add(SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_SqlParameter, SqlDbType.Int).Value = chosenRow["sto_pe_iid"];

                    try
                    {
                        comm.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        try
                        {
                            SqlTran.Rollback();
                        }
                        catch { }
                        comm.Parameters.Clear();
                        comm.Dispose();
                        form.Dispose();
                        FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_SqlException1 + ex.Message);
                        return;
                    }
                }

                comm.Parameters.Clear();
                comm.CommandText = SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText2;
                comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = this.full_id;

                try
                {
                    comm.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    try
                    {
                        SqlTran.Rollback();
                    }
                    catch { }
                    comm.Parameters.Clear();
                    comm.Dispose();
                    form.Dispose();
                    FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_SqlException2 + ex.Message);
                    return;
                }

                comm.Parameters.Clear();
                try
                {
                    SqlTran.Commit();
                }
                catch (SqlException ex)
                {
                    comm.Dispose();
                    form.Dispose();
                    FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_ChooseAndCopyProduct_SqlException2 + ex.Message);
                    return;
                }
                comm.Dispose();
                // After a successful commit the document and the lines grid are reloaded.
                ReloadData();
                LoadLines();
            }
            form.Dispose();
        }

        private void SaveShowUldAppFlag(object sender, EventArgs e)
        {
            if (isLoading) { return; }

            // Saves the chIsShowUldApp check box for full_id. It reuses the SaveDocumentDate
            // message resources and the same reconnect handling.
            SqlCommand comm = new SqlCommand(SQLRes.Sto_Counting__FManage_SaveShowUldAppFlag_comm_CommandText, this.Conn);
            comm.Parameters.Add(SQLRes.Sto_Counting__FManage_SaveShowUldAppFlag_SqlParameter, SqlDbType.Bit).Value = chIsShowUldApp.Checked;
            comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = this.full_id;
            comm.Parameters.Add("@user_id", SqlDbType.Int).Value = FormPlugin.UserID;

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                if (ex.Number >= 0)
                {
                    FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException + ex.Message);
                }
                else
                {
                    try
                    {
                        this.Conn.Close();
                    }
                    catch { }

                    if (FormPlugin.CheckForInternetConnection())
                    {
                        try
                        {
                            this.Conn.Open();
                            FormPlugin.DBRes.conn = this.Conn;
                        }
                        catch (SqlException reconnectEx)
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException1 + reconnectEx.Message);
                        }

                        if (this.Conn.State == ConnectionState.Open)
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException2);
                        }
                        else
                        {
                            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException1 + ex.Message);
                        }
                    }
                    else
                    {
                        FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_SaveDocumentDate_SqlException3);
                    }
                }
                comm.Dispose();
                return;
            }
            comm.Dispose();
            this.IsDBChanged = true;
        }

        private void DeleteDocument(object sender, EventArgs e)
        {
            // Removes the document for full_id without asking here. On success the data is
            // reloaded and a message is shown.
            SqlCommand comm = new SqlCommand(SQLRes.Sto_Counting__FManage_DeleteDocument_comm_CommandText, this.Conn);
            comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = this.full_id;
            comm.Parameters.Add("@user_id", SqlDbType.Int).Value = FormPlugin.UserID;

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                FormPlugin.SetOrShowErrMsg(ex.Message);
                return;
            }
            comm.Dispose();
            ReloadData();
            FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_DeleteDocument_Msg);
        }

        private void ConfirmAndApply(object sender, EventArgs e)
        {
            // Asks once before applying. A second question is asked only when the count table has
            // rows that match the SQLRes filter. InsertSeriesRows then runs under the loading
            // form, and ReloadRecords runs if it succeeds.
            if (MessageBox.Show(SQLRes.Sto_Counting__FManage_ConfirmAndApply_MessageBoxShow, SQLRes.Sto_Counting__FManage_DeleteLine_MessageBoxShow1, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            if (this.CountData.Tables[countTableName].Select(SQLRes.Sto_Counting__FManage_ConfirmAndApply_Select).Length != 0 && MessageBox.Show(SQLRes.Sto_Counting__FManage_ConfirmAndApply_MessageBoxShow1, SQLRes.Sto_Counting__FManage_DeleteLine_MessageBoxShow1, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            PluginInterface.FormPlugin.ShowLoading(new PluginInterface.FLoadingForm.TheProcess(InsertSeriesRows), new PluginInterface.FLoadingForm.TheActionIfSucceed(ReloadRecords), SQLRes.Sto_Counting__FManage_ConfirmAndApply_ShowLoading);
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            ReloadData();
        }

        private void OpenProductUldHistory(object sender, EventArgs e)
        {
            // Reads PRODUCT_ID from the focused row of whichever tab is selected. With no focused
            // row the read throws and the method returns. On any other tab group_num stays empty.
            string group_num = string.Empty;
            if (this.mainTabControl.SelectedTabPage == countTabPage)
            {
                try
                {
                    group_num = this.bandedGridView.GetFocusedDataRow()["PRODUCT_ID"].ToString();
                }
                catch
                {
                    return;
                }
            }
            if (this.mainTabControl.SelectedTabPage == linesTabPage)
            {
                try
                {
                    group_num = this.gvLines.GetFocusedDataRow()["PRODUCT_ID"].ToString();
                }
                catch
                {
                    return;
                }
            }
            PluginForms.FProductUldThruHistory form = new PluginForms.FProductUldThruHistory{group_num = group_num, Conn = this.Conn};
            form.lueWarehouse.EditValue = this.bteWarehouse._choosed_id;
            form.is_can_see_cost = this.is_can_see_cost;
            // The history range starts one day before the document date and ends now, filtered by
            // the warehouse chosen in bteWarehouse.
            form.deDateStart.EditValue = this.deDate.DateTime.AddDays(-1.0);
            form.deDateEnd.EditValue = DateTime.Now;
            form.ShowDialog();
            form.Dispose();
        }

        private void OnUldHistoryClick(object sender, EventArgs e)
        {
            this.OpenProductUldHistory(null, null);
        }

        private void OpenHistory(object sender, EventArgs e)
        {
            FHistory form = new FHistory{Conn = this.Conn, full_id = this.full_id};
            form.ShowDialog();
            form.Dispose();
        }
        #endregion
        #region Lines tab
        public void LoadLines()
        {
            // Keeps the focused row across the refill. If the old handle is now past the end,
            // focus goes to the last row. For example, handle 7 with 5 rows left focuses handle 4.
            var oldFocusedRowHandle = gvLines.FocusedRowHandle;
            // The parameters are queued on DBRes before the Fill that uses them, so these calls
            // must stay in this order.
            FormPlugin.DBRes.AddParam(new SqlParameter(SQLRes.Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_SqlParameter, SqlDbType.NVarChar, 50)).Value = this.full_id;
            FormPlugin.DBRes.AddParam(new SqlParameter(SQLRes.Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_SqlParameter1, SqlDbType.Int)).Value = this.bteWarehouse._choosed_id;
            FormPlugin.DBRes.Fill(this.CountData, SQLRes.Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_Fill, tLines);
            this.linesGrid.DataSource = this.CountData.Tables[tLines];

            if (gvLines.RowCount > 0)
            {
                if (oldFocusedRowHandle < gvLines.RowCount)
                    gvLines.FocusedRowHandle = oldFocusedRowHandle;
                else
                    gvLines.FocusedRowHandle = gvLines.RowCount - 1;
            }
        }

        private void OpenReadBarcode(object sender, EventArgs e)
        {
            FReadBarcode form = new FReadBarcode{Conn = this.Conn, isEditable = this.isEditable, parent_form = this};
            form.ShowDialog();
            form.Dispose();
        }

        private void EditLineBarcode(object sender, EventArgs e)
        {
            // sto_pe_iid of the focused line. If no row is focused or the value is not numeric,
            // the method returns.
            int temp_sto_pe_iid = -1;
            try
            {
                temp_sto_pe_iid = Convert.ToInt32(this.gvLines.GetFocusedDataRow()["sto_pe_iid"]);
            }
            catch
            {
                return;
            }

            // The dialog is editable only when the form is editable and the document is not
            // confirmed. The lines are reloaded only when it returns OK.
            FReadBarcode form = new FReadBarcode{Conn = this.Conn, i_ID = temp_sto_pe_iid, isEditable = this.isEditable & !this.is_confirmed, parent_form = this};
            DialogResult dr = form.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.IsDBChanged = true;
                this.LoadLines();
            }
            form.Dispose();
        }
        
        private void DeleteLine(object sender, EventArgs e)
        {
            int temp_sto_pe_iid = -1;
            try
            {
                temp_sto_pe_iid = Convert.ToInt32(this.gvLines.GetFocusedDataRow()["sto_pe_iid"]);
            }
            catch
            {
                return;
            }

            if (MessageBox.Show(SQLRes.Sto_Counting__FManage_DeleteLine_MessageBoxShow, SQLRes.Sto_Counting__FManage_DeleteLine_MessageBoxShow1, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The integer ID is appended directly to the SQLRes command text.
            SqlCommand comm = new SqlCommand(SQLRes.Sto_Counting__FManage_DeleteLine_comm_CommandText + temp_sto_pe_iid.ToString(), this.Conn);

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                comm.Parameters.Clear();
                comm.Dispose();
                FormPlugin.SetOrShowErrMsg(SQLRes.Sto_Counting__FManage_DeleteLine_SqlException + ex.Message);
                return;
            }
            comm.Dispose();

            this.IsDBChanged = true;
            this.LoadLines();
        }
        
        private void OnLinesDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the editor only when _static._MouseCheck accepts the click for gvLines.
            if (!_static._MouseCheck(e, this.gvLines))
                return;
            this.EditLineBarcode(null, null);
        }

        private void OnReloadClick(object sender, EventArgs e)
        {
            this.LoadLines();
        }

        private void ExportLinesToExcel(object sender, EventArgs e)
        {
            // The file name is built from two SQLRes parts around the document date formatted with
            // a SQLRes pattern.
            PluginInterface.FormPlugin.ToExcel(SQLRes.Sto_Counting__FManage_ExportLinesToExcel_FormPlugin_ToExcel + string.Format(SQLRes.Sto_Counting__FManage_ExportLinesToExcel_FormPlugin_ToExcel1, this.deDate.DateTime) + SQLRes.Sto_Counting__FManage_ExportLinesToExcel_FormPlugin_ToExcel2, linesGrid);
        }

        private void OpenCardWeightForm(object sender, EventArgs e)
        {
            FReadDMCardWeight form = new FReadDMCardWeight{Conn = this.Conn, full_id = this.full_id, isEditable = this.isEditable};
            form.ShowDialog();
            // Lines are reloaded only if the weight dialog reports a database change.
            if (form.IsDBChanged)
                this.LoadLines();
            form.Dispose();
        }

        private void OpenLineHistory(object sender, EventArgs e)
        {
            // Returns when no data row is focused. Otherwise the line's PRODUCT_ID, series number
            // and price are passed to the history dialog, and empty series or price cells are left
            // unset.
            if (this.gvLines.FocusedRowHandle < 0)
                return;

            DataRow temp_row = this.gvLines.GetFocusedDataRow();

            FLineHistory form = new FLineHistory();
            form.Conn = this.Conn;
            form.full_id = this.full_id;
            form.group_num = temp_row["PRODUCT_ID"].ToString();
            form.is_use_series = this.is_use_series;
            if (!FormPlugin.NULL.Contains(temp_row["series_number"]))
                form.series_number = temp_row["series_number"].ToString();
            if (!FormPlugin.NULL.Contains(temp_row["price_avsan"]))
                form.price_avsan = Convert.ToDecimal(temp_row["price_avsan"]);

            form.ShowDialog();
            form.Dispose();
        }
        #endregion

        #region Distribution tab
        private void LoadFormData()
        {
            // With DefaultSettings.is_OF_DB set, both ItemEdit and LocationEdit are bound to the
            // same folder table and shown. Each one's saved choice is read from the first cell of
            // a separate query into the shared SQLRes table, and only a non-empty cell is used.
            if (FormPlugin.DefaultSettings.is_OF_DB)
            {
                String strSeter = SQLRes.Sto_Counting__FManage_LoadFormData_String;
                FormPlugin.DBRes.Fill(this.CountData, strSeter, folderTableName);
                this.ItemEdit._moduleName = SQLRes.Sto_Counting__FManage_LoadFormData_moduleName;
                this.ItemEdit.SetWithoutLoad(this.CountData.Tables[folderTableName], strSeter);
                this.ItemEdit._sViewValue = SQLRes.Sto_Counting__FManage_LoadFormData_sViewValue;
                this.ItemEdit._topmost += new _btnEdit.topmost(HideTopMost);
                this.LocationEdit._moduleName = SQLRes.Sto_Counting__FManage_LoadFormData_moduleName;
                this.LocationEdit.SetWithoutLoad(this.CountData.Tables[folderTableName], strSeter);
                this.LocationEdit._sViewValue = SQLRes.Sto_Counting__FManage_LoadFormData_sViewValue;
                this.LocationEdit._topmost += new _btnEdit.topmost(HideTopMost);

                this.sourceLabel.Visible = true;
                this.ItemEdit.Visible = true;
                this.targetLabel.Visible = true;
                this.LocationEdit.Visible = true;
                this.distributionPanel.Visible = true;


                FormPlugin.DBRes.AddParam(new SqlParameter(SQLRes.Sto_Counting__FManage_LoadFormData_FormPlugin_DBRes_SqlParameter, SqlDbType.NVarChar, 50)).Value = this.full_id;
                FormPlugin.DBRes.Fill(this.CountData, SQLRes.Sto_Counting__FManage_LoadFormData_FormPlugin_DBRes_Fill, SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes);
                if (this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows.Count > 0 && !FormPlugin.NULL.Contains(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][0]))
                    this.ItemEdit._choosed_id = Convert.ToInt32(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][0]);

                FormPlugin.DBRes.Fill(this.CountData, SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes1, SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes);
                if (this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows.Count > 0 && !FormPlugin.NULL.Contains(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][0]))
                    this.LocationEdit._choosed_id = Convert.ToInt32(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][0]);
            }

            #region Count totals
            // Count totals are loaded on Conn. A non-empty value here overrides the ItemEdit and
            // LocationEdit choices set above. The amount is shown and filled only when
            // DefaultSettings.is_no_hasah_strict is set.
            FormPlugin.DBRes.AddParam(new SqlParameter(SQLRes.Sto_Counting__FManage_LoadFormData_FormPlugin_DBRes1_SqlParameter, SqlDbType.NVarChar)).Value = this.full_id;
            FormPlugin.DBRes.Fill(this.CountData, SQLRes.Sto_Counting__FManage_LoadFormData_FormPlugin_DBRes1_Fill, SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes, CommandType.Text, false, this.Conn, null);
            if (this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows.Count > 0)
            {
                if (!FormPlugin.NULL.Contains(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes2]))
                    this.ItemEdit._choosed_id = Convert.ToInt32(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes2]);
                if (!FormPlugin.NULL.Contains(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes3]))
                    this.LocationEdit._choosed_id = Convert.ToInt32(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes3]);

                this.QuantityEdit.EditValue = FormPlugin.ISNULL(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes4], 0);
                if (DefaultSettings.is_no_hasah_strict)
                    this.AmountEdit.EditValue = FormPlugin.ISNULL(this.CountData.Tables[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes].Rows[0][SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes6], 0);
            }

            if (DefaultSettings.is_no_hasah_strict)
            {
                this.amountLabel7.Visible = true;
                this.AmountEdit.Visible = true;
                this.amountLabel4.Visible = true;
            }
            #endregion

            LoadDefaultSummary();


            // The product lookup is loaded before RecalculateTotals builds the distribution rows
            // that display through it.
            FormPlugin.DBRes.Fill(this.CountData, SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes7, itemTableName);
            this.itemLookUpRepository.DataSource = this.CountData.Tables[itemTableName];


            RecalculateTotals();
        }


        #region Summary and totals
        private void LoadDefaultSummary()
        {
            // DBNull as the date asks the summary query for its default date.
            LoadSummaryByDate(DBNull.Value);
        }

        private void LoadSummaryByDate(object val)
        {
            FormPlugin.DBRes.AddParam(new SqlParameter(SQLRes.Sto_Counting__FManage_LoadSummaryByDate_FormPlugin_DBRes_SqlParameter, SqlDbType.NVarChar)).Value = this.full_id;
            FormPlugin.DBRes.AddParam(new SqlParameter(SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes5, SqlDbType.DateTime)).Value = val;
            FormPlugin.DBRes.Fill(this.CountData, SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes8, summaryTableName, CommandType.Text, false, this.Conn, null);
            // Fields are filled only when the first summary row has a non-empty sto_pe_iid.
            // Otherwise the editors keep their values, and each empty field becomes 0.
            if (this.CountData.Tables[summaryTableName].Rows.Count > 0 && !FormPlugin.NULL.Contains(this.CountData.Tables[summaryTableName].Rows[0]["sto_pe_iid"]))
            {
                DataRow dr = this.CountData.Tables[summaryTableName].Rows[0];
                this.amountTotalEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_SQLRes9], 0);
                this.amountDepEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_sentDep], 0);
                this.vatEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerMaam], 0);
                this.vatPercentEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerMaamP], 0);
                this.grossEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerBruto], 0);
                this.netEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerNeto], 0);
                this.feeEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerAsimin], 0);
                this.feePercentEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerAsiminP], 0);
                this.discountEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerNacha], 0);
                this.transportEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerTovala], 0);
                this.tareEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerTara], 0);
                this.weightEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerMishkal], 0);
                this.weightDateEdit.EditValue = FormPlugin.ISNULL(dr[SQLRes.Sto_Counting__FManage_LoadFormData_selerAsirMishkal], 0);
            }
        }

        private void RecalculateTotals()
        {
            // Reloads the distribution table, sums the non-empty PRODUCT_PRICE_REDUCED values and
            // appends a balance row holding TotalEdit.Value minus that sum. For example, a total
            // of 100 with rows of 40 and 25 gives a balance of 35.
            FormPlugin.DBRes.AddParam(new SqlParameter(SQLRes.Sto_Counting__FManage_RecalculateTotals_FormPlugin_DBRes_SqlParameter, SqlDbType.NVarChar, 50)).Value = this.full_id;
            FormPlugin.DBRes.Fill(this.CountData, SQLRes.Sto_Counting__FManage_RecalculateTotals_Fill, distributionTableName);

            Decimal sumOfReducedCost = 0;

            foreach (DataRow eachRow in this.CountData.Tables[distributionTableName].Rows)
            {
                if (FormPlugin.NULL.Contains(eachRow["PRODUCT_PRICE_REDUCED"]))
                    continue;
                else
                    sumOfReducedCost += Convert.ToDecimal(eachRow["PRODUCT_PRICE_REDUCED"]);
            }

            DataRow newRow = this.CountData.Tables[distributionTableName].NewRow();
            newRow["PRODUCT_PRICE_REDUCED"] = this.TotalEdit.Value - sumOfReducedCost;
            this.CountData.Tables[distributionTableName].Rows.Add(newRow);

            // A count of 1 means the table was empty and holds only the new balance row. If that
            // row has no SET_ASMACHTA and a counterpart is chosen, the counterpart is copied into
            // it.
            if (this.CountData.Tables[distributionTableName].Rows.Count == 1 && FormPlugin.NULL.Contains(this.CountData.Tables[distributionTableName].Rows[0]["SET_ASMACHTA"]) && !FormPlugin.NULL.Contains(this.lookUpCounterpart.EditValue))
            {
                this.CountData.Tables[distributionTableName].Rows[0]["SET_ASMACHTA"] = this.lookUpCounterpart.EditValue;
            }
            this.distributionGrid.DataSource = this.CountData.Tables[distributionTableName];
        }

        private bool ExecuteWithRetry(SqlTransaction SqlTran)
        {
            // The command text comes from UiStrings for a fixed culture named in SQLRes, not the
            // current UI culture. It runs with a 600-second timeout.
            SqlCommand comm = new SqlCommand(UiStrings.GetResourceManager().GetString(SQLRes.Sto_Counting__FManage_ExecuteWithRetry_comm_CommandText, System.Globalization.CultureInfo.GetCultureInfo(SQLRes.Sto_Counting__FManage_ExecuteWithRetry_CultureInfo)), this.Conn);
            comm.Transaction = SqlTran;
            comm.CommandTimeout = 600;
            comm.Parameters.Add("@full_id", SqlDbType.NVarChar).Value = this.full_id;
            comm.Parameters.Add("@user_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

            // Tries at most twice. A retry happens only on the first failure and only when
            // SqlCommandErrorHandler sets is_continue, which requires SqlTran to be null.
            for (int try_int = 0; try_int < 2; try_int++)
            {
                try
                {
                    comm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Common_OutPut commErr = SqlCommandErrorHandler(ex, this.Conn, SqlTran, SQLRes.Sto_Counting__FManage_ExecuteWithRetry_Exception + ex.Message);
                    if (commErr.is_continue && try_int == 0) { continue; }
                    FormPlugin.SetOrShowErrMsg(commErr.msg);
                    comm.Parameters.Clear();
                    comm.Dispose();
                    return false;
                }
                break;
            }

            comm.Parameters.Clear();
            comm.Dispose();
            return true;
        }

        private void OnApproveBatchClick(object sender, EventArgs e)
        {
            // ApproveCount runs under the loading form, and ReloadSummary runs only if it
            // succeeds.
            PluginInterface.FormPlugin.ShowLoading(new PluginInterface.FLoadingForm.TheProcess(ApproveCount), new PluginInterface.FLoadingForm.TheActionIfSucceed(ReloadSummary), SQLRes.Sto_Counting__FManage_OnApproveBatchClick_ShowLoading);
        }

        private void OnTareChanged(object sender, EventArgs e)
        {
            // TotalEdit is tare plus weight minus quantity minus amount. For example, 10 + 90 - 20
            // - 5 gives 75, while tareAndWeightEdit shows 100.
            tareAndWeightEdit.Value = tareEdit.Value + weightEdit.Value;
            TotalEdit.Value = tareEdit.Value + weightEdit.Value - QuantityEdit.Value - AmountEdit.Value;
        }

        private void OnWeightChanged(object sender, EventArgs e)
        {
            tareAndWeightEdit.Value = tareEdit.Value + weightEdit.Value;
            TotalEdit.Value = tareEdit.Value + weightEdit.Value - QuantityEdit.Value - AmountEdit.Value;
        }

        private void OnQuantityChanged(object sender, EventArgs e)
        {
            TotalEdit.Value = tareEdit.Value + weightEdit.Value - QuantityEdit.Value - AmountEdit.Value;
            // Quantity and amount changes also rebuild the distribution rows unless data is
            // loading. Tare and weight changes only update the totals.
            if (!this.isLoading)
                RecalculateTotals();
        }

        private void OnAmountChanged(object sender, EventArgs e)
        {
            TotalEdit.Value = tareEdit.Value + weightEdit.Value - QuantityEdit.Value - AmountEdit.Value;
            if (!this.isLoading)
                RecalculateTotals();
        }

        private void OnCounterpartChanged(object sender, EventArgs e)
        {
            // Does nothing without a counterpart or before the distribution table exists. The
            // first row is filled only when at most one row matches the SQLRes filter and the
            // table has rows.
            if (FormPlugin.NULL.Contains(this.lookUpCounterpart.EditValue))
                return;
            if (this.CountData.Tables.IndexOf(distributionTableName) < 0)
                return;

            if (this.CountData.Tables[distributionTableName].Select(SQLRes.Sto_Counting__FManage_OnCounterpartChanged_Select).Length <= 1 && this.CountData.Tables[distributionTableName].Rows.Count > 0)
            {
                this.CountData.Tables[distributionTableName].Rows[0]["SET_ASMACHTA"] = this.lookUpCounterpart.EditValue;
            }
        }

        private void OnGridValueChanging(object sender, ChangingEventArgs e)
        {
            // Sums PRODUCT_PRICE_REDUCED over every row except the focused one, skipping rows
            // without SET_ASMACHTA or an amount. It then adds the value being typed and ignores it
            // if it is not numeric.
            decimal sumOfReducedCost = 0;

            for (int i = 0; i < distributionGridView.RowCount; i++)
            {
                if (i == distributionGridView.FocusedRowHandle)
                    continue;

                DataRow eachRow = this.distributionGridView.GetDataRow(i);

                if (FormPlugin.NULL.Contains(eachRow["SET_ASMACHTA"]) || FormPlugin.NULL.Contains(eachRow["PRODUCT_PRICE_REDUCED"]))
                    continue;
                else
                    sumOfReducedCost += Convert.ToDecimal(eachRow["PRODUCT_PRICE_REDUCED"]);
            }

            try
            {
                sumOfReducedCost += Convert.ToDecimal(e.NewValue);
            }
            catch
            { }

            // The remainder goes into the first row that matches the SQLRes filter, or into a new
            // row when none matches. For example, a total of 100 with other rows of 30 and a typed
            // 50 leaves 20.
            var CheckForchange = this.CountData.Tables[distributionTableName].Select(SQLRes.Sto_Counting__FManage_OnGridValueChanging_CheckForchange);
            if (CheckForchange.Length != 0)
            {
                CheckForchange[0]["PRODUCT_PRICE_REDUCED"] = this.TotalEdit.Value - sumOfReducedCost;
                return;
            }

            DataRow newRow = this.CountData.Tables[distributionTableName].NewRow();
            newRow["PRODUCT_PRICE_REDUCED"] = this.TotalEdit.Value - sumOfReducedCost;
            this.CountData.Tables[distributionTableName].Rows.Add(newRow);

            distributionGrid.Update();
        }
        #endregion
        #endregion
    }

}
