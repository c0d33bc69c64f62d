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
            this.filterButton = new DevExpress.XtraEditors.SimpleButton();
            this.chooseButton = new DevExpress.XtraEditors.SimpleButton();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddLine = new DevExpress.XtraEditors.SimpleButton();
            this.openButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefreshBatch = new DevExpress.XtraEditors.SimpleButton();
            this.lblDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.bteWarehouse = new PluginInterface._btnEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.headerBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.codeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.nameColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.unitColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.qtyColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.supplierColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.totalRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.locationColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.weightColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.amountColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.priceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.remarkColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.totalColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.quantityRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.lotColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.summaryBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.dateColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.batchColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandSeries = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.warehouseCodeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.checkColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.warehouseNameColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.statusColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.noteBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.noteColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.signatureColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.expiryColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.linesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.secondTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.secondGrid = new DevExpress.XtraGrid.GridControl();
            this.gvLines = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.filterBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.detailColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.filterBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.detailColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.filterBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.detailColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.filterBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.detailColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.filterBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.detailColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandSeriesDetails = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.detailColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.detailColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.filterBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.detailColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.filterColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.secondPanel = new System.Windows.Forms.Panel();
            this.btnSyncDm = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddItems = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveItems = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearLines = new DevExpress.XtraEditors.SimpleButton();
            this.ErrorTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.contextPanel = new System.Windows.Forms.Panel();
            this.amountLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.thirdGrid = new DevExpress.XtraGrid.GridControl();
            this.ItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.thirdColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.thirdLookUpRepository = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.thirdColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.thirdCalcRepository = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.resetButton = new DevExpress.XtraEditors.SimpleButton();
            this.applyButton = new DevExpress.XtraEditors.SimpleButton();
            this.LocationEdit = new PluginInterface._btnEdit();
            this.ItemEdit = new PluginInterface._btnEdit();
            this.sourceLabel = new DevExpress.XtraEditors.LabelControl();
            this.targetLabel = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.TotalEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountEdit3 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel4 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel5 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel6 = new DevExpress.XtraEditors.LabelControl();
            this.QuantityEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel7 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel8 = new DevExpress.XtraEditors.LabelControl();
            this.AmountEdit = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel9 = new DevExpress.XtraEditors.LabelControl();
            this.fromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dateLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.btnApproveBatch = new DevExpress.XtraEditors.SimpleButton();
            this.amountLabel10 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit6 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel11 = new DevExpress.XtraEditors.LabelControl();
            this.amountLabel12 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit7 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel13 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit8 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel14 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit9 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel15 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit10 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel16 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit11 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel17 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit12 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel18 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit13 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel19 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit14 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel20 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit15 = new DevExpress.XtraEditors.CalcEdit();
            this.amountLabel21 = new DevExpress.XtraEditors.LabelControl();
            this.amountEdit16 = new DevExpress.XtraEditors.CalcEdit();
            this.fourthTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.DataGrid = new DevExpress.XtraGrid.GridControl();
            this.fourthGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.fourthBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.fourthColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.fourthColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.fourthColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.fourthColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.fourthColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fourthColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.exitButton = new DevExpress.XtraEditors.SimpleButton();
            this.helpButton = new DevExpress.XtraEditors.SimpleButton();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.linesPanel = new DevExpress.XtraEditors.PanelControl();
            this.chIsShowUldApp = new DevExpress.XtraEditors.CheckEdit();
            this.btChooseProductBy = new DevExpress.XtraEditors.SimpleButton();
            this.chIsQtyHuvirah = new DevExpress.XtraEditors.CheckEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.cbIsFullDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCounterpart = new DevExpress.XtraEditors.LookUpEdit();
            this.linesLabel = new DevExpress.XtraEditors.LabelControl();
            this.thirdPanel = new DevExpress.XtraEditors.PanelControl();
            this.flashTimer = new System.Windows.Forms.Timer(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.linesTabPage.SuspendLayout();
            this.secondTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            this.secondPanel.SuspendLayout();
            this.ErrorTabPage.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.contextPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thirdGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdLookUpRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdCalcRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit16.Properties)).BeginInit();
            this.fourthTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourthGridView)).BeginInit();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linesPanel)).BeginInit();
            this.linesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chIsShowUldApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsQtyHuvirah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsFullDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCounterpart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdPanel)).BeginInit();
            this.thirdPanel.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanel.Controls.Add(this.filterButton);
            this.topPanel.Controls.Add(this.chooseButton);
            this.topPanel.Controls.Add(this.previewButton);
            this.topPanel.Controls.Add(this.addButton);
            this.topPanel.Controls.Add(this.btnAddLine);
            this.topPanel.Controls.Add(this.openButton);
            this.topPanel.Controls.Add(this.refreshButton);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.topPanel.Location = new System.Drawing.Point(0, 349);
            this.topPanel.Name = "gcDown";
            this.topPanel.Size = new System.Drawing.Size(936, 46);
            this.topPanel.TabIndex = 0;
            // 
            // filterButton
            // 
            this.filterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filterButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.filterButton.Location = new System.Drawing.Point(341, 11);
            this.filterButton.Name = "btUomGroup";
            this.filterButton.Size = new System.Drawing.Size(28, 23);
            this.filterButton.TabIndex = 60;
            this.filterButton.ToolTip = "הגדרת מאפיין קבוצת יחידות מידה ";
            this.filterButton.Click += OpenHistory;
            // 
            // chooseButton
            // 
            this.chooseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chooseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.chooseButton.Location = new System.Drawing.Point(372, 11);
            this.chooseButton.Name = "btAttribute";
            this.chooseButton.Size = new System.Drawing.Size(28, 23);
            this.chooseButton.TabIndex = 59;
            this.chooseButton.ToolTip = "הגדרת מאפייני מוצר";
            this.chooseButton.Click += OnUldHistoryClick;
            // 
            // previewButton
            // 
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.previewButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.previewButton.Location = new System.Drawing.Point(792, 11);
            this.previewButton.Name = "btBarcode";
            this.previewButton.Size = new System.Drawing.Size(134, 23);
            this.previewButton.TabIndex = 58;
            this.previewButton.Text = "שיוך מוצר במערכת";
            this.previewButton.ToolTip = "שיוך ברקוד לפריט בהתאם לברקוד";
            this.previewButton.Click += OnRefreshClick;
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.addButton.Location = new System.Drawing.Point(447, 11);
            this.addButton.Name = "btDetail";
            this.addButton.Size = new System.Drawing.Size(28, 23);
            this.addButton.TabIndex = 54;
            this.addButton.ToolTip = "ניהול מוצר במערכת lanleren";
            this.addButton.Click += DeleteDocument;
            // 
            // btnAddLine
            // 
            this.btnAddLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddLine.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddLine.Location = new System.Drawing.Point(403, 11);
            this.btnAddLine.Name = "btGoSearch";
            this.btnAddLine.Size = new System.Drawing.Size(41, 23);
            this.btnAddLine.TabIndex = 51;
            this.btnAddLine.ToolTip = "חפש";
            this.btnAddLine.Click += ConfirmAndApply;
            // 
            // openButton
            // 
            this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.openButton.Location = new System.Drawing.Point(478, 11);
            this.openButton.Name = "btProducts";
            this.openButton.Size = new System.Drawing.Size(135, 23);
            this.openButton.TabIndex = 50;
            this.openButton.Text = "הגדרת פריטים";
            this.openButton.Click += ExportToExcel;
            // 
            // refreshButton
            // 
            this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshButton.Location = new System.Drawing.Point(616, 11);
            this.refreshButton.Name = "btInsertBarcode";
            this.refreshButton.Size = new System.Drawing.Size(173, 23);
            this.refreshButton.TabIndex = 49;
            this.refreshButton.Text = "הדבקת ברקוד משוטח";
            this.refreshButton.Click += PrintStockReport;
            // 
            // btnRefreshBatch
            // 
            this.btnRefreshBatch.Location = new System.Drawing.Point(8, 8);
            this.btnRefreshBatch.Name = "btAddNew";
            this.btnRefreshBatch.Size = new System.Drawing.Size(132, 23);
            this.btnRefreshBatch.TabIndex = 46;
            this.btnRefreshBatch.Text = "רשומת ספירה חדשה";
            this.btnRefreshBatch.Click += OnSaveClick;
            // 
            // lblDocNumber
            // 
            this.lblDocNumber.Location = new System.Drawing.Point(146, 13);
            this.lblDocNumber.Name = "labelControl1";
            this.lblDocNumber.Size = new System.Drawing.Size(50, 13);
            this.lblDocNumber.TabIndex = 25;
            this.lblDocNumber.Text = "מחסן מספר";
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(21, 15);
            this.titleLabel.Name = "labelControl3";
            this.titleLabel.Size = new System.Drawing.Size(49, 13);
            this.titleLabel.TabIndex = 30;
            this.titleLabel.Text = "שם מחסן";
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
            this.totalRepository});
            this.gridControl.Size = new System.Drawing.Size(936, 349);
            this.gridControl.TabIndex = 17;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView});
            // 
            // bandedGridView
            // 
            this.bandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.headerBand,
            this.detailBand,
            this.summaryBand,
            this.bandSeries,
            this.noteBand});
            this.bandedGridView.ColumnPanelRowHeight = 35;
            this.bandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.codeColumn,
            this.nameColumn,
            this.unitColumn,
            this.qtyColumn,
            this.supplierColumn,
            this.locationColumn,
            this.weightColumn,
            this.amountColumn,
            this.priceColumn,
            this.remarkColumn,
            this.totalColumn,
            this.lotColumn,
            this.dateColumn,
            this.batchColumn,
            this.warehouseNameColumn,
            this.statusColumn,
            this.warehouseCodeColumn,
            this.checkColumn,
            this.noteColumn,
            this.signatureColumn,
            this.expiryColumn});
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", this.remarkColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Count", this.totalColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", this.dateColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praCritical", this.weightColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praNonCritical", this.amountColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praDefective", this.priceColumn, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Price", this.batchColumn, "{0}")});
            this.bandedGridView.Name = "gvCounting";
            this.bandedGridView.OptionsPrint.AutoWidth = false;
            this.bandedGridView.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView.OptionsView.ShowFooter = true;
            this.bandedGridView.OptionsView.ShowGroupPanel = false;
            this.bandedGridView.ShownEditor += ValidateGridEditor;
            this.bandedGridView.CellValueChanged += OnCellValueChanged;
            // 
            // headerBand
            // 
            this.headerBand.Columns.Add(this.codeColumn);
            this.headerBand.Columns.Add(this.nameColumn);
            this.headerBand.Columns.Add(this.unitColumn);
            this.headerBand.Columns.Add(this.qtyColumn);
            this.headerBand.Columns.Add(this.supplierColumn);
            this.headerBand.Columns.Add(this.locationColumn);
            this.headerBand.Name = "gbProduct";
            this.headerBand.VisibleIndex = 0;
            this.headerBand.Width = 530;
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
            // nameColumn
            // 
            this.nameColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.nameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nameColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nameColumn.Caption = "ברקוד מוצר";
            this.nameColumn.FieldName = "_barcode";
            this.nameColumn.Name = "gcBarcode";
            this.nameColumn.OptionsColumn.AllowEdit = false;
            this.nameColumn.Visible = true;
            // 
            // unitColumn
            // 
            this.unitColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.unitColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unitColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.unitColumn.Caption = "שם מוצר";
            this.unitColumn.FieldName = "_description";
            this.unitColumn.Name = "gcDescription";
            this.unitColumn.OptionsColumn.AllowEdit = false;
            this.unitColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "_description", "{0} מוצרים")});
            this.unitColumn.Visible = true;
            this.unitColumn.Width = 100;
            // 
            // qtyColumn
            // 
            this.qtyColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.qtyColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.qtyColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.qtyColumn.Caption = "יצרן";
            this.qtyColumn.FieldName = "_suppliername";
            this.qtyColumn.Name = "gcSupplierName";
            this.qtyColumn.OptionsColumn.AllowEdit = false;
            this.qtyColumn.Visible = true;
            this.qtyColumn.Width = 150;
            // 
            // supplierColumn
            // 
            this.supplierColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.supplierColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.supplierColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.supplierColumn.Caption = "מחיר";
            this.supplierColumn.ColumnEdit = this.totalRepository;
            this.supplierColumn.DisplayFormat.FormatString = "n2";
            this.supplierColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.supplierColumn.FieldName = "_price";
            this.supplierColumn.Name = "gcPrice";
            this.supplierColumn.OptionsColumn.AllowEdit = false;
            this.supplierColumn.Visible = true;
            // 
            // totalRepository
            // 
            this.totalRepository.AutoHeight = false;
            this.totalRepository.DisplayFormat.FormatString = "n2";
            this.totalRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalRepository.EditFormat.FormatString = "n2";
            this.totalRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalRepository.Mask.EditMask = "n2";
            this.totalRepository.Name = "ricePrice";
            this.totalRepository.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // locationColumn
            // 
            this.locationColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.locationColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.locationColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.locationColumn.Caption = "מטבע";
            this.locationColumn.FieldName = "_currencyname";
            this.locationColumn.Name = "gcCurrency";
            this.locationColumn.OptionsColumn.AllowEdit = false;
            this.locationColumn.Visible = true;
            this.locationColumn.Width = 40;
            // 
            // detailBand
            // 
            this.detailBand.AppearanceHeader.Options.UseTextOptions = true;
            this.detailBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailBand.Caption = "ספירה וניהול מלאי יעד";
            this.detailBand.Columns.Add(this.weightColumn);
            this.detailBand.Columns.Add(this.amountColumn);
            this.detailBand.Columns.Add(this.priceColumn);
            this.detailBand.Columns.Add(this.remarkColumn);
            this.detailBand.Columns.Add(this.totalColumn);
            this.detailBand.Columns.Add(this.lotColumn);
            this.detailBand.Name = "gbWarehouse2";
            this.detailBand.VisibleIndex = 1;
            this.detailBand.Width = 455;
            // 
            // weightColumn
            // 
            this.weightColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.weightColumn.AppearanceCell.Options.UseBackColor = true;
            this.weightColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.weightColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.weightColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.weightColumn.Caption = "תקין";
            this.weightColumn.DisplayFormat.FormatString = "n2";
            this.weightColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.weightColumn.FieldName = "praCritical";
            this.weightColumn.Name = "gcStore2Critical";
            this.weightColumn.OptionsColumn.AllowEdit = false;
            this.weightColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praCritical", "{0}")});
            this.weightColumn.Visible = true;
            this.weightColumn.Width = 70;
            // 
            // amountColumn
            // 
            this.amountColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.amountColumn.AppearanceCell.Options.UseBackColor = true;
            this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.amountColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.amountColumn.Caption = "לא תקין";
            this.amountColumn.DisplayFormat.FormatString = "n2";
            this.amountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountColumn.FieldName = "praNonCritical";
            this.amountColumn.Name = "gcStore2NonCritical";
            this.amountColumn.OptionsColumn.AllowEdit = false;
            this.amountColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praNonCritical", "{0}")});
            this.amountColumn.Visible = true;
            this.amountColumn.Width = 70;
            // 
            // priceColumn
            // 
            this.priceColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.priceColumn.AppearanceCell.Options.UseBackColor = true;
            this.priceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.priceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.priceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.priceColumn.Caption = "פגום";
            this.priceColumn.DisplayFormat.FormatString = "n2";
            this.priceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceColumn.FieldName = "praDefective";
            this.priceColumn.Name = "gcStore2Defective";
            this.priceColumn.OptionsColumn.AllowEdit = false;
            this.priceColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praDefective", "{0}")});
            this.priceColumn.Visible = true;
            this.priceColumn.Width = 70;
            // 
            // remarkColumn
            // 
            this.remarkColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.remarkColumn.AppearanceCell.Options.UseBackColor = true;
            this.remarkColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.remarkColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.remarkColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.remarkColumn.Caption = "סה\"כ יתרה צפויה בביטחונות";
            this.remarkColumn.DisplayFormat.FormatString = "n2";
            this.remarkColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.remarkColumn.FieldName = "praExpected";
            this.remarkColumn.Name = "gcExp2";
            this.remarkColumn.OptionsColumn.AllowEdit = false;
            this.remarkColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", "{0}")});
            this.remarkColumn.Visible = true;
            this.remarkColumn.Width = 70;
            // 
            // totalColumn
            // 
            this.totalColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.totalColumn.AppearanceHeader.Options.UseFont = true;
            this.totalColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.totalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.totalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.totalColumn.Caption = "פועל";
            this.totalColumn.ColumnEdit = this.quantityRepository;
            this.totalColumn.DisplayFormat.FormatString = "{0:n3}";
            this.totalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalColumn.FieldName = "Warehouse_Data_Count";
            this.totalColumn.Name = "gcAct2";
            this.totalColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Count", "{0:n3}")});
            this.totalColumn.Visible = true;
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
            // lotColumn
            // 
            this.lotColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lotColumn.AppearanceCell.Options.UseBackColor = true;
            this.lotColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.lotColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lotColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lotColumn.Caption = "הפרש";
            this.lotColumn.DisplayFormat.FormatString = "n2";
            this.lotColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lotColumn.FieldName = "Warehouse_Data_Count_Diffirence";
            this.lotColumn.Name = "gcDif2";
            this.lotColumn.OptionsColumn.AllowEdit = false;
            this.lotColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Count_Diffirence", "{0:n2}")});
            this.lotColumn.Visible = true;
            this.lotColumn.Width = 100;
            // 
            // summaryBand
            // 
            this.summaryBand.AppearanceHeader.Options.UseTextOptions = true;
            this.summaryBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.summaryBand.Caption = "מאזן מולבד";
            this.summaryBand.Columns.Add(this.dateColumn);
            this.summaryBand.Columns.Add(this.batchColumn);
            this.summaryBand.Name = "gbWarehouse";
            this.summaryBand.VisibleIndex = 2;
            this.summaryBand.Width = 175;
            // 
            // dateColumn
            // 
            this.dateColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dateColumn.AppearanceCell.Options.UseBackColor = true;
            this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.dateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dateColumn.Caption = "עלות יחידה";
            this.dateColumn.DisplayFormat.FormatString = "n2";
            this.dateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dateColumn.FieldName = "praGroupCost";
            this.dateColumn.Name = "gcCost";
            this.dateColumn.OptionsColumn.AllowEdit = false;
            this.dateColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", "{0}")});
            this.dateColumn.Visible = true;
            // 
            // batchColumn
            // 
            this.batchColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.batchColumn.AppearanceCell.Options.UseBackColor = true;
            this.batchColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.batchColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.batchColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.batchColumn.Caption = "סה\"כ עלות";
            this.batchColumn.DisplayFormat.FormatString = "n2";
            this.batchColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.batchColumn.FieldName = "Warehouse_Data_Price";
            this.batchColumn.Name = "gcCost2";
            this.batchColumn.OptionsColumn.AllowEdit = false;
            this.batchColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Warehouse_Data_Price", "{0:n2}")});
            this.batchColumn.Visible = true;
            this.batchColumn.Width = 100;
            // 
            // bandSeries
            // 
            this.bandSeries.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSeries.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSeries.Caption = "מחסן";
            this.bandSeries.Columns.Add(this.warehouseCodeColumn);
            this.bandSeries.Columns.Add(this.checkColumn);
            this.bandSeries.Columns.Add(this.warehouseNameColumn);
            this.bandSeries.Columns.Add(this.statusColumn);
            this.bandSeries.Name = "gbWarehouse1";
            this.bandSeries.VisibleIndex = 3;
            this.bandSeries.Width = 350;
            // 
            // warehouseCodeColumn
            // 
            this.warehouseCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.warehouseCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehouseCodeColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.warehouseCodeColumn.Caption = "תקין";
            this.warehouseCodeColumn.DisplayFormat.FormatString = "n2";
            this.warehouseCodeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.warehouseCodeColumn.FieldName = "prpCritical";
            this.warehouseCodeColumn.Name = "gcStore1Critical";
            this.warehouseCodeColumn.OptionsColumn.AllowEdit = false;
            this.warehouseCodeColumn.Visible = true;
            this.warehouseCodeColumn.Width = 100;
            // 
            // checkColumn
            // 
            this.checkColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.checkColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkColumn.Caption = "מלאי מולבד בביטחון";
            this.checkColumn.DisplayFormat.FormatString = "n2";
            this.checkColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.checkColumn.FieldName = "prpCustomersQuantity";
            this.checkColumn.Name = "gcStore1Cutomers";
            this.checkColumn.OptionsColumn.AllowEdit = false;
            this.checkColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prpCustomersQuantity", "{0:n2}")});
            this.checkColumn.ToolTip = "הסבר:\r\nההפרש בין כמות תקין לבין הכמות מעודכנת במערכת lanleren";
            this.checkColumn.Visible = true;
            this.checkColumn.Width = 100;
            // 
            // warehouseNameColumn
            // 
            this.warehouseNameColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.warehouseNameColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehouseNameColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.warehouseNameColumn.Caption = "מלאי מצוי";
            this.warehouseNameColumn.FieldName = "prpQty";
            this.warehouseNameColumn.Name = "gcExtraPriQty";
            this.warehouseNameColumn.OptionsColumn.AllowEdit = false;
            this.warehouseNameColumn.Visible = true;
            // 
            // statusColumn
            // 
            this.statusColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.statusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.statusColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.statusColumn.Caption = "עלות";
            this.statusColumn.DisplayFormat.FormatString = "n2";
            this.statusColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.statusColumn.FieldName = "prpCost";
            this.statusColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.statusColumn.Name = "gcStore1Total";
            this.statusColumn.OptionsColumn.AllowEdit = false;
            this.statusColumn.Visible = true;
            // 
            // noteBand
            // 
            this.noteBand.Columns.Add(this.noteColumn);
            this.noteBand.Columns.Add(this.signatureColumn);
            this.noteBand.Columns.Add(this.expiryColumn);
            this.noteBand.Name = "gbStock";
            this.noteBand.VisibleIndex = 4;
            this.noteBand.Width = 275;
            // 
            // noteColumn
            // 
            this.noteColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.noteColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.noteColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.noteColumn.Caption = "הגדרות מלאי";
            this.noteColumn.FieldName = "xacname";
            this.noteColumn.Name = "gcManagmentStockType";
            this.noteColumn.OptionsColumn.AllowEdit = false;
            this.noteColumn.Visible = true;
            this.noteColumn.Width = 100;
            // 
            // signatureColumn
            // 
            this.signatureColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.signatureColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.signatureColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.signatureColumn.Caption = "אחראי לספירה ";
            this.signatureColumn.FieldName = "ControlName";
            this.signatureColumn.Name = "gcControl";
            this.signatureColumn.OptionsColumn.AllowEdit = false;
            this.signatureColumn.Visible = true;
            this.signatureColumn.Width = 100;
            // 
            // expiryColumn
            // 
            this.expiryColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.expiryColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.expiryColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.expiryColumn.Caption = "עובד ניהול מלאי";
            this.expiryColumn.FieldName = "ManageWorkerName";
            this.expiryColumn.Name = "gcStockManageWorker";
            this.expiryColumn.OptionsColumn.AllowEdit = false;
            this.expiryColumn.Visible = true;
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteLine.Image = ((System.Drawing.Image)(resources.GetObject("nz.Image")));
            this.btnDeleteLine.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteLine.Location = new System.Drawing.Point(907, 10);
            this.btnDeleteLine.Name = "simpleButton1";
            this.btnDeleteLine.Size = new System.Drawing.Size(25, 23);
            this.btnDeleteLine.TabIndex = 52;
            this.btnDeleteLine.ToolTip = "הגדרת שלבים בהדבקת ברקוד משוטח";
            this.btnDeleteLine.Click += ImportFromExcel;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 43);
            this.mainTabControl.Name = "tcWindow";
            this.mainTabControl.SelectedTabPage = this.linesTabPage;
            this.mainTabControl.Size = new System.Drawing.Size(942, 423);
            this.mainTabControl.TabIndex = 53;
            this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.linesTabPage,
            this.secondTabPage,
            this.ErrorTabPage,
            this.fourthTabPage});
            // 
            // linesTabPage
            // 
            this.linesTabPage.Controls.Add(this.gridControl);
            this.linesTabPage.Controls.Add(this.topPanel);
            this.linesTabPage.Name = "tabCounter";
            this.linesTabPage.Size = new System.Drawing.Size(936, 395);
            this.linesTabPage.Text = "ספירת מלאי";
            // 
            // secondTabPage
            // 
            this.secondTabPage.Controls.Add(this.secondGrid);
            this.secondTabPage.Controls.Add(this.secondPanel);
            this.secondTabPage.Name = "tabLineView";
            this.secondTabPage.Size = new System.Drawing.Size(936, 395);
            this.secondTabPage.Text = "רשימת שורות";
            // 
            // secondGrid
            // 
            this.secondGrid.ContextMenuStrip = this.contextMenu;
            this.secondGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.secondGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.secondGrid.EmbeddedNavigator.Buttons.First.Visible = false;
            this.secondGrid.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.secondGrid.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.secondGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.secondGrid.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.secondGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.secondGrid.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.secondGrid.Location = new System.Drawing.Point(0, 0);
            this.secondGrid.MainView = this.gvLines;
            this.secondGrid.Name = "grLines";
            this.secondGrid.Size = new System.Drawing.Size(936, 354);
            this.secondGrid.TabIndex = 18;
            this.secondGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLines});
            this.secondGrid.MouseDoubleClick += OnGridMouseClick;
            // 
            // gvLines
            // 
            this.gvLines.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.filterBand1,
            this.filterBand2,
            this.filterBand3,
            this.filterBand4,
            this.filterBand5,
            this.bandSeriesDetails,
            this.filterBand7});
            this.gvLines.ColumnPanelRowHeight = 35;
            this.gvLines.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.detailColumn1,
            this.detailColumn2,
            this.detailColumn3,
            this.detailColumn4,
            this.detailColumn6,
            this.detailColumn5,
            this.detailColumn7,
            this.detailColumn8,
            this.detailColumn9,
            this.detailColumn10,
            this.detailColumn11,
            this.detailColumn12,
            this.detailColumn13,
            this.detailColumn14,
            this.detailColumn15,
            this.detailColumn16,
            this.detailColumn17,
            this.detailColumn18,
            this.filterColumn});
            this.gvLines.GridControl = this.secondGrid;
            this.gvLines.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", null, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praAmount", this.detailColumn6, "{0}"),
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
            // filterBand1
            // 
            this.filterBand1.Columns.Add(this.detailColumn1);
            this.filterBand1.Columns.Add(this.detailColumn2);
            this.filterBand1.Columns.Add(this.detailColumn3);
            this.filterBand1.Columns.Add(this.detailColumn4);
            this.filterBand1.Columns.Add(this.detailColumn5);
            this.filterBand1.Name = "gbProduct1";
            this.filterBand1.VisibleIndex = 0;
            this.filterBand1.Width = 480;
            // 
            // detailColumn1
            // 
            this.detailColumn1.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.detailColumn1.AppearanceCell.Options.UseBackColor = true;
            this.detailColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn1.Caption = "קוד מוצר";
            this.detailColumn1.FieldName = "prgProduct";
            this.detailColumn1.Name = "gcProductL";
            this.detailColumn1.OptionsColumn.AllowEdit = false;
            this.detailColumn1.Visible = true;
            this.detailColumn1.Width = 90;
            // 
            // detailColumn2
            // 
            this.detailColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn2.Caption = "ברקוד מוצר";
            this.detailColumn2.FieldName = "_barcode";
            this.detailColumn2.Name = "gcBarcodeL";
            this.detailColumn2.OptionsColumn.AllowEdit = false;
            this.detailColumn2.Visible = true;
            this.detailColumn2.Width = 100;
            // 
            // detailColumn3
            // 
            this.detailColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn3.Caption = "שם מוצר";
            this.detailColumn3.FieldName = "_description";
            this.detailColumn3.Name = "gcDescriptionL";
            this.detailColumn3.OptionsColumn.AllowEdit = false;
            this.detailColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "_description", "{0} מוצרים")});
            this.detailColumn3.Visible = true;
            this.detailColumn3.Width = 100;
            // 
            // detailColumn4
            // 
            this.detailColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn4.Caption = "יצרן";
            this.detailColumn4.FieldName = "_suppliername";
            this.detailColumn4.Name = "gcSupplierNameL";
            this.detailColumn4.OptionsColumn.AllowEdit = false;
            this.detailColumn4.Visible = true;
            this.detailColumn4.Width = 150;
            // 
            // detailColumn5
            // 
            this.detailColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn5.Caption = "מטבע";
            this.detailColumn5.FieldName = "_currencyname";
            this.detailColumn5.Name = "gcCurrencyL";
            this.detailColumn5.OptionsColumn.AllowEdit = false;
            this.detailColumn5.Visible = true;
            this.detailColumn5.Width = 40;
            // 
            // filterBand2
            // 
            this.filterBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.filterBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filterBand2.Caption = "ספירה וניהול מלאי יעד";
            this.filterBand2.Columns.Add(this.detailColumn6);
            this.filterBand2.Columns.Add(this.detailColumn7);
            this.filterBand2.Columns.Add(this.detailColumn8);
            this.filterBand2.Columns.Add(this.detailColumn9);
            this.filterBand2.Name = "gcCountingAndDifferenceInventory1";
            this.filterBand2.VisibleIndex = 1;
            this.filterBand2.Width = 375;
            // 
            // detailColumn6
            // 
            this.detailColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.detailColumn6.AppearanceHeader.Options.UseFont = true;
            this.detailColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn6.Caption = "פועל";
            this.detailColumn6.DisplayFormat.FormatString = "{0:n3}";
            this.detailColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailColumn6.FieldName = "praAmount";
            this.detailColumn6.Name = "gcActualL";
            this.detailColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praAmount", "{0:n3}")});
            this.detailColumn6.Visible = true;
            this.detailColumn6.Width = 100;
            // 
            // detailColumn7
            // 
            this.detailColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn7.Caption = "יחידה";
            this.detailColumn7.DisplayFormat.FormatString = "n2";
            this.detailColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailColumn7.FieldName = "_price";
            this.detailColumn7.Name = "gcMeasureUnitL";
            this.detailColumn7.OptionsColumn.AllowEdit = false;
            this.detailColumn7.Visible = true;
            // 
            // detailColumn8
            // 
            this.detailColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn8.Caption = "הפרש";
            this.detailColumn8.DisplayFormat.FormatString = "n2";
            this.detailColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailColumn8.FieldName = "gccountingdif";
            this.detailColumn8.Name = "gcExpectedL";
            this.detailColumn8.OptionsColumn.AllowEdit = false;
            this.detailColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gccountingdif", "{0:n2}")});
            this.detailColumn8.Visible = true;
            this.detailColumn8.Width = 100;
            // 
            // detailColumn9
            // 
            this.detailColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.detailColumn9.AppearanceHeader.Options.UseFont = true;
            this.detailColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn9.Caption = "הערות";
            this.detailColumn9.FieldName = "_elirb_notes";
            this.detailColumn9.Name = "gcNotesL";
            this.detailColumn9.Visible = true;
            this.detailColumn9.Width = 100;
            // 
            // filterBand3
            // 
            this.filterBand3.Columns.Add(this.detailColumn10);
            this.filterBand3.Columns.Add(this.detailColumn11);
            this.filterBand3.Name = "gcCostAndPrice";
            this.filterBand3.VisibleIndex = 2;
            this.filterBand3.Width = 200;
            // 
            // detailColumn10
            // 
            this.detailColumn10.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.detailColumn10.AppearanceCell.Options.UseBackColor = true;
            this.detailColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn10.Caption = "הגדרות מלאי";
            this.detailColumn10.FieldName = "xacname";
            this.detailColumn10.Name = "gcUnitCostL";
            this.detailColumn10.Visible = true;
            this.detailColumn10.Width = 100;
            // 
            // detailColumn11
            // 
            this.detailColumn11.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.detailColumn11.AppearanceCell.Options.UseBackColor = true;
            this.detailColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn11.Caption = "אחראי לספירה ";
            this.detailColumn11.FieldName = "ControlName";
            this.detailColumn11.Name = "gcUnitPriceL";
            this.detailColumn11.Visible = true;
            this.detailColumn11.Width = 100;
            // 
            // filterBand4
            // 
            this.filterBand4.Caption = "בחשבונות המקומיים";
            this.filterBand4.Columns.Add(this.detailColumn12);
            this.filterBand4.Columns.Add(this.detailColumn13);
            this.filterBand4.Name = "gcLocalAccounts";
            this.filterBand4.VisibleIndex = 3;
            this.filterBand4.Width = 150;
            // 
            // detailColumn12
            // 
            this.detailColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn12.Caption = "מרכז רווח";
            this.detailColumn12.FieldName = "AdhonProfitCentreName";
            this.detailColumn12.Name = "gcProfitcentreL";
            this.detailColumn12.Visible = true;
            // 
            // detailColumn13
            // 
            this.detailColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn13.Caption = "מזהה נכס";
            this.detailColumn13.FieldName = "AdhonPropertyName";
            this.detailColumn13.Name = "gcAssetL";
            this.detailColumn13.Visible = true;
            // 
            // filterBand5
            // 
            this.filterBand5.Columns.Add(this.detailColumn14);
            this.filterBand5.Columns.Add(this.detailColumn15);
            this.filterBand5.Name = "gcStockManagement";
            this.filterBand5.VisibleIndex = 4;
            this.filterBand5.Width = 200;
            // 
            // detailColumn14
            // 
            this.detailColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn14.Caption = "עובד ניהול מלאי";
            this.detailColumn14.FieldName = "AdhonEmployeeName";
            this.detailColumn14.Name = "gcEmployeeL";
            this.detailColumn14.Visible = true;
            this.detailColumn14.Width = 100;
            // 
            // detailColumn15
            // 
            this.detailColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn15.Caption = "תקין";
            this.detailColumn15.DisplayFormat.FormatString = "n2";
            this.detailColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailColumn15.FieldName = "prpCritical";
            this.detailColumn15.Name = "gcControlNameL";
            this.detailColumn15.Visible = true;
            this.detailColumn15.Width = 100;
            // 
            // bandSeriesDetails
            // 
            this.bandSeriesDetails.AppearanceHeader.Options.UseTextOptions = true;
            this.bandSeriesDetails.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandSeriesDetails.Caption = "מלאי מצוי";
            this.bandSeriesDetails.Columns.Add(this.detailColumn16);
            this.bandSeriesDetails.Columns.Add(this.detailColumn17);
            this.bandSeriesDetails.Name = "gcWarehouseBalance";
            this.bandSeriesDetails.VisibleIndex = 5;
            this.bandSeriesDetails.Width = 150;
            // 
            // detailColumn16
            // 
            this.detailColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn16.Caption = "מלאי מצוי";
            this.detailColumn16.FieldName = "prpQty";
            this.detailColumn16.Name = "gcProductStoreQtyL";
            this.detailColumn16.Visible = true;
            // 
            // detailColumn17
            // 
            this.detailColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn17.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn17.Caption = "עלות";
            this.detailColumn17.DisplayFormat.FormatString = "n2";
            this.detailColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detailColumn17.FieldName = "prpCost";
            this.detailColumn17.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.detailColumn17.Name = "gcProductStoreCostL";
            this.detailColumn17.Visible = true;
            // 
            // filterBand7
            // 
            this.filterBand7.Caption = "מקדמים";
            this.filterBand7.Columns.Add(this.detailColumn18);
            this.filterBand7.Columns.Add(this.filterColumn);
            this.filterBand7.Name = "gcFactors";
            this.filterBand7.VisibleIndex = 6;
            this.filterBand7.Width = 210;
            // 
            // detailColumn18
            // 
            this.detailColumn18.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.detailColumn18.AppearanceCell.Options.UseBackColor = true;
            this.detailColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.detailColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailColumn18.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.detailColumn18.Caption = "מקדמי מידה";
            this.detailColumn18.DisplayFormat.FormatString = "n2";
            this.detailColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailColumn18.FieldName = "_umfactor";
            this.detailColumn18.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.detailColumn18.Name = "gcMeasureFactorL";
            this.detailColumn18.Visible = true;
            this.detailColumn18.Width = 110;
            // 
            // filterColumn
            // 
            this.filterColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.filterColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filterColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.filterColumn.Caption = "יחסים בין יחידות מידה";
            this.filterColumn.FieldName = "_umrel";
            this.filterColumn.Name = "gcMeasureProportion";
            this.filterColumn.Visible = true;
            this.filterColumn.Width = 100;
            // 
            // secondPanel
            // 
            this.secondPanel.Controls.Add(this.btnSyncDm);
            this.secondPanel.Controls.Add(this.exportButton);
            this.secondPanel.Controls.Add(this.cancelButton);
            this.secondPanel.Controls.Add(this.btnAddItems);
            this.secondPanel.Controls.Add(this.btnRemoveItems);
            this.secondPanel.Controls.Add(this.btnClearLines);
            this.secondPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.secondPanel.Location = new System.Drawing.Point(0, 354);
            this.secondPanel.Name = "panelControl2";
            this.secondPanel.Size = new System.Drawing.Size(936, 41);
            this.secondPanel.TabIndex = 19;
            // 
            // btnSyncDm
            // 
            this.btnSyncDm.Location = new System.Drawing.Point(305, 9);
            this.btnSyncDm.Name = "btPrintOfVoucher";
            this.btnSyncDm.Size = new System.Drawing.Size(145, 23);
            this.btnSyncDm.TabIndex = 59;
            this.btnSyncDm.Text = "הדפסת תעודת ספירה";
            this.btnSyncDm.ToolTip = "הדפסת תעודת ספירה\r\n\r\nהערה:\r\nשורות המסומנות עם בדיקה בעמודת \"ספירה יתרה פחת\" מעודכנות ";
            this.btnSyncDm.Visible = false;
            this.btnSyncDm.Click += OpenCardWeightForm;
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportButton.Location = new System.Drawing.Point(774, 9);
            this.exportButton.Name = "btGo";
            this.exportButton.Size = new System.Drawing.Size(25, 23);
            this.exportButton.TabIndex = 58;
            this.exportButton.Click += ExportToExcel2;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cancelButton.Location = new System.Drawing.Point(802, 9);
            this.cancelButton.Name = "btHidden1";
            this.cancelButton.Size = new System.Drawing.Size(126, 23);
            this.cancelButton.TabIndex = 57;
            this.cancelButton.Text = "שיוך מוצר במערכת";
            this.cancelButton.ToolTip = "שיוך ברקוד לפריט בהתאם לברקוד";
            this.cancelButton.Click += OnReloadClick;
            // 
            // btnAddItems
            // 
            this.btnAddItems.Location = new System.Drawing.Point(157, 9);
            this.btnAddItems.Name = "btRecount";
            this.btnAddItems.Size = new System.Drawing.Size(71, 23);
            this.btnAddItems.TabIndex = 56;
            this.btnAddItems.Text = "ספירה חוזרת";
            this.btnAddItems.Click += EditLineBarcode;
            // 
            // btnRemoveItems
            // 
            this.btnRemoveItems.Location = new System.Drawing.Point(9, 9);
            this.btnRemoveItems.Name = "btSelectAll";
            this.btnRemoveItems.Size = new System.Drawing.Size(145, 23);
            this.btnRemoveItems.TabIndex = 55;
            this.btnRemoveItems.Text = "בחירת כל השורות";
            this.btnRemoveItems.Click += OpenReadBarcode;
            // 
            // btnClearLines
            // 
            this.btnClearLines.Location = new System.Drawing.Point(231, 9);
            this.btnClearLines.Name = "btUncount";
            this.btnClearLines.Size = new System.Drawing.Size(71, 23);
            this.btnClearLines.TabIndex = 54;
            this.btnClearLines.Text = "לא נספר";
            this.btnClearLines.Click += DeleteLine;
            // 
            // ErrorTabPage
            // 
            this.ErrorTabPage.Controls.Add(this.optionsGroup);
            this.ErrorTabPage.Controls.Add(this.amountLabel9);
            this.ErrorTabPage.Controls.Add(this.fromDateEdit);
            this.ErrorTabPage.Controls.Add(this.dateLabel1);
            this.ErrorTabPage.Controls.Add(this.btnApproveBatch);
            this.ErrorTabPage.Controls.Add(this.amountLabel10);
            this.ErrorTabPage.Controls.Add(this.amountEdit6);
            this.ErrorTabPage.Controls.Add(this.amountLabel11);
            this.ErrorTabPage.Controls.Add(this.amountLabel12);
            this.ErrorTabPage.Controls.Add(this.amountEdit7);
            this.ErrorTabPage.Controls.Add(this.amountLabel13);
            this.ErrorTabPage.Controls.Add(this.amountEdit8);
            this.ErrorTabPage.Controls.Add(this.amountLabel14);
            this.ErrorTabPage.Controls.Add(this.amountEdit9);
            this.ErrorTabPage.Controls.Add(this.amountLabel15);
            this.ErrorTabPage.Controls.Add(this.amountEdit10);
            this.ErrorTabPage.Controls.Add(this.amountLabel16);
            this.ErrorTabPage.Controls.Add(this.amountEdit11);
            this.ErrorTabPage.Controls.Add(this.amountLabel17);
            this.ErrorTabPage.Controls.Add(this.amountEdit12);
            this.ErrorTabPage.Controls.Add(this.amountLabel18);
            this.ErrorTabPage.Controls.Add(this.amountEdit13);
            this.ErrorTabPage.Controls.Add(this.amountLabel19);
            this.ErrorTabPage.Controls.Add(this.amountEdit14);
            this.ErrorTabPage.Controls.Add(this.amountLabel20);
            this.ErrorTabPage.Controls.Add(this.amountEdit15);
            this.ErrorTabPage.Controls.Add(this.amountLabel21);
            this.ErrorTabPage.Controls.Add(this.amountEdit16);
            this.ErrorTabPage.Name = "tabGuarantee";
            this.ErrorTabPage.Size = new System.Drawing.Size(936, 395);
            this.ErrorTabPage.Text = "ניהול וחישוב ביטחונות";
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.contextPanel);
            this.optionsGroup.Controls.Add(this.applyButton);
            this.optionsGroup.Controls.Add(this.LocationEdit);
            this.optionsGroup.Controls.Add(this.ItemEdit);
            this.optionsGroup.Controls.Add(this.sourceLabel);
            this.optionsGroup.Controls.Add(this.targetLabel);
            this.optionsGroup.Controls.Add(this.amountEdit1);
            this.optionsGroup.Controls.Add(this.amountLabel2);
            this.optionsGroup.Controls.Add(this.amountLabel3);
            this.optionsGroup.Controls.Add(this.TotalEdit);
            this.optionsGroup.Controls.Add(this.amountEdit3);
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
            // contextPanel
            // 
            this.contextPanel.Controls.Add(this.amountLabel1);
            this.contextPanel.Controls.Add(this.thirdGrid);
            this.contextPanel.Controls.Add(this.closeButton);
            this.contextPanel.Controls.Add(this.resetButton);
            this.contextPanel.Location = new System.Drawing.Point(502, 16);
            this.contextPanel.Name = "panelControl6";
            this.contextPanel.Size = new System.Drawing.Size(293, 164);
            this.contextPanel.TabIndex = 120;
            this.contextPanel.Visible = false;
            // 
            // amountLabel1
            // 
            this.amountLabel1.Location = new System.Drawing.Point(9, 6);
            this.amountLabel1.Name = "labelControl9";
            this.amountLabel1.Size = new System.Drawing.Size(184, 13);
            this.amountLabel1.TabIndex = 108;
            this.amountLabel1.Text = "הצג כמויות רק עבור המערכות הנבחרות";
            // 
            // thirdGrid
            // 
            this.thirdGrid.Location = new System.Drawing.Point(9, 25);
            this.thirdGrid.MainView = this.ItemsGridView;
            this.thirdGrid.Name = "grCustomers";
            this.thirdGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.thirdCalcRepository,
            this.thirdLookUpRepository});
            this.thirdGrid.Size = new System.Drawing.Size(274, 104);
            this.thirdGrid.TabIndex = 111;
            this.thirdGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ItemsGridView});
            // 
            // ItemsGridView
            // 
            this.ItemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.thirdColumn1,
            this.thirdColumn2});
            this.ItemsGridView.GridControl = this.thirdGrid;
            this.ItemsGridView.Name = "gvCustomer";
            this.ItemsGridView.OptionsView.ColumnAutoWidth = false;
            this.ItemsGridView.OptionsView.ShowGroupPanel = false;
            this.ItemsGridView.OptionsView.ShowIndicator = false;
            this.ItemsGridView.ShownEditor += CloseEditorIfEmpty;
            this.ItemsGridView.FocusedColumnChanged += OnFocusedColumnChanged;
            // 
            // thirdColumn1
            // 
            this.thirdColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.thirdColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.thirdColumn1.Caption = "מערכות";
            this.thirdColumn1.ColumnEdit = this.thirdLookUpRepository;
            this.thirdColumn1.FieldName = "_attributename";
            this.thirdColumn1.Name = "gcSelectedSystem";
            this.thirdColumn1.OptionsColumn.AllowMove = false;
            this.thirdColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.thirdColumn1.OptionsFilter.AllowAutoFilter = false;
            this.thirdColumn1.OptionsFilter.AllowFilter = false;
            this.thirdColumn1.Visible = true;
            this.thirdColumn1.VisibleIndex = 0;
            this.thirdColumn1.Width = 150;
            // 
            // thirdLookUpRepository
            // 
            this.thirdLookUpRepository.AutoHeight = false;
            this.thirdLookUpRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.thirdLookUpRepository.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_description", 150, "מערכת"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_storename", 80, "מחסן"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_productcode", 50, "מק״ט"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_suppliername", 100, "יצרן")});
            this.thirdLookUpRepository.DisplayMember = "_description";
            this.thirdLookUpRepository.Name = "riLookUpEdit2";
            this.thirdLookUpRepository.NullText = "";
            this.thirdLookUpRepository.PopupWidth = 380;
            this.thirdLookUpRepository.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.thirdLookUpRepository.ValueMember = "_tablekey";
            // 
            // thirdColumn2
            // 
            this.thirdColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.thirdColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.thirdColumn2.Caption = "אחוזים";
            this.thirdColumn2.ColumnEdit = this.thirdCalcRepository;
            this.thirdColumn2.DisplayFormat.FormatString = "n1";
            this.thirdColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.thirdColumn2.FieldName = "_cvp";
            this.thirdColumn2.Name = "gcPercentSum";
            this.thirdColumn2.OptionsColumn.AllowMove = false;
            this.thirdColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.thirdColumn2.OptionsFilter.AllowAutoFilter = false;
            this.thirdColumn2.OptionsFilter.AllowFilter = false;
            this.thirdColumn2.Visible = true;
            this.thirdColumn2.VisibleIndex = 1;
            this.thirdColumn2.Width = 100;
            // 
            // thirdCalcRepository
            // 
            this.thirdCalcRepository.AutoHeight = false;
            this.thirdCalcRepository.DisplayFormat.FormatString = "n1";
            this.thirdCalcRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.thirdCalcRepository.EditFormat.FormatString = "n2";
            this.thirdCalcRepository.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.thirdCalcRepository.Mask.EditMask = "n2";
            this.thirdCalcRepository.Name = "riSuggestedPercent";
            this.thirdCalcRepository.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.thirdCalcRepository.EditValueChanging += OnGridValueChanging;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(9, 132);
            this.closeButton.Name = "btSelectAllSystems";
            this.closeButton.Size = new System.Drawing.Size(25, 23);
            this.closeButton.TabIndex = 112;
            this.closeButton.Text = "Du";
            this.closeButton.Click += AddBalanceRow;
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(37, 132);
            this.resetButton.Name = "btUncheckAllSystems";
            this.resetButton.Size = new System.Drawing.Size(25, 23);
            this.resetButton.TabIndex = 113;
            this.resetButton.Text = "Un";
            this.resetButton.Click += OnDeleteRowClick;
            // 
            // applyButton
            // 
            this.applyButton.Image = ((System.Drawing.Image)(resources.GetObject("qm.Image")));
            this.applyButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.applyButton.Location = new System.Drawing.Point(801, 23);
            this.applyButton.Name = "btShowMoreInformation";
            this.applyButton.Size = new System.Drawing.Size(76, 150);
            this.applyButton.TabIndex = 119;
            this.applyButton.Text = "הצג מידע נוסף";
            this.applyButton.Click += OnSaveClick2;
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
            // amountEdit1
            // 
            this.amountEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit1.Location = new System.Drawing.Point(130, 20);
            this.amountEdit1.Name = "bteWarehouseResult";
            this.amountEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit1.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit1.Properties.EditFormat.FormatString = "n2";
            this.amountEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit1.Properties.Mask.EditMask = "n2";
            this.amountEdit1.Properties.ReadOnly = true;
            this.amountEdit1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit1.Size = new System.Drawing.Size(120, 20);
            this.amountEdit1.TabIndex = 5;
            this.amountEdit1.EditValueChanged += OnRevenueFieldsChanged;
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
            // amountEdit3
            // 
            this.amountEdit3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit3.Location = new System.Drawing.Point(130, 42);
            this.amountEdit3.Name = "bteControlResult";
            this.amountEdit3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit3.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit3.Properties.EditFormat.FormatString = "n2";
            this.amountEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit3.Properties.Mask.EditMask = "n2";
            this.amountEdit3.Properties.ReadOnly = true;
            this.amountEdit3.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit3.Size = new System.Drawing.Size(120, 20);
            this.amountEdit3.TabIndex = 6;
            this.amountEdit3.EditValueChanged += OnRevenueFieldsEdited;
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
            this.QuantityEdit.EditValueChanged += OnDueChanged;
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
            this.AmountEdit.EditValueChanged += OnDiscountChanged;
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
            // fromDateEdit
            // 
            this.fromDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromDateEdit.EditValue = null;
            this.fromDateEdit.Location = new System.Drawing.Point(782, 6);
            this.fromDateEdit.Name = "deDate";
            this.fromDateEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.fromDateEdit.Properties.Appearance.Options.UseBackColor = true;
            this.fromDateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fromDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fromDateEdit.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.fromDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fromDateEdit.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.fromDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fromDateEdit.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.fromDateEdit.Properties.ReadOnly = true;
            this.fromDateEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.fromDateEdit.Size = new System.Drawing.Size(147, 18);
            this.fromDateEdit.TabIndex = 134;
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
            this.btnApproveBatch.Click += DeleteWithLoading;
            // 
            // amountLabel10
            // 
            this.amountLabel10.Location = new System.Drawing.Point(46, 179);
            this.amountLabel10.Name = "labelControl4";
            this.amountLabel10.Size = new System.Drawing.Size(62, 13);
            this.amountLabel10.TabIndex = 131;
            this.amountLabel10.Text = "צפי בביטחונות";
            // 
            // amountEdit6
            // 
            this.amountEdit6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit6.Location = new System.Drawing.Point(114, 176);
            this.amountEdit6.Name = "bteGuarantysSugestion";
            this.amountEdit6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit6.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit6.Properties.EditFormat.FormatString = "n2";
            this.amountEdit6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit6.Properties.Mask.EditMask = "n2";
            this.amountEdit6.Properties.ReadOnly = true;
            this.amountEdit6.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit6.Size = new System.Drawing.Size(147, 20);
            this.amountEdit6.TabIndex = 114;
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
            // amountEdit7
            // 
            this.amountEdit7.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit7.Location = new System.Drawing.Point(114, 154);
            this.amountEdit7.Name = "bteGuarantysBase";
            this.amountEdit7.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit7.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit7.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit7.Properties.EditFormat.FormatString = "n2";
            this.amountEdit7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit7.Properties.Mask.EditMask = "n2";
            this.amountEdit7.Properties.ReadOnly = true;
            this.amountEdit7.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit7.Size = new System.Drawing.Size(147, 20);
            this.amountEdit7.TabIndex = 113;
            // 
            // amountLabel13
            // 
            this.amountLabel13.Location = new System.Drawing.Point(726, 113);
            this.amountLabel13.Name = "labelControl13";
            this.amountLabel13.Size = new System.Drawing.Size(37, 13);
            this.amountLabel13.TabIndex = 128;
            this.amountLabel13.Text = "ריבוי:";
            // 
            // amountEdit8
            // 
            this.amountEdit8.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit8.Location = new System.Drawing.Point(769, 110);
            this.amountEdit8.Name = "bteMultiply";
            this.amountEdit8.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit8.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit8.Properties.EditFormat.FormatString = "n2";
            this.amountEdit8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit8.Properties.Mask.EditMask = "n2";
            this.amountEdit8.Properties.ReadOnly = true;
            this.amountEdit8.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit8.Size = new System.Drawing.Size(98, 20);
            this.amountEdit8.TabIndex = 119;
            // 
            // amountLabel14
            // 
            this.amountLabel14.Location = new System.Drawing.Point(527, 113);
            this.amountLabel14.Name = "labelControl14";
            this.amountLabel14.Size = new System.Drawing.Size(86, 13);
            this.amountLabel14.TabIndex = 127;
            this.amountLabel14.Text = "צפי השתתפויות:";
            // 
            // amountEdit9
            // 
            this.amountEdit9.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit9.Location = new System.Drawing.Point(619, 110);
            this.amountEdit9.Name = "bteGuarantysSystemParticipationSugestion";
            this.amountEdit9.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit9.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit9.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit9.Properties.EditFormat.FormatString = "n2";
            this.amountEdit9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit9.Properties.Mask.EditMask = "n2";
            this.amountEdit9.Properties.ReadOnly = true;
            this.amountEdit9.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit9.Size = new System.Drawing.Size(98, 20);
            this.amountEdit9.TabIndex = 118;
            // 
            // amountLabel15
            // 
            this.amountLabel15.Location = new System.Drawing.Point(267, 135);
            this.amountLabel15.Name = "labelControl17";
            this.amountLabel15.Size = new System.Drawing.Size(150, 13);
            this.amountLabel15.TabIndex = 126;
            this.amountLabel15.Text = "מעודכן לאחר כל ייצוא ליומן מכירות";
            // 
            // amountEdit10
            // 
            this.amountEdit10.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit10.Location = new System.Drawing.Point(423, 132);
            this.amountEdit10.Name = "bteCustomerResult";
            this.amountEdit10.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit10.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit10.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit10.Properties.EditFormat.FormatString = "n2";
            this.amountEdit10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit10.Properties.Mask.EditMask = "n2";
            this.amountEdit10.Properties.ReadOnly = true;
            this.amountEdit10.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit10.Size = new System.Drawing.Size(98, 20);
            this.amountEdit10.TabIndex = 117;
            // 
            // amountLabel16
            // 
            this.amountLabel16.Location = new System.Drawing.Point(278, 113);
            this.amountLabel16.Name = "labelControl16";
            this.amountLabel16.Size = new System.Drawing.Size(139, 13);
            this.amountLabel16.TabIndex = 125;
            this.amountLabel16.Text = "יתרת למשלוח להשתתפות";
            // 
            // amountEdit11
            // 
            this.amountEdit11.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit11.Location = new System.Drawing.Point(423, 110);
            this.amountEdit11.Name = "bteGuarantysUnshippedSugestion";
            this.amountEdit11.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit11.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit11.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit11.Properties.EditFormat.FormatString = "n2";
            this.amountEdit11.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit11.Properties.Mask.EditMask = "n2";
            this.amountEdit11.Properties.ReadOnly = true;
            this.amountEdit11.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit11.Size = new System.Drawing.Size(98, 20);
            this.amountEdit11.TabIndex = 116;
            // 
            // amountLabel17
            // 
            this.amountLabel17.Location = new System.Drawing.Point(282, 91);
            this.amountLabel17.Name = "labelControl11";
            this.amountLabel17.Size = new System.Drawing.Size(135, 13);
            this.amountLabel17.TabIndex = 124;
            this.amountLabel17.Text = "יתרת ליומן  להשתתפות";
            // 
            // amountEdit12
            // 
            this.amountEdit12.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit12.Location = new System.Drawing.Point(423, 88);
            this.amountEdit12.Name = "bteGuarantysInJournalSugestion";
            this.amountEdit12.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit12.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit12.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit12.Properties.EditFormat.FormatString = "n2";
            this.amountEdit12.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit12.Properties.Mask.EditMask = "n2";
            this.amountEdit12.Properties.ReadOnly = true;
            this.amountEdit12.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit12.Size = new System.Drawing.Size(98, 20);
            this.amountEdit12.TabIndex = 115;
            // 
            // amountLabel18
            // 
            this.amountLabel18.Location = new System.Drawing.Point(16, 135);
            this.amountLabel18.Name = "labelControl1_2";
            this.amountLabel18.Size = new System.Drawing.Size(92, 13);
            this.amountLabel18.TabIndex = 123;
            this.amountLabel18.Text = "חישוב על בסיס גסלון";
            // 
            // amountEdit13
            // 
            this.amountEdit13.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit13.Location = new System.Drawing.Point(114, 132);
            this.amountEdit13.Name = "bteGuarantysBaseGasVoucher";
            this.amountEdit13.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit13.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit13.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit13.Properties.EditFormat.FormatString = "n2";
            this.amountEdit13.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit13.Properties.Mask.EditMask = "n2";
            this.amountEdit13.Properties.ReadOnly = true;
            this.amountEdit13.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit13.Size = new System.Drawing.Size(147, 20);
            this.amountEdit13.TabIndex = 112;
            // 
            // amountLabel19
            // 
            this.amountLabel19.Location = new System.Drawing.Point(60, 113);
            this.amountLabel19.Name = "labelControl1_1";
            this.amountLabel19.Size = new System.Drawing.Size(48, 13);
            this.amountLabel19.TabIndex = 122;
            this.amountLabel19.Text = "מטבע חוץ";
            // 
            // amountEdit14
            // 
            this.amountEdit14.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit14.Location = new System.Drawing.Point(114, 110);
            this.amountEdit14.Name = "bteGuarantySomeSeriesBase";
            this.amountEdit14.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit14.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit14.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit14.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit14.Properties.EditFormat.FormatString = "n2";
            this.amountEdit14.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit14.Properties.Mask.EditMask = "n2";
            this.amountEdit14.Properties.ReadOnly = true;
            this.amountEdit14.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit14.Size = new System.Drawing.Size(147, 20);
            this.amountEdit14.TabIndex = 111;
            // 
            // amountLabel20
            // 
            this.amountLabel20.Location = new System.Drawing.Point(64, 91);
            this.amountLabel20.Name = "labelControl1_0";
            this.amountLabel20.Size = new System.Drawing.Size(44, 13);
            this.amountLabel20.TabIndex = 121;
            this.amountLabel20.Text = "מק״ט ission";
            // 
            // amountEdit15
            // 
            this.amountEdit15.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit15.Location = new System.Drawing.Point(114, 88);
            this.amountEdit15.Name = "bteGuarantySomeSeriesBaseExcludeSeries";
            this.amountEdit15.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit15.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit15.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit15.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit15.Properties.EditFormat.FormatString = "n2";
            this.amountEdit15.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit15.Properties.Mask.EditMask = "n2";
            this.amountEdit15.Properties.ReadOnly = true;
            this.amountEdit15.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit15.Size = new System.Drawing.Size(147, 20);
            this.amountEdit15.TabIndex = 110;
            // 
            // amountLabel21
            // 
            this.amountLabel21.Location = new System.Drawing.Point(21, 69);
            this.amountLabel21.Name = "labelControl1";
            this.amountLabel21.Size = new System.Drawing.Size(87, 13);
            this.amountLabel21.TabIndex = 120;
            this.amountLabel21.Text = "צבירת יתרה מוצר";
            // 
            // amountEdit16
            // 
            this.amountEdit16.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit16.Location = new System.Drawing.Point(114, 66);
            this.amountEdit16.Name = "bteGuarantySingleSeries";
            this.amountEdit16.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.amountEdit16.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.amountEdit16.Properties.DisplayFormat.FormatString = "n2";
            this.amountEdit16.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit16.Properties.EditFormat.FormatString = "n2";
            this.amountEdit16.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit16.Properties.Mask.EditMask = "n2";
            this.amountEdit16.Properties.ReadOnly = true;
            this.amountEdit16.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.amountEdit16.Size = new System.Drawing.Size(147, 20);
            this.amountEdit16.TabIndex = 109;
            // 
            // fourthTabPage
            // 
            this.fourthTabPage.Controls.Add(this.DataGrid);
            this.fourthTabPage.Controls.Add(this.footerPanel);
            this.fourthTabPage.Name = "tabWarehouseExcludesItem";
            this.fourthTabPage.Size = new System.Drawing.Size(936, 395);
            this.fourthTabPage.Text = "דוח מוצרים המוחרגים מניהול מלאי";
            // 
            // DataGrid
            // 
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DataGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DataGrid.EmbeddedNavigator.Buttons.First.Visible = false;
            this.DataGrid.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.DataGrid.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.DataGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.DataGrid.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.DataGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.DataGrid.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.DataGrid.Location = new System.Drawing.Point(0, 41);
            this.DataGrid.MainView = this.fourthGridView;
            this.DataGrid.Name = "grWarehouseExcludesItem";
            this.DataGrid.Size = new System.Drawing.Size(936, 354);
            this.DataGrid.TabIndex = 22;
            this.DataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fourthGridView});
            // 
            // fourthGridView
            // 
            this.fourthGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.fourthBand1,
            this.fourthBand2,
            this.fourthBand3,
            this.fourthBand4,
            this.fourthBand5});
            this.fourthGridView.ColumnPanelRowHeight = 55;
            this.fourthGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.fourthColumn1,
            this.fourthColumn2,
            this.fourthColumn3,
            this.fourthColumn4,
            this.fourthColumn5,
            this.fourthColumn6,
            this.fourthColumn7,
            this.fourthColumn8,
            this.fourthColumn9,
            this.fourthColumn10,
            this.fourthColumn12,
            this.fourthColumn13,
            this.fourthColumn11,
            this.fourthColumn14,
            this.fourthColumn15});
            this.fourthGridView.GridControl = this.DataGrid;
            this.fourthGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", this.fourthColumn7, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praAmount", this.fourthColumn8, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", this.fourthColumn9, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prgCost", this.fourthColumn10, "{0}")});
            this.fourthGridView.Name = "gvWarehouseExcludesItem";
            this.fourthGridView.OptionsBehavior.Editable = false;
            this.fourthGridView.OptionsPrint.AutoWidth = false;
            this.fourthGridView.OptionsView.ColumnAutoWidth = false;
            this.fourthGridView.OptionsView.ShowAutoFilterRow = true;
            this.fourthGridView.OptionsView.ShowFooter = true;
            this.fourthGridView.OptionsView.ShowGroupPanel = false;
            // 
            // fourthBand1
            // 
            this.fourthBand1.Columns.Add(this.fourthColumn1);
            this.fourthBand1.Columns.Add(this.fourthColumn2);
            this.fourthBand1.Columns.Add(this.fourthColumn3);
            this.fourthBand1.Columns.Add(this.fourthColumn4);
            this.fourthBand1.Columns.Add(this.fourthColumn5);
            this.fourthBand1.Columns.Add(this.fourthColumn6);
            this.fourthBand1.Name = "gbProduct2";
            this.fourthBand1.VisibleIndex = 0;
            this.fourthBand1.Width = 530;
            // 
            // fourthColumn1
            // 
            this.fourthColumn1.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fourthColumn1.AppearanceCell.Options.UseBackColor = true;
            this.fourthColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn1.Caption = "קוד מוצר";
            this.fourthColumn1.FieldName = "prgProduct";
            this.fourthColumn1.Name = "gcProduct2";
            this.fourthColumn1.OptionsColumn.AllowEdit = false;
            this.fourthColumn1.Visible = true;
            this.fourthColumn1.Width = 90;
            // 
            // fourthColumn2
            // 
            this.fourthColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn2.Caption = "ברקוד מוצר";
            this.fourthColumn2.FieldName = "_barcode";
            this.fourthColumn2.Name = "gcBarcode2";
            this.fourthColumn2.OptionsColumn.AllowEdit = false;
            this.fourthColumn2.Visible = true;
            // 
            // fourthColumn3
            // 
            this.fourthColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn3.Caption = "שם מוצר";
            this.fourthColumn3.FieldName = "_description";
            this.fourthColumn3.Name = "gcDescription1";
            this.fourthColumn3.OptionsColumn.AllowEdit = false;
            this.fourthColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "_description", "{0} מוצרים")});
            this.fourthColumn3.Visible = true;
            this.fourthColumn3.Width = 100;
            // 
            // fourthColumn4
            // 
            this.fourthColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn4.Caption = "יצרן";
            this.fourthColumn4.FieldName = "_suppliername";
            this.fourthColumn4.Name = "gcSupplierName2";
            this.fourthColumn4.OptionsColumn.AllowEdit = false;
            this.fourthColumn4.Visible = true;
            this.fourthColumn4.Width = 150;
            // 
            // fourthColumn5
            // 
            this.fourthColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn5.Caption = "מחיר";
            this.fourthColumn5.DisplayFormat.FormatString = "n2";
            this.fourthColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fourthColumn5.FieldName = "_price";
            this.fourthColumn5.Name = "gcPrice2";
            this.fourthColumn5.OptionsColumn.AllowEdit = false;
            this.fourthColumn5.Visible = true;
            // 
            // fourthColumn6
            // 
            this.fourthColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn6.Caption = "מטבע";
            this.fourthColumn6.FieldName = "_currencyname";
            this.fourthColumn6.Name = "gcCurrency1";
            this.fourthColumn6.OptionsColumn.AllowEdit = false;
            this.fourthColumn6.Visible = true;
            this.fourthColumn6.Width = 40;
            // 
            // fourthBand2
            // 
            this.fourthBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthBand2.Caption = "ספירה וניהול מלאי יעד";
            this.fourthBand2.Columns.Add(this.fourthColumn7);
            this.fourthBand2.Columns.Add(this.fourthColumn8);
            this.fourthBand2.Name = "gbWarehouse1";
            this.fourthBand2.VisibleIndex = 1;
            this.fourthBand2.Width = 175;
            // 
            // fourthColumn7
            // 
            this.fourthColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn7.Caption = "יתרה צפויה בביטחונות";
            this.fourthColumn7.DisplayFormat.FormatString = "n2";
            this.fourthColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fourthColumn7.FieldName = "praExpected";
            this.fourthColumn7.Name = "gcExpected";
            this.fourthColumn7.OptionsColumn.AllowEdit = false;
            this.fourthColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praExpected", "{0}")});
            this.fourthColumn7.Visible = true;
            this.fourthColumn7.Width = 100;
            // 
            // fourthColumn8
            // 
            this.fourthColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fourthColumn8.AppearanceHeader.Options.UseFont = true;
            this.fourthColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn8.Caption = "פועל";
            this.fourthColumn8.DisplayFormat.FormatString = "{0:n3}";
            this.fourthColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fourthColumn8.FieldName = "praAmount";
            this.fourthColumn8.Name = "gcAmount";
            this.fourthColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praAmount", "{0:n3}")});
            this.fourthColumn8.Visible = true;
            // 
            // fourthBand3
            // 
            this.fourthBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthBand3.Caption = "מאזן מולבד";
            this.fourthBand3.Columns.Add(this.fourthColumn9);
            this.fourthBand3.Columns.Add(this.fourthColumn10);
            this.fourthBand3.Name = "gbStock1";
            this.fourthBand3.VisibleIndex = 2;
            this.fourthBand3.Width = 175;
            // 
            // fourthColumn9
            // 
            this.fourthColumn9.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.fourthColumn9.AppearanceCell.Options.UseBackColor = true;
            this.fourthColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn9.Caption = "עלות יחידה";
            this.fourthColumn9.DisplayFormat.FormatString = "n2";
            this.fourthColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fourthColumn9.FieldName = "praGroupCost";
            this.fourthColumn9.Name = "gcUnitCost";
            this.fourthColumn9.OptionsColumn.AllowEdit = false;
            this.fourthColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "praGroupCost", "{0}")});
            this.fourthColumn9.Visible = true;
            // 
            // fourthColumn10
            // 
            this.fourthColumn10.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.fourthColumn10.AppearanceCell.Options.UseBackColor = true;
            this.fourthColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn10.Caption = "סה\"כ עלות";
            this.fourthColumn10.DisplayFormat.FormatString = "n2";
            this.fourthColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fourthColumn10.FieldName = "prgCost";
            this.fourthColumn10.Name = "gcCost1";
            this.fourthColumn10.OptionsColumn.AllowEdit = false;
            this.fourthColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prgCost", "{0:n2}")});
            this.fourthColumn10.Visible = true;
            this.fourthColumn10.Width = 100;
            // 
            // fourthBand4
            // 
            this.fourthBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthBand4.Caption = "מחסן";
            this.fourthBand4.Columns.Add(this.fourthColumn11);
            this.fourthBand4.Columns.Add(this.fourthColumn12);
            this.fourthBand4.Columns.Add(this.fourthColumn13);
            this.fourthBand4.Name = "gbWarehouse2";
            this.fourthBand4.VisibleIndex = 3;
            this.fourthBand4.Width = 250;
            // 
            // fourthColumn11
            // 
            this.fourthColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn11.Caption = "תקין";
            this.fourthColumn11.DisplayFormat.FormatString = "n2";
            this.fourthColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fourthColumn11.FieldName = "prpCritical";
            this.fourthColumn11.Name = "gcCritical";
            this.fourthColumn11.OptionsColumn.AllowEdit = false;
            this.fourthColumn11.Visible = true;
            this.fourthColumn11.Width = 100;
            // 
            // fourthColumn12
            // 
            this.fourthColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn12.Caption = "מלאי מצוי";
            this.fourthColumn12.FieldName = "prpQty";
            this.fourthColumn12.Name = "gcQuantity";
            this.fourthColumn12.OptionsColumn.AllowEdit = false;
            this.fourthColumn12.Visible = true;
            // 
            // fourthColumn13
            // 
            this.fourthColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn13.Caption = "עלות";
            this.fourthColumn13.DisplayFormat.FormatString = "n2";
            this.fourthColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fourthColumn13.FieldName = "prpCost";
            this.fourthColumn13.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.fourthColumn13.Name = "gcCost";
            this.fourthColumn13.OptionsColumn.AllowEdit = false;
            this.fourthColumn13.Visible = true;
            // 
            // fourthBand5
            // 
            this.fourthBand5.Columns.Add(this.fourthColumn14);
            this.fourthBand5.Columns.Add(this.fourthColumn15);
            this.fourthBand5.Name = "gcStockManagement1";
            this.fourthBand5.VisibleIndex = 4;
            this.fourthBand5.Width = 200;
            // 
            // fourthColumn14
            // 
            this.fourthColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn14.Caption = "הגדרות מלאי";
            this.fourthColumn14.FieldName = "xacname";
            this.fourthColumn14.Name = "gcStockManagmentType";
            this.fourthColumn14.OptionsColumn.AllowEdit = false;
            this.fourthColumn14.Visible = true;
            this.fourthColumn14.Width = 100;
            // 
            // fourthColumn15
            // 
            this.fourthColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthColumn15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fourthColumn15.Caption = "אחראי לספירה ";
            this.fourthColumn15.FieldName = "ControlName";
            this.fourthColumn15.Name = "gcEmployee";
            this.fourthColumn15.OptionsColumn.AllowEdit = false;
            this.fourthColumn15.Visible = true;
            this.fourthColumn15.Width = 100;
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.exitButton);
            this.footerPanel.Controls.Add(this.helpButton);
            this.footerPanel.Controls.Add(this.footerLabel);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerPanel.Location = new System.Drawing.Point(0, 0);
            this.footerPanel.Name = "panelControl1";
            this.footerPanel.Size = new System.Drawing.Size(936, 41);
            this.footerPanel.TabIndex = 23;
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(11, 9);
            this.exitButton.Name = "btPrintReport";
            this.exitButton.Size = new System.Drawing.Size(97, 23);
            this.exitButton.TabIndex = 60;
            this.exitButton.Text = "הדפסת דוח";
            this.exitButton.Click += OnLoadClick;
            // 
            // helpButton
            // 
            this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpButton.Location = new System.Drawing.Point(903, 9);
            this.helpButton.Name = "btSearch";
            this.helpButton.Size = new System.Drawing.Size(25, 23);
            this.helpButton.TabIndex = 58;
            this.helpButton.ToolTip = "הגדרת פריטים";
            this.helpButton.Click += OnExportClick;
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
            // linesPanel
            // 
            this.linesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linesPanel.Controls.Add(this.chIsShowUldApp);
            this.linesPanel.Controls.Add(this.btChooseProductBy);
            this.linesPanel.Controls.Add(this.chIsQtyHuvirah);
            this.linesPanel.Controls.Add(this.deDate);
            this.linesPanel.Controls.Add(this.cbIsFullDay);
            this.linesPanel.Controls.Add(this.infoLabel);
            this.linesPanel.Controls.Add(this.lookUpCounterpart);
            this.linesPanel.Controls.Add(this.linesLabel);
            this.linesPanel.Controls.Add(this.btnDeleteLine);
            this.linesPanel.Controls.Add(this.bteWarehouse);
            this.linesPanel.Controls.Add(this.titleLabel);
            this.linesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.linesPanel.Location = new System.Drawing.Point(0, 0);
            this.linesPanel.Name = "panelControl3";
            this.linesPanel.Size = new System.Drawing.Size(942, 43);
            this.linesPanel.TabIndex = 18;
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
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(240, 15);
            this.infoLabel.Name = "labelControl2";
            this.infoLabel.Size = new System.Drawing.Size(38, 13);
            this.infoLabel.TabIndex = 57;
            this.infoLabel.Text = "סוג ספירה";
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
            this.lookUpCounterpart.EditValueChanged += OnOgValueChanged;
            // 
            // linesLabel
            // 
            this.linesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linesLabel.Location = new System.Drawing.Point(628, 15);
            this.linesLabel.Name = "labelControl1";
            this.linesLabel.Size = new System.Drawing.Size(96, 13);
            this.linesLabel.TabIndex = 53;
            this.linesLabel.Text = "סוג מסמך סחורה";
            // 
            // thirdPanel
            // 
            this.thirdPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.thirdPanel.Appearance.Options.UseBackColor = true;
            this.thirdPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.thirdPanel.Controls.Add(this.btnRefreshBatch);
            this.thirdPanel.Controls.Add(this.lblDocNumber);
            this.thirdPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.thirdPanel.Location = new System.Drawing.Point(0, 466);
            this.thirdPanel.Name = "panelControl4";
            this.thirdPanel.Size = new System.Drawing.Size(942, 39);
            this.thirdPanel.TabIndex = 54;
            // 
            // flashTimer
            // 
            this.flashTimer.Tick += OnFlashTick;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMenuItem});
            this.contextMenu.Name = "cmBarcode";
            this.contextMenu.Size = new System.Drawing.Size(212, 48);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "btInsertBarcode";
            this.copyMenuItem.Size = new System.Drawing.Size(211, 22);
            this.copyMenuItem.Text = "הגדרת מאפיין קבוצת יחידות מידה ";
            this.copyMenuItem.Click += OpenLineHistory;
            // 
            // FManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 505);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.thirdPanel);
            this.Controls.Add(this.linesPanel);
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
            ((System.ComponentModel.ISupportInitialize)(this.totalRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.linesTabPage.ResumeLayout(false);
            this.secondTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.secondPanel.ResumeLayout(false);
            this.ErrorTabPage.ResumeLayout(false);
            this.ErrorTabPage.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.contextPanel.ResumeLayout(false);
            this.contextPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thirdGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdLookUpRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdCalcRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit16.Properties)).EndInit();
            this.fourthTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourthGridView)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linesPanel)).EndInit();
            this.linesPanel.ResumeLayout(false);
            this.linesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chIsShowUldApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsQtyHuvirah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsFullDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCounterpart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdPanel)).EndInit();
            this.thirdPanel.ResumeLayout(false);
            this.thirdPanel.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
