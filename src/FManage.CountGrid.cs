/*
 * Handles the count grid of FManage. It writes counted quantities and prices to the stock count
 * tables, copies a count header, fills in products that were not counted, checks the warehouse
 * date, and prints, exports and imports count sheets. CopyCountHeader and AddUncountedProducts
 * join the caller's transaction when it is still attached to a connection; otherwise they open and
 * commit their own. Grid edits flow from OnCellValueChanged into ApplyCountRow, which stores the
 * new detail id in the row so later price edits can update that row. Printed rows come from
 * CountData.Tables[countTableName], filtered by what the user ticks in ChooseCateg or
 * ChooseTaviur.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;

namespace Sto_Counting
{
    public partial class FManage : FormPlugin
    {
        /// <summary>
        /// Copies the header whose id is key within tableName. It returns true after the insert
        /// runs. It returns false after any SqlException, once the transaction has been rolled back
        /// and a message shown, whether the transaction was the caller's or its own.
        /// </summary>
        bool CopyCountHeader(SqlTransaction transaction, string key, string tableName)
        {
            // A transaction whose Connection is null has already been committed or rolled back. So
            // only a live one counts as the caller's, and then this method neither starts nor
            // commits it.
            bool isOuterTransaction = false;

            if (transaction != null && transaction.Connection != null)
            {
                isOuterTransaction = true;
            }

            if (isOuterTransaction == false)
            {
                transaction = Conn.BeginTransaction();
            }

            SqlCommand command = new SqlCommand(string.Empty, Conn);
            command.Transaction = transaction;
            // Ten minutes, instead of the SqlCommand default of 30 seconds.
            command.CommandTimeout = 600;

            command.CommandText = @"INSERT INTO " + tableName + @" (id, date, user_id, employee_id, department_id, agent_id) 
				SELECT n.id, n.date, n.user_id, n.employee_id, n.department_id, n.agent_id
				FROM " + tableName + @".Storage_StockCount_Header n 
				WHERE n.id = @full_id";

            command.Parameters.Add("@full_id", SqlDbType.NVarChar, 200).Value = key;
            command.Parameters.Add("@user_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Rollback can throw when the connection is already gone. That failure is
                // swallowed so the original error is still reported.
                try
                {
                    transaction.Rollback();
                }
                catch { }

                // A non-negative error number is shown as a plain server error; a negative one
                // goes to the reconnect path below.
                if (ex.Number >= 0)
                {
                    PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + ex.Message);
                }
                else
                {
                    try
                    {
                        // The connection is closed first because SqlConnection.Open throws on a
                        // connection that is already open.
                        Conn.Close();
                    }
                    catch { }

                    // A reconnect is tried only when CheckForInternetConnection passes; otherwise
                    // the user is only asked to check the network.
                    if (CheckForInternetConnection())
                    {
                        try
                        {
                            Conn.Open();
                            // DBRes holds its own conn reference, so it is pointed at Conn again
                            // after reopening.
                            PluginInterface.FormPlugin.DBRes.conn = Conn;
                        }
                        catch (SqlException reconnectEx)
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + reconnectEx.Message);
                        }

                        // A successful reconnect does not retry the failed insert. The user is
                        // told the last save could not be done and is asked to restart. If the
                        // connection stays closed, the original error is shown.
                        if (Conn.State == ConnectionState.Open)
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Таны сүүлд хадгалах үйлдлийг хийх боломжгүй байна. Та гарч програмыг дахин эхлүүлнэ үү.");
                        }
                        else
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + ex.Message);
                        }
                    }
                    else
                    {
                        PluginInterface.FormPlugin.SetOrShowErrMsg("Интернет холболтоо шалгаад дахин оролдоно уу!");
                    }
                }

                return false;
            }

            command.Dispose();

            // Only a transaction opened here is committed; an outer one is left for the caller to
            // finish.
            if (!isOuterTransaction)
            {
                transaction.Commit();
            }

            return true;
        }

        /// <summary>
        /// Adds one detail row under key for each product in Storage_Residue_Detail that has no
        /// detail row for key yet. Count, value and difference are all 0, and the price comes from
        /// the average price view. Transaction rules match CopyCountHeader. On failure it rolls
        /// back, shows the message and returns false, without trying to reconnect.
        /// </summary>
        bool AddUncountedProducts(SqlTransaction transaction, string key, string tableName)
        {
            bool isOuterTransaction = false;

            if (transaction != null && transaction.Connection != null)
            {
                isOuterTransaction = true;
            }

            if (isOuterTransaction == false)
            {
                transaction = Conn.BeginTransaction();
            }

            // The LEFT JOIN keeps products with no average price, so their product_Price is
            // inserted as NULL. NOT EXISTS skips products that already have a
            // Storage_StockCount_Detail row for this id, so a second run adds nothing for them.
            SqlCommand command = new SqlCommand(@"INSERT INTO " + tableName + @".Storage_StockCount_Detail (Storage_StockCount_Detail_id, product_id, Warehouse_Data_Count, product_Price, Warehouse_Data_Price, Warehouse_Data_Count_Diffirence) 
SELECT @full_id, n.product_id, 0, s.Settle_Average_Price, 0, 0
FROM Storage_Residue_Detail n 
LEFT JOIN qryProducts_GetAveragePrice s WITH(READUNCOMMITTED) ON s.product_id = n.product_id
WHERE NOT EXISTS(SELECT product_id FROM Storage_StockCount_Detail WITH(READUNCOMMITTED) WHERE Storage_Stockcount_Detail_id = @full_id AND product_id = n.product_id)",
                    Conn);
            command.CommandTimeout = 600;
            command.Transaction = transaction;

            command.Parameters.Add("@full_id", SqlDbType.NVarChar, 200).Value = key;
            command.Parameters.Add("@user_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                try
                {
                    transaction.Rollback();
                }
                catch { }

                // The command is cleaned up before the message is shown, because the early return
                // skips the Dispose below.
                command.Parameters.Clear();
                command.Dispose();

                PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + ex.Message);

                return false;
            }

            command.Dispose();

            if (!isOuterTransaction)
            {
                transaction.Commit();
            }

            return true;
        }

        /// <summary>
        /// Writes one edited grid row as a new Storage_StockCount_Detail row inside transaction,
        /// then refreshes the row's derived columns. It returns false, after rolling back, when the
        /// product lookup returns more than one row or the insert fails; the caller must then not
        /// commit.
        /// </summary>
        bool ApplyCountRow(SqlTransaction transaction, DataRow row)
        {
            // Cells that NULL.Contains treats as empty become 0, so the arithmetic at the end
            // never meets DBNull.
            decimal count = 0;
            if (!NULL.Contains(row["Warehouse_Data_Count"]))
                count = Convert.ToDecimal(row["Warehouse_Data_Count"]);

            decimal price = 0;
            if (!NULL.Contains(row["product_Price"]))
                price = Convert.ToDecimal(row["product_Price"]);

            decimal currentCount = 0;
            if (!NULL.Contains(row["currentWarehouseCount"]))
                currentCount = Convert.ToDecimal(row["currentWarehouseCount"]);

            decimal seriesCount = 0;
            string seriesNr = string.Empty;

            // Series columns are read only when series are in use; otherwise 0 and an empty string
            // are sent.
            if (is_use_series)
            {
                if (!NULL.Contains(row["SeriesCount"]))
                    seriesCount = Convert.ToDecimal(row["SeriesCount"]);

                if (!NULL.Contains(row["SeriesNr"]))
                    seriesNr = row["SeriesNr"].ToString();
            }

            // These parameters are added to DBRes right before the Fill call that follows, which
            // runs on the same Conn and transaction.
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = full_id;
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@product_id", SqlDbType.NVarChar, 200)).Value = row["product_id"];
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@IsUseSeries", SqlDbType.Bit)).Value = is_use_series;
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@SeriesCount", SqlDbType.Decimal)).Value = seriesCount;
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@SeriesNr", SqlDbType.NVarChar, 200)).Value = seriesNr;

            PluginInterface.FormPlugin.DBRes.Fill(CountData, "qryGetProduct", "localTable", CommandType.Text, false, Conn, transaction);

            // More than one row in localTable means the lookup matched several products, so the
            // insert is refused. Zero rows does not stop it.
            if (CountData.Tables["localTable"].Rows.Count > 1)
            {
                // Only a transaction still attached to a connection is rolled back here.
                if (transaction != null && transaction.Connection != null)
                {
                    try
                    {
                        transaction.Rollback();
                    }
                    catch { }
                }

                PluginInterface.FormPlugin.SetOrShowErrMsg("Олон өөр бүтээгдэхүүн сонгогдож байна.");

                return false;
            }

            SqlCommand command = new SqlCommand(string.Empty, Conn);
            command.Transaction = transaction;

            // SELECT SCOPE_IDENTITY() returns the identity value created by this INSERT, and
            // ExecuteScalar hands it back.
            command.CommandText = @"INSERT INTO Storage_StockCount_Detail (Storage_StockCount_Detail_id, product_id, Warehouse_Data_Count, product_Price, 
    SeriesCount, SeriesNr, IsUseSeries, user_id)
                                        VALUES (@full_id, @product_id, @Warehouse_Data_Count, @product_Price, 
                                            @SeriesCount, @SeriesNr, @IsUseSeries, @user_id);
                        SELECT SCOPE_IDENTITY()";

            command.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
            command.Parameters.Add("@product_id", SqlDbType.NVarChar, 200).Value = row["product_id"];
            command.Parameters.Add("@product_code", SqlDbType.NVarChar, 50).Value = row["product_code"];
            command.Parameters.Add("@Warehouse_Data_Count", SqlDbType.Decimal).Value = count;
            command.Parameters.Add("@product_Price", SqlDbType.Decimal).Value = price;
            command.Parameters.Add("@SeriesCount", SqlDbType.Decimal).Value = seriesCount;
            command.Parameters.Add("@SeriesNr", SqlDbType.NVarChar, 200).Value = seriesNr;
            command.Parameters.Add("@IsUseSeries", SqlDbType.Bit).Value = is_use_series;
            command.Parameters.Add("@user_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

            try
            {
                // The new detail id goes into row["id"]. OnCellValueChanged needs it before a
                // price edit on this row can be saved.
                row["id"] = command.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                try
                {
                    transaction.Rollback();
                }
                catch { }

                // Same error split as in CopyCountHeader: non-negative numbers are shown as they
                // are, negative ones trigger the close, check and reopen sequence.
                if (ex.Number >= 0)
                {
                    PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + ex.Message);
                }
                else
                {
                    try
                    {
                        Conn.Close();
                    }
                    catch { }

                    if (CheckForInternetConnection())
                    {
                        try
                        {
                            Conn.Open();
                            PluginInterface.FormPlugin.DBRes.conn = Conn;
                        }
                        catch (SqlException reconnectEx)
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + reconnectEx.Message);
                        }

                        if (Conn.State == ConnectionState.Open)
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Таны сүүлд хадгалах үйлдлийг хийх боломжгүй байна. Та гарч програмыг дахин эхлүүлнэ үү.");
                        }
                        else
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + ex.Message);
                        }
                    }
                    else
                    {
                        PluginInterface.FormPlugin.SetOrShowErrMsg("Интернет холболтоо шалгаад дахин оролдоно уу!");
                    }
                }

                return false;
            }

            // Example: balance 10, counted 8, price 5 gives a quantity difference of 2, a value
            // difference of 10 and a counted value of 40. A positive difference means fewer were
            // counted than the balance shows.
            row["Warehouse_Data_Count_Diffirence"] = currentCount - count;
            row["Warehouse_Data_Diffirence"] = (currentCount - count) * price;
            row["Warehouse_Data_Price"] = count * price;

            return true;
        }

        bool CheckDuplicateDate()
        {
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = full_id;
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@warehouse_id", SqlDbType.Int)).Value = bteWarehouse._choosed_id;
            PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@date", SqlDbType.DateTime)).Value = deDate.EditValue;
            if (cbIsFullDay.SelectedIndex == 0)
            {
                PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@endof", SqlDbType.Bit)).Value = true;
            }
            else
            {
                PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@endof", SqlDbType.Bit)).Value = false;
            }

            PluginInterface.FormPlugin.DBRes.Fill(CountData, "Setting_Warehouse_itself", "fixedTable");

            if (CountData.Tables["fixedTable"].Rows.Count <= 0 || NULL.Contains(CountData.Tables["fixedTable"].Rows[0][0]) || !Convert.ToBoolean(CountData.Tables["fixedTable"].Rows[0][0]))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prints a count sheet. The user picks category or shelf grouping, then ticks rows in
        /// ChooseCateg or ChooseTaviur. The ticked ids become a DataView filter over the count
        /// table, and the matching rows are copied into one of four report classes chosen by
        /// grouping and by is_use_series.
        /// </summary>
        void PrintStockReport(object sender, EventArgs e)
        {
            // Printing is refused entirely while chIsQtyHuvirah is checked.
            if (chIsQtyHuvirah.Checked)
            {
                System.Windows.Forms.MessageBox.Show("Эхлэгтэй эсвэл хуваах тоологдох бүтээгдэхүүнийг жагсаалтыг тооллого хийхийг зөвшөөрөхгүй!");
                return;
            }

            ChooseHuudasBy chooseBy = new ChooseHuudasBy();

            // Any result other than OK, including closing the window, ends here.
            if (chooseBy.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                chooseBy.Dispose();
                return;
            }

            if (chooseBy.IsByCategory)
            {
                ChooseCateg chooseCateg = new ChooseCateg();
                DataTable categoryTable = new DataTable("product_category_description");
                categoryTable.Columns.Add("id", typeof(int));
                categoryTable.Columns.Add("product_category_description", typeof(string));
                categoryTable.Columns.Add("product_category_id_change", typeof(string));

                // Builds one picker row per distinct product_category_id, ticked ("1") by default.
                // The IS NULL form lets all rows with no category collapse into a single entry,
                // because "id = " followed by an empty value would not parse.
                foreach (DataRow row in CountData.Tables[countTableName].Rows)
                {
                    if (categoryTable.Select("id" + (row["product_category_id"].ToString() == string.Empty ? " IS NULL" : " = " + row["product_category_id"].ToString())).Length == 0)
                    {
                        DataRow newRow = categoryTable.NewRow();

                        newRow["id"] = row["product_category_id"];
                        newRow["product_category_description"] = row["product_category_description"];
                        newRow["product_category_id_change"] = "1";

                        categoryTable.Rows.Add(newRow);
                    }
                }

                chooseCateg.dataSet.Tables.Add(categoryTable);

                if (chooseCateg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string idList = string.Empty, filter, sortColumn;
                    bool includeEmpty = false;
                    foreach (DataRow selectedRow in chooseCateg.dataSet.Tables[0].Rows)
                    {
                        // Ids of ticked rows are joined as ", 5, 7", and the leading ", " is cut
                        // below. The row with no id is handled separately, because it cannot go
                        // into an IN list.
                        if (selectedRow["product_category_id_change"].ToString() == "1" && selectedRow["id"].ToString() != string.Empty)
                        {
                            idList = idList + ", " + selectedRow["id"].ToString();
                        }
                    }


                    if (chooseCateg.dataSet.Tables[0].Select("id IS NULL AND product_category_id_change = '1'").Length != 0)
                    {
                        includeEmpty = true;
                    }

                    // Example: ticking 5 and 7 gives "5, 7". Ticking nothing gives "-1", which
                    // keeps the IN list from being empty.
                    if (idList != string.Empty)
                    {
                        idList = idList.Substring(2);
                    }
                    else
                    {
                        idList = "-1";
                    }

                    // Indexes 0 and 2 both end on product_id; index 1 sorts by category
                    // description and index 3 by the row id.
                    sortColumn = "product_id";
                    if (chooseCateg.cbSortColumn.SelectedIndex == 1)
                    {
                        sortColumn = "product_category_description";
                    }
                    if (chooseCateg.cbSortColumn.SelectedIndex == 2)
                    {
                        sortColumn = "product_id";
                    }
                    if (chooseCateg.cbSortColumn.SelectedIndex == 3)
                    {
                        sortColumn = "id";
                    }

                    // With 5, 7 and the empty category ticked and inactive products hidden, the
                    // filter becomes "(product_category_id IN (5, 7) OR product_category_id IS
                    // NULL) AND [IsActive] = 1". The parentheses keep the OR from absorbing the
                    // AND.
                    filter = "product_category_id IN (" + idList + ")";
                    if (includeEmpty) { filter = filter + " OR product_category_id IS NULL"; }
                    filter = "(" + filter + ")";
                    if (chooseCateg.chIsHideInactive.Checked) { filter = filter + " AND [IsActive] = 1"; }

                    // CurrentRows leaves out deleted rows, so they are not printed.
                    DataView view = new DataView(CountData.Tables[countTableName], filter, sortColumn, DataViewRowState.CurrentRows);

                    if (!is_use_series)
                    {
                        repToollogo report = new repToollogo();

                        // Index 1 is the hide-balance choice; index 0 keeps the report default,
                        // true.
                        if (chooseCateg.cbShowUldegdel.SelectedIndex == 1)
                        {
                            report.IsShowUldegdel = false;
                        }

                        // Clone copies only the schema. Adding each ItemArray in view order gives
                        // the report just the filtered rows, in the chosen sort, detached from
                        // CountData.
                        report.dt = view.Table.Clone();

                        foreach (DataRowView rowView in view)
                        {
                            report.dt.Rows.Add(rowView.Row.ItemArray);
                        }

                        report.lbWarehouse.Text = bteWarehouse.Text;
                        report.lbDate.Text = String.Format("Огноо: {0:yyyy/MM/dd}", deDate.EditValue);

                        ShowPrint(report);
                    }
                    else
                    {
                        repToollogoBySerie report = new repToollogoBySerie();


                        if (chooseCateg.cbShowUldegdel.SelectedIndex == 1)
                        {
                            report.IsShowUldegdel = false;
                        }

                        report.dt = view.Table.Clone();

                        foreach (DataRowView rowView in view)
                        {
                            report.dt.Rows.Add(rowView.Row.ItemArray);
                        }

                        report.lbWarehouse.Text = bteWarehouse.Text;
                        report.lbDate.Text = String.Format("Огноо: {0:yyyy/MM/dd}", deDate.EditValue);

                        ShowPrint(report);
                    }
                }

                // Disposed whether or not the dialog was accepted.
                chooseCateg.Dispose();
            }
            else
            {
                ChooseTaviur chooseTaviur = new ChooseTaviur();
                DataTable shelfTable = new DataTable("Setting_Warehouse_Books_code");
                shelfTable.Columns.Add("id", typeof(int));
                shelfTable.Columns.Add("Setting_Warehouse_Books_code", typeof(string));
                shelfTable.Columns.Add("product_category_id_change", typeof(string));

                // Builds distinct rows the same way as the category branch, keyed on
                // Setting_Warehouse_Books_id.
                foreach (DataRow row in CountData.Tables[countTableName].Rows)
                {
                    if (shelfTable.Select("id" + (row["Setting_Warehouse_Books_id"].ToString() == string.Empty ? " IS NULL" : " = " + row["Setting_Warehouse_Books_id"].ToString())).Length == 0)
                    {
                        DataRow newRow = shelfTable.NewRow();

                        newRow["id"] = row["Setting_Warehouse_Books_id"];
                        newRow["Setting_Warehouse_Books_code"] = row["Setting_Warehouse_Books_code"];
                        newRow["product_category_id_change"] = "1";

                        shelfTable.Rows.Add(newRow);
                    }
                }

                chooseTaviur.ds.Tables.Add(shelfTable);

                if (chooseTaviur.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // Starts at "-1" rather than empty, so ticked ids append as "-1, 4, 9" with no
                    // trimming, and an empty selection still gives a valid IN list.
                    string shelfIds = "-1";
                    string filter;
                    bool includeEmpty = false;
                    foreach (DataRow selectedRow in chooseTaviur.ds.Tables[0].Rows)
                    {
                        if (selectedRow["product_category_id_change"].ToString() == "1" && selectedRow["id"].ToString() != string.Empty)
                        {
                            shelfIds = shelfIds + ", " + selectedRow["id"].ToString();
                        }
                    }

                    if (chooseTaviur.ds.Tables[0].Select("id IS NULL AND product_category_id_change = '1'").Length != 0)
                    {
                        includeEmpty = true;
                    }

                    {
                        // Shelf sheets are always sorted by shelf code; ChooseTaviur offers no
                        // sort choice.
                        string sortColumn = "Setting_Warehouse_Books_code";
                        filter = "Setting_Warehouse_Books_id IN (" + shelfIds + ")";
                        if (includeEmpty) { filter = filter + " OR [Setting_Warehouse_Books_id] IS NULL "; }
                        filter = "(" + filter + ")";
                        if (chooseTaviur.chIsHideInactive.Checked) { filter = filter + " AND [IsActive] = 1"; }

                        DataView view = new DataView(CountData.Tables[countTableName], filter, sortColumn, DataViewRowState.CurrentRows);

                        if (!is_use_series)
                        {
                            repToollogo_taviuraar report = new repToollogo_taviuraar();
                            if (chooseTaviur.cbShowUldegdel.SelectedIndex == 1)
                            {
                                report.IsShowUldegdel = false;
                            }

                            // The shelf report without series takes its rows through Items; the
                            // other three reports take them through dt.
                            report.Items = view.Table.Clone();

                            foreach (DataRowView rowView in view)
                            {
                                report.Items.Rows.Add(rowView.Row.ItemArray);
                            }

                            report.lbWarehouse.Text = bteWarehouse.Text;
                            report.lbDate.Text = String.Format("Огноо: {0:yyyy/MM/dd}", deDate.EditValue);

                            ShowPrint(report);
                        }
                        else
                        {
                            repToollogoBySerie_taviuraar report = new repToollogoBySerie_taviuraar();
                            if (chooseTaviur.cbShowUldegdel.SelectedIndex == 1)
                            {
                                report.IsShowUldegdel = false;
                            }

                            report.dt = view.Table.Clone();

                            foreach (DataRowView rowView in view)
                            {
                                report.dt.Rows.Add(rowView.Row.ItemArray);
                            }

                            report.lbWarehouse.Text = bteWarehouse.Text;
                            report.lbDate.Text = String.Format("Огноо: {0:yyyy/MM/dd}", deDate.EditValue);

                            ShowPrint(report);
                        }
                    }
                }

                chooseTaviur.Dispose();
            }

            chooseBy.Dispose();
        }

        /// <summary>
        /// Saves grid edits as they happen. A count edit goes through ApplyCountRow in a new
        /// transaction. A price edit updates the saved detail row by id and recomputes the two
        /// value columns in the grid.
        /// </summary>
        void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative row handles are not data rows, so there is nothing to save.
            if (e.RowHandle < 0)
            {
                return;
            }

            DataRow row = bandedGridView.GetFocusedDataRow();

            if (e.Column.FieldName == "Warehouse_Data_Count")
            {
                // ApplyCountRow rolls back when it fails, so the commit and the IsDBChanged flag
                // are reached only on success.
                SqlTransaction transaction = Conn.BeginTransaction();

                if (!ApplyCountRow(transaction, row))
                {
                    return;
                }

                transaction.Commit();
                IsDBChanged = true;
            }

            if (e.Column.FieldName == "product_Price")
            {
                // A row with no id has not been stored by ApplyCountRow yet, so its price is not
                // written until a count is entered.
                int detailId = -1;
                if (!NULL.Contains(row["id"]))
                {
                    detailId = Convert.ToInt32(row["id"]);
                }
                else { return; }

                decimal price = 0;
                if (!NULL.Contains(bandedGridView.GetFocusedDataRow()["product_Price"]))
                {
                    price = Convert.ToDecimal(bandedGridView.GetFocusedDataRow()["product_Price"]);
                }
                SqlCommand command = new SqlCommand(string.Empty, Conn);

                command.CommandText = @"UPDATE qryStorage_StockCount_Detail SET product_Price = @product_Price WHERE id = @id";

                command.Parameters.Add("@id", SqlDbType.Int).Value = detailId;
                command.Parameters.Add("@product_Price", SqlDbType.Decimal).Value = price;
                command.Parameters.Add("@user_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

                try
                {
                    command.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + ex.Message);
                    return;
                }

                command.Dispose();

                decimal count = 0, currentCount = 0;
                if (!NULL.Contains(row["currentWarehouseCount"]))
                {
                    currentCount = Convert.ToDecimal(row["currentWarehouseCount"]);
                }

                if (!NULL.Contains(row["Warehouse_Data_Count"]))
                {
                    count = Convert.ToDecimal(row["Warehouse_Data_Count"]);
                }

                // Example: balance 10, counted 8 and a new price of 5 set the value difference to
                // 10 and the counted value to 40. The quantity difference stays as it is, because
                // price does not affect it.
                bandedGridView.SetRowCellValue(e.RowHandle, "Warehouse_Data_Diffirence", ((currentCount - count) * price));
                bandedGridView.SetRowCellValue(e.RowHandle, "Warehouse_Data_Price", (count * price));
            }
        }

        /// <summary>
        /// Closes the active editor in two cases: on the price column when the counted quantity is
        /// exactly 0 (a null count leaves the editor open), and on the count column when id_count
        /// is above 1. The view is taken from sender, so this must be wired to a GridView event.
        /// </summary>
        void ValidateGridEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.FocusedRowHandle < 0)
            {
                return;
            }

            if (view.FocusedColumn.FieldName == "product_Price"
                && !NULL.Contains(view.GetFocusedDataRow()["Warehouse_Data_Count"])
                && Convert.ToDecimal(view.GetFocusedDataRow()["Warehouse_Data_Count"]) == 0)
            {
                view.CloseEditor();
            }

            if (view.FocusedColumn.FieldName == "Warehouse_Data_Count"
                && !NULL.Contains(view.GetFocusedDataRow()["id_count"])
                && Convert.ToInt32(view.GetFocusedDataRow()["id_count"]) > 1)
            {
                view.CloseEditor();
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file named after the count date. With chIsQtyHuvirah
        /// checked, the export is refused when more than 10% of rows have id_count above 1.
        /// </summary>
        void ExportToExcel(object sender, EventArgs e)
        {
            if (chIsQtyHuvirah.Checked)
            {
                // Decimal counts keep the ratio exact: 3 of 20 rows gives 15, which is above 10,
                // so the export stops. With int division, 3 / 20 would be 0. An empty table skips
                // the check.
                decimal multiCount = CountData.Tables[countTableName].Select("id_count > 1").Length;
                decimal totalCount = CountData.Tables[countTableName].Rows.Count;
                if (totalCount > 0 && multiCount / totalCount * 100 > 10)
                {
                    System.Windows.Forms.MessageBox.Show("Эхлэгтэй эсвэл хуваах тоологдох бүтээгдэхүүнийг жагсаалт 10% литрс илүү байна!");
                    return;
                }
            }

            ToExcel("Тооллогын бүртгэлийн жагсаалт [" + String.Format("{0:yyyy/MM/dd}", deDate.DateTime) + "].xlsx", gridControl);
        }

        /// <summary>
        /// Lets the user choose matching by code or by barcode, then runs FReadExcel with the same
        /// connection and count id. The grid is reloaded only when the import reports a database
        /// change.
        /// </summary>
        void ImportFromExcel(object sender, EventArgs e)
        {
            ChooseImportBy chooseImport = new ChooseImportBy();

            if (chooseImport.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            FReadExcel readExcel = new FReadExcel();

            readExcel.Conn = Conn;
            readExcel.full_id = this.full_id;
            readExcel.ImportBy = chooseImport.ImportBy;

            // ImportBy is 0 for code and 1 for barcode, as set by the radio button in
            // ChooseImportBy.
            readExcel.ShowDialog();

            if (readExcel.IsDBChanged)
            {
                IsDBChanged = true;
                ReloadData();
            }

            readExcel.Dispose();

            chooseImport.Dispose();
        }

        /// <summary>
        /// Switches the date editor between whole-day mode (index 0, time fixed at 23:59:59) and
        /// minute mode (seconds shown as 00). chIsQtyHuvirah is enabled only in whole-day mode. The
        /// choice is then saved as IsFullHour on the header, followed by SaveDocumentDate.
        /// </summary>
        void OnFullDayChanged(object sender, EventArgs e)
        {
            if (cbIsFullDay.SelectedIndex == 0)
            {
                deDate.Properties.EditMask = "yyyy/MM/dd 23:59:59";
                deDate.Properties.EditFormat.FormatString = "yyyy/MM/dd 23:59:59";
                deDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd 23:59:59";

                this.chIsQtyHuvirah.Enabled = true;
            }
            else
            {
                deDate.Properties.EditMask = "yyyy/MM/dd HH:mm:00";
                deDate.Properties.EditFormat.FormatString = "yyyy/MM/dd HH:mm:00";
                deDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:00";

                // The box is cleared as well as disabled, so PrintStockReport and ExportToExcel no
                // longer see it checked.
                this.chIsQtyHuvirah.Checked = false;
                this.chIsQtyHuvirah.Enabled = false;
            }

            // While isLoading, only the editor is set up and nothing is written, so setting the
            // value during load does not save it back.
            if (isLoading)
            {
                return;
            }

            // The header update runs outside any transaction, so it takes effect on its own.
            SqlCommand command = new SqlCommand(@"UPDATE qryStorage_StockCount_Header SET IsFullHour = @endof WHERE id = @full_id", Conn);

            if (cbIsFullDay.SelectedIndex == 0)
            {
                command.Parameters.Add("@endof", SqlDbType.Bit).Value = true;
            }
            else
            {
                command.Parameters.Add("@endof", SqlDbType.Bit).Value = false;
            }

            command.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
            command.Parameters.Add("@user_id", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                if (ex.Number >= 0)
                {
                    PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + ex.Message);
                }
                else
                {
                    try
                    {
                        Conn.Close();
                    }
                    catch { }

                    if (CheckForInternetConnection())
                    {
                        try
                        {
                            Conn.Open();
                            PluginInterface.FormPlugin.DBRes.conn = Conn;
                        }
                        catch (SqlException reconnectEx)
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + reconnectEx.Message);
                        }

                        if (Conn.State == ConnectionState.Open)
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Таны сүүлд хадгалах үйлдлийг хийх боломжгүй байна. Та гарч програмыг дахин эхлүүлнэ үү.");
                        }
                        else
                        {
                            PluginInterface.FormPlugin.SetOrShowErrMsg("Алдаа: " + ex.Message);
                        }
                    }
                    else
                    {
                        PluginInterface.FormPlugin.SetOrShowErrMsg("Интернет холболтоо шалгаад дахин оролдоно уу!");
                    }
                }

                return;
            }

            // Reached only after the update succeeds; every failure path returns above.
            IsDBChanged = true;

            SaveDocumentDate(null, null);
        }

        /// <summary>
        /// Handles the counterpart lookup's buttons. The ellipsis button opens the Sal_Stock.FMDB
        /// module with the current selection and the user id, and the delete button clears the
        /// selection.
        /// </summary>
        void OnLookUpButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                int selectedId = -1;

                // A null or non-numeric EditValue leaves selectedId at -1.
                try
                {
                    selectedId = Convert.ToInt32(lookUpCounterpart.EditValue);
                }
                catch { }

                Object[] moduleArgs = { selectedId, PluginInterface.FormPlugin.UserID };

                object[] result = FormPlugin.ShowModule("Sal_Stock.FMDB", moduleArgs).resultList;

                // A null resultList shows a message and leaves the selection unchanged.
                if (result == null)
                {
                    System.Windows.Forms.MessageBox.Show("Хаягаа солиогүй байна");
                    return;
                }

                // result[1] true asks for the address list to be reloaded, and result[0] above 0
                // is the id to select. A result with a single element changes nothing.
                if (result.Length > 1)
                {
                    if (!NULL.Contains(result[1]) && Convert.ToBoolean(result[1]))
                    {
                        // The list is refilled into CountData and rebound, so addresses changed in
                        // the module appear in the lookup.
                        DBRes.Fill(CountData, "SELECT id, code + ' : ' + name AS SelectionZar FROM dbo.Setting_Adress ORDER BY code", "Setting_Adress");
                        
                        lookUpCounterpart.Properties.DataSource = CountData.Tables["Setting_Adress"];
                    }

                    if (!NULL.Contains(result[0]) && Convert.ToInt32(result[0]) > 0)
                    {
                        lookUpCounterpart.EditValue = Convert.ToInt32(result[0]);
                    }
                }
            }

            // Delete only clears the editor value; nothing is written to the database here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lookUpCounterpart.EditValue = null;
            }
        }
    }
}
