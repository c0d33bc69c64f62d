namespace Sto_Counting
{
    partial class FLineHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_p1;
        private DevExpress.XtraGrid.Columns.GridColumn COLUMNSTORECODE;
        private DevExpress.XtraGrid.Columns.GridColumn COLUMNDATE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraGrid.Columns.GridColumn COLUMNQTY;
        private DevExpress.XtraGrid.Columns.GridColumn COLUMNQTY_IN_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn COLUMNBBT;
        private DevExpress.XtraGrid.Columns.GridColumn COLUMNRBT;
        private DevExpress.XtraGrid.Columns.GridColumn COLUMNPRICE_IN;
        private DevExpress.XtraGrid.Columns.GridColumn COLUMNPRICE_BILL;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
             this.components = new System.ComponentModel.Container();
             this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
             this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
             this.gridControl1 = new DevExpress.XtraGrid.GridControl();
             this.gridView_p1 = new DevExpress.XtraGrid.Views.Grid.GridView();
             this.COLUMNPRICE_IN = new DevExpress.XtraGrid.Columns.GridColumn();
             this.COLUMNBBT = new DevExpress.XtraGrid.Columns.GridColumn();
             this.COLUMNRBT = new DevExpress.XtraGrid.Columns.GridColumn();
             this.COLUMNSTORECODE = new DevExpress.XtraGrid.Columns.GridColumn();
             this.COLUMNDATE = new DevExpress.XtraGrid.Columns.GridColumn();
             this.COLUMNQTY = new DevExpress.XtraGrid.Columns.GridColumn();
             this.COLUMNQTY_IN_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
             this.COLUMNPRICE_BILL = new DevExpress.XtraGrid.Columns.GridColumn();
             this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
             ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
             this.panelControl1.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.gridView_p1)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
             this.SuspendLayout();
             // 
             // panelControl1
             // 
             this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
             this.panelControl1.Controls.Add(this.cancelButton);
             this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
             this.panelControl1.Location = new System.Drawing.Point(0, 239);
             this.panelControl1.Name = "panelControl1";
             this.panelControl1.Size = new System.Drawing.Size(855, 46);
             this.panelControl1.TabIndex = 2;
             // 
             // cancelButton
             // 
             this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
             this.cancelButton.Location = new System.Drawing.Point(756, 9);
             this.cancelButton.Name = "cancelButton";
             this.cancelButton.Size = new System.Drawing.Size(91, 23);
             this.cancelButton.TabIndex = 3;
             this.cancelButton.Text = "Отмена";
             // 
             // gridControl1
             // 
             this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridControl1.Location = new System.Drawing.Point(0, 0);
             this.gridControl1.MainView = this.gridView_p1;
             this.gridControl1.Name = "gridControl1";
             this.gridControl1.Size = new System.Drawing.Size(855, 239);
             this.gridControl1.TabIndex = 35;
             this.gridControl1.UseEmbeddedNavigator = true;
             this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_p1,
            this.gridView2});
             // 
             // gridView_p1
             // 
             this.gridView_p1.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
             this.gridView_p1.Appearance.EvenRow.Options.UseBackColor = true;
             this.gridView_p1.ColumnPanelRowHeight = 35;
             this.gridView_p1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.COLUMNSTORECODE,
            this.COLUMNDATE,
            this.COLUMNQTY,
            this.COLUMNPRICE_IN,
            this.COLUMNQTY_IN_PRICE,
            this.COLUMNBBT,
            this.COLUMNRBT,
            this.COLUMNPRICE_BILL});
             this.gridView_p1.GridControl = this.gridControl1;
             this.gridView_p1.Name = "gridView_p1";
             this.gridView_p1.OptionsBehavior.Editable = false;
             this.gridView_p1.OptionsSelection.MultiSelect = true;
             this.gridView_p1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
             this.gridView_p1.OptionsView.ColumnAutoWidth = false;
             this.gridView_p1.OptionsView.ShowFooter = true;
             this.gridView_p1.OptionsView.ShowGroupPanel = false;
             this.gridView_p1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
             this.gridView_p1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
             // 
             // COLUMNPRICE_IN
             // 
             this.COLUMNPRICE_IN.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
             this.COLUMNPRICE_IN.AppearanceCell.Options.UseBackColor = true;
             this.COLUMNPRICE_IN.AppearanceHeader.Options.UseTextOptions = true;
             this.COLUMNPRICE_IN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.COLUMNPRICE_IN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
             this.COLUMNPRICE_IN.Caption = "Цена1";
             this.COLUMNPRICE_IN.DisplayFormat.FormatString = "N2";
             this.COLUMNPRICE_IN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
             this.COLUMNPRICE_IN.FieldName = "PRICE_IN";
             this.COLUMNPRICE_IN.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
             this.COLUMNPRICE_IN.Name = "COLUMNPRICE_IN";
             this.COLUMNPRICE_IN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "PRICE_IN", "Среднее = {0:n2}")});
             this.COLUMNPRICE_IN.Visible = true;
             this.COLUMNPRICE_IN.VisibleIndex = 0;
             this.COLUMNPRICE_IN.Width = 150;
             // 
             // COLUMNBBT
             // 
             this.COLUMNBBT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
             this.COLUMNBBT.AppearanceCell.Options.UseBackColor = true;
             this.COLUMNBBT.AppearanceHeader.Options.UseTextOptions = true;
             this.COLUMNBBT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.COLUMNBBT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
             this.COLUMNBBT.Caption = "Остаток кол-во";
             this.COLUMNBBT.DisplayFormat.FormatString = "N3";
             this.COLUMNBBT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
             this.COLUMNBBT.FieldName = "BBT";
             this.COLUMNBBT.Name = "COLUMNBBT";
             this.COLUMNBBT.Visible = true;
             this.COLUMNBBT.VisibleIndex = 4;
             this.COLUMNBBT.Width = 100;
             // 
             // COLUMNRBT
             // 
             this.COLUMNRBT.AppearanceHeader.Options.UseTextOptions = true;
             this.COLUMNRBT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.COLUMNRBT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
             this.COLUMNRBT.Caption = "Остаток сумма";
             this.COLUMNRBT.FieldName = "RBT_SC";
             this.COLUMNRBT.Name = "COLUMNRBT";
             this.COLUMNRBT.OptionsColumn.ReadOnly = true;
             this.COLUMNRBT.Visible = true;
             this.COLUMNRBT.VisibleIndex = 5;
             // 
             // COLUMNSTORECODE
             // 
             this.COLUMNSTORECODE.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
             this.COLUMNSTORECODE.AppearanceCell.Options.UseBackColor = true;
             this.COLUMNSTORECODE.AppearanceHeader.Options.UseTextOptions = true;
             this.COLUMNSTORECODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.COLUMNSTORECODE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
             this.COLUMNSTORECODE.Caption = "Документ";
             this.COLUMNSTORECODE.FieldName = "STORECODE";
             this.COLUMNSTORECODE.Name = "COLUMNSTORECODE";
             this.COLUMNSTORECODE.OptionsColumn.AllowEdit = false;
             this.COLUMNSTORECODE.Visible = true;
             this.COLUMNSTORECODE.VisibleIndex = 2;
             this.COLUMNSTORECODE.Width = 80;
             // 
             // COLUMNDATE
             // 
             this.COLUMNDATE.AppearanceHeader.Options.UseTextOptions = true;
             this.COLUMNDATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.COLUMNDATE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
             this.COLUMNDATE.Caption = "Дата";
             this.COLUMNDATE.FieldName = "DATE_SS";
             this.COLUMNDATE.Name = "COLUMNDATE";
             this.COLUMNDATE.Visible = true;
             this.COLUMNDATE.VisibleIndex = 1;
             this.COLUMNDATE.Width = 100;
             // 
             // COLUMNQTY
             // 
             this.COLUMNQTY.AppearanceHeader.Options.UseTextOptions = true;
             this.COLUMNQTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.COLUMNQTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
             this.COLUMNQTY.Caption = "Кол-во";
             this.COLUMNQTY.FieldName = "QTY";
             this.COLUMNQTY.Name = "COLUMNQTY";
             this.COLUMNQTY.Visible = true;
             this.COLUMNQTY.VisibleIndex = 3;
             this.COLUMNQTY.Width = 150;
             // 
             // COLUMNQTY_IN_PRICE
             // 
             this.COLUMNQTY_IN_PRICE.AppearanceHeader.Options.UseTextOptions = true;
             this.COLUMNQTY_IN_PRICE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.COLUMNQTY_IN_PRICE.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
             this.COLUMNQTY_IN_PRICE.Caption = "Цена2";
             this.COLUMNQTY_IN_PRICE.DisplayFormat.FormatString = "";
             this.COLUMNQTY_IN_PRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
             this.COLUMNQTY_IN_PRICE.FieldName = "QTY_IN_PRICE";
             this.COLUMNQTY_IN_PRICE.Name = "COLUMNQTY_IN_PRICE";
             this.COLUMNQTY_IN_PRICE.OptionsColumn.ReadOnly = true;
             this.COLUMNQTY_IN_PRICE.Visible = true;
             this.COLUMNQTY_IN_PRICE.VisibleIndex = 6;
             // 
             // COLUMNPRICE_BILL
             // 
             this.COLUMNPRICE_BILL.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
             this.COLUMNPRICE_BILL.AppearanceCell.Options.UseBackColor = true;
             this.COLUMNPRICE_BILL.AppearanceHeader.Options.UseTextOptions = true;
             this.COLUMNPRICE_BILL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.COLUMNPRICE_BILL.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
             this.COLUMNPRICE_BILL.Caption = "Цена";
             this.COLUMNPRICE_BILL.FieldName = "PRICE";
             this.COLUMNPRICE_BILL.Name = "COLUMNPRICE_BILL";
             this.COLUMNPRICE_BILL.Visible = true;
             this.COLUMNPRICE_BILL.VisibleIndex = 7;
             // 
             // gridView2
             // 
             this.gridView2.GridControl = this.gridControl1;
             this.gridView2.Name = "gridView2";
             // 
             // FLineHistory
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.CancelButton = this.cancelButton;
             this.ClientSize = new System.Drawing.Size(855, 285);
             this.Controls.Add(this.gridControl1);
             this.Controls.Add(this.panelControl1);
             this.Name = "FLineHistory";
             this.ShowIcon = false;
             this.Text = "Карточка движения";
             this.Load += new System.EventHandler(this.FLineHistory_Load);
             ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
             this.panelControl1.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.gridView_p1)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
             this.ResumeLayout(false);

        }

        #endregion
    }
}
