/*
 * A dialog that takes a code typed into full_weight and a number typed into full_count, and loads
 * matching rows into a grid from the query stored as the "read_dm_new" resource. Each time
 * full_count changes, every row's "mass" is recalculated from its "full_mass". Saving inserts
 * every row through "ins-dm_weight" inside one transaction. The DataSet table is the shared state:
 * read_ds replaces it, Full_countEditValueChanged rewrites it, and CreateClick reads it, so saving
 * only works after a successful load. The grid uses cell multi-select, with its own highlight
 * colours and Ctrl+C or Ctrl+Insert copying.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;

using PluginInterface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Registrator;


namespace Sto_Counting
{
	public class FReadDMCardWeight: PluginInterface.FormPlugin
	{
		private System.ComponentModel.IContainer components;
		private PanelControl panelControl1;
		private SimpleButton simpleButton1;
		private SimpleButton btn_save;
		private LabelControl labelControl1;
		private CalcEdit full_count;
		private TextEdit full_weight;
		private LabelControl labelControl2;
		private SimpleButton btn_show_res;
		private LabelControl labelControl3;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private GridColumn colmnd;
		private GridColumn mass;
		private GridColumn full_mass;

		/// <summary>
		/// Holds one table named by DS_TableName; it is dropped and refilled on every read_ds call.
		/// </summary>
		private DataSet ds = new DataSet();
		string DS_TableName = "ds_table";

		public string full_id = String.Empty;


		/// <summary>
		/// Основной конструктор класса FReadDMCardWeight.
		/// </summary>
		public FReadDMCardWeight()
		{
			InitializeComponent();
			
			// The grid handlers are attached after InitializeComponent, when gridView1 already
			// exists.
			gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
			gridView1.KeyDown += new KeyEventHandler(gridView1_KeyDown);
		}
		// ----------------------------------------------------------------------
		/// <summary>
		/// Функция копирования выделенных ячеек.
		/// </summary>
		string GetClipboardOfSelectedCellsString(GridView gv)
		{
			string s = string.Empty;
			// Rows are joined with Environment.NewLine and cells with tabs. Cells A and B in one
			// row and C in the next give "A", tab, "B", newline, "C", which spreadsheets paste as
			// a grid.
			for (int rowHandle = 0; rowHandle < gv.SelectedRowsCount; rowHandle++)
			{
				int selectedRowHandle = gv.GetSelectedRows()[rowHandle];
				string str = string.Empty;
				foreach (GridColumn column in gv.GetSelectedCells(selectedRowHandle))
				{
					str = str + ((str != string.Empty) ? "\t" : string.Empty) + gv.GetRowCellDisplayText(selectedRowHandle, column);
				}
				s = s + ((s != string.Empty) ? Environment.NewLine : string.Empty) + str;
			}
			return s;
		}

		/// <summary>
		/// Обработчик события отрисовки выбранных ячеек.
		/// </summary>
		void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// The view is in CellSelect mode, so the colours are applied per selected cell rather
			// than per row.
			if ((sender as GridView).IsCellSelected(e.RowHandle, e.Column))
			{
				e.Appearance.BackColor = Color.Blue;
				e.Appearance.ForeColor = Color.White;
			}
		}

		/// <summary>
		/// Обработчик события нажатия клавиши.
		/// </summary>
		void gridView1_KeyDown(object sender, KeyEventArgs e)
		{
			GridView gv = sender as GridView;
			if (e.Control)
			{
				if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
				{
					// While an in-place editor is active, the key is left unhandled and goes to
					// the editor.
					if (!gv.IsEditing)
					{
						Clipboard.SetDataObject(GetClipboardOfSelectedCellsString(gv));
						e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// Обработчик события загрузки формы.
		/// </summary>
		void FReadDMCardWeightLoad(object sender, EventArgs e)
		{
			read_ds();
			// isEditable comes from the plugin base; when it is false, the form becomes read-only
			// for saving, including the Enter shortcut in Full_countKeyDown.
			if (!isEditable) btn_save.Enabled = false;
		}

		void read_ds()
		{
			SqlDataAdapter adapter = new SqlDataAdapter(String.Empty, Conn);
			string sql = String.Empty;

			// The SQL text is always read from the ru-RU resources. The @FROM placeholder is then
			// replaced with the DM database name in brackets: "DM" becomes "[DM]", and "[DM]"
			// stays as it is.
			sql = UiStrings.GetResourceManager().GetString("read_dm_new", System.Globalization.CultureInfo.GetCultureInfo("ru-RU"));
			string DB_Name = PluginInterface.FormPlugin.DefaultSettings.DM_DBName;

			if (DB_Name[DB_Name.Length - 1] != ']')
				DB_Name += "]";
			if (DB_Name[0] != '[')
				DB_Name = "[" + DB_Name;

			adapter.SelectCommand.CommandText = sql.Replace("@FROM", DB_Name);

			// Removing the old table makes Fill build a fresh table instead of merging new rows
			// into the previous result. If Fill then fails, no table exists, and CreateClick
			// returns without saving.
			if (ds.Tables.IndexOf(DS_TableName) >= 0) ds.Tables.Remove(DS_TableName);

			// Создаем параметры запроса read_dm_new
			adapter.SelectCommand.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = this.full_weight.Text.Trim();

			// A zero or negative count is sent as NULL, so the query decides what to do without a
			// ratio.
			if (this.full_count.Value > 0)
				adapter.SelectCommand.Parameters.Add("@in_full_count", SqlDbType.Decimal).Value = this.full_count.Value;
			else
				adapter.SelectCommand.Parameters.Add("@in_full_count", SqlDbType.Decimal).Value = DBNull.Value;


			// Запускаем read_dm_new на выполнение
			try
			{
				adapter.Fill(ds, DS_TableName);
			}
			catch (SqlException sqlEx)
			{
				// A non-negative error number is shown as a query error. A negative one is treated
				// as a lost connection: the connection is closed, and if the network is reachable
				// it is reopened and shared through DBRes.conn, with a message for each outcome.
				if (sqlEx.Number >= 0)
				{
					SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_exec") + sqlEx.Message);
				}
				else
				{
					try { Conn.Close(); } catch { }
					if (CheckForInternetConnection())
					{
						try { Conn.Open(); DBRes.conn = Conn; }
						catch (SqlException sqlEx2) { SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_conn") + sqlEx2.Message); }
						if (Conn.State == ConnectionState.Open)
							SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_conn1"));
						else
							SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_conn") + sqlEx.Message);
					}
					else
						SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_conn2"));
				}
				adapter.Dispose();
				return;
			}

			adapter.SelectCommand.Parameters.Clear();
			adapter.Dispose();

			// The grid is rebound because the DataTable object is new after each load.
			gridControl1.DataSource = ds.Tables[DS_TableName];
		}

		/// <summary>
		/// Обработчик события нажатия клавиши Return.
		/// </summary>
		void Full_weightKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				btn_show_res_Click(null, null);
		}

		/// <summary>
		/// Обработчик события нажатия на кнопку btn_show_res.
		/// </summary>
		void btn_show_res_Click(object sender, EventArgs e)
		{
			read_ds();
			// Focus moves to full_count with its text selected, so the next value can be typed
			// straight over it.
			full_count.Select();
			full_count.SelectAll();
		}

		/// <summary>
		/// Обработчик события нажатия на кнопку btn_save.
		/// </summary>
		void CreateClick(object sender, EventArgs e)
		{
			// If both fields are invalid, only the full_count message is shown, because it is
			// assigned last. A negative count passes this check.
			string error = String.Empty;
			if (this.full_weight.Text.Trim() == String.Empty)
				error = UiStrings.GetResourceManager().GetString("msg_full_weight");
			if (this.full_count.Value == 0)
				error = UiStrings.GetResourceManager().GetString("msg_full_count");
			if (error != String.Empty)
			{
				MessageBox.Show(error);
				return;
			}
			if (ds.Tables.IndexOf(DS_TableName) < 0) return;

			// Создаем команду ins-dm_weight
			SqlCommand cmd = new SqlCommand(UiStrings.GetResourceManager().GetString("ins-dm_weight"), Conn);

			// BeginTransaction needs Conn to be open; all rows share this one transaction.
			SqlTransaction trans = Conn.BeginTransaction();
			cmd.Transaction = trans;
            
			// Создаем параметры команды ins-dm_weight
			foreach (DataRow row in ds.Tables[DS_TableName].Rows)
			{
				// Parameters are rebuilt for each row. The row's recalculated mass goes to
				// @in_full_count, and the typed full_count goes to @ratio.
				cmd.Parameters.Clear();
				cmd.Parameters.Add("@master_AGD_ID", SqlDbType.NVarChar, 50).Value = this.full_id;
				cmd.Parameters.Add("@AGD_ID2", SqlDbType.NVarChar, 200).Value = row["AGD_ID2"];
				cmd.Parameters.Add("@full_id" , SqlDbType.NVarChar, 50).Value = this.full_weight.Text.Trim();
				cmd.Parameters.Add("@in_full_count", SqlDbType.Decimal).Value = row["mass"];
				cmd.Parameters.Add("@ratio", SqlDbType.Decimal).Value = this.full_count.Value;
				cmd.Parameters.Add("@responsible", SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;
                
				// Запускаем ins-dm_weight на выполнение
				try { cmd.ExecuteNonQuery(); }
				catch (SqlException sqlEx)
				{
					// A failure on any row rolls back the rows inserted before it. The error is
					// then reported the same way as in read_ds.
					try { trans.Rollback(); }
					catch { }
					
					if (sqlEx.Number >= 0)
					{
						SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_ins-dm_weight") + sqlEx.Message);
					}
					else
					{
						try { Conn.Close(); } catch { }
						if (CheckForInternetConnection())
						{
							try { Conn.Open(); DBRes.conn = Conn; }
							catch (SqlException sqlEx2) { SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_conn") + sqlEx2.Message); }
							if (Conn.State == ConnectionState.Open)
								SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_conn1"));
							else
								SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_conn") + sqlEx.Message);
						}
						else
							SetOrShowErrMsg(UiStrings.GetResourceManager().GetString("msg_error_conn2"));
					}
					cmd.Dispose(); trans.Dispose();
					return;
				}

			}

			// The commit happens only after every row has succeeded; DialogResult OK then closes
			// the modal dialog.
			trans.Commit(); IsDBChanged = true;
			cmd.Dispose(); trans.Dispose();
			this.DialogResult = DialogResult.OK;
		}

			/// <summary>
		/// Обработчик события EditValueChanged для full_count.
		/// </summary>
		void Full_countEditValueChanged(object sender, EventArgs e)
		{
			// Each row gets mass = full_count × full_mass / 100. With full_mass 250 and full_count
			// 12, mass becomes 30. A full_mass found in FormPlugin.NULL counts as 0, and a mass
			// already found there is written as 0.
			if (ds.Tables.IndexOf(DS_TableName) < 0) return;
			foreach (DataRow row in ds.Tables[DS_TableName].Rows)
			{
				decimal dm_mass = 0;
				decimal new_mass = 0;
				
				if (!(PluginInterface.FormPlugin.NULL).Contains(row["full_mass"]))
					dm_mass =  Convert.ToDecimal(row["full_mass"]);
				
				if (!(PluginInterface.FormPlugin.NULL).Contains(row["mass"]))
					new_mass =  this.full_count.Value * dm_mass / 100;

				row["mass"] = new_mass;
			}

		}

		void Full_countKeyDown(object sender, KeyEventArgs e)
		{
			// Enter in full_count saves the dialog, but only when btn_save is enabled.
			if (e.KeyCode == Keys.Return && btn_save.Enabled)
				CreateClick(null, null);
		}
		
		/// <summary>
		/// Освобождение занятых ресурсов.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released here; the DataSet is not disposed by this
			// method.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_save = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.full_count = new DevExpress.XtraEditors.CalcEdit();
			this.full_weight = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.btn_show_res = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colmnd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.mass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.full_mass = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.full_count.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.full_weight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.simpleButton1);
			this.panelControl1.Controls.Add(this.btn_save);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 280);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(334, 39);
			this.panelControl1.TabIndex = 2;
			// 
			// simpleButton1
			// 
			this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButton1.Location = new System.Drawing.Point(251, 8);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(75, 23);
			this.simpleButton1.TabIndex = 1;
			this.simpleButton1.Text = "Отмена";
			// 
			// btn_save
			// 
			this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_save.Location = new System.Drawing.Point(143, 8);
			this.btn_save.Name = "btn_close";
			this.btn_save.Size = new System.Drawing.Size(102, 23);
			this.btn_save.TabIndex = 0;
			this.btn_save.Text = "Записать";
			this.btn_save.Click += new System.EventHandler(this.CreateClick);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(61, 47);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(69, 13);
			this.labelControl1.TabIndex = 43;
			this.labelControl1.Text = "Содержание:";
			// 
			// full_count
			// 
			this.full_count.Location = new System.Drawing.Point(136, 44);
			this.full_count.Name = "full_count";
			this.full_count.Properties.DisplayFormat.FormatString = "0.000";
			this.full_count.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.full_count.Properties.EditFormat.FormatString = "0.000";
			this.full_count.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.full_count.Properties.Mask.EditMask = "0.000";
			this.full_count.Properties.NullText = "0.000";
			this.full_count.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.full_count.Size = new System.Drawing.Size(117, 20);
			this.full_count.TabIndex = 1;
			this.full_count.EditValueChanged += new System.EventHandler(this.Full_countEditValueChanged);
			this.full_count.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Full_countKeyDown);
			// 
			// full_weight
			// 
			this.full_weight.Location = new System.Drawing.Point(136, 22);
			this.full_weight.Name = "full_weight";
			this.full_weight.Size = new System.Drawing.Size(117, 20);
			this.full_weight.TabIndex = 0;
			this.full_weight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Full_weightKeyDown);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(45, 25);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(85, 13);
			this.labelControl2.TabIndex = 99;
			this.labelControl2.Text = "Штриход ящика:";
			// 
			// btn_show_res
			// 
			this.btn_show_res.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.btn_show_res.Location = new System.Drawing.Point(259, 20);
			this.btn_show_res.Name = "btn_show_res";
			this.btn_show_res.Size = new System.Drawing.Size(62, 23);
			this.btn_show_res.TabIndex = 100;
			this.btn_show_res.Text = "Показать";
			this.btn_show_res.Click += new System.EventHandler(this.btn_show_res_Click);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(259, 47);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(14, 13);
			this.labelControl3.TabIndex = 101;
			this.labelControl3.Text = "гр.";
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(12, 74);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(309, 200);
			this.gridControl1.TabIndex = 102;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
									this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.ColumnPanelRowHeight = 35;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
									this.colmnd,
									this.mass,
									this.full_mass});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsPrint.AutoWidth = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colmnd
			// 
			this.colmnd.AppearanceHeader.Options.UseTextOptions = true;
			this.colmnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colmnd.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colmnd.Caption = "Идентификатор";
			this.colmnd.FieldName = "AGD_ID2";
			this.colmnd.Name = "colmnd";
			this.colmnd.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
									new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "AGD_ID2", "Кол-во: {0}")});
			this.colmnd.Visible = true;
			this.colmnd.VisibleIndex = 0;
			this.colmnd.Width = 100;
			// 
			// mass
			// 
			this.mass.AppearanceHeader.Options.UseTextOptions = true;
			this.mass.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.mass.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mass.Caption = "Содержание";
			this.mass.DisplayFormat.FormatString = "n3";
			this.mass.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.mass.FieldName = "mass";
			this.mass.Name = "mass";
			this.mass.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
									new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mass", "{0:n3}")});
			this.mass.Visible = true;
			this.mass.VisibleIndex = 1;
			this.mass.Width = 100;
            			// 
			// full_mass
			// 
			this.full_mass.AppearanceHeader.Options.UseTextOptions = true;
			this.full_mass.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.full_mass.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.full_mass.Caption = "Вес";
			this.full_mass.DisplayFormat.FormatString = "n3";
			this.full_mass.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.full_mass.FieldName = "full_mass";
			this.full_mass.Name = "full_mass";
			this.full_mass.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
									new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "full_mass", "{0:n4}")});
			this.full_mass.Visible = true;
			this.full_mass.VisibleIndex = 2;
			this.full_mass.Width = 50;
			// 
			// FReadDMCardWeight
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButton1;
			this.ClientSize = new System.Drawing.Size(334, 319);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.btn_show_res);
			this.Controls.Add(this.full_weight);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.full_count);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FReadDMCardWeight";
			this.ShowIcon = false;
			this.Text = "Физическое снятие ткрессированного агда";
			this.Load += new System.EventHandler(this.FReadDMCardWeightLoad);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.full_count.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.full_weight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
