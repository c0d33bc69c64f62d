namespace Sto_Counting
{
    public partial class FManage : PluginInterface.FormPlugin
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FManage));
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnUldHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplySeries = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.warehouseLabel = new DevExpress.XtraEditors.LabelControl();
            this.bteWarehouse = new PluginInterface._btnEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.productBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.codeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barcodeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.supplierColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.priceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.priceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.currencyColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.countBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.criticalColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.nonCriticalColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.defectiveColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.expectedColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.countColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.quantityRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.differenceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.balanceBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.unitCostColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.totalCostColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandSeries = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.stockCriticalColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.customersQtyColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.stockQtyColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.stockCostColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.stockBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.stockSettingsColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.responsibleColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.stockWorkerColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnImportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.countTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.linesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.linesGrid = new DevExpress.XtraGrid.GridControl();
            this.gvLines = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.lineProductBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.lineCodeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineBarcodeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineNameColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineSupplierColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineCurrencyColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineCountBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.lineActualColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.linePriceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineDifferenceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineNotesColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineCostBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.lineStockSettingsColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineResponsibleColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineAccountsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.lineProfitCentreColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineAssetColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineStockManagementBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.lineEmployeeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineCriticalColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandSeriesDetails = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.lineStockQtyColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineStockCostColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineFactorsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.lineMeasureFactorColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lineMeasureRelationColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.linesButtonPanel = new System.Windows.Forms.Panel();
            this.btnCardWeight = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportLines = new DevExpress.XtraEditors.SimpleButton();
            this.btnReloadLines = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.distributionTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.distributionPanel = new System.Windows.Forms.Panel();
            this.amountLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.distributionGrid = new DevExpress.XtraGrid.GridControl();
            this.distributionGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemLookUpRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amountCalcRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.btnAddBalanceRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveDistribution = new DevExpress.XtraEditors.SimpleButton();
            this.LocationEdit = new PluginInterface._btnEdit();
            this.ItemEdit = new PluginInterface._btnEdit();
            this.sourceLabel = new DevExpress.XtraEditors.LabelControl();
            this.targetLabel = new DevExpress.XtraEditors.LabelControl();
            this.tareEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.TotalEdit = new DevExpress.XtraEditors.CalcEdit();
            this.weightEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel4 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel5 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel6 = new DevExpress.XtraEditors.LabelControl();
            this.QuantityEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel7 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel8 = new DevExpress.XtraEditors.LabelControl();
            this.AmountEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel9 = new DevExpress.XtraEditors.LabelControl();
            this.weightDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dateLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.btnApproveBatch = new DevExpress.XtraEditors.SimpleButton();
            this.amountLabel10 = new DevExpress.XtraEditors.LabelControl();
            this.tareAndWeightEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel11 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel12 = new DevExpress.XtraEditors.LabelControl();
            this.transportEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel13 = new DevExpress.XtraEditors.LabelControl();
            this.feeEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel14 = new DevExpress.XtraEditors.LabelControl();
            this.netEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel15 = new DevExpress.XtraEditors.LabelControl();
            this.discountEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel16 = new DevExpress.XtraEditors.LabelControl();
            this.grossEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel17 = new DevExpress.XtraEditors.LabelControl();
            this.vatEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel18 = new DevExpress.XtraEditors.LabelControl();
            this.feePercentEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel19 = new DevExpress.XtraEditors.LabelControl();
            this.vatPercentEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel20 = new DevExpress.XtraEditors.LabelControl();
            this.amountDepEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel21 = new DevExpress.XtraEditors.LabelControl();
            this.amountTotalEdit = new DevExpress.XtraEditors.CalcEdit();
            this.excludedTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.excludedGrid = new DevExpress.XtraGrid.GridControl();
            this.excludedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.excludedProductBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.excludedCodeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedBarcodeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedNameColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedSupplierColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedPriceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedCurrencyColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedCountBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.excludedExpectedColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedActualColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedBalanceBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.excludedUnitCostColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedTotalCostColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedWarehouseBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.excludedCriticalColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedStockQtyColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedStockCostColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedStockManagementBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.excludedStockSettingsColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.excludedResponsibleColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.btnLoadExcluded = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcluded = new DevExpress.XtraEditors.SimpleButton();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerPanel = new DevExpress.XtraEditors.PanelControl();
            this.chIsShowUldApp = new DevExpress.XtraEditors.CheckEdit();
            this.btChooseProductBy = new DevExpress.XtraEditors.SimpleButton();
            this.chIsQtyHuvirah = new DevExpress.XtraEditors.CheckEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.cbIsFullDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.countTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCounterpart = new DevExpress.XtraEditors.LookUpEdit();
            this.counterpartLabel = new DevExpress.XtraEditors.LabelControl();
            this.statusPanel = new DevExpress.XtraEditors.PanelControl();
            this.flashTimer = new System.Windows.Forms.Timer(this.components);
            this.linesContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lineHistoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.countTabPage.SuspendLayout();
            this.linesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            this.linesButtonPanel.SuspendLayout();
            this.distributionTabPage.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.distributionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distributionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributionGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLookUpRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountCalcRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareAndWeightEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grossEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feePercentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountDepEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTotalEdit.Properties)).BeginInit();
            this.excludedTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excludedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excludedGridView)).BeginInit();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chIsShowUldApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsQtyHuvirah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsFullDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCounterpart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPanel)).BeginInit();
            this.statusPanel.SuspendLayout();
            this.linesContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanel.Controls.Add(this.btnHistory);
            this.topPanel.Controls.Add(this.btnUldHistory);
            this.topPanel.Controls.Add(this.btnRefresh);
            this.topPanel.Controls.Add(this.btnDeleteDocument);
            this.topPanel.Controls.Add(this.btnApplySeries);
            this.topPanel.Controls.Add(this.btnExportExcel);
            this.topPanel.Controls.Add(this.btnPrint);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.topPanel.Location = new System.Drawing.Point(0, 349);
            this.topPanel.Name = "gcDown";
            this.topPanel.Size = new System.Drawing.Size(936, 46);
            this.topPanel.TabIndex = 0;
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHistory.Location = new System.Drawing.Point(341, 11);
            this.btnHistory.Name = "btUomGroup";
            this.btnHistory.Size = new System.Drawing.Size(28, 23);
            this.btnHistory.TabIndex = 60;
            this.btnHistory.ToolTip = "הגדרת מאפיין קבוצת יחידות מידה ";
            this.btnHistory.Click += OpenHistory;
            // 
            // btnUldHistory
            // 
            this.btnUldHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUldHistory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUldHistory.Location = new System.Drawing.Point(372, 11);
            this.btnUldHistory.Name = "btAttribute";
            this.btnUldHistory.Size = new System.Drawing.Size(28, 23);
            this.btnUldHistory.TabIndex = 59;
            this.btnUldHistory.ToolTip = "הגדרת מאפייני מוצר";
            this.btnUldHistory.Click += OnUldHistoryClick;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(792, 11);
            this.btnRefresh.Name = "btBarcode";
            this.btnRefresh.Size = new System.Drawing.Size(134, 23);
            this.btnRefresh.TabIndex = 58;
            this.btnRefresh.Text = "שיוך מוצר במערכת";
            this.btnRefresh.ToolTip = "שיוך ברקוד לפריט בהתאם לברקוד";
            this.btnRefresh.Click += OnRefreshClick;
            // 
            // btnDeleteDocument
            // 
            this.btnDeleteDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteDocument.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteDocument.Location = new System.Drawing.Point(447, 11);
            this.btnDeleteDocument.Name = "btDetail";
            this.btnDeleteDocument.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteDocument.TabIndex = 54;
            this.btnDeleteDocument.ToolTip = "ניהול מוצר במערכת lanleren";
            this.btnDeleteDocument.Click += DeleteDocument;
            // 
            // btnApplySeries
            // 
            this.btnApplySeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplySeries.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApplySeries.Location = new System.Drawing.Point(403, 11);
            this.btnApplySeries.Name = "btGoSearch";
            this.btnApplySeries.Size = new System.Drawing.Size(41, 23);
            this.btnApplySeries.TabIndex = 51;
            this.btnApplySeries.ToolTip = "חפש";
            this.btnApplySeries.Click += ConfirmAndApply;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Location = new System.Drawing.Point(478, 11);
            this.btnExportExcel.Name = "btProducts";
            this.btnExportExcel.Size = new System.Drawing.Size(135, 23);
            this.btnExportExcel.TabIndex = 50;
            this.btnExportExcel.Text = "הגדרת פריטים";
            this.btnExportExcel.Click += ExportToExcel;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(616, 11);
            this.btnPrint.Name = "btInsertBarcode";
            this.btnPrint.Size = new System.Drawing.Size(173, 23);
            this.btnPrint.TabIndex = 49;
            this.btnPrint.Text = "הדבקת ברקוד משוטח";
            this.btnPrint.Click += PrintStockReport;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(8, 8);
            this.btnConfirm.Name = "btAddNew";
            this.btnConfirm.Size = new System.Drawing.Size(132, 23);
            this.btnConfirm.TabIndex = 46;
            this.btnConfirm.Text = "רשומת ספירה חדשה";
            this.btnConfirm.Click += OnSaveClick;
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(146, 13);
            this.statusLabel.Name = "labelControl1";
            this.statusLabel.Size = new System.Drawing.Size(50, 13);
            this.statusLabel.TabIndex = 25;
            this.statusLabel.Text = "מחסן מספר";
            // 
            // warehouseLabel
            // 
            this.warehouseLabel.Location = new System.Drawing.Point(21, 15);
            this.warehouseLabel.Name = "labelControl3";
            this.warehouseLabel.Size = new System.Drawing.Size(49, 13);
            this.warehouseLabel.TabIndex = 30;
            this.warehouseLabel.Text = "שם מחסן";
            // 
            // bteWarehouse
            // 
            this.bteWarehouse._choosed_id = -1;
            this.bteWarehouse._moduleName = string.Empty;
            this.bteWarehouse._sSQL = string.Empty;
            this.bteWarehouse._sViewValue = string.Empty;
            this.bteWarehouse._user_id = -1;
            this.bteWarehouse.IsForBarcode = false;
            this.bteWarehouse.Location = new System.Drawing.Point(76, 12);
            this.bteWarehouse.Name = "bteWarehouse";
            this.bteWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.bteWarehouse.Properties.NullText = "";
            this.bteWarehouse.Properties.ReadOnly = true;
            this.bteWarehouse.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteWarehouse.Properties.ShowHeader = false;
            this.bteWarehouse.Size = new System.Drawing.Size(158, 20);
            this.bteWarehouse.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.bandedGridView;
            this.gridControl.Name = "grMainDetail";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.quantityRepository,
            this.priceRepository});
            this.gridControl.Size = new System.Drawing.Size(936, 349);
            this.gridControl.TabIndex = 17;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView});
            // 
            // bandedGridView
            // 
            this.bandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.productBand,
            this.countBand,
            this.balanceBand,
            this.bandSeries,
            this.stockBand});
            this.bandedGridView.ColumnPanelRowHeight = 35;
            this.bandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.codeColumn,
            this.barcodeColumn,
            this.nameColumn,
            this.supplierColumn,
            this.priceColumn,
            this.currencyColumn,
            this.criticalColumn,
            this.nonCriticalColumn,
            this.defectiveColumn,
            this.expectedColumn,
            this.countColumn,
            this.differenceColumn,
            this.unitCostColumn,
            this.totalCostColumn,
            this.stockQtyColumn,
            this.stockCostColumn,
            this.stockCriticalColumn,
            this.customersQtyColumn,
            this.stockSettingsColumn,
            this.responsibleColumn,
            this.stockWorkerColumn});
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", this.expectedColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Count", this.countColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", this.unitCostColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praCritical", this.criticalColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praNonCritical", this.nonCriticalColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praDefective", this.defectiveColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Price", this.totalCostColumn, "{0}")});
            this.bandedGridView.Name = "gvCounting";
            this.bandedGridView.OptionsPrint.AutoWidth = false;
            this.bandedGridView.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView.OptionsView.ShowFooter = true;
            this.bandedGridView.OptionsView.ShowGroupPanel = false;
            this.bandedGridView.ShownEditor += ValidateGridEditor;
            this.bandedGridView.CellValueChanged += OnCellValueChanged;
            // 
            // productBand
            // 
            this.productBand.Columns.Add(this.codeColumn);
            this.productBand.Columns.Add(this.barcodeColumn);
            this.productBand.Columns.Add(this.nameColumn);
            this.productBand.Columns.Add(this.supplierColumn);
            this.productBand.Columns.Add(this.priceColumn);
            this.productBand.Columns.Add(this.currencyColumn);
            this.productBand.Name = "gbProduct";
            this.productBand.VisibleIndex = 0;
            this.productBand.Width = 530;
            // 
            // codeColumn
            // 
            this.codeColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.codeColumn.AppearanceCell.Options.UseBackColor = true;
            this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.codeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.codeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.codeColumn.Caption = "קוד מוצר";
            this.codeColumn.FieldName = "prgProduct";
            this.codeColumn.Name = "gcProduct";
            this.codeColumn.OptionsColumn.AllowEdit = false;
            this.codeColumn.Visible = true;
            this.codeColumn.Width = 90;
            // 
            // barcodeColumn
            // 
            this.barcodeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.barcodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barcodeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barcodeColumn.Caption = "ברקוד מוצר";
            this.barcodeColumn.FieldName = "_barcode";
            this.barcodeColumn.Name = "gcBarcode";
            this.barcodeColumn.OptionsColumn.AllowEdit = false;
            this.barcodeColumn.Visible = true;
            // 
            // nameColumn
            // 
            this.nameColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.nameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nameColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nameColumn.Caption = "שם מוצר";
            this.nameColumn.FieldName = "_description";
            this.nameColumn.Name = "gcDescription";
            this.nameColumn.OptionsColumn.AllowEdit = false;
            this.nameColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "_description", "{0} מוצרים")});
            this.nameColumn.Visible = true;
            this.nameColumn.Width = 100;
            // 
            // supplierColumn
            // 
            this.supplierColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.supplierColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.supplierColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.supplierColumn.Caption = "יצרן";
            this.supplierColumn.FieldName = "_suppliername";
            this.supplierColumn.Name = "gcSupplierName";
            this.supplierColumn.OptionsColumn.AllowEdit = false;
            this.supplierColumn.Visible = true;
            this.supplierColumn.Width = 150;
            // 
            // priceColumn
            // 
            this.priceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.priceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.priceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.priceColumn.Caption = "מחיר";
            this.priceColumn.ColumnEdit = this.priceRepository;
            this.priceColumn.DisplayFormat.FormatString = "n2";
            this.priceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceColumn.FieldName = "_price";
            this.priceColumn.Name = "gcPrice";
            this.priceColumn.OptionsColumn.AllowEdit = false;
            this.priceColumn.Visible = true;
            // 
            // priceRepository
            // 
            this.priceRepository.AutoHeight = false;
            this.priceRepository.DisplayFormat.FormatString = "n2";
            this.priceRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceRepository.EditFormat.FormatString = "n2";
            this.priceRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceRepository.Mask.EditMask = "n2";
            this.priceRepository.Name = "ricePrice";
            this.priceRepository.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // currencyColumn
            // 
            this.currencyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.currencyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.currencyColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.currencyColumn.Caption = "מטבע";
            this.currencyColumn.FieldName = "_currencyname";
            this.currencyColumn.Name = "gcCurrency";
            this.currencyColumn.OptionsColumn.AllowEdit = false;
            this.currencyColumn.Visible = true;
            this.currencyColumn.Width = 40;
            // 
            // countBand
            // 
            this.countBand.AppearanceHeader.Options.UseTextOptions = true;
            this.countBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.countBand.Caption = "ספירה וניהול מלאי יעד";
            this.countBand.Columns.Add(this.criticalColumn);
            this.countBand.Columns.Add(this.nonCriticalColumn);
            this.countBand.Columns.Add(this.defectiveColumn);
            this.countBand.Columns.Add(this.expectedColumn);
            this.countBand.Columns.Add(this.countColumn);
            this.countBand.Columns.Add(this.differenceColumn);
            this.countBand.Name = "gbWarehouse2";
            this.countBand.VisibleIndex = 1;
            this.countBand.Width = 455;
            // 
            // criticalColumn
            // 
            this.criticalColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.criticalColumn.AppearanceCell.Options.UseBackColor = true;
            this.criticalColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.criticalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.criticalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.criticalColumn.Caption = "תקין";
            this.criticalColumn.DisplayFormat.FormatString = "n2";
            this.criticalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.criticalColumn.FieldName = "praCritical";
            this.criticalColumn.Name = "gcStore2Critical";
            this.criticalColumn.OptionsColumn.AllowEdit = false;
            this.criticalColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praCritical", "{0}")});
            this.criticalColumn.Visible = true;
            this.criticalColumn.Width = 70;
            // 
            // nonCriticalColumn
            // 
            this.nonCriticalColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nonCriticalColumn.AppearanceCell.Options.UseBackColor = true;
            this.nonCriticalColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.nonCriticalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nonCriticalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nonCriticalColumn.Caption = "לא תקין";
            this.nonCriticalColumn.DisplayFormat.FormatString = "n2";
            this.nonCriticalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.nonCriticalColumn.FieldName = "praNonCritical";
            this.nonCriticalColumn.Name = "gcStore2NonCritical";
            this.nonCriticalColumn.OptionsColumn.AllowEdit = false;
            this.nonCriticalColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praNonCritical", "{0}")});
            this.nonCriticalColumn.Visible = true;
            this.nonCriticalColumn.Width = 70;
            // 
            // defectiveColumn
            // 
            this.defectiveColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.defectiveColumn.AppearanceCell.Options.UseBackColor = true;
            this.defectiveColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.defectiveColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.defectiveColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.defectiveColumn.Caption = "פגום";
            this.defectiveColumn.DisplayFormat.FormatString = "n2";
            this.defectiveColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.defectiveColumn.FieldName = "praDefective";
            this.defectiveColumn.Name = "gcStore2Defective";
            this.defectiveColumn.OptionsColumn.AllowEdit = false;
            this.defectiveColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praDefective", "{0}")});
            this.defectiveColumn.Visible = true;
            this.defectiveColumn.Width = 70;
            // 
            // expectedColumn
            // 
            this.expectedColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.expectedColumn.AppearanceCell.Options.UseBackColor = true;
            this.expectedColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.expectedColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.expectedColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.expectedColumn.Caption = "סה\"כ יתרה צפויה בביטחונות";
            this.expectedColumn.DisplayFormat.FormatString = "n2";
            this.expectedColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.expectedColumn.FieldName = "praExpected";
            this.expectedColumn.Name = "gcExp2";
            this.expectedColumn.OptionsColumn.AllowEdit = false;
            this.expectedColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", "{0}")});
            this.expectedColumn.Visible = true;
            this.expectedColumn.Width = 70;
            // 
            // countColumn
            // 
            this.countColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.countColumn.AppearanceHeader.Options.UseFont = true;
            this.countColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.countColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.countColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.countColumn.Caption = "פועל";
            this.countColumn.ColumnEdit = this.quantityRepository;
            this.countColumn.DisplayFormat.FormatString = "{0:n3}";
            this.countColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.countColumn.FieldName = "Warehouse_Data_Count";
            this.countColumn.Name = "gcAct2";
            this.countColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Count", "{0:n3}")});
            this.countColumn.Visible = true;
            // 
            // quantityRepository
            // 
            this.quantityRepository.AutoHeight = false;
            this.quantityRepository.DisplayFormat.FormatString = "{0:n3}";
            this.quantityRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.quantityRepository.EditFormat.FormatString = "n3";
            this.quantityRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.quantityRepository.Mask.EditMask = "n3";
            this.quantityRepository.Name = "ricAct2";
            this.quantityRepository.NullText = "0";
            this.quantityRepository.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // differenceColumn
            // 
            this.differenceColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.differenceColumn.AppearanceCell.Options.UseBackColor = true;
            this.differenceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.differenceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.differenceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.differenceColumn.Caption = "הפרש";
            this.differenceColumn.DisplayFormat.FormatString = "n2";
            this.differenceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.differenceColumn.FieldName = "Warehouse_Data_Count_Diffirence";
            this.differenceColumn.Name = "gcDif2";
            this.differenceColumn.OptionsColumn.AllowEdit = false;
            this.differenceColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Count_Diffirence", "{0:n2}")});
            this.differenceColumn.Visible = true;
            this.differenceColumn.Width = 100;
            // 
            // balanceBand
            // 
            this.balanceBand.AppearanceHeader.Options.UseTextOptions = true;
            this.balanceBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.balanceBand.Caption = "מאזן מולבד";
            this.balanceBand.Columns.Add(this.unitCostColumn);
            this.balanceBand.Columns.Add(this.totalCostColumn);
            this.balanceBand.Name = "gbWarehouse";
            this.balanceBand.VisibleIndex = 2;
            this.balanceBand.Width = 175;
            // 
            // unitCostColumn
            // 
            this.unitCostColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.unitCostColumn.AppearanceCell.Options.UseBackColor = true;
            this.unitCostColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.unitCostColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unitCostColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.unitCostColumn.Caption = "עלות יחידה";
            this.unitCostColumn.DisplayFormat.FormatString = "n2";
            this.unitCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.unitCostColumn.FieldName = "praGroupCost";
            this.unitCostColumn.Name = "gcCost";
            this.unitCostColumn.OptionsColumn.AllowEdit = false;
            this.unitCostColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", "{0}")});
            this.unitCostColumn.Visible = true;
            // 
            // totalCostColumn
            // 
            this.totalCostColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.totalCostColumn.AppearanceCell.Options.UseBackColor = true;
            this.totalCostColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.totalCostColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.totalCostColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.totalCostColumn.Caption = "סה\"כ עלות";
            this.totalCostColumn.DisplayFormat.FormatString = "n2";
            this.totalCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalCostColumn.FieldName = "Warehouse_Data_Price";
            this.totalCostColumn.Name = "gcCost2";
            this.totalCostColumn.OptionsColumn.AllowEdit = false;
            this.totalCostColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Price", "{0:n2}")});
            this.totalCostColumn.Visible = true;
            this.totalCostColumn.Width = 100;
            // 
            // bandSeries
            // 
            this.bandSeries.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSeries.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSeries.Caption = "מחסן";
            this.bandSeries.Columns.Add(this.stockCriticalColumn);
            this.bandSeries.Columns.Add(this.customersQtyColumn);
            this.bandSeries.Columns.Add(this.stockQtyColumn);
            this.bandSeries.Columns.Add(this.stockCostColumn);
            this.bandSeries.Name = "gbWarehouse1";
            this.bandSeries.VisibleIndex = 3;
            this.bandSeries.Width = 350;
            // 
            // stockCriticalColumn
            // 
            this.stockCriticalColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.stockCriticalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stockCriticalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stockCriticalColumn.Caption = "תקין";
            this.stockCriticalColumn.DisplayFormat.FormatString = "n2";
            this.stockCriticalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.stockCriticalColumn.FieldName = "prpCritical";
            this.stockCriticalColumn.Name = "gcStore1Critical";
            this.stockCriticalColumn.OptionsColumn.AllowEdit = false;
            this.stockCriticalColumn.Visible = true;
            this.stockCriticalColumn.Width = 100;
            // 
            // customersQtyColumn
            // 
            this.customersQtyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.customersQtyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customersQtyColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.customersQtyColumn.Caption = "מלאי מולבד בביטחון";
            this.customersQtyColumn.DisplayFormat.FormatString = "n2";
            this.customersQtyColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.customersQtyColumn.FieldName = "prpCustomersQuantity";
            this.customersQtyColumn.Name = "gcStore1Cutomers";
            this.customersQtyColumn.OptionsColumn.AllowEdit = false;
            this.customersQtyColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prpCustomersQuantity", "{0:n2}")});
            this.customersQtyColumn.ToolTip = "הסבר:\r\nההפרש בין כמות תקין לבין הכמות מעודכנת במערכת lanleren";
            this.customersQtyColumn.Visible = true;
            this.customersQtyColumn.Width = 100;
            // 
            // stockQtyColumn
            // 
            this.stockQtyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.stockQtyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stockQtyColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stockQtyColumn.Caption = "מלאי מצוי";
            this.stockQtyColumn.FieldName = "prpQty";
            this.stockQtyColumn.Name = "gcExtraPriQty";
            this.stockQtyColumn.OptionsColumn.AllowEdit = false;
            this.stockQtyColumn.Visible = true;
            // 
            // stockCostColumn
            // 
            this.stockCostColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.stockCostColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stockCostColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stockCostColumn.Caption = "עלות";
            this.stockCostColumn.DisplayFormat.FormatString = "n2";
            this.stockCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.stockCostColumn.FieldName = "prpCost";
            this.stockCostColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.stockCostColumn.Name = "gcStore1Total";
            this.stockCostColumn.OptionsColumn.AllowEdit = false;
            this.stockCostColumn.Visible = true;
            // 
            // stockBand
            // 
            this.stockBand.Columns.Add(this.stockSettingsColumn);
            this.stockBand.Columns.Add(this.responsibleColumn);
            this.stockBand.Columns.Add(this.stockWorkerColumn);
            this.stockBand.Name = "gbStock";
            this.stockBand.VisibleIndex = 4;
            this.stockBand.Width = 275;
            // 
            // stockSettingsColumn
            // 
            this.stockSettingsColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.stockSettingsColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stockSettingsColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stockSettingsColumn.Caption = "הגדרות מלאי";
            this.stockSettingsColumn.FieldName = "xacname";
            this.stockSettingsColumn.Name = "gcManagmentStockType";
            this.stockSettingsColumn.OptionsColumn.AllowEdit = false;
            this.stockSettingsColumn.Visible = true;
            this.stockSettingsColumn.Width = 100;
            // 
            // responsibleColumn
            // 
            this.responsibleColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.responsibleColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.responsibleColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.responsibleColumn.Caption = "אחראי לספירה ";
            this.responsibleColumn.FieldName = "ControlName";
            this.responsibleColumn.Name = "gcControl";
            this.responsibleColumn.OptionsColumn.AllowEdit = false;
            this.responsibleColumn.Visible = true;
            this.responsibleColumn.Width = 100;
            // 
            // stockWorkerColumn
            // 
            this.stockWorkerColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.stockWorkerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stockWorkerColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stockWorkerColumn.Caption = "עובד ניהול מלאי";
            this.stockWorkerColumn.FieldName = "ManageWorkerName";
            this.stockWorkerColumn.Name = "gcStockManageWorker";
            this.stockWorkerColumn.OptionsColumn.AllowEdit = false;
            this.stockWorkerColumn.Visible = true;
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportExcel.Image = ((System.Drawing.Image)(resources.GetObject("nz.Image")));
            this.btnImportExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImportExcel.Location = new System.Drawing.Point(907, 10);
            this.btnImportExcel.Name = "simpleButton1";
            this.btnImportExcel.Size = new System.Drawing.Size(25, 23);
            this.btnImportExcel.TabIndex = 52;
            this.btnImportExcel.ToolTip = "הגדרת שלבים בהדבקת ברקוד משוטח";
            this.btnImportExcel.Click += ImportFromExcel;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 43);
            this.mainTabControl.Name = "tcWindow";
            this.mainTabControl.SelectedTabPage = this.countTabPage;
            this.mainTabControl.Size = new System.Drawing.Size(942, 423);
            this.mainTabControl.TabIndex = 53;
            this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.countTabPage,
            this.linesTabPage,
            this.distributionTabPage,
            this.excludedTabPage});
            // 
            // countTabPage
            // 
            this.countTabPage.Controls.Add(this.gridControl);
            this.countTabPage.Controls.Add(this.topPanel);
            this.countTabPage.Name = "tabCounter";
            this.countTabPage.Size = new System.Drawing.Size(936, 395);
            this.countTabPage.Text = "ספירת מלאי";
            // 
            // linesTabPage
            // 
            this.linesTabPage.Controls.Add(this.linesGrid);
            this.linesTabPage.Controls.Add(this.linesButtonPanel);
            this.linesTabPage.Name = "tabLineView";
            this.linesTabPage.Size = new System.Drawing.Size(936, 395);
            this.linesTabPage.Text = "רשימת שורות";
            // 
            // linesGrid
            // 
            this.linesGrid.ContextMenuStrip = this.linesContextMenu;
            this.linesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.linesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.linesGrid.EmbeddedNavigator.Buttons.First.Visible = false;
            this.linesGrid.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.linesGrid.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.linesGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.linesGrid.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.linesGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.linesGrid.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.linesGrid.Location = new System.Drawing.Point(0, 0);
            this.linesGrid.MainView = this.gvLines;
            this.linesGrid.Name = "grLines";
            this.linesGrid.Size = new System.Drawing.Size(936, 354);
            this.linesGrid.TabIndex = 18;
            this.linesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLines});
            this.linesGrid.MouseDoubleClick += OnLinesDoubleClick;
            // 
            // gvLines
            // 
            this.gvLines.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.lineProductBand,
            this.lineCountBand,
            this.lineCostBand,
            this.lineAccountsBand,
            this.lineStockManagementBand,
            this.bandSeriesDetails,
            this.lineFactorsBand});
            this.gvLines.ColumnPanelRowHeight = 35;
            this.gvLines.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.lineCodeColumn,
            this.lineBarcodeColumn,
            this.lineNameColumn,
            this.lineSupplierColumn,
            this.lineActualColumn,
            this.lineCurrencyColumn,
            this.linePriceColumn,
            this.lineDifferenceColumn,
            this.lineNotesColumn,
            this.lineStockSettingsColumn,
            this.lineResponsibleColumn,
            this.lineProfitCentreColumn,
            this.lineAssetColumn,
            this.lineEmployeeColumn,
            this.lineCriticalColumn,
            this.lineStockQtyColumn,
            this.lineStockCostColumn,
            this.lineMeasureFactorColumn,
            this.lineMeasureRelationColumn});
            this.gvLines.GridControl = this.linesGrid;
            this.gvLines.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", null, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praAmount", this.lineActualColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", null, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praCritical", null, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praNonCritical", null, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praDefective", null, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prgCost", null, "{0}")});
            this.gvLines.Name = "gvLines";
            this.gvLines.OptionsBehavior.Editable = false;
            this.gvLines.OptionsPrint.AutoWidth = false;
            this.gvLines.OptionsSelection.MultiSelect = true;
            this.gvLines.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvLines.OptionsView.ColumnAutoWidth = false;
            this.gvLines.OptionsView.ShowAutoFilterRow = true;
            this.gvLines.OptionsView.ShowFooter = true;
            this.gvLines.OptionsView.ShowGroupPanel = false;
            // 
            // lineProductBand
            // 
            this.lineProductBand.Columns.Add(this.lineCodeColumn);
            this.lineProductBand.Columns.Add(this.lineBarcodeColumn);
            this.lineProductBand.Columns.Add(this.lineNameColumn);
            this.lineProductBand.Columns.Add(this.lineSupplierColumn);
            this.lineProductBand.Columns.Add(this.lineCurrencyColumn);
            this.lineProductBand.Name = "gbProduct1";
            this.lineProductBand.VisibleIndex = 0;
            this.lineProductBand.Width = 480;
            // 
            // lineCodeColumn
            // 
            this.lineCodeColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lineCodeColumn.AppearanceCell.Options.UseBackColor = true;
            this.lineCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineCodeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineCodeColumn.Caption = "קוד מוצר";
            this.lineCodeColumn.FieldName = "prgProduct";
            this.lineCodeColumn.Name = "gcProductL";
            this.lineCodeColumn.OptionsColumn.AllowEdit = false;
            this.lineCodeColumn.Visible = true;
            this.lineCodeColumn.Width = 90;
            // 
            // lineBarcodeColumn
            // 
            this.lineBarcodeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineBarcodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineBarcodeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineBarcodeColumn.Caption = "ברקוד מוצר";
            this.lineBarcodeColumn.FieldName = "_barcode";
            this.lineBarcodeColumn.Name = "gcBarcodeL";
            this.lineBarcodeColumn.OptionsColumn.AllowEdit = false;
            this.lineBarcodeColumn.Visible = true;
            this.lineBarcodeColumn.Width = 100;
            // 
            // lineNameColumn
            // 
            this.lineNameColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineNameColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineNameColumn.Caption = "שם מוצר";
            this.lineNameColumn.FieldName = "_description";
            this.lineNameColumn.Name = "gcDescriptionL";
            this.lineNameColumn.OptionsColumn.AllowEdit = false;
            this.lineNameColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "_description", "{0} מוצרים")});
            this.lineNameColumn.Visible = true;
            this.lineNameColumn.Width = 100;
            // 
            // lineSupplierColumn
            // 
            this.lineSupplierColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineSupplierColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineSupplierColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineSupplierColumn.Caption = "יצרן";
            this.lineSupplierColumn.FieldName = "_suppliername";
            this.lineSupplierColumn.Name = "gcSupplierNameL";
            this.lineSupplierColumn.OptionsColumn.AllowEdit = false;
            this.lineSupplierColumn.Visible = true;
            this.lineSupplierColumn.Width = 150;
            // 
            // lineCurrencyColumn
            // 
            this.lineCurrencyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineCurrencyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineCurrencyColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineCurrencyColumn.Caption = "מטבע";
            this.lineCurrencyColumn.FieldName = "_currencyname";
            this.lineCurrencyColumn.Name = "gcCurrencyL";
            this.lineCurrencyColumn.OptionsColumn.AllowEdit = false;
            this.lineCurrencyColumn.Visible = true;
            this.lineCurrencyColumn.Width = 40;
            // 
            // lineCountBand
            // 
            this.lineCountBand.AppearanceHeader.Options.UseTextOptions = true;
            this.lineCountBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineCountBand.Caption = "ספירה וניהול מלאי יעד";
            this.lineCountBand.Columns.Add(this.lineActualColumn);
            this.lineCountBand.Columns.Add(this.linePriceColumn);
            this.lineCountBand.Columns.Add(this.lineDifferenceColumn);
            this.lineCountBand.Columns.Add(this.lineNotesColumn);
            this.lineCountBand.Name = "gcCountingAndDifferenceInventory1";
            this.lineCountBand.VisibleIndex = 1;
            this.lineCountBand.Width = 375;
            // 
            // lineActualColumn
            // 
            this.lineActualColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lineActualColumn.AppearanceHeader.Options.UseFont = true;
            this.lineActualColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineActualColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineActualColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineActualColumn.Caption = "פועל";
            this.lineActualColumn.DisplayFormat.FormatString = "{0:n3}";
            this.lineActualColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineActualColumn.FieldName = "praAmount";
            this.lineActualColumn.Name = "gcActualL";
            this.lineActualColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praAmount", "{0:n3}")});
            this.lineActualColumn.Visible = true;
            this.lineActualColumn.Width = 100;
            // 
            // linePriceColumn
            // 
            this.linePriceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.linePriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.linePriceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.linePriceColumn.Caption = "יחידה";
            this.linePriceColumn.DisplayFormat.FormatString = "n2";
            this.linePriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.linePriceColumn.FieldName = "_price";
            this.linePriceColumn.Name = "gcMeasureUnitL";
            this.linePriceColumn.OptionsColumn.AllowEdit = false;
            this.linePriceColumn.Visible = true;
            // 
            // lineDifferenceColumn
            // 
            this.lineDifferenceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineDifferenceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineDifferenceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineDifferenceColumn.Caption = "הפרש";
            this.lineDifferenceColumn.DisplayFormat.FormatString = "n2";
            this.lineDifferenceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineDifferenceColumn.FieldName = "gccountingdif";
            this.lineDifferenceColumn.Name = "gcExpectedL";
            this.lineDifferenceColumn.OptionsColumn.AllowEdit = false;
            this.lineDifferenceColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gccountingdif", "{0:n2}")});
            this.lineDifferenceColumn.Visible = true;
            this.lineDifferenceColumn.Width = 100;
            // 
            // lineNotesColumn
            // 
            this.lineNotesColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lineNotesColumn.AppearanceHeader.Options.UseFont = true;
            this.lineNotesColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineNotesColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineNotesColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineNotesColumn.Caption = "הערות";
            this.lineNotesColumn.FieldName = "_elirb_notes";
            this.lineNotesColumn.Name = "gcNotesL";
            this.lineNotesColumn.Visible = true;
            this.lineNotesColumn.Width = 100;
            // 
            // lineCostBand
            // 
            this.lineCostBand.Columns.Add(this.lineStockSettingsColumn);
            this.lineCostBand.Columns.Add(this.lineResponsibleColumn);
            this.lineCostBand.Name = "gcCostAndPrice";
            this.lineCostBand.VisibleIndex = 2;
            this.lineCostBand.Width = 200;
            // 
            // lineStockSettingsColumn
            // 
            this.lineStockSettingsColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lineStockSettingsColumn.AppearanceCell.Options.UseBackColor = true;
            this.lineStockSettingsColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineStockSettingsColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineStockSettingsColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineStockSettingsColumn.Caption = "הגדרות מלאי";
            this.lineStockSettingsColumn.FieldName = "xacname";
            this.lineStockSettingsColumn.Name = "gcUnitCostL";
            this.lineStockSettingsColumn.Visible = true;
            this.lineStockSettingsColumn.Width = 100;
            // 
            // lineResponsibleColumn
            // 
            this.lineResponsibleColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lineResponsibleColumn.AppearanceCell.Options.UseBackColor = true;
            this.lineResponsibleColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineResponsibleColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineResponsibleColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineResponsibleColumn.Caption = "אחראי לספירה ";
            this.lineResponsibleColumn.FieldName = "ControlName";
            this.lineResponsibleColumn.Name = "gcUnitPriceL";
            this.lineResponsibleColumn.Visible = true;
            this.lineResponsibleColumn.Width = 100;
            // 
            // lineAccountsBand
            // 
            this.lineAccountsBand.Caption = "בחשבונות המקומיים";
            this.lineAccountsBand.Columns.Add(this.lineProfitCentreColumn);
            this.lineAccountsBand.Columns.Add(this.lineAssetColumn);
            this.lineAccountsBand.Name = "gcLocalAccounts";
            this.lineAccountsBand.VisibleIndex = 3;
            this.lineAccountsBand.Width = 150;
            // 
            // lineProfitCentreColumn
            // 
            this.lineProfitCentreColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineProfitCentreColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineProfitCentreColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineProfitCentreColumn.Caption = "מרכז רווח";
            this.lineProfitCentreColumn.FieldName = "AdhonProfitCentreName";
            this.lineProfitCentreColumn.Name = "gcProfitcentreL";
            this.lineProfitCentreColumn.Visible = true;
            // 
            // lineAssetColumn
            // 
            this.lineAssetColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineAssetColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineAssetColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineAssetColumn.Caption = "מזהה נכס";
            this.lineAssetColumn.FieldName = "AdhonPropertyName";
            this.lineAssetColumn.Name = "gcAssetL";
            this.lineAssetColumn.Visible = true;
            // 
            // lineStockManagementBand
            // 
            this.lineStockManagementBand.Columns.Add(this.lineEmployeeColumn);
            this.lineStockManagementBand.Columns.Add(this.lineCriticalColumn);
            this.lineStockManagementBand.Name = "gcStockManagement";
            this.lineStockManagementBand.VisibleIndex = 4;
            this.lineStockManagementBand.Width = 200;
            // 
            // lineEmployeeColumn
            // 
            this.lineEmployeeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineEmployeeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineEmployeeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineEmployeeColumn.Caption = "עובד ניהול מלאי";
            this.lineEmployeeColumn.FieldName = "AdhonEmployeeName";
            this.lineEmployeeColumn.Name = "gcEmployeeL";
            this.lineEmployeeColumn.Visible = true;
            this.lineEmployeeColumn.Width = 100;
            // 
            // lineCriticalColumn
            // 
            this.lineCriticalColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineCriticalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineCriticalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineCriticalColumn.Caption = "תקין";
            this.lineCriticalColumn.DisplayFormat.FormatString = "n2";
            this.lineCriticalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineCriticalColumn.FieldName = "prpCritical";
            this.lineCriticalColumn.Name = "gcControlNameL";
            this.lineCriticalColumn.Visible = true;
            this.lineCriticalColumn.Width = 100;
            // 
            // bandSeriesDetails
            // 
            this.bandSeriesDetails.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSeriesDetails.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSeriesDetails.Caption = "מלאי מצוי";
            this.bandSeriesDetails.Columns.Add(this.lineStockQtyColumn);
            this.bandSeriesDetails.Columns.Add(this.lineStockCostColumn);
            this.bandSeriesDetails.Name = "gcWarehouseBalance";
            this.bandSeriesDetails.VisibleIndex = 5;
            this.bandSeriesDetails.Width = 150;
            // 
            // lineStockQtyColumn
            // 
            this.lineStockQtyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineStockQtyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineStockQtyColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineStockQtyColumn.Caption = "מלאי מצוי";
            this.lineStockQtyColumn.FieldName = "prpQty";
            this.lineStockQtyColumn.Name = "gcProductStoreQtyL";
            this.lineStockQtyColumn.Visible = true;
            // 
            // lineStockCostColumn
            // 
            this.lineStockCostColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineStockCostColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineStockCostColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineStockCostColumn.Caption = "עלות";
            this.lineStockCostColumn.DisplayFormat.FormatString = "n2";
            this.lineStockCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lineStockCostColumn.FieldName = "prpCost";
            this.lineStockCostColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.lineStockCostColumn.Name = "gcProductStoreCostL";
            this.lineStockCostColumn.Visible = true;
            // 
            // lineFactorsBand
            // 
            this.lineFactorsBand.Caption = "מקדמים";
            this.lineFactorsBand.Columns.Add(this.lineMeasureFactorColumn);
            this.lineFactorsBand.Columns.Add(this.lineMeasureRelationColumn);
            this.lineFactorsBand.Name = "gcFactors";
            this.lineFactorsBand.VisibleIndex = 6;
            this.lineFactorsBand.Width = 210;
            // 
            // lineMeasureFactorColumn
            // 
            this.lineMeasureFactorColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lineMeasureFactorColumn.AppearanceCell.Options.UseBackColor = true;
            this.lineMeasureFactorColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineMeasureFactorColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineMeasureFactorColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineMeasureFactorColumn.Caption = "מקדמי מידה";
            this.lineMeasureFactorColumn.DisplayFormat.FormatString = "n2";
            this.lineMeasureFactorColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lineMeasureFactorColumn.FieldName = "_umfactor";
            this.lineMeasureFactorColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.lineMeasureFactorColumn.Name = "gcMeasureFactorL";
            this.lineMeasureFactorColumn.Visible = true;
            this.lineMeasureFactorColumn.Width = 110;
            // 
            // lineMeasureRelationColumn
            // 
            this.lineMeasureRelationColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lineMeasureRelationColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lineMeasureRelationColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lineMeasureRelationColumn.Caption = "יחסים בין יחידות מידה";
            this.lineMeasureRelationColumn.FieldName = "_umrel";
            this.lineMeasureRelationColumn.Name = "gcMeasureProportion";
            this.lineMeasureRelationColumn.Visible = true;
            this.lineMeasureRelationColumn.Width = 100;
            // 
            // linesButtonPanel
            // 
            this.linesButtonPanel.Controls.Add(this.btnCardWeight);
            this.linesButtonPanel.Controls.Add(this.btnExportLines);
            this.linesButtonPanel.Controls.Add(this.btnReloadLines);
            this.linesButtonPanel.Controls.Add(this.btnEditLine);
            this.linesButtonPanel.Controls.Add(this.btnAddLine);
            this.linesButtonPanel.Controls.Add(this.btnDeleteLine);
            this.linesButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.linesButtonPanel.Location = new System.Drawing.Point(0, 354);
            this.linesButtonPanel.Name = "panelControl2";
            this.linesButtonPanel.Size = new System.Drawing.Size(936, 41);
            this.linesButtonPanel.TabIndex = 19;
            // 
            // btnCardWeight
            // 
            this.btnCardWeight.Location = new System.Drawing.Point(305, 9);
            this.btnCardWeight.Name = "btPrintOfVoucher";
            this.btnCardWeight.Size = new System.Drawing.Size(145, 23);
            this.btnCardWeight.TabIndex = 59;
            this.btnCardWeight.Text = "הדפסת תעודת ספירה";
            this.btnCardWeight.ToolTip = "הדפסת תעודת ספירה\r\n\r\nהערה:\r\nשורות המסומנות עם בדיקה בעמודת \"ספירה יתרה פחת\" מעודכנות ";
            this.btnCardWeight.Visible = false;
            this.btnCardWeight.Click += OpenCardWeightForm;
            // 
            // btnExportLines
            // 
            this.btnExportLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportLines.Location = new System.Drawing.Point(774, 9);
            this.btnExportLines.Name = "btGo";
            this.btnExportLines.Size = new System.Drawing.Size(25, 23);
            this.btnExportLines.TabIndex = 58;
            this.btnExportLines.Click += ExportLinesToExcel;
            // 
            // btnReloadLines
            // 
            this.btnReloadLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReloadLines.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnReloadLines.Location = new System.Drawing.Point(802, 9);
            this.btnReloadLines.Name = "btHidden1";
            this.btnReloadLines.Size = new System.Drawing.Size(126, 23);
            this.btnReloadLines.TabIndex = 57;
            this.btnReloadLines.Text = "שיוך מוצר במערכת";
            this.btnReloadLines.ToolTip = "שיוך ברקוד לפריט בהתאם לברקוד";
            this.btnReloadLines.Click += OnReloadClick;
            // 
            // btnEditLine
            // 
            this.btnEditLine.Location = new System.Drawing.Point(157, 9);
            this.btnEditLine.Name = "btRecount";
            this.btnEditLine.Size = new System.Drawing.Size(71, 23);
            this.btnEditLine.TabIndex = 56;
            this.btnEditLine.Text = "ספירה חוזרת";
            this.btnEditLine.Click += EditLineBarcode;
            // 
            // btnAddLine
            // 
            this.btnAddLine.Location = new System.Drawing.Point(9, 9);
            this.btnAddLine.Name = "btSelectAll";
            this.btnAddLine.Size = new System.Drawing.Size(145, 23);
            this.btnAddLine.TabIndex = 55;
            this.btnAddLine.Text = "בחירת כל השורות";
            this.btnAddLine.Click += OpenReadBarcode;
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(231, 9);
            this.btnDeleteLine.Name = "btUncount";
            this.btnDeleteLine.Size = new System.Drawing.Size(71, 23);
            this.btnDeleteLine.TabIndex = 54;
            this.btnDeleteLine.Text = "לא נספר";
            this.btnDeleteLine.Click += DeleteLine;
            // 
            // distributionTabPage
            // 
            this.distributionTabPage.Controls.Add(this.optionsGroup);
            this.distributionTabPage.Controls.Add(this.amountLabel9);
            this.distributionTabPage.Controls.Add(this.weightDateEdit);
            this.distributionTabPage.Controls.Add(this.dateLabel1);
            this.distributionTabPage.Controls.Add(this.btnApproveBatch);
            this.distributionTabPage.Controls.Add(this.amountLabel10);
            this.distributionTabPage.Controls.Add(this.tareAndWeightEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel11);
            this.distributionTabPage.Controls.Add(this.amountLabel12);
            this.distributionTabPage.Controls.Add(this.transportEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel13);
            this.distributionTabPage.Controls.Add(this.feeEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel14);
            this.distributionTabPage.Controls.Add(this.netEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel15);
            this.distributionTabPage.Controls.Add(this.discountEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel16);
            this.distributionTabPage.Controls.Add(this.grossEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel17);
            this.distributionTabPage.Controls.Add(this.vatEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel18);
            this.distributionTabPage.Controls.Add(this.feePercentEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel19);
            this.distributionTabPage.Controls.Add(this.vatPercentEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel20);
            this.distributionTabPage.Controls.Add(this.amountDepEdit);
            this.distributionTabPage.Controls.Add(this.amountLabel21);
            this.distributionTabPage.Controls.Add(this.amountTotalEdit);
            this.distributionTabPage.Name = "tabGuarantee";
            this.distributionTabPage.Size = new System.Drawing.Size(936, 395);
            this.distributionTabPage.Text = "ניהול וחישוב ביטחונות";
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.distributionPanel);
            this.optionsGroup.Controls.Add(this.btnSaveDistribution);
            this.optionsGroup.Controls.Add(this.LocationEdit);
            this.optionsGroup.Controls.Add(this.ItemEdit);
            this.optionsGroup.Controls.Add(this.sourceLabel);
            this.optionsGroup.Controls.Add(this.targetLabel);
            this.optionsGroup.Controls.Add(this.tareEdit);
            this.optionsGroup.Controls.Add(this.amountLabel2);
            this.optionsGroup.Controls.Add(this.amountLabel3);
            this.optionsGroup.Controls.Add(this.TotalEdit);
            this.optionsGroup.Controls.Add(this.weightEdit);
            this.optionsGroup.Controls.Add(this.amountLabel4);
            this.optionsGroup.Controls.Add(this.amountLabel5);
            this.optionsGroup.Controls.Add(this.amountLabel6);
            this.optionsGroup.Controls.Add(this.QuantityEdit);
            this.optionsGroup.Controls.Add(this.amountLabel7);
            this.optionsGroup.Controls.Add(this.amountLabel8);
            this.optionsGroup.Controls.Add(this.AmountEdit);
            this.optionsGroup.Location = new System.Drawing.Point(11, 202);
            this.optionsGroup.Name = "groupControl1";
            this.optionsGroup.Size = new System.Drawing.Size(905, 186);
            this.optionsGroup.TabIndex = 136;
            this.optionsGroup.TabStop = false;
            this.optionsGroup.Text = "חישוב צפי ביטחונות";
            // 
            // distributionPanel
            // 
            this.distributionPanel.Controls.Add(this.amountLabel1);
            this.distributionPanel.Controls.Add(this.distributionGrid);
            this.distributionPanel.Controls.Add(this.btnAddBalanceRow);
            this.distributionPanel.Controls.Add(this.btnDeleteRow);
            this.distributionPanel.Location = new System.Drawing.Point(502, 16);
            this.distributionPanel.Name = "panelControl6";
            this.distributionPanel.Size = new System.Drawing.Size(293, 164);
            this.distributionPanel.TabIndex = 120;
            this.distributionPanel.Visible = false;
            // 
            // amountLabel1
            // 
            this.amountLabel1.Location = new System.Drawing.Point(9, 6);
            this.amountLabel1.Name = "labelControl9";
            this.amountLabel1.Size = new System.Drawing.Size(184, 13);
            this.amountLabel1.TabIndex = 108;
            this.amountLabel1.Text = "הצג כמויות רק עבור המערכות הנבחרות";
            // 
            // distributionGrid
            // 
            this.distributionGrid.Location = new System.Drawing.Point(9, 25);
            this.distributionGrid.MainView = this.distributionGridView;
            this.distributionGrid.Name = "grCustomers";
            this.distributionGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.amountCalcRepository,
            this.itemLookUpRepository});
            this.distributionGrid.Size = new System.Drawing.Size(274, 104);
            this.distributionGrid.TabIndex = 111;
            this.distributionGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.distributionGridView});
            // 
            // distributionGridView
            // 
            this.distributionGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemColumn,
            this.amountColumn});
            this.distributionGridView.GridControl = this.distributionGrid;
            this.distributionGridView.Name = "gvCustomer";
            this.distributionGridView.OptionsView.ColumnAutoWidth = false;
            this.distributionGridView.OptionsView.ShowGroupPanel = false;
            this.distributionGridView.OptionsView.ShowIndicator = false;
            this.distributionGridView.ShownEditor += CloseEditorIfEmpty;
            this.distributionGridView.FocusedColumnChanged += OnFocusedColumnChanged;
            // 
            // itemColumn
            // 
            this.itemColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.itemColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemColumn.Caption = "מערכות";
            this.itemColumn.ColumnEdit = this.itemLookUpRepository;
            this.itemColumn.FieldName = "_attributename";
            this.itemColumn.Name = "gcSelectedSystem";
            this.itemColumn.OptionsColumn.AllowMove = false;
            this.itemColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.itemColumn.OptionsFilter.AllowAutoFilter = false;
            this.itemColumn.OptionsFilter.AllowFilter = false;
            this.itemColumn.Visible = true;
            this.itemColumn.VisibleIndex = 0;
            this.itemColumn.Width = 150;
            // 
            // itemLookUpRepository
            // 
            this.itemLookUpRepository.AutoHeight = false;
            this.itemLookUpRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemLookUpRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_description", 150, "מערכת"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_storename", 80, "מחסן"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_productcode", 50, "מק״ט"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_suppliername", 100, "יצרן")});
            this.itemLookUpRepository.DisplayMember = "_description";
            this.itemLookUpRepository.Name = "riLookUpEdit2";
            this.itemLookUpRepository.NullText = "";
            this.itemLookUpRepository.PopupWidth = 380;
            this.itemLookUpRepository.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.itemLookUpRepository.ValueMember = "_tablekey";
            // 
            // amountColumn
            // 
            this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.amountColumn.Caption = "אחוזים";
            this.amountColumn.ColumnEdit = this.amountCalcRepository;
            this.amountColumn.DisplayFormat.FormatString = "n1";
            this.amountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountColumn.FieldName = "_cvp";
            this.amountColumn.Name = "gcPercentSum";
            this.amountColumn.OptionsColumn.AllowMove = false;
            this.amountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.amountColumn.OptionsFilter.AllowAutoFilter = false;
            this.amountColumn.OptionsFilter.AllowFilter = false;
            this.amountColumn.Visible = true;
            this.amountColumn.VisibleIndex = 1;
            this.amountColumn.Width = 100;
            // 
            // amountCalcRepository
            // 
            this.amountCalcRepository.AutoHeight = false;
            this.amountCalcRepository.DisplayFormat.FormatString = "n1";
            this.amountCalcRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountCalcRepository.EditFormat.FormatString = "n2";
            this.amountCalcRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.amountCalcRepository.Mask.EditMask = "n2";
            this.amountCalcRepository.Name = "riSuggestedPercent";
            this.amountCalcRepository.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountCalcRepository.EditValueChanging += OnGridValueChanging;
            // 
            // btnAddBalanceRow
            // 
            this.btnAddBalanceRow.Location = new System.Drawing.Point(9, 132);
            this.btnAddBalanceRow.Name = "btSelectAllSystems";
            this.btnAddBalanceRow.Size = new System.Drawing.Size(25, 23);
            this.btnAddBalanceRow.TabIndex = 112;
            this.btnAddBalanceRow.Text = "Du";
            this.btnAddBalanceRow.Click += AddBalanceRow;
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Location = new System.Drawing.Point(37, 132);
            this.btnDeleteRow.Name = "btUncheckAllSystems";
            this.btnDeleteRow.Size = new System.Drawing.Size(25, 23);
            this.btnDeleteRow.TabIndex = 113;
            this.btnDeleteRow.Text = "Un";
            this.btnDeleteRow.Click += OnDeleteRowClick;
            // 
            // btnSaveDistribution
            // 
            this.btnSaveDistribution.Image = ((System.Drawing.Image)(resources.GetObject("qm.Image")));
            this.btnSaveDistribution.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSaveDistribution.Location = new System.Drawing.Point(801, 23);
            this.btnSaveDistribution.Name = "btShowMoreInformation";
            this.btnSaveDistribution.Size = new System.Drawing.Size(76, 150);
            this.btnSaveDistribution.TabIndex = 119;
            this.btnSaveDistribution.Text = "הצג מידע נוסף";
            this.btnSaveDistribution.Click += OnSaveDistributionClick;
            // 
            // LocationEdit
            // 
            this.LocationEdit._choosed_id = -1;
            this.LocationEdit._moduleName = "";
            this.LocationEdit._sSQL = "";
            this.LocationEdit._sViewValue = "";
            this.LocationEdit._user_id = -1;
            this.LocationEdit.IsForBarcode = false;
            this.LocationEdit.Location = new System.Drawing.Point(281, 42);
            this.LocationEdit.Name = "bteControl";
            this.LocationEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.LocationEdit.Properties.NullText = "";
            this.LocationEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.LocationEdit.Properties.ShowHeader = false;
            this.LocationEdit.Size = new System.Drawing.Size(215, 20);
            this.LocationEdit.TabIndex = 118;
            this.LocationEdit.Visible = false;
            // 
            // ItemEdit
            // 
            this.ItemEdit._choosed_id = -1;
            this.ItemEdit._moduleName = "";
            this.ItemEdit._sSQL = "";
            this.ItemEdit._sViewValue = "";
            this.ItemEdit._user_id = -1;
            this.ItemEdit.IsForBarcode = false;
            this.ItemEdit.Location = new System.Drawing.Point(281, 19);
            this.ItemEdit.Name = "bteWorker";
            this.ItemEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ItemEdit.Properties.NullText = "";
            this.ItemEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.ItemEdit.Properties.ShowHeader = false;
            this.ItemEdit.Size = new System.Drawing.Size(215, 20);
            this.ItemEdit.TabIndex = 117;
            this.ItemEdit.Visible = false;
            // 
            // sourceLabel
            // 
            this.sourceLabel.Location = new System.Drawing.Point(256, 23);
            this.sourceLabel.Name = "labelControl7";
            this.sourceLabel.Size = new System.Drawing.Size(19, 13);
            this.sourceLabel.TabIndex = 116;
            this.sourceLabel.Text = "גהש";
            this.sourceLabel.Visible = false;
            // 
            // targetLabel
            // 
            this.targetLabel.Location = new System.Drawing.Point(256, 45);
            this.targetLabel.Name = "labelControl5";
            this.targetLabel.Size = new System.Drawing.Size(19, 13);
            this.targetLabel.TabIndex = 114;
            this.targetLabel.Text = "גהש";
            this.targetLabel.Visible = false;
            // 
            // tareEdit
            // 
            this.tareEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tareEdit.Location = new System.Drawing.Point(130, 20);
            this.tareEdit.Name = "bteWarehouseResult";
            this.tareEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tareEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tareEdit.Properties.DisplayFormat.FormatString = "n2";
            this.tareEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tareEdit.Properties.EditFormat.FormatString = "n2";
            this.tareEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tareEdit.Properties.Mask.EditMask = "n2";
            this.tareEdit.Properties.ReadOnly = true;
            this.tareEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tareEdit.Size = new System.Drawing.Size(120, 20);
            this.tareEdit.TabIndex = 5;
            this.tareEdit.EditValueChanged += OnTareChanged;
            // 
            // amountLabel2
            // 
            this.amountLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.amountLabel2.Location = new System.Drawing.Point(43, 156);
            this.amountLabel2.Name = "labelControl6";
            this.amountLabel2.Size = new System.Drawing.Size(81, 13);
            this.amountLabel2.TabIndex = 107;
            this.amountLabel2.Text = "צ. יתרה. מוצר";
            // 
            // amountLabel3
            // 
            this.amountLabel3.Location = new System.Drawing.Point(80, 23);
            this.amountLabel3.Name = "labelControl1";
            this.amountLabel3.Size = new System.Drawing.Size(44, 13);
            this.amountLabel3.TabIndex = 90;
            this.amountLabel3.Text = "מהש מחסן";
            // 
            // TotalEdit
            // 
            this.TotalEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalEdit.Location = new System.Drawing.Point(130, 153);
            this.TotalEdit.Name = "bteItemResult";
            this.TotalEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.TotalEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.TotalEdit.Properties.DisplayFormat.FormatString = "n2";
            this.TotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalEdit.Properties.EditFormat.FormatString = "n2";
            this.TotalEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalEdit.Properties.Mask.EditMask = "n2";
            this.TotalEdit.Properties.ReadOnly = true;
            this.TotalEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.TotalEdit.Size = new System.Drawing.Size(120, 20);
            this.TotalEdit.TabIndex = 106;
            // 
            // weightEdit
            // 
            this.weightEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.weightEdit.Location = new System.Drawing.Point(130, 42);
            this.weightEdit.Name = "bteControlResult";
            this.weightEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.weightEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.weightEdit.Properties.DisplayFormat.FormatString = "n2";
            this.weightEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.weightEdit.Properties.EditFormat.FormatString = "n2";
            this.weightEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.weightEdit.Properties.Mask.EditMask = "n2";
            this.weightEdit.Properties.ReadOnly = true;
            this.weightEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.weightEdit.Size = new System.Drawing.Size(120, 20);
            this.weightEdit.TabIndex = 6;
            this.weightEdit.EditValueChanged += OnWeightChanged;
            // 
            // amountLabel4
            // 
            this.amountLabel4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.amountLabel4.Location = new System.Drawing.Point(256, 110);
            this.amountLabel4.Name = "labelControl7_1";
            this.amountLabel4.Size = new System.Drawing.Size(240, 39);
            this.amountLabel4.TabIndex = 105;
            this.amountLabel4.Text = "\r\nhc";
            this.amountLabel4.Visible = false;
            // 
            // amountLabel5
            // 
            this.amountLabel5.Location = new System.Drawing.Point(71, 46);
            this.amountLabel5.Name = "labelControl2";
            this.amountLabel5.Size = new System.Drawing.Size(53, 13);
            this.amountLabel5.TabIndex = 92;
            this.amountLabel5.Text = "מהש עובד";
            // 
            // amountLabel6
            // 
            this.amountLabel6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.amountLabel6.Location = new System.Drawing.Point(256, 68);
            this.amountLabel6.Name = "labelControl7_2";
            this.amountLabel6.Size = new System.Drawing.Size(240, 39);
            this.amountLabel6.TabIndex = 104;
            this.amountLabel6.Text = "פריטי מלאי מוחרגים:";
            // 
            // QuantityEdit
            // 
            this.QuantityEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.QuantityEdit.Location = new System.Drawing.Point(130, 84);
            this.QuantityEdit.Name = "bteWarehouseExcludesItemResult";
            this.QuantityEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.QuantityEdit.Properties.Appearance.Options.UseBackColor = true;
            this.QuantityEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.QuantityEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.QuantityEdit.Properties.DisplayFormat.FormatString = "n2";
            this.QuantityEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.QuantityEdit.Properties.EditFormat.FormatString = "n2";
            this.QuantityEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.QuantityEdit.Properties.Mask.EditMask = "n2";
            this.QuantityEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.QuantityEdit.Size = new System.Drawing.Size(120, 20);
            this.QuantityEdit.TabIndex = 100;
            this.QuantityEdit.EditValueChanged += OnQuantityChanged;
            // 
            // amountLabel7
            // 
            this.amountLabel7.Location = new System.Drawing.Point(43, 110);
            this.amountLabel7.Name = "labelControl5_1";
            this.amountLabel7.Size = new System.Drawing.Size(186, 13);
            this.amountLabel7.TabIndex = 103;
            this.amountLabel7.Text = "צ. יתרה. מצבת זהב מחסן \\ מוצר  ";
            this.amountLabel7.Visible = false;
            // 
            // amountLabel8
            // 
            this.amountLabel8.Location = new System.Drawing.Point(43, 68);
            this.amountLabel8.Name = "labelControl5_2";
            this.amountLabel8.Size = new System.Drawing.Size(197, 13);
            this.amountLabel8.TabIndex = 102;
            this.amountLabel8.Text = "צ. יתרה. מוצר (כולל פריטי מלאי מוחרגים)";
            // 
            // AmountEdit
            // 
            this.AmountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountEdit.Location = new System.Drawing.Point(130, 126);
            this.AmountEdit.Name = "bteWarehouseExcludesItemSystemResult";
            this.AmountEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AmountEdit.Properties.Appearance.Options.UseBackColor = true;
            this.AmountEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.AmountEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.AmountEdit.Properties.DisplayFormat.FormatString = "n2";
            this.AmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AmountEdit.Properties.EditFormat.FormatString = "n2";
            this.AmountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AmountEdit.Properties.Mask.EditMask = "n2";
            this.AmountEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.AmountEdit.Size = new System.Drawing.Size(120, 20);
            this.AmountEdit.TabIndex = 101;
            this.AmountEdit.Visible = false;
            this.AmountEdit.EditValueChanged += OnAmountChanged;
            // 
            // amountLabel9
            // 
            this.amountLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.amountLabel9.Location = new System.Drawing.Point(636, 9);
            this.amountLabel9.Name = "labelControl15";
            this.amountLabel9.Size = new System.Drawing.Size(140, 13);
            this.amountLabel9.TabIndex = 135;
            this.amountLabel9.Text = "-";
            // 
            // weightDateEdit
            // 
            this.weightDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.weightDateEdit.EditValue = null;
            this.weightDateEdit.Location = new System.Drawing.Point(782, 6);
            this.weightDateEdit.Name = "deDate";
            this.weightDateEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.weightDateEdit.Properties.Appearance.Options.UseBackColor = true;
            this.weightDateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.weightDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.weightDateEdit.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.weightDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.weightDateEdit.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.weightDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.weightDateEdit.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.weightDateEdit.Properties.ReadOnly = true;
            this.weightDateEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.weightDateEdit.Size = new System.Drawing.Size(147, 18);
            this.weightDateEdit.TabIndex = 134;
            // 
            // dateLabel1
            // 
            this.dateLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.dateLabel1.Location = new System.Drawing.Point(423, 47);
            this.dateLabel1.Name = "labelControl3";
            this.dateLabel1.Size = new System.Drawing.Size(444, 39);
            this.dateLabel1.TabIndex = 133;
            this.dateLabel1.Text = resources.GetString("labelControl3.Text");
            // 
            // btnApproveBatch
            // 
            this.btnApproveBatch.Location = new System.Drawing.Point(114, 37);
            this.btnApproveBatch.Name = "simpleButton1";
            this.btnApproveBatch.Size = new System.Drawing.Size(147, 23);
            this.btnApproveBatch.TabIndex = 132;
            this.btnApproveBatch.Text = "חישוב טרום חידוש קובץ";
            this.btnApproveBatch.Click += OnApproveBatchClick;
            // 
            // amountLabel10
            // 
            this.amountLabel10.Location = new System.Drawing.Point(46, 179);
            this.amountLabel10.Name = "labelControl4";
            this.amountLabel10.Size = new System.Drawing.Size(62, 13);
            this.amountLabel10.TabIndex = 131;
            this.amountLabel10.Text = "צפי בביטחונות";
            // 
            // tareAndWeightEdit
            // 
            this.tareAndWeightEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tareAndWeightEdit.Location = new System.Drawing.Point(114, 176);
            this.tareAndWeightEdit.Name = "bteGuarantysSugestion";
            this.tareAndWeightEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tareAndWeightEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tareAndWeightEdit.Properties.DisplayFormat.FormatString = "n2";
            this.tareAndWeightEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tareAndWeightEdit.Properties.EditFormat.FormatString = "n2";
            this.tareAndWeightEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tareAndWeightEdit.Properties.Mask.EditMask = "n2";
            this.tareAndWeightEdit.Properties.ReadOnly = true;
            this.tareAndWeightEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tareAndWeightEdit.Size = new System.Drawing.Size(147, 20);
            this.tareAndWeightEdit.TabIndex = 114;
            // 
            // amountLabel11
            // 
            this.amountLabel11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.amountLabel11.Location = new System.Drawing.Point(16, 9);
            this.amountLabel11.Name = "lcGuarantyCalculationNotes";
            this.amountLabel11.Size = new System.Drawing.Size(570, 13);
            this.amountLabel11.TabIndex = 130;
            this.amountLabel11.Text = "הערה: החישוב בטבלה זו אינו כולל גסלון אלא רק כמות ליתרה של גסלון";
            // 
            // amountLabel12
            // 
            this.amountLabel12.Location = new System.Drawing.Point(25, 157);
            this.amountLabel12.Name = "labelControl8";
            this.amountLabel12.Size = new System.Drawing.Size(83, 13);
            this.amountLabel12.TabIndex = 129;
            this.amountLabel12.Text = "חישוב על בסיס";
            // 
            // transportEdit
            // 
            this.transportEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.transportEdit.Location = new System.Drawing.Point(114, 154);
            this.transportEdit.Name = "bteGuarantysBase";
            this.transportEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.transportEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.transportEdit.Properties.DisplayFormat.FormatString = "n2";
            this.transportEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.transportEdit.Properties.EditFormat.FormatString = "n2";
            this.transportEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.transportEdit.Properties.Mask.EditMask = "n2";
            this.transportEdit.Properties.ReadOnly = true;
            this.transportEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.transportEdit.Size = new System.Drawing.Size(147, 20);
            this.transportEdit.TabIndex = 113;
            // 
            // amountLabel13
            // 
            this.amountLabel13.Location = new System.Drawing.Point(726, 113);
            this.amountLabel13.Name = "labelControl13";
            this.amountLabel13.Size = new System.Drawing.Size(37, 13);
            this.amountLabel13.TabIndex = 128;
            this.amountLabel13.Text = "ריבוי:";
            // 
            // feeEdit
            // 
            this.feeEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.feeEdit.Location = new System.Drawing.Point(769, 110);
            this.feeEdit.Name = "bteMultiply";
            this.feeEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.feeEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.feeEdit.Properties.DisplayFormat.FormatString = "n2";
            this.feeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.feeEdit.Properties.EditFormat.FormatString = "n2";
            this.feeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.feeEdit.Properties.Mask.EditMask = "n2";
            this.feeEdit.Properties.ReadOnly = true;
            this.feeEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.feeEdit.Size = new System.Drawing.Size(98, 20);
            this.feeEdit.TabIndex = 119;
            // 
            // amountLabel14
            // 
            this.amountLabel14.Location = new System.Drawing.Point(527, 113);
            this.amountLabel14.Name = "labelControl14";
            this.amountLabel14.Size = new System.Drawing.Size(86, 13);
            this.amountLabel14.TabIndex = 127;
            this.amountLabel14.Text = "צפי השתתפויות:";
            // 
            // netEdit
            // 
            this.netEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.netEdit.Location = new System.Drawing.Point(619, 110);
            this.netEdit.Name = "bteGuarantysSystemParticipationSugestion";
            this.netEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.netEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.netEdit.Properties.DisplayFormat.FormatString = "n2";
            this.netEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.netEdit.Properties.EditFormat.FormatString = "n2";
            this.netEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.netEdit.Properties.Mask.EditMask = "n2";
            this.netEdit.Properties.ReadOnly = true;
            this.netEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.netEdit.Size = new System.Drawing.Size(98, 20);
            this.netEdit.TabIndex = 118;
            // 
            // amountLabel15
            // 
            this.amountLabel15.Location = new System.Drawing.Point(267, 135);
            this.amountLabel15.Name = "labelControl17";
            this.amountLabel15.Size = new System.Drawing.Size(150, 13);
            this.amountLabel15.TabIndex = 126;
            this.amountLabel15.Text = "מעודכן לאחר כל ייצוא ליומן מכירות";
            // 
            // discountEdit
            // 
            this.discountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.discountEdit.Location = new System.Drawing.Point(423, 132);
            this.discountEdit.Name = "bteCustomerResult";
            this.discountEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.discountEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.discountEdit.Properties.DisplayFormat.FormatString = "n2";
            this.discountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.discountEdit.Properties.EditFormat.FormatString = "n2";
            this.discountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.discountEdit.Properties.Mask.EditMask = "n2";
            this.discountEdit.Properties.ReadOnly = true;
            this.discountEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.discountEdit.Size = new System.Drawing.Size(98, 20);
            this.discountEdit.TabIndex = 117;
            // 
            // amountLabel16
            // 
            this.amountLabel16.Location = new System.Drawing.Point(278, 113);
            this.amountLabel16.Name = "labelControl16";
            this.amountLabel16.Size = new System.Drawing.Size(139, 13);
            this.amountLabel16.TabIndex = 125;
            this.amountLabel16.Text = "יתרת למשלוח להשתתפות";
            // 
            // grossEdit
            // 
            this.grossEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.grossEdit.Location = new System.Drawing.Point(423, 110);
            this.grossEdit.Name = "bteGuarantysUnshippedSugestion";
            this.grossEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.grossEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.grossEdit.Properties.DisplayFormat.FormatString = "n2";
            this.grossEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossEdit.Properties.EditFormat.FormatString = "n2";
            this.grossEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossEdit.Properties.Mask.EditMask = "n2";
            this.grossEdit.Properties.ReadOnly = true;
            this.grossEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.grossEdit.Size = new System.Drawing.Size(98, 20);
            this.grossEdit.TabIndex = 116;
            // 
            // amountLabel17
            // 
            this.amountLabel17.Location = new System.Drawing.Point(282, 91);
            this.amountLabel17.Name = "labelControl11";
            this.amountLabel17.Size = new System.Drawing.Size(135, 13);
            this.amountLabel17.TabIndex = 124;
            this.amountLabel17.Text = "יתרת ליומן  להשתתפות";
            // 
            // vatEdit
            // 
            this.vatEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vatEdit.Location = new System.Drawing.Point(423, 88);
            this.vatEdit.Name = "bteGuarantysInJournalSugestion";
            this.vatEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.vatEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.vatEdit.Properties.DisplayFormat.FormatString = "n2";
            this.vatEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vatEdit.Properties.EditFormat.FormatString = "n2";
            this.vatEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vatEdit.Properties.Mask.EditMask = "n2";
            this.vatEdit.Properties.ReadOnly = true;
            this.vatEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.vatEdit.Size = new System.Drawing.Size(98, 20);
            this.vatEdit.TabIndex = 115;
            // 
            // amountLabel18
            // 
            this.amountLabel18.Location = new System.Drawing.Point(16, 135);
            this.amountLabel18.Name = "labelControl1_2";
            this.amountLabel18.Size = new System.Drawing.Size(92, 13);
            this.amountLabel18.TabIndex = 123;
            this.amountLabel18.Text = "חישוב על בסיס גסלון";
            // 
            // feePercentEdit
            // 
            this.feePercentEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.feePercentEdit.Location = new System.Drawing.Point(114, 132);
            this.feePercentEdit.Name = "bteGuarantysBaseGasVoucher";
            this.feePercentEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.feePercentEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.feePercentEdit.Properties.DisplayFormat.FormatString = "n2";
            this.feePercentEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.feePercentEdit.Properties.EditFormat.FormatString = "n2";
            this.feePercentEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.feePercentEdit.Properties.Mask.EditMask = "n2";
            this.feePercentEdit.Properties.ReadOnly = true;
            this.feePercentEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.feePercentEdit.Size = new System.Drawing.Size(147, 20);
            this.feePercentEdit.TabIndex = 112;
            // 
            // amountLabel19
            // 
            this.amountLabel19.Location = new System.Drawing.Point(60, 113);
            this.amountLabel19.Name = "labelControl1_1";
            this.amountLabel19.Size = new System.Drawing.Size(48, 13);
            this.amountLabel19.TabIndex = 122;
            this.amountLabel19.Text = "מטבע חוץ";
            // 
            // vatPercentEdit
            // 
            this.vatPercentEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vatPercentEdit.Location = new System.Drawing.Point(114, 110);
            this.vatPercentEdit.Name = "bteGuarantySomeSeriesBase";
            this.vatPercentEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.vatPercentEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.vatPercentEdit.Properties.DisplayFormat.FormatString = "n2";
            this.vatPercentEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vatPercentEdit.Properties.EditFormat.FormatString = "n2";
            this.vatPercentEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.vatPercentEdit.Properties.Mask.EditMask = "n2";
            this.vatPercentEdit.Properties.ReadOnly = true;
            this.vatPercentEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.vatPercentEdit.Size = new System.Drawing.Size(147, 20);
            this.vatPercentEdit.TabIndex = 111;
            // 
            // amountLabel20
            // 
            this.amountLabel20.Location = new System.Drawing.Point(64, 91);
            this.amountLabel20.Name = "labelControl1_0";
            this.amountLabel20.Size = new System.Drawing.Size(44, 13);
            this.amountLabel20.TabIndex = 121;
            this.amountLabel20.Text = "מק״ט ission";
            // 
            // amountDepEdit
            // 
            this.amountDepEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountDepEdit.Location = new System.Drawing.Point(114, 88);
            this.amountDepEdit.Name = "bteGuarantySomeSeriesBaseExcludeSeries";
            this.amountDepEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountDepEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountDepEdit.Properties.DisplayFormat.FormatString = "n2";
            this.amountDepEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountDepEdit.Properties.EditFormat.FormatString = "n2";
            this.amountDepEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountDepEdit.Properties.Mask.EditMask = "n2";
            this.amountDepEdit.Properties.ReadOnly = true;
            this.amountDepEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountDepEdit.Size = new System.Drawing.Size(147, 20);
            this.amountDepEdit.TabIndex = 110;
            // 
            // amountLabel21
            // 
            this.amountLabel21.Location = new System.Drawing.Point(21, 69);
            this.amountLabel21.Name = "labelControl1";
            this.amountLabel21.Size = new System.Drawing.Size(87, 13);
            this.amountLabel21.TabIndex = 120;
            this.amountLabel21.Text = "צבירת יתרה מוצר";
            // 
            // amountTotalEdit
            // 
            this.amountTotalEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountTotalEdit.Location = new System.Drawing.Point(114, 66);
            this.amountTotalEdit.Name = "bteGuarantySingleSeries";
            this.amountTotalEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountTotalEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountTotalEdit.Properties.DisplayFormat.FormatString = "n2";
            this.amountTotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountTotalEdit.Properties.EditFormat.FormatString = "n2";
            this.amountTotalEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountTotalEdit.Properties.Mask.EditMask = "n2";
            this.amountTotalEdit.Properties.ReadOnly = true;
            this.amountTotalEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountTotalEdit.Size = new System.Drawing.Size(147, 20);
            this.amountTotalEdit.TabIndex = 109;
            // 
            // excludedTabPage
            // 
            this.excludedTabPage.Controls.Add(this.excludedGrid);
            this.excludedTabPage.Controls.Add(this.footerPanel);
            this.excludedTabPage.Name = "tabWarehouseExcludesItem";
            this.excludedTabPage.Size = new System.Drawing.Size(936, 395);
            this.excludedTabPage.Text = "דוח מוצרים המוחרגים מניהול מלאי";
            // 
            // excludedGrid
            // 
            this.excludedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excludedGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.excludedGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.excludedGrid.EmbeddedNavigator.Buttons.First.Visible = false;
            this.excludedGrid.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.excludedGrid.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.excludedGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.excludedGrid.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.excludedGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.excludedGrid.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.excludedGrid.Location = new System.Drawing.Point(0, 41);
            this.excludedGrid.MainView = this.excludedGridView;
            this.excludedGrid.Name = "grWarehouseExcludesItem";
            this.excludedGrid.Size = new System.Drawing.Size(936, 354);
            this.excludedGrid.TabIndex = 22;
            this.excludedGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.excludedGridView});
            // 
            // excludedGridView
            // 
            this.excludedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.excludedProductBand,
            this.excludedCountBand,
            this.excludedBalanceBand,
            this.excludedWarehouseBand,
            this.excludedStockManagementBand});
            this.excludedGridView.ColumnPanelRowHeight = 55;
            this.excludedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.excludedCodeColumn,
            this.excludedBarcodeColumn,
            this.excludedNameColumn,
            this.excludedSupplierColumn,
            this.excludedPriceColumn,
            this.excludedCurrencyColumn,
            this.excludedExpectedColumn,
            this.excludedActualColumn,
            this.excludedUnitCostColumn,
            this.excludedTotalCostColumn,
            this.excludedStockQtyColumn,
            this.excludedStockCostColumn,
            this.excludedCriticalColumn,
            this.excludedStockSettingsColumn,
            this.excludedResponsibleColumn});
            this.excludedGridView.GridControl = this.excludedGrid;
            this.excludedGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", this.excludedExpectedColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praAmount", this.excludedActualColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", this.excludedUnitCostColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prgCost", this.excludedTotalCostColumn, "{0}")});
            this.excludedGridView.Name = "gvWarehouseExcludesItem";
            this.excludedGridView.OptionsBehavior.Editable = false;
            this.excludedGridView.OptionsPrint.AutoWidth = false;
            this.excludedGridView.OptionsView.ColumnAutoWidth = false;
            this.excludedGridView.OptionsView.ShowAutoFilterRow = true;
            this.excludedGridView.OptionsView.ShowFooter = true;
            this.excludedGridView.OptionsView.ShowGroupPanel = false;
            // 
            // excludedProductBand
            // 
            this.excludedProductBand.Columns.Add(this.excludedCodeColumn);
            this.excludedProductBand.Columns.Add(this.excludedBarcodeColumn);
            this.excludedProductBand.Columns.Add(this.excludedNameColumn);
            this.excludedProductBand.Columns.Add(this.excludedSupplierColumn);
            this.excludedProductBand.Columns.Add(this.excludedPriceColumn);
            this.excludedProductBand.Columns.Add(this.excludedCurrencyColumn);
            this.excludedProductBand.Name = "gbProduct2";
            this.excludedProductBand.VisibleIndex = 0;
            this.excludedProductBand.Width = 530;
            // 
            // excludedCodeColumn
            // 
            this.excludedCodeColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.excludedCodeColumn.AppearanceCell.Options.UseBackColor = true;
            this.excludedCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedCodeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedCodeColumn.Caption = "קוד מוצר";
            this.excludedCodeColumn.FieldName = "prgProduct";
            this.excludedCodeColumn.Name = "gcProduct2";
            this.excludedCodeColumn.OptionsColumn.AllowEdit = false;
            this.excludedCodeColumn.Visible = true;
            this.excludedCodeColumn.Width = 90;
            // 
            // excludedBarcodeColumn
            // 
            this.excludedBarcodeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedBarcodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedBarcodeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedBarcodeColumn.Caption = "ברקוד מוצר";
            this.excludedBarcodeColumn.FieldName = "_barcode";
            this.excludedBarcodeColumn.Name = "gcBarcode2";
            this.excludedBarcodeColumn.OptionsColumn.AllowEdit = false;
            this.excludedBarcodeColumn.Visible = true;
            // 
            // excludedNameColumn
            // 
            this.excludedNameColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedNameColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedNameColumn.Caption = "שם מוצר";
            this.excludedNameColumn.FieldName = "_description";
            this.excludedNameColumn.Name = "gcDescription1";
            this.excludedNameColumn.OptionsColumn.AllowEdit = false;
            this.excludedNameColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "_description", "{0} מוצרים")});
            this.excludedNameColumn.Visible = true;
            this.excludedNameColumn.Width = 100;
            // 
            // excludedSupplierColumn
            // 
            this.excludedSupplierColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedSupplierColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedSupplierColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedSupplierColumn.Caption = "יצרן";
            this.excludedSupplierColumn.FieldName = "_suppliername";
            this.excludedSupplierColumn.Name = "gcSupplierName2";
            this.excludedSupplierColumn.OptionsColumn.AllowEdit = false;
            this.excludedSupplierColumn.Visible = true;
            this.excludedSupplierColumn.Width = 150;
            // 
            // excludedPriceColumn
            // 
            this.excludedPriceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedPriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedPriceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedPriceColumn.Caption = "מחיר";
            this.excludedPriceColumn.DisplayFormat.FormatString = "n2";
            this.excludedPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.excludedPriceColumn.FieldName = "_price";
            this.excludedPriceColumn.Name = "gcPrice2";
            this.excludedPriceColumn.OptionsColumn.AllowEdit = false;
            this.excludedPriceColumn.Visible = true;
            // 
            // excludedCurrencyColumn
            // 
            this.excludedCurrencyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedCurrencyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedCurrencyColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedCurrencyColumn.Caption = "מטבע";
            this.excludedCurrencyColumn.FieldName = "_currencyname";
            this.excludedCurrencyColumn.Name = "gcCurrency1";
            this.excludedCurrencyColumn.OptionsColumn.AllowEdit = false;
            this.excludedCurrencyColumn.Visible = true;
            this.excludedCurrencyColumn.Width = 40;
            // 
            // excludedCountBand
            // 
            this.excludedCountBand.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedCountBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedCountBand.Caption = "ספירה וניהול מלאי יעד";
            this.excludedCountBand.Columns.Add(this.excludedExpectedColumn);
            this.excludedCountBand.Columns.Add(this.excludedActualColumn);
            this.excludedCountBand.Name = "gbWarehouse1";
            this.excludedCountBand.VisibleIndex = 1;
            this.excludedCountBand.Width = 175;
            // 
            // excludedExpectedColumn
            // 
            this.excludedExpectedColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedExpectedColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedExpectedColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedExpectedColumn.Caption = "יתרה צפויה בביטחונות";
            this.excludedExpectedColumn.DisplayFormat.FormatString = "n2";
            this.excludedExpectedColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.excludedExpectedColumn.FieldName = "praExpected";
            this.excludedExpectedColumn.Name = "gcExpected";
            this.excludedExpectedColumn.OptionsColumn.AllowEdit = false;
            this.excludedExpectedColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", "{0}")});
            this.excludedExpectedColumn.Visible = true;
            this.excludedExpectedColumn.Width = 100;
            // 
            // excludedActualColumn
            // 
            this.excludedActualColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.excludedActualColumn.AppearanceHeader.Options.UseFont = true;
            this.excludedActualColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedActualColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedActualColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedActualColumn.Caption = "פועל";
            this.excludedActualColumn.DisplayFormat.FormatString = "{0:n3}";
            this.excludedActualColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.excludedActualColumn.FieldName = "praAmount";
            this.excludedActualColumn.Name = "gcAmount";
            this.excludedActualColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praAmount", "{0:n3}")});
            this.excludedActualColumn.Visible = true;
            // 
            // excludedBalanceBand
            // 
            this.excludedBalanceBand.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedBalanceBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedBalanceBand.Caption = "מאזן מולבד";
            this.excludedBalanceBand.Columns.Add(this.excludedUnitCostColumn);
            this.excludedBalanceBand.Columns.Add(this.excludedTotalCostColumn);
            this.excludedBalanceBand.Name = "gbStock1";
            this.excludedBalanceBand.VisibleIndex = 2;
            this.excludedBalanceBand.Width = 175;
            // 
            // excludedUnitCostColumn
            // 
            this.excludedUnitCostColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.excludedUnitCostColumn.AppearanceCell.Options.UseBackColor = true;
            this.excludedUnitCostColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedUnitCostColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedUnitCostColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedUnitCostColumn.Caption = "עלות יחידה";
            this.excludedUnitCostColumn.DisplayFormat.FormatString = "n2";
            this.excludedUnitCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.excludedUnitCostColumn.FieldName = "praGroupCost";
            this.excludedUnitCostColumn.Name = "gcUnitCost";
            this.excludedUnitCostColumn.OptionsColumn.AllowEdit = false;
            this.excludedUnitCostColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", "{0}")});
            this.excludedUnitCostColumn.Visible = true;
            // 
            // excludedTotalCostColumn
            // 
            this.excludedTotalCostColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.excludedTotalCostColumn.AppearanceCell.Options.UseBackColor = true;
            this.excludedTotalCostColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedTotalCostColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedTotalCostColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedTotalCostColumn.Caption = "סה\"כ עלות";
            this.excludedTotalCostColumn.DisplayFormat.FormatString = "n2";
            this.excludedTotalCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.excludedTotalCostColumn.FieldName = "prgCost";
            this.excludedTotalCostColumn.Name = "gcCost1";
            this.excludedTotalCostColumn.OptionsColumn.AllowEdit = false;
            this.excludedTotalCostColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prgCost", "{0:n2}")});
            this.excludedTotalCostColumn.Visible = true;
            this.excludedTotalCostColumn.Width = 100;
            // 
            // excludedWarehouseBand
            // 
            this.excludedWarehouseBand.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedWarehouseBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedWarehouseBand.Caption = "מחסן";
            this.excludedWarehouseBand.Columns.Add(this.excludedCriticalColumn);
            this.excludedWarehouseBand.Columns.Add(this.excludedStockQtyColumn);
            this.excludedWarehouseBand.Columns.Add(this.excludedStockCostColumn);
            this.excludedWarehouseBand.Name = "gbWarehouse2";
            this.excludedWarehouseBand.VisibleIndex = 3;
            this.excludedWarehouseBand.Width = 250;
            // 
            // excludedCriticalColumn
            // 
            this.excludedCriticalColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedCriticalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedCriticalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedCriticalColumn.Caption = "תקין";
            this.excludedCriticalColumn.DisplayFormat.FormatString = "n2";
            this.excludedCriticalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.excludedCriticalColumn.FieldName = "prpCritical";
            this.excludedCriticalColumn.Name = "gcCritical";
            this.excludedCriticalColumn.OptionsColumn.AllowEdit = false;
            this.excludedCriticalColumn.Visible = true;
            this.excludedCriticalColumn.Width = 100;
            // 
            // excludedStockQtyColumn
            // 
            this.excludedStockQtyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedStockQtyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedStockQtyColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedStockQtyColumn.Caption = "מלאי מצוי";
            this.excludedStockQtyColumn.FieldName = "prpQty";
            this.excludedStockQtyColumn.Name = "gcQuantity";
            this.excludedStockQtyColumn.OptionsColumn.AllowEdit = false;
            this.excludedStockQtyColumn.Visible = true;
            // 
            // excludedStockCostColumn
            // 
            this.excludedStockCostColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedStockCostColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedStockCostColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedStockCostColumn.Caption = "עלות";
            this.excludedStockCostColumn.DisplayFormat.FormatString = "n2";
            this.excludedStockCostColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.excludedStockCostColumn.FieldName = "prpCost";
            this.excludedStockCostColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.excludedStockCostColumn.Name = "gcCost";
            this.excludedStockCostColumn.OptionsColumn.AllowEdit = false;
            this.excludedStockCostColumn.Visible = true;
            // 
            // excludedStockManagementBand
            // 
            this.excludedStockManagementBand.Columns.Add(this.excludedStockSettingsColumn);
            this.excludedStockManagementBand.Columns.Add(this.excludedResponsibleColumn);
            this.excludedStockManagementBand.Name = "gcStockManagement1";
            this.excludedStockManagementBand.VisibleIndex = 4;
            this.excludedStockManagementBand.Width = 200;
            // 
            // excludedStockSettingsColumn
            // 
            this.excludedStockSettingsColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedStockSettingsColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedStockSettingsColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedStockSettingsColumn.Caption = "הגדרות מלאי";
            this.excludedStockSettingsColumn.FieldName = "xacname";
            this.excludedStockSettingsColumn.Name = "gcStockManagmentType";
            this.excludedStockSettingsColumn.OptionsColumn.AllowEdit = false;
            this.excludedStockSettingsColumn.Visible = true;
            this.excludedStockSettingsColumn.Width = 100;
            // 
            // excludedResponsibleColumn
            // 
            this.excludedResponsibleColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.excludedResponsibleColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.excludedResponsibleColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.excludedResponsibleColumn.Caption = "אחראי לספירה ";
            this.excludedResponsibleColumn.FieldName = "ControlName";
            this.excludedResponsibleColumn.Name = "gcEmployee";
            this.excludedResponsibleColumn.OptionsColumn.AllowEdit = false;
            this.excludedResponsibleColumn.Visible = true;
            this.excludedResponsibleColumn.Width = 100;
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.btnLoadExcluded);
            this.footerPanel.Controls.Add(this.btnExportExcluded);
            this.footerPanel.Controls.Add(this.footerLabel);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerPanel.Location = new System.Drawing.Point(0, 0);
            this.footerPanel.Name = "panelControl1";
            this.footerPanel.Size = new System.Drawing.Size(936, 41);
            this.footerPanel.TabIndex = 23;
            // 
            // btnLoadExcluded
            // 
            this.btnLoadExcluded.Location = new System.Drawing.Point(11, 9);
            this.btnLoadExcluded.Name = "btPrintReport";
            this.btnLoadExcluded.Size = new System.Drawing.Size(97, 23);
            this.btnLoadExcluded.TabIndex = 60;
            this.btnLoadExcluded.Text = "הדפסת דוח";
            this.btnLoadExcluded.Click += OnLoadClick;
            // 
            // btnExportExcluded
            // 
            this.btnExportExcluded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcluded.Location = new System.Drawing.Point(903, 9);
            this.btnExportExcluded.Name = "btSearch";
            this.btnExportExcluded.Size = new System.Drawing.Size(25, 23);
            this.btnExportExcluded.TabIndex = 58;
            this.btnExportExcluded.ToolTip = "הגדרת פריטים";
            this.btnExportExcluded.Click += OnExportClick;
            // 
            // footerLabel
            // 
            this.footerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.footerLabel.Location = new System.Drawing.Point(114, 14);
            this.footerLabel.Name = "labelControl1_3";
            this.footerLabel.Size = new System.Drawing.Size(612, 13);
            this.footerLabel.TabIndex = 59;
            this.footerLabel.Text = "הערה: בדוח זה מוצגים מוצרים המוגדרים כ\"מוצרים שאינם מנוהלים במלאי lanleren\"";
            // 
            // headerPanel
            // 
            this.headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.headerPanel.Controls.Add(this.chIsShowUldApp);
            this.headerPanel.Controls.Add(this.btChooseProductBy);
            this.headerPanel.Controls.Add(this.chIsQtyHuvirah);
            this.headerPanel.Controls.Add(this.deDate);
            this.headerPanel.Controls.Add(this.cbIsFullDay);
            this.headerPanel.Controls.Add(this.countTypeLabel);
            this.headerPanel.Controls.Add(this.lookUpCounterpart);
            this.headerPanel.Controls.Add(this.counterpartLabel);
            this.headerPanel.Controls.Add(this.btnImportExcel);
            this.headerPanel.Controls.Add(this.bteWarehouse);
            this.headerPanel.Controls.Add(this.warehouseLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "panelControl3";
            this.headerPanel.Size = new System.Drawing.Size(942, 43);
            this.headerPanel.TabIndex = 18;
            // 
            // chIsShowUldApp
            // 
            this.chIsShowUldApp.EditValue = true;
            this.chIsShowUldApp.Location = new System.Drawing.Point(600, 12);
            this.chIsShowUldApp.Name = "chIsShowUldApp";
            this.chIsShowUldApp.Properties.AutoWidth = true;
            this.chIsShowUldApp.Properties.Caption = "";
            this.chIsShowUldApp.Size = new System.Drawing.Size(19, 19);
            this.chIsShowUldApp.TabIndex = 65;
            this.chIsShowUldApp.ToolTip = "הדבקת ברקוד משוטח כולל הצגת בקופות שאינם מחוברות לאפליקצית ישומון כלל רשומות ללא פרטי מוצרים בגריד";
            this.chIsShowUldApp.CheckedChanged += SaveShowUldAppFlag;
            // 
            // btChooseProductBy
            // 
            this.btChooseProductBy.Location = new System.Drawing.Point(569, 10);
            this.btChooseProductBy.Name = "btChooseProductBy";
            this.btChooseProductBy.Size = new System.Drawing.Size(25, 23);
            this.btChooseProductBy.TabIndex = 61;
            this.btChooseProductBy.ToolTip = "תתאפשר הדבקת ברקוד ספק בלבד";
            this.btChooseProductBy.Click += ChooseAndCopyProduct;
            // 
            // chIsQtyHuvirah
            // 
            this.chIsQtyHuvirah.Location = new System.Drawing.Point(547, 12);
            this.chIsQtyHuvirah.Name = "chIsQtyHuvirah";
            this.chIsQtyHuvirah.Properties.AutoWidth = true;
            this.chIsQtyHuvirah.Properties.Caption = "";
            this.chIsQtyHuvirah.Size = new System.Drawing.Size(19, 19);
            this.chIsQtyHuvirah.TabIndex = 60;
            this.chIsQtyHuvirah.ToolTip = "בהדבקת ברקוד משוטח כמות חוברה לייחידת מידה הייצוגית";
            this.chIsQtyHuvirah.CheckedChanged += SaveQtyHuvirahFlag;
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(284, 12);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deDate.Size = new System.Drawing.Size(115, 20);
            this.deDate.TabIndex = 59;
            this.deDate.EditValueChanged += SaveDocumentDate;
            // 
            // cbIsFullDay
            // 
            this.cbIsFullDay.Location = new System.Drawing.Point(405, 12);
            this.cbIsFullDay.Name = "cbIsFullDay";
            this.cbIsFullDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsFullDay.Properties.Items.AddRange(new object[] {
            "יום מלא",
            "חצי יום"});
            this.cbIsFullDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbIsFullDay.Size = new System.Drawing.Size(136, 20);
            this.cbIsFullDay.TabIndex = 58;
            this.cbIsFullDay.SelectedIndexChanged += OnFullDayChanged;
            // 
            // countTypeLabel
            // 
            this.countTypeLabel.Location = new System.Drawing.Point(240, 15);
            this.countTypeLabel.Name = "labelControl2";
            this.countTypeLabel.Size = new System.Drawing.Size(38, 13);
            this.countTypeLabel.TabIndex = 57;
            this.countTypeLabel.Text = "סוג ספירה";
            // 
            // lookUpCounterpart
            // 
            this.lookUpCounterpart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpCounterpart.Location = new System.Drawing.Point(730, 12);
            this.lookUpCounterpart.Name = "luDocType";
            this.lookUpCounterpart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpCounterpart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_description", 150, "סוג ספירה"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_storename", 100, "מחסן"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_suppliername", 100, "יצרן")});
            this.lookUpCounterpart.Properties.DisplayMember = "_description";
            this.lookUpCounterpart.Properties.NullText = "";
            this.lookUpCounterpart.Properties.PopupWidth = 350;
            this.lookUpCounterpart.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lookUpCounterpart.Properties.ValueMember = "_tablekey";
            this.lookUpCounterpart.Size = new System.Drawing.Size(171, 20);
            this.lookUpCounterpart.TabIndex = 54;
            this.lookUpCounterpart.ButtonClick += OnLookUpButtonPressed;
            this.lookUpCounterpart.EditValueChanged += OnCounterpartChanged;
            // 
            // counterpartLabel
            // 
            this.counterpartLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.counterpartLabel.Location = new System.Drawing.Point(628, 15);
            this.counterpartLabel.Name = "labelControl1";
            this.counterpartLabel.Size = new System.Drawing.Size(96, 13);
            this.counterpartLabel.TabIndex = 53;
            this.counterpartLabel.Text = "סוג מסמך סחורה";
            // 
            // statusPanel
            // 
            this.statusPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.statusPanel.Appearance.Options.UseBackColor = true;
            this.statusPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.statusPanel.Controls.Add(this.btnConfirm);
            this.statusPanel.Controls.Add(this.statusLabel);
            this.statusPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusPanel.Location = new System.Drawing.Point(0, 466);
            this.statusPanel.Name = "panelControl4";
            this.statusPanel.Size = new System.Drawing.Size(942, 39);
            this.statusPanel.TabIndex = 54;
            // 
            // flashTimer
            // 
            this.flashTimer.Tick += OnFlashTick;
            // 
            // linesContextMenu
            // 
            this.linesContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineHistoryMenuItem});
            this.linesContextMenu.Name = "cmBarcode";
            this.linesContextMenu.Size = new System.Drawing.Size(212, 48);
            // 
            // lineHistoryMenuItem
            // 
            this.lineHistoryMenuItem.Name = "btInsertBarcode";
            this.lineHistoryMenuItem.Size = new System.Drawing.Size(211, 22);
            this.lineHistoryMenuItem.Text = "הגדרת מאפיין קבוצת יחידות מידה ";
            this.lineHistoryMenuItem.Click += OpenLineHistory;
            // 
            // FManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 505);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "FManage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ניהול ספירת מלאי";
            this.FormClosed += OnFormClosed;
            this.Load += FormLoad;
            this.Shown += OnShownLoadLines;
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bteWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.countTabPage.ResumeLayout(false);
            this.linesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.linesButtonPanel.ResumeLayout(false);
            this.distributionTabPage.ResumeLayout(false);
            this.distributionTabPage.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.distributionPanel.ResumeLayout(false);
            this.distributionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distributionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributionGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLookUpRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountCalcRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tareAndWeightEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grossEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feePercentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountDepEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountTotalEdit.Properties)).EndInit();
            this.excludedTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excludedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excludedGridView)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chIsShowUldApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsQtyHuvirah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsFullDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCounterpart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPanel)).EndInit();
            this.statusPanel.ResumeLayout(false);
            this.statusPanel.PerformLayout();
            this.linesContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
