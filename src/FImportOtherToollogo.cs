/*
 * Lets the user pick a row returned by a lookup stored procedure and then runs an import stored
 * procedure for it inside a transaction. HostFullID and iWarehouseID are sent as parameters at
 * Load, so they should be set before the form is shown. In the lookup, Post is the selected value,
 * Post_Desc is the display text and LockLabel is a flag. Rows whose LockLabel is "F" are refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using PluginInterface;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Sto_Counting
{
	public class FImportOtherToollogo : PluginInterface.FormPlugin
	{
		#region Variables
		private DataSet m_ds = new DataSet();
		public string HostFullID = string.Empty;
		public int iWarehouseID = -1;
		#endregion

		public FImportOtherToollogo()
		{
			InitializeComponent();
		}

		#region "FormEvent"
		private void FImportOtherToollogo_Load(object sender, EventArgs e)
		{
			DBRes.AddParam(new SqlParameter("@sFullID", SqlDbType.NVarChar, 200)).Value = HostFullID;
			DBRes.AddParam(new SqlParameter("@iWarehouseMaster", SqlDbType.Int)).Value = iWarehouseID;
			// The result goes into the m_ds table named "Post_Desc", and the next line binds the
			// lookup to that table.
			DBRes.Fill(m_ds, "sp_Counting_Load_StorageLock_Lookup", "Post_Desc");
			glueFileHead.Properties.DataSource = m_ds.Tables["Post_Desc"];
		}

		private void btn2_save_Click(object sender, EventArgs e)
		{
			if (NULL.Contains(glueFileHead.EditValue))
			{
				MessageBox.Show("ss");
				return;
			}
			// A row flagged "F" stops here, before any database command is built.
			if ((glueFileHead.GetColumnValue("LockLabel")).ToString() == "F")
			{
				MessageBox.Show("deef");
				return;
			}

			string sPost = (glueFileHead.EditValue).ToString();
			string sPostDesc = (glueFileHead.GetColumnValue("Post_Desc")).ToString();
			SqlCommand Cmd = new SqlCommand(string.Empty, Conn);
			// The transaction is begun on Conn, and the command is enlisted in it before it runs.
			SqlTransaction sqlTranaction = Conn.BeginTransaction();
			Cmd.Transaction = sqlTranaction;
			#region SQL
			Cmd.CommandText = "sp_Counting_Import_Other_Toollogo";
			Cmd.CommandType = CommandType.StoredProcedure;
			Cmd.Parameters.Add("@Post", SqlDbType.NVarChar, 50).Value = sPost;
			Cmd.Parameters.Add("@sFullID", SqlDbType.NVarChar, 50).Value = HostFullID;
			// MasterPost receives the display text of the chosen row, not its Post key.
			Cmd.Parameters.Add("@MasterPost", SqlDbType.NVarChar, 200).Value = sPostDesc;
			#endregion

			try
			{
				Cmd.ExecuteNonQuery();
			}
			catch (SqlException err)
			{
				// Only SqlException is caught; it rolls back, shows the server message and leaves
				// the dialog open.
				sqlTranaction.Rollback();
				Cmd.Dispose();
				MessageBox.Show(err.Message);
				return;
			}
			sqlTranaction.Commit();
			Cmd.Dispose();

			// Setting DialogResult to OK closes a modal dialog.
			IsDBChanged = true;
			MessageBox.Show("jj");
			DialogResult = DialogResult.OK;
		}
		#endregion


		#region "CodeDOM"
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			panelControl2 = new DevExpress.XtraEditors.PanelControl();
			btn2_save = new DevExpress.XtraEditors.SimpleButton();
			btn2_cancel = new DevExpress.XtraEditors.SimpleButton();
			glueFileHead = new DevExpress.XtraEditors.LookUpEdit();
			labelControl9 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)glueFileHead.Properties).BeginInit();
			SuspendLayout();
			panelControl2.Controls.Add(btn2_save);
			panelControl2.Controls.Add(btn2_cancel);
			panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			panelControl2.Location = new System.Drawing.Point(0, 113);
			panelControl2.Name = "panelControl2";
			panelControl2.Size = new System.Drawing.Size(288, 33);
			panelControl2.TabIndex = 0;
			btn2_save.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			btn2_save.Location = new System.Drawing.Point(114, 5);
			btn2_save.Name = "btn2_save";
			btn2_save.Size = new System.Drawing.Size(88, 23);
			btn2_save.TabIndex = 1;
			btn2_save.Text = "ok";
			btn2_save.Click += new System.EventHandler(btn2_save_Click);
			btn2_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			btn2_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btn2_cancel.Location = new System.Drawing.Point(208, 5);
			btn2_cancel.Name = "btn2_cancel";
			btn2_cancel.Size = new System.Drawing.Size(75, 23);
			btn2_cancel.TabIndex = 0;
			btn2_cancel.Text = "cancel";
			glueFileHead.Location = new System.Drawing.Point(50, 51);
			glueFileHead.Name = "glueFileHead";
			glueFileHead.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			glueFileHead.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Post_Desc", 250, "post"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LockLabel", 80, "Lock label") });
			glueFileHead.Properties.DisplayMember = "Post_Desc";
			glueFileHead.Properties.NullText = string.Empty;
			glueFileHead.Properties.PopupWidth = 330;
			glueFileHead.Properties.ValueMember = "Post";
			glueFileHead.Size = new System.Drawing.Size(188, 20);
			glueFileHead.TabIndex = 1;
			labelControl9.Location = new System.Drawing.Point(50, 32);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new System.Drawing.Size(157, 13);
			labelControl9.TabIndex = 2;
			labelControl9.Text = "post";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btn2_cancel;
			ClientSize = new System.Drawing.Size(288, 146);
			Controls.Add(labelControl9);
			Controls.Add(glueFileHead);
			Controls.Add(panelControl2);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FImportOtherToollogo";
			ShowIcon = false;
			Text = "Import other toollogo head";
			Load += new System.EventHandler(FImportOtherToollogo_Load);
			((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
			panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)glueFileHead.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#region Variables
		private System.ComponentModel.IContainer components;
		private PanelControl panelControl2;
		private SimpleButton btn2_save;
		private SimpleButton btn2_cancel;
		private LookUpEdit glueFileHead;
		private LabelControl labelControl9;
		#endregion

		#endregion
	}
}
