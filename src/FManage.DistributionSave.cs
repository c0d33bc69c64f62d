/*
 * Edits the distribution grid of a counting document and writes that document to the database. The
 * grid handlers keep a balance row in the table named by distributionTableName. Its amount is
 * TotalEdit.Value minus the amounts of the rows whose slcM会计制单单产品 column is above zero.
 * ValidateCounts checks those rows for a repeated product and for an amount left without one, and
 * OnSaveDistributionClick then starts the save through ShowLoading. The Save and Delete methods
 * run their commands for full_id in a retry-once loop driven by SqlCommandErrorHandler, which
 * rolls back any transaction it is given, so a failed step leaves the transaction rolled back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PluginInterface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Sto_Counting
{
	public partial class FManage : PluginInterface.FormPlugin
	{
		/// <summary>
		/// Closes the grid editor when the focused cell is in the amount column read through
		/// StringTable.bz(1010940038) and the row's StringTable.bz(1010940145) cell is counted as
		/// empty by FormPlugin.NULL. An amount therefore cannot stay in edit mode on a row with
		/// that cell blank.
		/// </summary>
		void CloseEditorIfEmpty(object sender, EventArgs e)
		{
			GridView tmpbv = sender as GridView;
			// A negative handle means no data row is focused, so there is no row to read.
			if (tmpbv.FocusedRowHandle < 0) return;
			
			if (tmpbv.FocusedColumn.FieldName == StringTable.bz(1010940038)
			    && FormPlugin.NULL.Contains(tmpbv.GetFocusedDataRow()[StringTable.bz(1010940145)]))
			{
				tmpbv.CloseEditor();
			}
		}

		#region 直接清点数量录入
		private void OnFocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			// Commits the pending edit of the focused row to the DataTable whenever the user moves
			// to another column, so the sums below read current values.
			distributionGridView.UpdateCurrentRow();
		}
		
		void AddBalanceRow(object sender, EventArgs e)
		{
			// Adds a row that holds the remaining amount. The StringTable.bz(1010940038) values of
			// every row are summed, skipping empty ones, and the new row gets TotalEdit.Value
			// minus that sum. For example, with a total of 100 and rows of 30 and 50, the new row
			// gets 20.
			decimal number=0;
			DataRow tmp_dr;
			foreach (DataRow d in CountData.Tables[distributionTableName].Rows)
			{
				if (!FormPlugin.NULL.Contains(d[StringTable.bz(1010940038)]))
				{
					number += Convert.ToDecimal(d[StringTable.bz(1010940038)]);
				}
			}
			tmp_dr = CountData.Tables[distributionTableName].NewRow();
			tmp_dr[StringTable.bz(1010940038)] = (TotalEdit.Value-number);
			// If the last table row has no value in StringTable.bz(1010940145), it is treated as
			// the trailing balance row. The new row is inserted before it, so that row stays last.
			if (FormPlugin.NULL.Contains(CountData.Tables[distributionTableName].Rows[CountData.Tables[distributionTableName].Rows.Count-1][StringTable.bz(1010940145)]))
			{
				CountData.Tables[distributionTableName].Rows.InsertAt(tmp_dr, distributionGridView.RowCount-1);
				// The insert raises the grid's row count by one, so the new row sits at the new
				// RowCount-2. For example, 4 rows become 5 and the new row is at handle 3.
				distributionGridView.FocusedRowHandle = distributionGridView.RowCount-2;
			}
			else
			{
				CountData.Tables[distributionTableName].Rows.Add(tmp_dr);
				distributionGridView.FocusedRowHandle = distributionGridView.RowCount-1;
			}
			// Moves focus to the StringTable.bz(1010940145) column and opens the editor, so the
			// user fills that cell on the new row straight away.
			distributionGridView.FocusedColumn = distributionGridView.Columns[StringTable.bz(1010940145)];
			distributionGridView.ShowEditor();
		}
		
		void OnDeleteRowClick(object sender, EventArgs e)
		{
			if (distributionGridView.FocusedRowHandle < 0)
			{
				return;
			}

			// The last grid row is never removed. Delete only clears its
			// StringTable.bz(1010940145) cell, and only when that cell holds a value.
			if (distributionGridView.FocusedRowHandle==distributionGridView.RowCount-1)
			{
				if (!FormPlugin.NULL.Contains(distributionGridView.GetFocusedRowCellValue(StringTable.bz(1010940145))))
				{
					distributionGridView.SetRowCellValue(distributionGridView.FocusedRowHandle, StringTable.bz(1010940145), null);
				}
				return;
			}
			
			if (MessageBox.Show("删除该产品后，将在余量行自动重算需要补开的数量，请问是否确定删除？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=DialogResult.Yes)
			{
				return;
			}
			
			// GetDataSourceRowIndex converts the grid row handle to the DataTable index, because
			// grid order and table order can differ when the view is sorted or filtered.
			CountData.Tables[distributionTableName].Rows.RemoveAt(distributionGridView.GetDataSourceRowIndex(distributionGridView.FocusedRowHandle));
			
			// After the removal the remainder is recomputed over the rows whose slcM会计制单单产品 is
			// above zero. For example, with a total of 100 and remaining product rows of 40 and
			// 25, the balance becomes 35.
			decimal tmpnumber=0;
			foreach (DataRow dr in CountData.Tables[distributionTableName].Select("ISNULL(slcM会计制单单产品,0)>0"))
			{
				if (!FormPlugin.NULL.Contains(dr[StringTable.bz(1010940038)]))
				{
					tmpnumber += Convert.ToDecimal(dr[StringTable.bz(1010940038)]);
				}
			}
			// The first row whose slcM会计制单单产品 is null or zero receives the remainder. If there is
			// no such row, a new one is appended to hold it.
			DataRow[] tmpsdr = CountData.Tables[distributionTableName].Select("ISNULL(slcM会计制单单产品,0)=0");
			if (tmpsdr.Length > 0)
			{
				tmpsdr[0][StringTable.bz(1010940038)] = TotalEdit.Value-tmpnumber;
			}
			else
			{
				DataRow dr = CountData.Tables[distributionTableName].NewRow();
				dr[StringTable.bz(1010940038)] = TotalEdit.Value-tmpnumber;
				CountData.Tables[distributionTableName].Rows.Add(dr);
			}
			distributionGridView.FocusedRowHandle = distributionGridView.RowCount-1;
			distributionGridView.FocusedColumn = distributionGridView.Columns[StringTable.bz(1010940145)];
			distributionGridView.ShowEditor();
		}
		#endregion
		
		/// <summary>
		/// 保存清点单(调用连接数据库)
		/// </summary>
		/// <param name="tran"></param>
		/// <returns></returns>
		bool SaveCountHeader(SqlTransaction tran)
		{
			// Writes the document header for full_id inside the caller's transaction. The timeout
			// is 600 seconds.
			SqlCommand sqlCmd = new SqlCommand(StringTable.bz(1010941498), Conn);
			sqlCmd.Transaction = tran;
			sqlCmd.CommandTimeout = 600;
			sqlCmd.Parameters.Add("@idx",SqlDbType.NVarChar, 50).Value = full_id;
			// A _choosed_id of -1 or lower means nothing is chosen in the editor, so the parameter
			// is sent as DBNull. The same rule applies to the LocationEdit value below.
			sqlCmd.Parameters.Add("@warehouse",SqlDbType.Int).Value = (ItemEdit._choosed_id > -1
			                                                           ? ItemEdit._choosed_id
			                                                           : (Object)DBNull.Value);
			sqlCmd.Parameters.Add("@staffer",SqlDbType.Int).Value = (LocationEdit._choosed_id > -1
			                                                        ? LocationEdit._choosed_id
			                                                        : (Object)DBNull.Value);
			sqlCmd.Parameters.Add("@createUserID", SqlDbType.Int).Value = FormPlugin.UserID;
			
			// Runs the command at most twice. A failure retries only on the first pass and only if
			// SqlCommandErrorHandler sets is_continue. That happens only when the handler had no
			// transaction and the connection reopened. Otherwise the message is shown, the command
			// is released and false is returned so the caller stops.
			for (int i=0;i<2;i++)
			{
				try
				{
					sqlCmd.ExecuteNonQuery();
				}
				catch (Exception e)
				{
					var o_r = SqlCommandErrorHandler(e, Conn, tran,
					                                 "无法保存清点信息，" + e.Message);
					if (o_r.is_continue && i == 0)
					{
						continue;
					}
					SetOrShowErrMsg(o_r.msg);
					sqlCmd.Parameters.Clear();
					sqlCmd.Dispose();
					return false;
				}
				break;
			}
			sqlCmd.Dispose();
			return true;
		}
		
		bool SaveCountTotals(SqlTransaction tran)
		{
			// Writes the counted quantity (QuantityEdit) and amount (AmountEdit) for full_id in
			// the caller's transaction. It uses the same retry-once pattern as SaveCountHeader.
			SqlCommand sqlCmd = new SqlCommand(StringTable.bz(1010941671), Conn);
			sqlCmd.Transaction = tran;
			sqlCmd.Parameters.Add("@idx",SqlDbType.NVarChar,50).Value = full_id;
			sqlCmd.Parameters.Add("@tempStockCounting", SqlDbType.Decimal).Value = QuantityEdit.Value;
			sqlCmd.Parameters.Add("@tempStockNum", SqlDbType.Decimal).Value = AmountEdit.Value;
			sqlCmd.Parameters.Add("@createUserID", SqlDbType.Int).Value = FormPlugin.UserID;
			
			for (int i=0;i<2;i++)
			{
				try
				{
					sqlCmd.ExecuteNonQuery();
				}
				catch (Exception e)
				{
					var o_r = SqlCommandErrorHandler(e, Conn, tran,
					                                 "无法保存清点信息，" + e.Message);
					if (o_r.is_continue && i == 0)
					{
						continue;
					}
					SetOrShowErrMsg(o_r.msg);
					sqlCmd.Parameters.Clear();
					sqlCmd.Dispose();
					return false;
				}
				break;
			}
			sqlCmd.Dispose();
			return true;
		}
		
		bool SaveCountDetails(SqlTransaction tran)
		{
			// Replaces the detail rows of full_id. The first command removes the existing rows,
			// then one insert runs per row with a product. Both steps run in the caller's
			// transaction, so a failed insert is rolled back together with the removal.
			SqlCommand sqlCmd = new SqlCommand(string.Empty, Conn);
			sqlCmd.Transaction = tran;
			
			// 清空已存在数据
			sqlCmd.CommandText = StringTable.bz(1010941437);
			sqlCmd.Parameters.Add("@idx",SqlDbType.NVarChar).Value = full_id;
			for (int i=0;i<2;i++)
			{
				try
				{
					sqlCmd.ExecuteNonQuery();
				}
				catch (Exception e)
				{
					var o_r = SqlCommandErrorHandler(e, Conn, tran,
					                                 "无法更新清点信息，" + e.Message);
					if (o_r.is_continue && i == 0)
					{
						continue;
					}
					SetOrShowErrMsg(o_r.msg);
					sqlCmd.Parameters.Clear();
					sqlCmd.Dispose();
					return false;
				}
				break;
			}
			
			sqlCmd.CommandText = StringTable.bz(1010941022);
			// Only rows with slcM会计制单单产品 above zero are inserted; the balance row is skipped. The
			// single command object is reused, so its parameters are cleared and rebuilt for every
			// row.
			foreach (DataRow dr in CountData.Tables[distributionTableName].Select("ISNULL(slcM会计制单单产品,0)>0"))
			{
				sqlCmd.Parameters.Clear();
				sqlCmd.Parameters.Add("@idx",SqlDbType.NVarChar).Value = full_id;
				sqlCmd.Parameters.Add("@product",SqlDbType.Int).Value = dr[StringTable.bz(1010940145)];
				sqlCmd.Parameters.Add("@stockBasic",SqlDbType.Decimal).Value = dr[StringTable.bz(1010940038)];
				sqlCmd.Parameters.Add("@createUserID", SqlDbType.Int).Value = FormPlugin.UserID;
				for (int i=0;i<2;i++)
				{
					try
					{
						sqlCmd.ExecuteNonQuery();
					}
					catch (Exception e)
					{
						var o_r = SqlCommandErrorHandler(e, Conn, tran,
						                                 "无法更新清点信息，" + e.Message);
						if (o_r.is_continue && i == 0)
						{
							continue;
						}
						SetOrShowErrMsg(o_r.msg);
						sqlCmd.Parameters.Clear();
						sqlCmd.Dispose();
						return false;
					}
					break;
				}
			}
			sqlCmd.Parameters.Clear();
			sqlCmd.Dispose();
			return true;
		}
		
		bool DeleteCountHeader(SqlTransaction tran)
		{
			// Uses the caller's transaction when one is usable. If none is passed, or its
			// Connection is null, as it is after a commit or rollback, this method opens its own
			// transaction and commits it at the end.
			var isOuterTransaction = false;
			if (tran != null && tran.Connection != null)
			{
				isOuterTransaction = true;
			}
			SqlCommand sqlCmd = new SqlCommand(string.Empty, Conn);
			if (!isOuterTransaction)
			{
				tran = Conn.BeginTransaction();
			}
			sqlCmd.Transaction = tran;
			sqlCmd.CommandText = StringTable.bz(1010926346);
			sqlCmd.Parameters.Add("@idx",SqlDbType.NVarChar,200).Value = full_id;
			sqlCmd.Parameters.Add("@createUserID", SqlDbType.Int).Value = FormPlugin.UserID;
			for (int i=0;i<2;i++)
			{
				try
				{
					sqlCmd.ExecuteNonQuery();
				}
				catch (Exception e)
				{
					var o_r = SqlCommandErrorHandler(e, Conn, tran,
					                                 "无法删除清点单，" + e.Message);
					if (o_r.is_continue && i == 0)
					{
						continue;
					}
					SetOrShowErrMsg(o_r.msg);
					sqlCmd.Parameters.Clear();
					sqlCmd.Dispose();
					return false;
				}
				break;
			}

			sqlCmd.Dispose();
			
			if (!isOuterTransaction)
			{
				// Only a transaction opened here is committed; an outer one is left for the caller
				// to finish.
				tran.Commit();
			}
			return true;
		}
		
		bool DeleteCountDetails(SqlTransaction tran)
		{
			// Follows the same transaction rule as DeleteCountHeader, with a 600-second timeout
			// and its own command and error text.
			var isOuterTransaction = false;
			if (tran != null && tran.Connection != null)
			{
				isOuterTransaction = true;
			}
			SqlCommand sqlCmd = new SqlCommand(string.Empty, Conn);
			if (!isOuterTransaction)
			{
				tran = Conn.BeginTransaction();
			}
			sqlCmd.Transaction = tran;
			sqlCmd.CommandTimeout = 600;
			sqlCmd.CommandText = StringTable.bz(1010926540);
			sqlCmd.Parameters.Add("@idx",SqlDbType.NVarChar,200).Value = full_id;
			sqlCmd.Parameters.Add("@createUserID", SqlDbType.Int).Value = FormPlugin.UserID;
			for (int i=0;i<2;i++)
			{
				try
				{
					sqlCmd.ExecuteNonQuery();
				}
				catch (Exception e)
				{
					var o_r = SqlCommandErrorHandler(e, Conn, tran,
					                                 "无法清除审核，" + e.Message);
					if (o_r.is_continue && i == 0)
					{
						continue;
					}
					SetOrShowErrMsg(o_r.msg);
					sqlCmd.Parameters.Clear();
					sqlCmd.Dispose();
					return false;
				}
				break;
			}
			sqlCmd.Dispose();
			if (!isOuterTransaction)
			{
				tran.Commit();
			}
			return true;
		}
		
		/// <summary>
		/// 先决条件检验
		/// </summary>
		/// <returns></returns>
		bool ValidateCounts(SqlTransaction tran)
		{
			// Collects every error text into msg and returns true only when msg stays empty. Both
			// checks run only when TotalEdit.Value is above zero.
			var msg = String.Empty;
			if (TotalEdit.Value > 0)
			{
				//查询是否含有重复产品
				DataRow[] drs = CountData.Tables[distributionTableName].Select("ISNULL(slcM会计制单单产品,0)>0");
				var blresult = false;
				var drresult = String.Empty;
				// Compares each pair of product rows by the integer value of
				// StringTable.bz(1010940145). The first repeat found stops both loops, and its
				// name is looked up by ID in the item table for the message.
				for (int m = 0; m < drs.Length; m++)
				{
					for (int n = m + 1; n < drs.Length; n++)
					{
						if (Convert.ToInt32(drs[m][StringTable.bz(1010940145)]) == Convert.ToInt32(drs[n][StringTable.bz(1010940145)]))
						{
							blresult = true;
							drresult = CountData.Tables[itemTableName].Select("ID=" + drs[n][StringTable.bz(1010940145)].ToString())[0]["产品名称"].ToString();
							msg += drresult + "再次出现重复产品,";
							break;
						}
					}
					if (blresult)
					{
						break;
					}
				}
				
				// A row without a product that still carries an amount of 1 or more means part of
				// the total is unassigned. One such row is enough to fail.
				foreach (DataRow d in CountData.Tables[distributionTableName].Select("ISNULL(slcM会计制单单产品,0)=0"))
				{
					if (!NULL.Contains(d[StringTable.bz(1010940038)]) && Convert.ToDecimal(d[StringTable.bz(1010940038)]) >= Convert.ToDecimal(1))
					{
						msg += "存在未选择产品,";
						break;
					}
				}
			}
			if (msg != String.Empty)
			{
				// A rollback failure is ignored, because the message and the false result already
				// stop the save.
				try
				{
					tran.Rollback();
				}
				catch
				{}
				// Switches to the distribution tab, shows the message and starts flashTimer so the
				// panel is highlighted.
				mainTabControl.SelectedTabPage = distributionTabPage;
				SetOrShowErrMsg(msg);
				flashTimer.Start();
				return false;
			}
			return true;
		}
		
		void OnSaveDistributionClick(object sender, EventArgs e)
		{
			// Validation runs only when DefaultSettings.is_OF_DB is set, and it runs without a
			// transaction. The save itself then runs through ShowLoading with SaveVerified.
			if (DefaultSettings.is_OF_DB && !ValidateCounts(null))
			{
				return;
			}
			ShowLoading(SaveVerified, ActionIfSucceedForSave, StringTable.bz(1010925762));
		}

		void OnFlashTick(object sender, System.EventArgs e)
		{
			// The panel turns yellow on the first tick and stays yellow. When flashCount passes 8,
			// on the ninth tick from zero, it is reset, the panel goes back to white and the timer
			// stops.
			flashCount ++;
			
			if (flashCount > 8)
			{
				flashCount = 0;
				distributionPanel.BackColor = Color.White;
				flashTimer.Stop();
				return;
			}

			if (distributionPanel.BackColor != Color.Yellow)
			{
				distributionPanel.BackColor = Color.Yellow;
			}
		}
		
		void OnLoadClick(object sender, EventArgs e)
		{
			ShowLoading(LoadRecords, BindGrid);
		}

		void OnExportClick(object sender, EventArgs e)
		{
			ToExcel("库存管理表_" + string.Format("{0:yyyy-MM-dd}", deDate.DateTime) + ".xls", excludedGrid);
		}
		
		/// <summary>
		/// These overloads forward with an empty custom message and is_set_dbres_conn set to true.
		/// </summary>
		public Common_OutPut SqlCommandErrorHandler(Exception _ex, SqlConnection _ConnInner, SqlTransaction _Tran)
		{
			return SqlCommandErrorHandler(_ex, _ConnInner, _Tran, String.Empty, true);
		}
		/// <summary>
		/// SQl错误处理
		/// </summary>
		/// <param name="_ex">Exception</param>
		/// <param name="_ConnInner">上一个SqlCommand中的SqlConnection</param>
		/// <param name="_Tran">上一个SqlCommand中的SqlTransation</param>
		/// <param name="custom_err_msg">自定义错误信息</param>
		/// <returns>Common_OutPut.is_continue 是否需要继续</returns>
		/// <returns>Common_OutPut.msg 返回的信息</returns>
		public Common_OutPut SqlCommandErrorHandler(Exception _ex, SqlConnection _ConnInner, SqlTransaction _Tran, string custom_err_msg)
		{
			return SqlCommandErrorHandler(_ex, _ConnInner, _Tran, custom_err_msg, true);
		}
		/// <summary>
		/// SQl错误处理
		/// </summary>
		/// <param name="_ex">Exception</param>
		/// <param name="_ConnInner">上一个SqlCommand中的SqlConnection</param>
		/// <param name="_Tran">上一个SqlCommand中的SqlTransation</param>
		/// <param name="custom_err_msg">自定义错误信息</param>
		/// <param name="is_set_dbres_conn">是否重新设置DBRes.conn</param>
		/// <returns>Common_OutPut.is_continue 是否需要继续</returns>
		/// <returns>Common_OutPut.msg 返回的信息</returns>
		public Common_OutPut SqlCommandErrorHandler(Exception _ex, SqlConnection _ConnInner, SqlTransaction _Tran, string custom_err_msg, bool is_set_dbres_conn)
		{
			// msg 用于最终返回的消息
			Common_OutPut output = new Common_OutPut();
			// Rolls back _Tran if one is given and ignores a rollback error, then builds the
			// message. A SqlException with a negative Number is handled as a connection loss: the
			// connection is closed, then reopened if CheckForInternetConnection succeeds, and can
			// be republished to DBRes.conn. is_continue is set only when the reopen succeeds and
			// there was no transaction, because work inside a rolled-back transaction cannot
			// simply be retried.
			output.is_continue = false;
			var is_checknet = false;
			var is_on_tran = false;
			//回滚, 如果不在事务中回滚会报错
			if (_Tran != null)
			{
				is_on_tran = true;
			}
			if (is_on_tran)
			{
				try
				{
					_Tran.Rollback();
				}
				catch{}
			}
			
			//出错阶段是否数据库执行Sql阶段
			if (_ex is SqlException)
			{
				SqlException _exSql = (SqlException)_ex;
				
				//没有网络连接导致的SQL错误
				//未启动数据库之类的
				if (_exSql.Number < 0)
				{
					//尝试重新连接
					//关闭之前
					try
					{
						_ConnInner.Close();
					}
					catch{}
					
					is_checknet = true;
					if (CheckForInternetConnection())
					{
						try
						{
							_ConnInner.Open();
						}
						catch (SqlException e_conn)
						{
							output.msg = "网络恢复，连接数据库异常：" + e_conn.Message;
							return output;
						}
						if (_ConnInner.State == ConnectionState.Open)
						{
							if (is_set_dbres_conn)
							{
								try
								{
									DBRes.conn = _ConnInner;
								}
								catch{}
							}
							
							// With a transaction, the data was already rolled back, so the caller
							// is told and no retry is offered.
							if (is_on_tran)
							{
								output.msg = "数据库已恢复连接，但是之前的数据已经被回滚";
							}
							else
							{
								output.msg = "数据库异常，请按“重新连接”键。" + _exSql.Message;
								output.is_continue = true;
							}
						}
						else
						{
                            output.msg = "网络恢复，连接数据库异常：" + _exSql.Message;
						}
					}
					else
					{
						output.msg = "网络断开，无法连接数据库，尝试重新连接失败，请按“重新连接”键";
					}
				}
				else
				{
					output.msg = "数据库异常，请按“重新连接”键。" + _exSql.Message;
				}
			}
			else
			{
				output.msg = "数据库异常，请按“重新连接”键。" + _ex.Message;
			}
			
			//自定义 错误提示(主要用于当已回滚，但若重新连接的情况下 ，加以信息)
			if (!is_checknet && custom_err_msg != String.Empty)
			{
				// The caller's custom text replaces the generated message only when no reconnect
				// was attempted, so reconnect results are never hidden.
				output.msg = custom_err_msg;
			}
			
			return output;
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer component container before the base form disposes itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
