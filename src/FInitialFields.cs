/*
 * Collects a warehouse, a date, a whole-day or timed mode, a counting option and one of two radio
 * choices before a counting starts; the caller reads them from the public controls. On load the
 * date becomes the current time, the warehouse picker gets its query and, if present, the active
 * warehouse is preselected. Choosing a warehouse sets the mode combo, whose change handler
 * switches the date format and shows or hides the radio pair. OK requires a warehouse and, when
 * the second radio is checked, asks the database whether a counting already exists for that date
 * and warehouse before closing.
 */
#region [ using ]

using PluginInterface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

#endregion [ using ]

namespace Sto_Counting
{
    public class FInitialFields : FormPlugin
    {
        #region [ Fields ]

        /// <summary>
        /// Nothing here assigns this container, so it stays null and Dispose only reaches the base
        /// call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        public _btnEdit bteWarehouse;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl lblNote;
        public DevExpress.XtraEditors.DateEdit deDate;
        public DevExpress.XtraEditors.ComboBoxEdit cbIsFullDay;
        private DevExpress.XtraEditors.LabelControl lblDate;
        public DevExpress.XtraEditors.ComboBoxEdit cbIsFullCounting;
        public RadioButton NotQuantityRadio;
        public RadioButton rbIsQtyHuvirah;
        private DevExpress.XtraEditors.LabelControl lblQtyHuvirahInfo;
        private DevExpress.XtraEditors.LabelControl lblNotQtyHuvirahInfo;

        #endregion [ Fields ]

        #region [ Constructor ]

        public FInitialFields()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion [ Constructor ]      

        /// <summary>
        /// Runs when the picker raises its _topmost event, so the form stops staying above other
        /// windows.
        /// </summary>
        private void _downbackground()
        {
            this.TopMost = false;
        }


        private void FInitialFields_Load(object sender, EventArgs e)
        {
            // cbIsFullDay starts with no selection, so setting index 0 raises its change handler
            // and puts the date editor in the "D" format.
            deDate.EditValue = DateTime.Now;
            cbIsFullDay.SelectedIndex = 0;
         

            bteWarehouse._moduleName = "StoWarehouse";
            // Lists non-hidden warehouses linked to the current user. is_filter_warehouse is true
            // when a default-warehouse row exists. For check_dep, three rows with department 5
            // give "5", "..." and ".".
            bteWarehouse._sSQL = @"Select w.id,w.code,w.name,d.id as department_id,d.name as department_name, case when coalesce(sw.warehouse_id,0) = 0 then false else true end as is_filter_warehouse,
            
                        (case row_number() over (partition by dl.department_id order by dl.department_id)  when 1 then 
       								cast(dl.department_id as varchar)
       								when 2 THEN '...'
       							  ELSE '.' END
                   )  as check_dep
                                from sto_settings_user_warehouse swu
                                inner join sto_warehouse w on w.id = swu.warehouse_id
                                left join sto_settings_department_warehouse dw on dw.warehouse_id = w.id
                                left join sto_department_list dl on dl.id = dw.department_id
                                left join sto_department d on d.id = dl.department_id
	                            left join sto_settings_default_warehouse sw on w.id = sw.warehouse_id
                                    WHERE swu.user_id = " + UserID.ToString() + " and w.is_hide=false";
            bteWarehouse._sViewValue = "name";

            // Subscribed before the preselection below.
            bteWarehouse._topmost += new _btnEdit.topmost(_downbackground);
            // If no row matches the active warehouse id, _choosed_id keeps the -1 set in
            // InitializeComponent, and OK will refuse until the user picks one.
            DataRow[] rows = bteWarehouse.ds.Tables[0].Select(StringTable.bz(1010896979) + DefaultSettings.active_warehouse_id.ToString());
            if (rows.Length>0)
            {
                bteWarehouse._choosed_id = Convert.ToInt32(rows[0]["id"]);
            }

            cbIsFullCounting.SelectedIndex = 0;        
        }

        #region [ Controls Events ]

        /// <summary>
        /// OK_Button -diig darhad ajillah code
        /// </summary>
        private void _okClick(object sender, EventArgs e)
        {
            // -1 is the designer's starting value for no choice; the message leaves the dialog
            // open.
            if (bteWarehouse._choosed_id == -1)
            {
                MessageBox.Show(this, "Үйлчилгээ үзүүлэгч үйлдэл хийх агуулахаа сонгоно уу");
                return;
            }
            // Timed mode forces NotQuantityRadio, so this database check runs only in whole-day
            // mode.
            if (rbIsQtyHuvirah.Checked == true)
            {
                DataSet ds = new DataSet();

                // Both parameters must be added before Fill calls the database function, which
                // writes its result into the "ret_val" table.
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter("in_date", System.Data.SqlDbType.DateTime)).Value = deDate.EditValue;
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter("in_warehouse_id", System.Data.SqlDbType.Int)).Value = bteWarehouse._choosed_id;
                DBRes.Fill(ds, "ware.fn_get_counting_qty", "ret_val");
                if (ds.Tables["ret_val"].Rows.Count > 0)
                {
                    // A first cell that passes the NULL check holds the number of an existing
                    // counting. The message quotes it, and the return leaves DialogResult unset,
                    // so the form stays open.
                    if (!NULL.Contains(ds.Tables["ret_val"].Rows[0][0]))
                    {
                        MessageBox.Show(this, "Тоолголт амжилтгүй." + string.Format("{0}-өдрийн тооллого хийгдсэн байна.", deDate.EditValue) + "Тооллого №" + ds.Tables["ret_val"].Rows[0][0].ToString() + " модифай хийж өгнө үү!!!");
                        return;
                    }
                }
            }
            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }
        #endregion [ Controls Events ]

        /// <summary>
        /// Index 0 selects whole-day mode with the "D" format. Index 1 selects date and time with
        /// "G", checks NotQuantityRadio and hides both radios, so _okClick skips its database
        /// check.
        /// </summary>
        private void cbIsFullDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbIsFullDay.SelectedIndex == 0)
            {
                deDate.Properties.EditMask = "D";
                deDate.Properties.EditFormat.FormatString = "D";
                deDate.Properties.DisplayFormat.FormatString = "D";
                NotQuantityRadio.Visible = true;
                rbIsQtyHuvirah.Visible = true;
            }
            else
            {
                deDate.Properties.EditMask = "G";
                deDate.Properties.EditFormat.FormatString = "G";
                deDate.Properties.DisplayFormat.FormatString = "G";
                NotQuantityRadio.Checked = true;
                rbIsQtyHuvirah.Checked = false;
                NotQuantityRadio.Visible = false;
                rbIsQtyHuvirah.Visible = false;
            }
        }

        /// <summary>
        /// A true is_filter_warehouse on the chosen warehouse selects whole-day mode. A false or
        /// NULL-matching value selects timed mode.
        /// </summary>
        private void bteWarehouse__valueChanged(object sender)
        {
            if (!NULL.Contains(bteWarehouse._GetColumnValue("is_filter_warehouse"))
                && Convert.ToBoolean(bteWarehouse._GetColumnValue("is_filter_warehouse")))
            {
                cbIsFullDay.SelectedIndex = 0;
            }
            else
            {
                cbIsFullDay.SelectedIndex = 1;
            }
        }

        #region [ Dispose ]

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion [ Dispose ]

        #region Windows Form Designer generated code

        /// <summary>
        /// AcceptButton sends Enter to _okClick. btnCancel's DialogResult plus CancelButton let Esc
        /// close the form as Cancel. deDate starts null until the Load handler sets it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FInitialFields));
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.bteWarehouse = new _btnEdit();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.cbIsFullDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.cbIsFullCounting = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NotQuantityRadio = new System.Windows.Forms.RadioButton();
            this.rbIsQtyHuvirah = new System.Windows.Forms.RadioButton();
            this.lblQtyHuvirahInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblNotQtyHuvirahInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsFullDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsFullCounting.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 463);
            this.pnlBottom.Name = StringTable.bz(1010901904);
            this.pnlBottom.Size = new System.Drawing.Size(489, 39);
            this.pnlBottom.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(407, 8);
            this.btnCancel.Name = StringTable.bz(1010901004);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = StringTable.bz(1010901117);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(317, 8);
            this.btnOk.Name = StringTable.bz(1010901100);
            this.btnOk.Size = new System.Drawing.Size(84, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = StringTable.bz(1010901087);
            this.btnOk.Click += new System.EventHandler(this._okClick);
            // 
            // bteWarehouse
            // 
            this.bteWarehouse._choosed_id = -1;
            this.bteWarehouse._moduleName = string.Empty;
            this.bteWarehouse._sSQL = string.Empty;
            this.bteWarehouse._sViewValue = string.Empty;
            this.bteWarehouse._user_id = -1;
            this.bteWarehouse.IsForBarcode = false;
            this.bteWarehouse.Location = new System.Drawing.Point(37, 49);
            this.bteWarehouse.Name = StringTable.bz(1010898345);
            this.bteWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteWarehouse.Properties.NullText = string.Empty;
            this.bteWarehouse.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteWarehouse.Properties.ShowHeader = false;
            this.bteWarehouse.Size = new System.Drawing.Size(313, 20);
            this.bteWarehouse.TabIndex = 0;
            this.bteWarehouse._valuechanged += new _btnEdit.valuechanged(this.bteWarehouse__valueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(37, 30);
            this.lblWarehouse.Name = StringTable.bz(1010898334);
            this.lblWarehouse.Size = new System.Drawing.Size(160, 13);
            this.lblWarehouse.TabIndex = 32;
            this.lblWarehouse.Text = StringTable.bz(1010898315);
            // 
            // lblNote
            // 
            this.lblNote.Appearance.ForeColor = System.Drawing.Color.Purple;
            this.lblNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNote.Location = new System.Drawing.Point(37, 71);
            this.lblNote.Name = StringTable.bz(1010895698);
            this.lblNote.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNote.Size = new System.Drawing.Size(313, 26);
            this.lblNote.TabIndex = 35;
            this.lblNote.Text = StringTable.bz(1010898376);
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(37, 161);
            this.deDate.Name = StringTable.bz(1010898175);
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.DisplayFormat.FormatString = StringTable.bz(1010898267);
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = StringTable.bz(1010898267);
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = StringTable.bz(1010898228);
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDate.Size = new System.Drawing.Size(133, 20);
            this.deDate.TabIndex = 2;
            // 
            // cbIsFullDay
            // 
            this.cbIsFullDay.Location = new System.Drawing.Point(37, 116);
            this.cbIsFullDay.Name = StringTable.bz(1010898154);
            this.cbIsFullDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsFullDay.Properties.Items.AddRange(new object[] {
            StringTable.bz(1010898136),
            StringTable.bz(1010899789)});
            this.cbIsFullDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbIsFullDay.Size = new System.Drawing.Size(313, 20);
            this.cbIsFullDay.TabIndex = 1;
            this.cbIsFullDay.SelectedIndexChanged += new System.EventHandler(this.cbIsFullDay_SelectedIndexChanged);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(37, 142);
            this.lblDate.Name = StringTable.bz(1010894154);
            this.lblDate.Size = new System.Drawing.Size(94, 13);
            this.lblDate.TabIndex = 38;
            this.lblDate.Text = StringTable.bz(1010899912);
            // 
            // cbIsFullCounting
            // 
            this.cbIsFullCounting.Location = new System.Drawing.Point(37, 428);
            this.cbIsFullCounting.Name = StringTable.bz(1010899495);
            this.cbIsFullCounting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsFullCounting.Properties.Items.AddRange(new object[] {
            StringTable.bz(1010899464),
            StringTable.bz(1010899561)});
            this.cbIsFullCounting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbIsFullCounting.Size = new System.Drawing.Size(240, 20);
            this.cbIsFullCounting.TabIndex = 40;
            // 
            // NotQuantityRadio
            // 
            this.NotQuantityRadio.AutoSize = true;
            this.NotQuantityRadio.Checked = true;
            this.NotQuantityRadio.Font = new System.Drawing.Font(StringTable.bz(1010899522), 12F);
            this.NotQuantityRadio.Location = new System.Drawing.Point(37, 197);
            this.NotQuantityRadio.Name = StringTable.bz(1010899645);
            this.NotQuantityRadio.Size = new System.Drawing.Size(121, 23);
            this.NotQuantityRadio.TabIndex = 41;
            this.NotQuantityRadio.TabStop = true;
            this.NotQuantityRadio.Text = StringTable.bz(1010899621);
            this.NotQuantityRadio.UseVisualStyleBackColor = true;
            // 
            // rbIsQtyHuvirah
            // 
            this.rbIsQtyHuvirah.AutoSize = true;
            this.rbIsQtyHuvirah.Font = new System.Drawing.Font(StringTable.bz(1010899522), 12F);
            this.rbIsQtyHuvirah.Location = new System.Drawing.Point(37, 295);
            this.rbIsQtyHuvirah.Name = StringTable.bz(1010899584);
            this.rbIsQtyHuvirah.Size = new System.Drawing.Size(141, 23);
            this.rbIsQtyHuvirah.TabIndex = 42;
            this.rbIsQtyHuvirah.Text = StringTable.bz(1010899691);
            this.rbIsQtyHuvirah.UseVisualStyleBackColor = true;
            // 
            // lblQtyHuvirahInfo
            // 
            this.lblQtyHuvirahInfo.Appearance.Font = new System.Drawing.Font(StringTable.bz(1010899522), 12F);
            this.lblQtyHuvirahInfo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblQtyHuvirahInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblQtyHuvirahInfo.Location = new System.Drawing.Point(57, 318);
            this.lblQtyHuvirahInfo.Name = StringTable.bz(1010894681);
            this.lblQtyHuvirahInfo.Size = new System.Drawing.Size(428, 95);
            this.lblQtyHuvirahInfo.TabIndex = 43;
            this.lblQtyHuvirahInfo.Text = resources.GetString(StringTable.bz(1010899656));
            // 
            // lblNotQtyHuvirahInfo
            // 
            this.lblNotQtyHuvirahInfo.Appearance.Font = new System.Drawing.Font(StringTable.bz(1010899522), 12F);
            this.lblNotQtyHuvirahInfo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblNotQtyHuvirahInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNotQtyHuvirahInfo.Location = new System.Drawing.Point(54, 220);
            this.lblNotQtyHuvirahInfo.Name = StringTable.bz(1010896841);
            this.lblNotQtyHuvirahInfo.Size = new System.Drawing.Size(428, 57);
            this.lblNotQtyHuvirahInfo.TabIndex = 44;
            this.lblNotQtyHuvirahInfo.Text = StringTable.bz(1010899255);
            // 
            // FInitialFields
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(489, 502);
            this.Controls.Add(this.lblNotQtyHuvirahInfo);
            this.Controls.Add(this.lblQtyHuvirahInfo);
            this.Controls.Add(this.rbIsQtyHuvirah);
            this.Controls.Add(this.NotQuantityRadio);
            this.Controls.Add(this.cbIsFullCounting);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.cbIsFullDay);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.bteWarehouse);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.bz(1010899410);
            this.ShowIcon = false;
            this.Text = StringTable.bz(1010899397);
            this.Load += new System.EventHandler(this.FInitialFields_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bteWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsFullDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsFullCounting.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
