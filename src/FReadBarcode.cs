/*
 * Records stock-count lines for the FManage form held in parent_form. An item is picked by
 * barcode, code or name; its quantity can be split across series and expiry lots; Save writes one
 * BrirorexCountLines row per lot. i_ID sets the mode: at -1 the dialog adds lines, stays open and
 * resets after each save; any other value edits that one line and closes with OK. Load must build
 * the "Real" barcode lookup, the used-series grid table and the warehouse position list before the
 * handlers run. The name and code editors mirror each other's choice under the _IsSearchOnLeave
 * guard, a quantity change re-spreads over the chosen lots, and a position change arms an extra
 * insert that Save runs after the count line is stored.
 */
using PluginForms;
using PluginInterface;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Sto_Counting
{
    /// <summary>
    /// Depends on parent_form being assigned before Load, because Load, Save and the series chooser
    /// all read the parent's full_id, warehouse editor, date and grid.
    /// </summary>
    public class FReadBarcode : FormPlugin
    {
        /// <summary>
        /// The editor the user last came from (teBarcode, beName or beCode); after an add-mode
        /// save, focus goes back to it so the next item can be entered the same way.
        /// </summary>
        private Control entryControl;

        /// <summary>
        /// Holds every table this dialog fills: "Real", "UsedBarcode", "WarehousePosition",
        /// "DataCount" and the used-quantity result named in Load.
        /// </summary>
        private DataSet ds = new DataSet();

        public FManage parent_form;

        /// <summary>
        /// -1 means add mode; otherwise it is the CountLineID of the line being edited. Add mode
        /// also borrows it for the id returned by the last insert, then sets it back to -1.
        /// </summary>
        public int i_ID = -1;
        /// <summary>
        /// Key code from the last KeyDown in teBarcode, read by teBarcode_KeyPress to rewrite digit
        /// characters.
        /// </summary>
        private Keys BarcodeKeyCode;
        /// <summary>
        /// Set by any change of the position editor and cleared after the barcode search fills the
        /// position itself. Save_WhSerialUsed inserts only while it is true, so only a position the
        /// user changed is recorded.
        /// </summary>
        private bool IsPositionChanged;
        private string _tReal = "Real";
        private string _tUsedBarcode = "UsedBarcode";
        /// <summary>
        /// Name of the control that last received focus. ControlEnter uses it to notice focus
        /// leaving teQty.
        /// </summary>
        private string _tLast_Selected_Ctrl_Name = string.Empty;
        /// <summary>
        /// Re-entrancy guard: while false, both valuechanged handlers return at once. Code that
        /// sets _choosed_id on one editor clears it first, so mirroring the choice does not start
        /// barcodeValidate or a second mirror.
        /// </summary>
        private bool _IsSearchOnLeave = true;

        public FReadBarcode()
        {
            InitializeComponent();

            // Each editor's _dbchange handler re-applies the other editor's SQL, so a data change
            // seen by one list reaches the other.
            beCode._dbchange += beCode_dbchange;
            beName._dbchange += beName_dbchange;
            btnOk.Image = (System.Drawing.Image)_static.rm.GetObject("btn_ok16");
        }

        private void btnEdit_topmost()
        {
            TopMost = false;
        }

        private void FReadBarcode_Load(object sender, EventArgs e)
        {
            // Only the form's direct children get the handler. Controls inside pnlButtons and
            // pnlSeries report through their panel's Enter event.
            foreach (Control ctrl in Controls)
            {
                ctrl.Enter += new EventHandler(ControlEnter);
            }

            //Used_Series
            DataTable tUsedBarcode = new DataTable();
            tUsedBarcode.TableName = _tUsedBarcode;
            tUsedBarcode.Columns.Add("series_no", typeof(string));
            tUsedBarcode.Columns.Add("expire_date", typeof(DateTime));
            tUsedBarcode.Columns.Add("give_price", typeof(decimal));
            tUsedBarcode.Columns.Add("qty", typeof(decimal));
            tUsedBarcode.Columns.Add("dtl_qty", typeof(decimal));
            ds.Tables.Add(tUsedBarcode);
            gcUsedBarcode.DataSource = ds.Tables[_tUsedBarcode];


            // The series grid is shown only when the parent counts by series. Without it Save
            // inserts one placeholder row holding the whole quantity.
            if (!parent_form.is_use_series)
                pnlSeries.Visible = false;


            WarehousePositionSetup();

            if (i_ID == -1)
            {
                Text = "Added";

                deLineDate.EditValue = DateTime.Now;
                
                // Loads the count's item list into the "Real" table, which btnSearch_Click and
                // barcodeValidate search by barcode and name_id.
                DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = parent_form.full_id;
                DBRes.Fill(ds, "PerRealQty", _tReal);

                beName._moduleName = "q_RealNames";
                // SqlStringLiteral quotes full_id before it goes into the SQL text. Only items
                // with Qty above zero are offered.
                beName._sSQL = "select * from q_RealNames where full_id=" + SqlStringLiteral(parent_form.full_id) + " and Qty>0 ";
                beName._sViewValue = "name";
                beName._topmost += btnEdit_topmost;

                beCode._moduleName = "q_RealNames";
                // beCode is given beName's table and SQL, so both editors pick from the same rows
                // and the same name_id.
                beCode.SetWithoutLoad(beName.ds.Tables[0], beName._sSQL);
                beCode._sViewValue = "act_code";
                beCode._topmost += btnEdit_topmost;

                // With no AcceptButton, Enter in an editor does not press Save. Entry keys move
                // the user through barcode, quantity and lots instead.
                AcceptButton = null;
            }
            else
            {
                Text = "Edited";

                entryControl = teBarcode;
                // The line being edited is the focused row of the parent's grid; all field values
                // below are copied from it.
                DataRow row = parent_form.gvLines.GetFocusedDataRow();

                beName._moduleName = "q_RealNames";
                // The name list is narrowed to this line's item, so beName.ds.Tables[0].Rows[0] is
                // that item when used_qty is written into it below.
                beName._sSQL = "select * from q_RealNames where full_id=" + SqlStringLiteral(parent_form.full_id) + " and name_id=" + Convert.ToInt32(row["name_id"]).ToString() + " ";
                beName._sViewValue = "name";
                beName._topmost += btnEdit_topmost;

                beCode._moduleName = "q_RealNames";
                beCode.SetWithoutLoad(beName.ds.Tables[0], beName._sSQL);
                beCode._sViewValue = "act_code";
                beCode._topmost += btnEdit_topmost;

                //Insert Selected Row in 
                DataRow new_row = ds.Tables[_tUsedBarcode].NewRow();
                new_row["series_no"] = row["series_no"];
                new_row["expire_date"] = row["expire_date"];
                new_row["give_price"] = row["give_price"];
                new_row["dtl_qty"] = row["Qty"];
                ds.Tables[_tUsedBarcode].Rows.Add(new_row);

                beName._choosed_id = Convert.ToInt32(row["name_id"]);
                beCode._choosed_id = Convert.ToInt32(row["name_id"]);

                //Edit Text box value
                teBarcode.EditValue = row["barcode"];
                teGivePrice.EditValue = row["price"];
                lblUnit.Text = row["unit"].ToString();
                teQty.EditValue = row["Qty"];
                deLineDate.EditValue = row["line_date"];
                lueWarehouseCell.EditValue = row["wh_position_id"];
                IsPositionChanged = false;
                teSumCountQty.EditValue = row["PerSum"];
                string _table_name = "BarcodeUsedQty";
                
                decimal used_qty = 0;

                // Without series the used quantity is looked up by item, date and warehouse; with
                // series, the lot's series number and price are also passed, with the parent date
                // sent as @expire_date. Either way, a failed fill stops Load before isLoading is
                // cleared.
                if (!parent_form.is_use_series)
                {
                    DBRes.AddParam(new SqlParameter("@group_num", SqlDbType.NVarChar, 200)).Value = row["group_num"].ToString();
                    DBRes.AddParam(new SqlParameter("@date", SqlDbType.DateTime)).Value = parent_form.deDate.EditValue;
                    DBRes.AddParam(new SqlParameter("@warehouse_id", SqlDbType.Int)).Value = parent_form.bteWarehouse._choosed_id;

                    if (!DBRes.Fill(ds, "GetWhPositionUsedQty", _table_name, CommandType.StoredProcedure))
                        return;
                }
                else
                {
                    DBRes.AddParam(new SqlParameter("@group_num", SqlDbType.NVarChar, 200)).Value = row["group_num"].ToString();
                    DBRes.AddParam(new SqlParameter("@warehouse_id", SqlDbType.Int)).Value = parent_form.bteWarehouse._choosed_id;
                    DBRes.AddParam(new SqlParameter("@expire_date", SqlDbType.DateTime)).Value = parent_form.deDate.EditValue;
                    DBRes.AddParam(new SqlParameter("@series_no", SqlDbType.NVarChar, 200)).Value = row["series_no"].ToString();
                    DBRes.AddParam(new SqlParameter("@give_price", SqlDbType.Decimal)).Value = row["give_price"];
                    
                    if (!DBRes.Fill(ds, "GetBarcodeUsedQty", _table_name, CommandType.StoredProcedure))
                        return;
                }
                
                // A missing row or a null qty leaves used_qty at 0.
                if (ds.Tables[_table_name].Rows.Count > 0 && !NULL.Contains(ds.Tables[_table_name].Rows[0]["qty"]))
                    used_qty = Convert.ToDecimal(ds.Tables[_table_name].Rows[0]["qty"]);

                if (!parent_form.is_use_series)
                    beName.ds.Tables[0].Rows[0]["qty"] = used_qty;
                else
                    new_row["qty"] = used_qty;

                // In edit mode the item cannot change; only quantity, date, position and lot can.
                teBarcode.Properties.ReadOnly = true;
                btnSearch.Enabled = false;
                beName.Properties.ReadOnly = true;
                beCode.Properties.ReadOnly = true;
            }

            if (!base.isEditable)
                btnOk.Enabled = false;

            // Handlers that check isLoading skip their work while it is set. Clearing it here lets
            // quantity and name/code changes take effect from now on.
            isLoading = false;
        }

        /// <summary>
        /// Doubles each single quote and wraps the text as an N'' literal; for example, O'Neil
        /// becomes N'O''Neil'.
        /// </summary>
        private static string SqlStringLiteral(object value)
        {
            return "N'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Series add mode only: when focus moves from teQty to another field outside the
        /// item-entry controls, the lot chooser opens, so lots are picked before saving.
        /// </summary>
        private void ControlEnter(object sender, EventArgs e)
        {
            if (i_ID > -1)
                return;

            string ctrl_name = ((Control)sender).Name;

            // pnlButtons is excluded because teQty_KeyDown moves focus to btnOk inside it just
            // before it opens the chooser itself, and entering the panel must not open a second
            // one.
            if (_tLast_Selected_Ctrl_Name == "teQty" &&
                ctrl_name != "teQty" &&
                ctrl_name != "beCode" &&
                ctrl_name != "beName" &&
                ctrl_name != "teBarcode" &&
                ctrl_name != "btnCancel" &&
                ctrl_name != "pnlButtons" &&
                parent_form.is_use_series)
            {
                SeriesSearch();
            }
            _tLast_Selected_Ctrl_Name = ctrl_name;
        }
        
        /// <summary>
        /// Validates, then inserts (add mode) or updates (edit mode) the count line and records a
        /// changed position. All validation messages are collected and shown together, and nothing
        /// is written if any appear.
        /// </summary>
        private void Save(object sender, EventArgs e)
        {
            if (!this.isEditable)
                return;

            if (teBarcode.Text.Trim().Length == 0)
            {
                FormPlugin.SetOrShowErrMsg("Barcode aa oruulaarai.");
                return;
            }

            string message = string.Empty;

            if (beName._choosed_id == -1)
                message += "Onoo songono uu.\n\r";
            if(teQty.Value<=0)
                message += "Ner temdeggu 0 ees ih baih yostoi.\n\r";
            if (teQty.Value > 10000000)
                message += "Too hemjee 10000000-s baga baih yostoi.\n\r";

            // While the parent shows btChooseProductBy, any row returned for this count and item
            // group blocks the save.
            if (parent_form.btChooseProductBy.Visible)
            {
                DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = parent_form.full_id;
                DBRes.AddParam(new SqlParameter("@group_num", SqlDbType.NVarChar, 200)).Value = beName._GetColumnValue("group_num").ToString();
                DBRes.Fill(ds, "checking_input_from_CountLines", "DataCount");

                if (ds.Tables["DataCount"].Rows.Count > 0)
                    message += "Tems-d Cedet olchloolt uurchlug.\n\r";
            }

            // When counting by series, at least one lot must be chosen before saving.
            if (parent_form.is_use_series && ds.Tables[_tUsedBarcode].Rows.Count == 0)
            {
                message += "Ognoo songono uu.\n\r";
            }

            if (message != string.Empty)
            {
                FormPlugin.SetOrShowErrMsg(message);
                return;
            }
            
            if (i_ID == -1)
            {
                SqlCommand comm = new SqlCommand(string.Empty, Conn);
                comm.CommandText = @"insert into BrirorexCountLines (CountID,GroupNum,Barcode,Qty,ScanDate,Price,GivePrice,SeriesNo,ExpDate,UserID) 
                                            values(@full_id, @group_num, @act_code, @qty, @linedate, @price, @give_price, @series_no, @expire_date, @user_id) 
                                        select @@identity";

                // Non-series counting has no lot rows, so one placeholder with no series, price 0
                // and the whole quantity is added. This gives exactly one inserted line.
                if (ds.Tables[_tUsedBarcode].Rows.Count == 0)
                {
                    newInvAssessWhSeriesRow();
                    ds.Tables[_tUsedBarcode].Rows[0]["give_price"] = 0;
                    ds.Tables[_tUsedBarcode].Rows[0]["dtl_qty"] = teQty.Value;
                }

                // Inserts one line per lot, last row first. Each insert's returned identity
                // overwrites i_ID, so row 0's id is the one focused in the parent grid afterwards.
                for (int i = ds.Tables[_tUsedBarcode].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = ds.Tables[_tUsedBarcode].Rows[i];

                    comm.Parameters.Clear();
                    comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 200).Value = parent_form.full_id;
                    comm.Parameters.Add("@act_code", SqlDbType.NVarChar, 200).Value = teBarcode.Text.Trim();
                    comm.Parameters.Add("@group_num", SqlDbType.NVarChar, 200).Value = beName._GetColumnValue("group_num").ToString();
                    comm.Parameters.Add("@qty", SqlDbType.Decimal).Value = row["dtl_qty"];
                    // The same line date, unit price and barcode go on every lot's row; only
                    // quantity, lot price, series and expiry differ.
                    comm.Parameters.Add("@linedate", SqlDbType.DateTime).Value = ReviseDateTime(deLineDate.DateTime, DateTime.Now, false);
                    comm.Parameters.Add("@price", SqlDbType.Decimal).Value = teGivePrice.Value;

                    if (!NULL.Contains(row["give_price"]))
                        comm.Parameters.Add("@give_price", SqlDbType.Decimal).Value = row["give_price"];
                    else
                        comm.Parameters.Add("@give_price", SqlDbType.Decimal).Value = DBNull.Value;
                    if (!NULL.Contains(row["series_no"]))
                        comm.Parameters.Add("@series_no", SqlDbType.NVarChar, 200).Value = row["series_no"];
                    else
                        comm.Parameters.Add("@series_no", SqlDbType.NVarChar, 200).Value = DBNull.Value;
                    if (!NULL.Contains(row["expire_date"]))
                        comm.Parameters.Add("@expire_date", SqlDbType.DateTime).Value = row["expire_date"];
                    else
                        comm.Parameters.Add("@expire_date", SqlDbType.DateTime).Value = DBNull.Value;
                    
                    comm.Parameters.Add("@user_id", SqlDbType.Int).Value = UserID;

                    try
                    {
                        // On failure the loop stops and the error is shown. Rows already inserted
                        // in this loop are not removed.
                        i_ID = Convert.ToInt32(comm.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        comm.Parameters.Clear();
                        comm.Dispose();

                        SetOrShowErrMsg("Aldaa garlaa " + ex.Message);
                        return;
                    }
                }

                comm.Dispose();

                // Runs only when the position was changed by the user; see
                // IsPositionChanged.
                Save_WhSerialUsed(null);
                
                IsDBChanged = true;

                if (parent_form != null)
                {
                    // Reloads the parent's lines and focuses the new line by its "id" column
                    // before i_ID is reset.
                    parent_form.LoadLines();
                    SetFocusNewRow_OnGrid(parent_form.gvLines, parent_form.CountData.Tables[parent_form.tLines], i_ID, "id");
                    parent_form.IsDBChanged = true;
                }
                
                // Back to add mode, cleared for the next item: quantity 1 and no lots.
                i_ID = -1;

                teQty.Value = 1;
                resetInvAssessWhSeries();
                // entryControl is compared by name. When the item came by barcode, the barcode is
                // selected so the next scan replaces it.
                if (entryControl.Name == teBarcode.Name)
                {
                    teBarcode.Select();
                    teBarcode.SelectAll();
                }
                else
                {
                    entryControl.Select();
                }
                AcceptButton = null;
            }
            else
            {
                SqlCommand comm = new SqlCommand(string.Empty, Conn);
                comm.CommandText = @"update  BrirorexCountLines set GroupNum = @group_num, Qty = @qty, ScanDate = @linedate,
                                                                UserID=@user_id , GivePrice =@give_price, SeriesNo=@series_no, ExpDate=@expire_date 
                                    where CountLineID = @id";
                comm.Parameters.Add("@id", SqlDbType.Int).Value = i_ID;
                // The group number is looked up in beName's table by the chosen name_id, which
                // must have a row there.
                comm.Parameters.Add("@group_num", SqlDbType.NVarChar, 200).Value = beName.ds.Tables[0].Select("name_id=" + beName._choosed_id.ToString())[0]["group_num"].ToString();
                comm.Parameters.Add("@qty", SqlDbType.Decimal).Value = teQty.Value;

                comm.Parameters.Add("@linedate", SqlDbType.DateTime).Value = ReviseDateTime(deLineDate.DateTime, DateTime.Now, false);
                comm.Parameters.Add("@user_id", SqlDbType.Int).Value = UserID;

                // Edit mode updates one line, so only the first lot row supplies price, series and
                // expiry. ISNULL fills in DBNull where the value is missing.
                if (ds.Tables[_tUsedBarcode].Rows.Count > 0)
                    comm.Parameters.Add("@give_price", SqlDbType.Decimal).Value = ISNULL(ds.Tables[_tUsedBarcode].Rows[0]["give_price"], DBNull.Value);
                else
                    comm.Parameters.Add("@give_price", SqlDbType.Decimal).Value = DBNull.Value;

                if (ds.Tables[_tUsedBarcode].Rows.Count > 0)
                    comm.Parameters.Add("@series_no", SqlDbType.NVarChar, 200).Value = ISNULL(ds.Tables[_tUsedBarcode].Rows[0]["series_no"], DBNull.Value);
                else
                    comm.Parameters.Add("@series_no", SqlDbType.NVarChar, 200).Value = DBNull.Value;

                if (ds.Tables[_tUsedBarcode].Rows.Count > 0)
                    comm.Parameters.Add("@expire_date", SqlDbType.DateTime).Value = ISNULL(ds.Tables[_tUsedBarcode].Rows[0]["expire_date"], DBNull.Value);
                else
                    comm.Parameters.Add("@expire_date", SqlDbType.DateTime).Value = DBNull.Value;


                try
                {
                    comm.ExecuteNonQuery();
                    
                }
                catch (Exception ex)
                {
                    comm.Parameters.Clear();
                    comm.Dispose();

                    SetOrShowErrMsg("Aldaa garlaa " + ex.Message);
                    return;
                }

                comm.Dispose();

                Save_WhSerialUsed(null);

                base.IsDBChanged = true;

                // Closes the dialog after a successful edit; add mode instead stays open for the
                // next item.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            
        }
        
        /// <summary>
        /// Records the chosen position, warehouse and item group in BrirorexUsedBarcodeQty. It
        /// returns true straight away when nothing is armed. After a successful insert it disarms,
        /// so the same change is recorded once.
        /// </summary>
        private bool Save_WhSerialUsed(SqlTransaction trans)
        {
            if (!IsPositionChanged)
                return true;

            SqlCommand comm = new SqlCommand(@"BEGIN TRAN;

                insert into BrirorexUsedBarcodeQty (
                                        wh_position_id,
                                        warehouse_id,
                                        group_num,
                                        ComputerName,
                                        CreatedDate)  
                values (@wh_position_id,
                        @warehouse_id,
                        @group_num,
                        @comp_name,
                        getdate()); 

                COMMIT;", Conn);

            // A non-null transaction is attached and rolled back on failure; Save passes null, so
            // the command's own BEGIN TRAN/COMMIT wraps the single insert.
            comm.Transaction = trans;

            if (!NULL.Contains(lueWarehouseCell.EditValue))
                comm.Parameters.Add("@wh_position_id", SqlDbType.Int).Value = lueWarehouseCell.EditValue;
            else
                comm.Parameters.Add("@wh_position_id", SqlDbType.Int).Value = DBNull.Value;

            comm.Parameters.Add("@warehouse_id", SqlDbType.Int).Value = parent_form.bteWarehouse._choosed_id;
            comm.Parameters.Add("@group_num", SqlDbType.NVarChar, 50).Value = beName._GetColumnValue("group_num").ToString();

            // Computer name and local_macAddress joined by "*" and ending in "*done", for example
            // "PC01*<mac>*done".
            comm.Parameters.Add("@comp_name", SqlDbType.NVarChar, 500).Value = SystemInformation.ComputerName +
                                                                         "*" + FormPlugin.local_macAddress + "*done";

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    try
                    {
                        trans.Rollback();
                    }
                    catch { }
                }
                FormPlugin.SetOrShowErrMsg("Hadgalsan mushteriin WS-s used deer Qty used error garlaa" + ex.Message);
                return false;
            }

            IsPositionChanged = false;
            return true;
        }

        private void teBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the barcode search at once, as a scanner does after its digits.
            if (e.KeyCode == Keys.Return)
            {
                BarcodeKeyCode = Keys.Return;
                btnSearch_Click(null, null);
                return;
            }
            BarcodeKeyCode = e.KeyCode;
        }

        /// <summary>
        /// Rewrites a top-row digit key to the digit its key code stands for, whatever character
        /// the layout or Shift produced. For Keys.D7, '0' + (55 - 48) gives '7'.
        /// </summary>
        private void teBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (BarcodeKeyCode >= Keys.D0 && BarcodeKeyCode <= Keys.D9)
                e.KeyChar = (char)('0' + ((int)BarcodeKeyCode - (int)Keys.D0));
        }

        /// <summary>
        /// Finds the typed barcode in "Real" and fills the item, unit, price, running sum and
        /// position from it, then moves to the quantity. The search does nothing for an empty box
        /// or while btnSearch is disabled, which is always the case in edit mode.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            if (teBarcode.Text.Trim().Length == 0)
                return;

            if (!btnSearch.Enabled)
                return;

            entryControl = teBarcode;
            // Lots belong to the previous item, so they are dropped before the new lookup.
            resetInvAssessWhSeries();
            
            // EscapeLikeValue is applied to the barcode before it goes into the LIKE filter.
            DataRow[] row = ds.Tables[_tReal].Select("barcode like '" + EscapeLikeValue(teBarcode.Text.Trim()) + "'");
            if (row == null || row.Length == 0)
            {
                teGivePrice.Value = 0;
                lblUnit.Text = "-";
                teQty.Value = 1;
                teSumCountQty.EditValue = DBNull.Value;
                lueWarehouseCell.EditValue = DBNull.Value;
                IsPositionChanged = false;

                // Clears the name and code choice with the guard off, so clearing does not run
                // barcodeValidate and wipe the typed barcode.
                if (_IsSearchOnLeave)
                {
                    _IsSearchOnLeave = false;
                    if (beName._choosed_id > -1)
                        beName._choosed_id = -1;
                    if (beCode._choosed_id > -1)
                        beCode._choosed_id = -1;
                    _IsSearchOnLeave = true;
                }

                // Only a typed barcode that found nothing is reported; the text stays selected so
                // the next scan overwrites it.
                if (entryControl.Name == teBarcode.Name && teBarcode.Text.Trim().Length > 0)
                {
                    teBarcode.SelectAll();
                    FormPlugin.SetOrShowErrMsg("'" + teBarcode.Text.Trim() + "' too oldsongui baiz shalguulna uu.");
                    return;
                }
            }
            else
            {
                if (_IsSearchOnLeave)
                {
                    _IsSearchOnLeave = false;
                    // The "Real" row's name_id is chosen in both editors; the lookups below find
                    // its row in beName's table.
                    beName._choosed_id = Convert.ToInt32(row[0]["name_id"]);
                    beCode._choosed_id = Convert.ToInt32(row[0]["name_id"]);
                    _IsSearchOnLeave = true;
                }

                lblUnit.Text = beName.ds.Tables[0].Select("name_id=" + beName._choosed_id.ToString())[0]["unit"].ToString();
                teGivePrice.EditValue = beName.ds.Tables[0].Select("name_id=" + beName._choosed_id.ToString())[0]["price"];
                teQty.Value = 1;
                teSumCountQty.EditValue = beName.ds.Tables[0].Select("name_id=" + beName._choosed_id.ToString())[0]["PerSum"];
                lueWarehouseCell.EditValue = beName.ds.Tables[0].Select("name_id=" + beName._choosed_id.ToString())[0]["wh_position_id"];
                // Cleared after the position is filled from the item, so this automatic change is
                // not recorded by Save_WhSerialUsed.
                IsPositionChanged = false;
                teQty.Select();
                teQty.SelectAll();
            }
        }

        /// <summary>
        /// Runs after a name or code pick in add mode. It drops old lots and loads the item's
        /// price, or 0 if it has none. The barcode comes from "Real" unless the user came from the
        /// barcode box, in which case the typed barcode stays. If no item with a code is chosen,
        /// barcode and price are cleared.
        /// </summary>
        private void barcodeValidate()
        {
            resetInvAssessWhSeries();

            if (beName._choosed_id > -1 && !NULL.Contains(beName._GetColumnValue("code")))
            {
                if (!NULL.Contains(beName._GetColumnValue("price")))
                    teGivePrice.EditValue = beName._GetColumnValue("price");
                else
                    teGivePrice.EditValue = 0;

                if (entryControl != teBarcode)
                {
                    DataRow[] rows = ds.Tables[_tReal].Select("name_id=" + beName._choosed_id.ToString());

                    // With no "Real" row for the item, the barcode is blank and Save will refuse
                    // the line.
                    if (rows.Length != 0)
                        teBarcode.Text = rows[0]["barcode"].ToString();
                    else
                        teBarcode.Text = string.Empty;
                }
            }
            else
            {
                teBarcode.Text = string.Empty;
                teGivePrice.Value = 0;
            }
        }

        /// <summary>
        /// Opens FChooseSeriesNo for the chosen item's group, the parent's warehouse and date, and
        /// the current quantity. On OK the checked lots replace the lot table and the chooser's
        /// quantity replaces teQty. Does nothing when no item is chosen.
        /// </summary>
        void SeriesSearch()
        {
            if (beName._choosed_id == -1)
                return;

            FChooseSeriesNo f = new FChooseSeriesNo();
            f.Conn = Conn;
            f.group_num = beName._GetColumnValue("group_num").ToString();
            f.warehouse_id = parent_form.bteWarehouse._choosed_id;
            f.date_end = parent_form.deDate.DateTime;

            // Add mode may spread the count over many lots; edit mode lets only one be chosen,
            // since the update writes one row.
            if (i_ID == -1)
                f.is_choose_only_one_row = false;
            else
                f.is_choose_only_one_row = true;

            f.is_zarlaga = false;
            f.lbQtyZarlaga.Text = "Toollogo";

            f.gvSeries.Columns["dtl_qty"].Caption = "Uldegdel";

            // In edit mode the stored lot is passed in; its status is "confirmed" when the parent
            // count is confirmed.
            if (i_ID > -1)
            {
                foreach (DataRow row in ds.Tables[_tUsedBarcode].Rows)
                {
                    DataRow newrow = f.dtTemp_Used_Series.NewRow();
                    newrow["series_no"] = row["series_no"];
                    newrow["give_price"] = row["give_price"];
                    newrow["expire_date"] = row["expire_date"];
                    newrow["dtl_qty"] = row["dtl_qty"];
                    newrow["status"] = parent_form.is_confirmed ? "confirmed" : string.Empty;

                    f.dtTemp_Used_Series.Rows.Add(newrow);
                }
            }

            f.tbQtyZarlaga.EditValue = teQty.EditValue;

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Cancel keeps the previous lots. OK replaces them with only the checked rows,
                // even if none were checked.
                ds.Tables[_tUsedBarcode].Rows.Clear();

                foreach (DataRow row in f.ds.Tables[f.tSeries].Rows)
                {
                    if (!NULL.Contains(row["checked"]) && Convert.ToBoolean(row["checked"]))
                    {

                        DataRow new_row = ds.Tables[_tUsedBarcode].NewRow();
                        new_row["series_no"] = row["series_no"];
                        new_row["give_price"] = row["give_price"];
                        new_row["expire_date"] = row["expire_date"];
                        new_row["qty"] = row["qty"];
                        new_row["dtl_qty"] = row["dtl_qty"];
                        ds.Tables[_tUsedBarcode].Rows.Add(new_row);
                    }
                }

                teQty.Value = f.tbQtyZarlaga.Value;
            }
            
            f.Dispose();
        }

        /// <summary>
        /// Adds a lot row with no series, expiry or price and zero quantities. Save uses it as the
        /// single line in non-series counting.
        /// </summary>
        void newInvAssessWhSeriesRow()
        {
            DataRow row = ds.Tables[_tUsedBarcode].NewRow();
            row["series_no"] = DBNull.Value;
            row["expire_date"] = DBNull.Value;
            row["give_price"] = DBNull.Value;
            row["qty"] = 0;
            row["dtl_qty"] = 0;
            ds.Tables[_tUsedBarcode].Rows.Add(row);
        }

        void resetInvAssessWhSeries()
        {
            ds.Tables[_tUsedBarcode].Rows.Clear();
        }

        private void teQty_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Spreads the new quantity over the lot rows in order. Each row takes what it has
        /// available, and the last row takes whatever is left. With available 5, 3 and 2, entering
        /// 7 gives 5, 2, 0; entering 12 gives 5, 3, 4. A non-numeric value counts as 0.
        /// </summary>
        private void teQty_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (isLoading)
                return;

            decimal rest_qty = 0;
            try
            {
                rest_qty = Convert.ToDecimal(e.NewValue);
            }
            catch
            {
                rest_qty = 0;
            }

            DataTable used = ds.Tables[_tUsedBarcode];
            for (int i = 0; i < used.Rows.Count; i++)
            {
                DataRow row = used.Rows[i];
                decimal available = 0;
                if (!NULL.Contains(row["qty"]))
                    available = Convert.ToDecimal(row["qty"]);

                decimal taken;
                // The last row absorbs the remainder even past its available amount, so the
                // dtl_qty values always add up to the entered quantity.
                if (available >= rest_qty || i == used.Rows.Count - 1)
                    taken = rest_qty;
                else
                    taken = available;

                rest_qty -= taken;
                row["dtl_qty"] = taken;
            }
        }

        /// <summary>
        /// Copies the name choice to beCode with the guard off, so beCode's handler does not copy
        /// it back. In add mode it then fills barcode and price.
        /// </summary>
        private void beName_valuechanged(Object[] choosed_data)
        {
            if (!_IsSearchOnLeave)
                return;
            if (isLoading)
                return;

            _IsSearchOnLeave = false;
            beCode._choosed_id = beName._choosed_id;
            _IsSearchOnLeave = true;

            if (i_ID == -1)
                barcodeValidate();
        }

        private void beCode_valuechanged(Object[] choosed_data)
        {
            if (!_IsSearchOnLeave)
                return;
            if (isLoading)
                return;

            _IsSearchOnLeave = false;
            beName._choosed_id = beCode._choosed_id;
            _IsSearchOnLeave = true;

            if (i_ID == -1)
                barcodeValidate();
        }

        /// <summary>
        /// Remembers beName as the entry point for barcodeValidate and for focus after saving.
        /// </summary>
        private void beName_Leave(object sender, EventArgs e)
        {
            entryControl = beName;
        }

        private void beCode_Leave(object sender, EventArgs e)
        {
            entryControl = beCode;
        }

        /// <summary>
        /// Enter with the popup open and a prefix match keeps the text selected so the user can
        /// pick from the list. An unknown exact name is reported. With a barcode and an item both
        /// set, focus moves to the quantity, reset to 1.
        /// </summary>
        private void beName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (beName.IsPopupOpen && beName.ds.Tables[0].Select("name like '" + EscapeLikeValue(beName.Text.Trim()) + "%'").Length != 0)
                {
                    beName.SelectAll();
                    return;
                }
                if (beName.Text.Trim().Length == 0)
                    return;

                if (beName.ds.Tables[0].Select("name = '" + EscapeEqualOperator(beName.Text.Trim()) + "'").Length == 0)
                {
                    MessageBox.Show(beName.Text.Trim() + " ner olgoogu baina");
                    return;
                }

                if (teBarcode.Text.Trim().Length > 0 && beName._choosed_id > -1)
                {
                    teQty.Value = 1;
                    teQty.Select();
                    teQty.SelectAll();
                }
            }
        }

        /// <summary>
        /// Same Enter handling as beName_KeyDown, matched on act_code instead of name.
        /// </summary>
        private void beCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (beCode.IsPopupOpen && beCode.ds.Tables[0].Select("act_code like '" + EscapeLikeValue(beCode.Text.Trim()) + "%'").Length != 0)
                {
                    beCode.SelectAll();
                    return;
                }
                if (beCode.Text.Trim().Length == 0)
                    return;

                if (beCode.ds.Tables[0].Select("act_code = '" + EscapeEqualOperator(beCode.Text.Trim()) + "'").Length == 0)
                {
                    MessageBox.Show(beCode.Text.Trim() + " too olgoogu baina");
                    return;
                }

                if (teBarcode.Text.Trim().Length > 0 && beCode._choosed_id > -1)
                {
                    teQty.Value = 1;
                    teQty.Select();
                    teQty.SelectAll();
                }
            }
        }

        /// <summary>
        /// Assigning beName its own SQL runs the _sSQL setter again for the name list. Add mode
        /// only, since edit mode keeps a one-item list.
        /// </summary>
        private void beCode_dbchange()
        {
            if (i_ID == -1)
                beName._sSQL = beName._sSQL;
        }

        private void beName_dbchange()
        {
            if (i_ID == -1)
                beCode._sSQL = beCode._sSQL;
        }

        /// <summary>
        /// Without series, or in edit mode, Enter saves directly. In series add mode it moves focus
        /// to btnOk, whose panel ControlEnter skips, then opens the lot chooser; the next Enter
        /// presses the focused btnOk.
        /// </summary>
        private void teQty_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (!parent_form.is_use_series || i_ID > -1)
                {
                    Save(null, null);
                    return;
                }

                btnOk.Select();
                btnOk.Focus();

                SeriesSearch();
            }
        }

        /// <summary>
        /// Fills "WarehousePosition" with the parent warehouse's positions ordered by title; the
        /// lookup shows wh_title and stores id.
        /// </summary>
        private void WarehousePositionSetup()
        {
            DBRes.Fill(ds, "select * from q_WhPositions where warehouse_id=" + parent_form.bteWarehouse._choosed_id.ToString() + " order by wh_title", "WarehousePosition");
            lueWarehouseCell.Properties.DataSource = ds.Tables["WarehousePosition"];
        }

        /// <summary>
        /// The ellipsis button opens the WhPositions module with the current position and
        /// warehouse. If result[1] is true the list is reloaded; a result[0] of 0 or more becomes
        /// the new value, otherwise the old id comes back, or -1 when there was none. The delete
        /// button clears the position.
        /// </summary>
        private void lueWarehouseCell_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                object[] args = new object[] { lueWarehouseCell.EditValue, parent_form.bteWarehouse._choosed_id };
                object[] result = ShowModule("WhPositions", args).resultList;
                if (result == null)
                {
                    MessageBox.Show("Bairshliin modul neegdsengui.", "Medeelel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                int old_id = -1;
                if (!NULL.Contains(lueWarehouseCell.EditValue))
                    old_id = Convert.ToInt32(lueWarehouseCell.EditValue);

                if (result.Length > 1 && !NULL.Contains(result[1]) && Convert.ToBoolean(result[1]))
                    WarehousePositionSetup();

                if (result.Length != 0 && !NULL.Contains(result[0]) && Convert.ToInt32(result[0]) > -1)
                    lueWarehouseCell.EditValue = Convert.ToInt32(result[0]);
                else
                    lueWarehouseCell.EditValue = old_id;
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lueWarehouseCell.EditValue = DBNull.Value;
        }

        /// <summary>
        /// Fires for any change, including ones set by code; Load and btnSearch_Click clear the
        /// flag after their own change.
        /// </summary>
        private void lueWarehouseCell_EditValueChanged(object sender, EventArgs e)
        {
            IsPositionChanged = true;
        }

        //Calculator with F4 command
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F4 opens the calculator from anywhere on the form; the key is still passed on to the
            // base handling afterwards.
            if (keyData == Keys.F4)
            {
                Calculator(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// On OK, tbWeightPure's value replaces the quantity, which re-spreads it over the lots,
        /// and focus goes to the quantity.
        /// </summary>
        private void Calculator(object sender, EventArgs e)
        {
            FQtyCalc qtyWv = new FQtyCalc();
            if (qtyWv.ShowDialog() == DialogResult.OK)
            {
                teQty.Value = qtyWv.tbWeightPure.Value;
                teQty.Select();
                teQty.SelectAll();
            }
            qtyWv.Dispose();


        }

        /// <summary>
        /// The "Series..." button opens the lot chooser directly, without the focus-leave rule in
        /// ControlEnter.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            SeriesSearch();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is set to btnOk here, but add mode's Load clears it. Only btnOk's Click is
        /// wired to Save, and btnCancel closes through DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.teBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblGivePrice = new DevExpress.XtraEditors.LabelControl();
            this.teGivePrice = new DevExpress.XtraEditors.CalcEdit();
            this.teQty = new DevExpress.XtraEditors.CalcEdit();
            this.lblQty = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.beName = new PluginInterface._btnEdit();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.teSumCountQty = new DevExpress.XtraEditors.TextEdit();
            this.lblSumCountQty = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouseCell = new DevExpress.XtraEditors.LabelControl();
            this.lueWarehouseCell = new DevExpress.XtraEditors.LookUpEdit();
            this.btnCalc = new DevExpress.XtraEditors.SimpleButton();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.beCode = new PluginInterface._btnEdit();
            this.deLineDate = new DevExpress.XtraEditors.DateEdit();
            this.lblLineDate = new DevExpress.XtraEditors.LabelControl();
            this.pnlSeries = new System.Windows.Forms.Panel();
            this.gcUsedBarcode = new DevExpress.XtraGrid.GridControl();
            this.gvUsedBarcode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeriesNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGivePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtlQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCalcDtlQty = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.pnlSeriesTop = new System.Windows.Forms.Panel();
            this.pnlSeriesHeader = new System.Windows.Forms.Panel();
            this.lblHdrSeriesNo = new DevExpress.XtraEditors.LabelControl();
            this.lblHdrQty = new DevExpress.XtraEditors.LabelControl();
            this.lblHdrDtlQty = new DevExpress.XtraEditors.LabelControl();
            this.lblHdrExpireDate = new DevExpress.XtraEditors.LabelControl();
            this.lblHdrGivePrice = new DevExpress.XtraEditors.LabelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGivePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSumCountQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWarehouseCell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLineDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLineDate.Properties)).BeginInit();
            this.pnlSeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsedBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsedBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCalcDtlQty)).BeginInit();
            this.pnlSeriesTop.SuspendLayout();
            this.pnlSeriesHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 332);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(411, 39);
            this.pnlButtons.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(220, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(102, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Save";
            this.btnOk.Click += new System.EventHandler(this.Save);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(38, 24);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(49, 13);
            this.lblBarcode.TabIndex = 32;
            this.lblBarcode.Text = "Barcode:";
            // 
            // teBarcode
            // 
            this.teBarcode.Location = new System.Drawing.Point(93, 21);
            this.teBarcode.Name = "teBarcode";
            this.teBarcode.Size = new System.Drawing.Size(265, 20);
            this.teBarcode.TabIndex = 0;
            this.teBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teBarcode_KeyDown);
            this.teBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teBarcode_KeyPress);
            // 
            // lblGivePrice
            // 
            this.lblGivePrice.Location = new System.Drawing.Point(96, 94);
            this.lblGivePrice.Name = "lblGivePrice";
            this.lblGivePrice.Size = new System.Drawing.Size(62, 13);
            this.lblGivePrice.TabIndex = 34;
            this.lblGivePrice.Text = "Price:";
            // 
            // teGivePrice
            // 
            this.teGivePrice.Location = new System.Drawing.Point(164, 91);
            this.teGivePrice.Name = "teGivePrice";
            this.teGivePrice.Properties.DisplayFormat.FormatString = "n2";
            this.teGivePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teGivePrice.Properties.EditFormat.FormatString = "n2";
            this.teGivePrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teGivePrice.Properties.Mask.EditMask = "n2";
            this.teGivePrice.Properties.ReadOnly = true;
            this.teGivePrice.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.teGivePrice.Size = new System.Drawing.Size(102, 20);
            this.teGivePrice.TabIndex = 5;
            // 
            // teQty
            // 
            this.teQty.Location = new System.Drawing.Point(164, 113);
            this.teQty.Name = "teQty";
            this.teQty.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.teQty.Properties.DisplayFormat.FormatString = "{0:n2}";
            this.teQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teQty.Properties.EditFormat.FormatString = "0.00";
            this.teQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teQty.Properties.Mask.EditMask = "f2";
            this.teQty.Properties.NullText = "0";
            this.teQty.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.teQty.Size = new System.Drawing.Size(102, 20);
            this.teQty.TabIndex = 3;
            this.teQty.EditValueChanged += new System.EventHandler(this.teQty_EditValueChanged);
            this.teQty.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.teQty_EditValueChanging);
            this.teQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teQty_KeyDown);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(79, 116);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(79, 13);
            this.lblQty.TabIndex = 41;
            this.lblQty.Text = "Counted qty:";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(360, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(26, 65);
            this.btnSearch.TabIndex = 42;
            this.btnSearch.Text = ">";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(16, 68);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(71, 13);
            this.lblName.TabIndex = 44;
            this.lblName.Text = "Name:";
            // 
            // beName
            // 
            this.beName._choosed_id = -1;
            this.beName._moduleName = string.Empty;
            this.beName._sSQL = string.Empty;
            this.beName._sViewValue = string.Empty;
            this.beName._user_id = -1;
            this.beName.IsForBarcode = false;
            this.beName.Location = new System.Drawing.Point(93, 65);
            this.beName.Name = "beName";
            this.beName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beName.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.beName.Properties.NullText = string.Empty;
            this.beName.Properties.NullValuePromptShowForEmptyValue = true;
            this.beName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.beName.Properties.ShowHeader = false;
            this.beName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.beName.Size = new System.Drawing.Size(265, 20);
            this.beName.TabIndex = 2;
            this.beName._valuechanged += new PluginInterface._btnEdit.valuechanged(this.beName_valuechanged);
            this.beName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.beName_KeyDown);
            this.beName.Leave += new System.EventHandler(this.beName_Leave);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(19, 46);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(68, 13);
            this.lblCode.TabIndex = 97;
            this.lblCode.Text = "Code:";
            // 
            // teSumCountQty
            // 
            this.teSumCountQty.Location = new System.Drawing.Point(164, 179);
            this.teSumCountQty.Name = "teSumCountQty";
            this.teSumCountQty.Properties.ReadOnly = true;
            this.teSumCountQty.Size = new System.Drawing.Size(194, 20);
            this.teSumCountQty.TabIndex = 9;
            this.teSumCountQty.TabStop = false;
            // 
            // lblSumCountQty
            // 
            this.lblSumCountQty.Location = new System.Drawing.Point(87, 182);
            this.lblSumCountQty.Name = "lblSumCountQty";
            this.lblSumCountQty.Size = new System.Drawing.Size(71, 13);
            this.lblSumCountQty.TabIndex = 99;
            this.lblSumCountQty.Text = "Counted sum:";
            // 
            // lblWarehouseCell
            // 
            this.lblWarehouseCell.Location = new System.Drawing.Point(115, 160);
            this.lblWarehouseCell.Name = "lblWarehouseCell";
            this.lblWarehouseCell.Size = new System.Drawing.Size(43, 13);
            this.lblWarehouseCell.TabIndex = 101;
            this.lblWarehouseCell.Text = "Position:";
            // 
            // lueWarehouseCell
            // 
            this.lueWarehouseCell.Location = new System.Drawing.Point(164, 157);
            this.lueWarehouseCell.Name = "lueWarehouseCell";
            this.lueWarehouseCell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueWarehouseCell.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("wh_title", 200, "Position"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("wh_code", 150, "Code")});
            this.lueWarehouseCell.Properties.DisplayMember = "wh_title";
            this.lueWarehouseCell.Properties.NullText = string.Empty;
            this.lueWarehouseCell.Properties.PopupWidth = 350;
            this.lueWarehouseCell.Properties.ValueMember = "id";
            this.lueWarehouseCell.Size = new System.Drawing.Size(194, 20);
            this.lueWarehouseCell.TabIndex = 4;
            this.lueWarehouseCell.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueWarehouseCell_ButtonClick);
            this.lueWarehouseCell.EditValueChanged += new System.EventHandler(this.lueWarehouseCell_EditValueChanged);
            // 
            // btnCalc
            // 
            this.btnCalc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnCalc.Location = new System.Drawing.Point(268, 112);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(23, 21);
            this.btnCalc.TabIndex = 102;
            this.btnCalc.Text = "=";
            this.btnCalc.ToolTip = "Calculator (F4)";
            this.btnCalc.Click += new System.EventHandler(this.Calculator);
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(297, 116);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(11, 13);
            this.lblUnit.TabIndex = 103;
            this.lblUnit.Text = "-";
            // 
            // beCode
            // 
            this.beCode._choosed_id = -1;
            this.beCode._moduleName = string.Empty;
            this.beCode._sSQL = string.Empty;
            this.beCode._sViewValue = string.Empty;
            this.beCode._user_id = -1;
            this.beCode.IsForBarcode = false;
            this.beCode.Location = new System.Drawing.Point(93, 43);
            this.beCode.Name = "beCode";
            this.beCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.beCode.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.beCode.Properties.NullText = string.Empty;
            this.beCode.Properties.NullValuePromptShowForEmptyValue = true;
            this.beCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.beCode.Properties.ShowHeader = false;
            this.beCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.beCode.Size = new System.Drawing.Size(265, 20);
            this.beCode.TabIndex = 1;
            this.beCode._valuechanged += new PluginInterface._btnEdit.valuechanged(this.beCode_valuechanged);
            this.beCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.beCode_KeyDown);
            this.beCode.Leave += new System.EventHandler(this.beCode_Leave);
            // 
            // deLineDate
            // 
            this.deLineDate.EditValue = null;
            this.deLineDate.Location = new System.Drawing.Point(164, 135);
            this.deLineDate.Name = "deLineDate";
            this.deLineDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLineDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLineDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deLineDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deLineDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deLineDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deLineDate.Properties.Mask.EditMask = "\\d{4}-\\d{2}-\\d{2} \\d{2}:\\d{2}";
            this.deLineDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deLineDate.Size = new System.Drawing.Size(127, 20);
            this.deLineDate.TabIndex = 104;
            // 
            // lblLineDate
            // 
            this.lblLineDate.Location = new System.Drawing.Point(81, 138);
            this.lblLineDate.Name = "lblLineDate";
            this.lblLineDate.Size = new System.Drawing.Size(77, 13);
            this.lblLineDate.TabIndex = 105;
            this.lblLineDate.Text = "Line date:";
            // 
            // pnlSeries
            // 
            this.pnlSeries.Controls.Add(this.gcUsedBarcode);
            this.pnlSeries.Controls.Add(this.pnlSeriesTop);
            this.pnlSeries.Location = new System.Drawing.Point(6, 205);
            this.pnlSeries.Name = "pnlSeries";
            this.pnlSeries.Size = new System.Drawing.Size(397, 117);
            this.pnlSeries.TabIndex = 116;
            // 
            // gcUsedBarcode
            // 
            this.gcUsedBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsedBarcode.Location = new System.Drawing.Point(0, 40);
            this.gcUsedBarcode.MainView = this.gvUsedBarcode;
            this.gcUsedBarcode.Name = "gcUsedBarcode";
            this.gcUsedBarcode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCalcDtlQty});
            this.gcUsedBarcode.Size = new System.Drawing.Size(397, 77);
            this.gcUsedBarcode.TabIndex = 0;
            this.gcUsedBarcode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsedBarcode});
            // 
            // gvUsedBarcode
            // 
            this.gvUsedBarcode.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.gvUsedBarcode.Appearance.Empty.Options.UseBackColor = true;
            this.gvUsedBarcode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvUsedBarcode.ColumnPanelRowHeight = 35;
            this.gvUsedBarcode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeriesNo,
            this.colExpireDate,
            this.colGivePrice,
            this.colQty,
            this.colDtlQty});
            this.gvUsedBarcode.GridControl = this.gcUsedBarcode;
            this.gvUsedBarcode.Name = "gvUsedBarcode";
            this.gvUsedBarcode.OptionsView.ColumnAutoWidth = false;
            this.gvUsedBarcode.OptionsView.ShowColumnHeaders = false;
            this.gvUsedBarcode.OptionsView.ShowGroupPanel = false;
            this.gvUsedBarcode.OptionsView.ShowIndicator = false;
            this.gvUsedBarcode.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSeriesNo
            // 
            this.colSeriesNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeriesNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeriesNo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSeriesNo.Caption = "Series";
            this.colSeriesNo.FieldName = "series_no";
            this.colSeriesNo.Name = "colSeriesNo";
            this.colSeriesNo.OptionsColumn.AllowEdit = false;
            this.colSeriesNo.OptionsColumn.AllowMove = false;
            this.colSeriesNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeriesNo.OptionsFilter.AllowAutoFilter = false;
            this.colSeriesNo.OptionsFilter.AllowFilter = false;
            this.colSeriesNo.Visible = true;
            this.colSeriesNo.VisibleIndex = 0;
            this.colSeriesNo.Width = 80;
            // 
            // colExpireDate
            // 
            this.colExpireDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpireDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExpireDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpireDate.Caption = "Expire date";
            this.colExpireDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colExpireDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExpireDate.FieldName = "expire_date";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.OptionsColumn.AllowMove = false;
            this.colExpireDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colExpireDate.OptionsFilter.AllowAutoFilter = false;
            this.colExpireDate.OptionsFilter.AllowFilter = false;
            this.colExpireDate.Visible = true;
            this.colExpireDate.VisibleIndex = 1;
            // 
            // colGivePrice
            // 
            this.colGivePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colGivePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGivePrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGivePrice.Caption = "Price";
            this.colGivePrice.DisplayFormat.FormatString = "#,##0.##";
            this.colGivePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGivePrice.FieldName = "give_price";
            this.colGivePrice.Name = "colGivePrice";
            this.colGivePrice.OptionsColumn.AllowEdit = false;
            this.colGivePrice.OptionsColumn.AllowMove = false;
            this.colGivePrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGivePrice.OptionsFilter.AllowAutoFilter = false;
            this.colGivePrice.OptionsFilter.AllowFilter = false;
            this.colGivePrice.Visible = true;
            this.colGivePrice.VisibleIndex = 2;
            // 
            // colQty
            // 
            this.colQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty.Caption = "Qty";
            this.colQty.DisplayFormat.FormatString = "n0";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.AllowEdit = false;
            this.colQty.OptionsColumn.AllowMove = false;
            this.colQty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty.OptionsFilter.AllowAutoFilter = false;
            this.colQty.OptionsFilter.AllowFilter = false;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty", "{0:n2}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 3;
            // 
            // colDtlQty
            // 
            this.colDtlQty.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colDtlQty.AppearanceCell.Options.UseBackColor = true;
            this.colDtlQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colDtlQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDtlQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDtlQty.Caption = "Counted";
            this.colDtlQty.ColumnEdit = this.repCalcDtlQty;
            this.colDtlQty.DisplayFormat.FormatString = "#,##0.##";
            this.colDtlQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDtlQty.FieldName = "dtl_qty";
            this.colDtlQty.Name = "colDtlQty";
            this.colDtlQty.OptionsColumn.AllowMove = false;
            this.colDtlQty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDtlQty.OptionsFilter.AllowAutoFilter = false;
            this.colDtlQty.OptionsFilter.AllowFilter = false;
            this.colDtlQty.Visible = true;
            this.colDtlQty.VisibleIndex = 4;
            // 
            // repCalcDtlQty
            // 
            this.repCalcDtlQty.AutoHeight = false;
            this.repCalcDtlQty.DisplayFormat.FormatString = "#,##0.##";
            this.repCalcDtlQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCalcDtlQty.EditFormat.FormatString = "#,##0.##";
            this.repCalcDtlQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCalcDtlQty.Mask.EditMask = "#,##0.##";
            this.repCalcDtlQty.Name = "repCalcDtlQty";
            this.repCalcDtlQty.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // pnlSeriesTop
            // 
            this.pnlSeriesTop.Controls.Add(this.pnlSeriesHeader);
            this.pnlSeriesTop.Controls.Add(this.btnRefresh);
            this.pnlSeriesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSeriesTop.Location = new System.Drawing.Point(0, 0);
            this.pnlSeriesTop.Name = "pnlSeriesTop";
            this.pnlSeriesTop.Size = new System.Drawing.Size(397, 40);
            this.pnlSeriesTop.TabIndex = 1;
            // 
            // pnlSeriesHeader
            // 
            this.pnlSeriesHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSeriesHeader.Controls.Add(this.lblHdrSeriesNo);
            this.pnlSeriesHeader.Controls.Add(this.lblHdrQty);
            this.pnlSeriesHeader.Controls.Add(this.lblHdrDtlQty);
            this.pnlSeriesHeader.Controls.Add(this.lblHdrExpireDate);
            this.pnlSeriesHeader.Controls.Add(this.lblHdrGivePrice);
            this.pnlSeriesHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSeriesHeader.Location = new System.Drawing.Point(0, 22);
            this.pnlSeriesHeader.Name = "pnlSeriesHeader";
            this.pnlSeriesHeader.Size = new System.Drawing.Size(397, 18);
            this.pnlSeriesHeader.TabIndex = 115;
            // 
            // lblHdrSeriesNo
            // 
            this.lblHdrSeriesNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHdrSeriesNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHdrSeriesNo.Location = new System.Drawing.Point(19, 1);
            this.lblHdrSeriesNo.Name = "lblHdrSeriesNo";
            this.lblHdrSeriesNo.Size = new System.Drawing.Size(48, 13);
            this.lblHdrSeriesNo.TabIndex = 110;
            this.lblHdrSeriesNo.Text = "Series";
            // 
            // lblHdrQty
            // 
            this.lblHdrQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHdrQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHdrQty.Location = new System.Drawing.Point(235, 1);
            this.lblHdrQty.Name = "lblHdrQty";
            this.lblHdrQty.Size = new System.Drawing.Size(64, 13);
            this.lblHdrQty.TabIndex = 113;
            this.lblHdrQty.Text = "Qty";
            // 
            // lblHdrDtlQty
            // 
            this.lblHdrDtlQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHdrDtlQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHdrDtlQty.Location = new System.Drawing.Point(311, 1);
            this.lblHdrDtlQty.Name = "lblHdrDtlQty";
            this.lblHdrDtlQty.Size = new System.Drawing.Size(64, 13);
            this.lblHdrDtlQty.TabIndex = 114;
            this.lblHdrDtlQty.Text = "Count";
            // 
            // lblHdrExpireDate
            // 
            this.lblHdrExpireDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHdrExpireDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHdrExpireDate.Location = new System.Drawing.Point(84, 1);
            this.lblHdrExpireDate.Name = "lblHdrExpireDate";
            this.lblHdrExpireDate.Size = new System.Drawing.Size(64, 13);
            this.lblHdrExpireDate.TabIndex = 111;
            this.lblHdrExpireDate.Text = "Exp. date";
            // 
            // lblHdrGivePrice
            // 
            this.lblHdrGivePrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHdrGivePrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHdrGivePrice.Location = new System.Drawing.Point(157, 1);
            this.lblHdrGivePrice.Name = "lblHdrGivePrice";
            this.lblHdrGivePrice.Size = new System.Drawing.Size(68, 13);
            this.lblHdrGivePrice.TabIndex = 112;
            this.lblHdrGivePrice.Text = "Price";
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnRefresh.Location = new System.Drawing.Point(158, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 20);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Series...";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FReadBarcode
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(411, 371);
            this.Controls.Add(this.pnlSeries);
            this.Controls.Add(this.lblLineDate);
            this.Controls.Add(this.deLineDate);
            this.Controls.Add(this.beCode);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.lblWarehouseCell);
            this.Controls.Add(this.lueWarehouseCell);
            this.Controls.Add(this.teSumCountQty);
            this.Controls.Add(this.lblSumCountQty);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.beName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.teQty);
            this.Controls.Add(this.teGivePrice);
            this.Controls.Add(this.lblGivePrice);
            this.Controls.Add(this.teBarcode);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.pnlButtons);
            this.MaximizeBox = false;
            this.Name = "FReadBarcode";
            this.ShowIcon = false;
            this.Text = "Barcode";
            this.Load += new System.EventHandler(this.FReadBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGivePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSumCountQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWarehouseCell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLineDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLineDate.Properties)).EndInit();
            this.pnlSeries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsedBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsedBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCalcDtlQty)).EndInit();
            this.pnlSeriesTop.ResumeLayout(false);
            this.pnlSeriesHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.TextEdit teBarcode;
        private DevExpress.XtraEditors.LabelControl lblGivePrice;
        private DevExpress.XtraEditors.CalcEdit teGivePrice;
        /// <summary>
        /// Its EditValueChanging handler spreads each new quantity over the lots, and Enter in it
        /// either saves or opens the lot chooser.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit teQty;
        private DevExpress.XtraEditors.LabelControl lblQty;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblName;
        private PluginInterface._btnEdit beName;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit teSumCountQty;
        private DevExpress.XtraEditors.LabelControl lblSumCountQty;
        private DevExpress.XtraEditors.LabelControl lblWarehouseCell;
        /// <summary>
        /// Holds a position id from "WarehousePosition"; a change arms the BrirorexUsedBarcodeQty
        /// insert.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueWarehouseCell;
        private DevExpress.XtraEditors.SimpleButton btnCalc;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private PluginInterface._btnEdit beCode;
        /// <summary>
        /// Public field. Save passes its DateTime through ReviseDateTime with the current time to
        /// get each line's ScanDate.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit deLineDate;
        private DevExpress.XtraEditors.LabelControl lblLineDate;
        /// <summary>
        /// Hidden at load unless the parent counts by series. Its grid shows the lot table, and
        /// only its Counted column is editable.
        /// </summary>
        private System.Windows.Forms.Panel pnlSeries;
        private DevExpress.XtraGrid.GridControl gcUsedBarcode;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsedBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesNo;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGivePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDtlQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repCalcDtlQty;
        private System.Windows.Forms.Panel pnlSeriesTop;
        private System.Windows.Forms.Panel pnlSeriesHeader;
        private DevExpress.XtraEditors.LabelControl lblHdrSeriesNo;
        private DevExpress.XtraEditors.LabelControl lblHdrQty;
        private DevExpress.XtraEditors.LabelControl lblHdrDtlQty;
        private DevExpress.XtraEditors.LabelControl lblHdrExpireDate;
        private DevExpress.XtraEditors.LabelControl lblHdrGivePrice;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;

        #endregion
    }
}
