/*
 * Manages a stock-count document: it loads count rows from the database into the shared DataSet
 * CountData and shows them in a banded grid, alongside tab pages for lines, distribution and
 * excluded items. The constructor sets button images, configures the warehouse picker, and
 * attaches cell highlighting and clipboard copy to the lines view. The is_confirmed property
 * switches the form between a locked state and an editable state, and it will not lock a document
 * that has no full_id. Every reload goes through LoadData, which either runs the load behind a
 * loading form through LoadContext callbacks or fills CountData directly with parameters taken
 * from the warehouse picker, the date and the document id.
 */
using PluginInterface;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;


namespace Sto_Counting
{
    public partial class FManage : FormPlugin
    {
        /// <summary>
        /// Backing field for is_confirmed. It is only set through the property, which can force it
        /// back to false, so the getter may not return the value last assigned.
        /// </summary>
        private bool confirmed;
        public bool is_use_series;
        public int[] initial_categ_ids;

        private int flashCount;

        private IContainer components;
        private PanelControl topPanel;
        private LabelControl statusLabel;
        private LabelControl warehouseLabel;
        private SimpleButton btnConfirm;
        private GridControl gridControl;
        private SimpleButton btnPrint;
        public _btnEdit bteWarehouse;
        private RepositoryItemCalcEdit quantityRepository;
        private BandedGridView bandedGridView;
        private BandedGridColumn codeColumn;
        private BandedGridColumn barcodeColumn;
        private BandedGridColumn nameColumn;
        private BandedGridColumn supplierColumn;
        private BandedGridColumn criticalColumn;
        private BandedGridColumn nonCriticalColumn;
        private BandedGridColumn defectiveColumn;
        private BandedGridColumn expectedColumn;
        private BandedGridColumn countColumn;
        private BandedGridColumn unitCostColumn;
        private BandedGridColumn totalCostColumn;
        private BandedGridColumn differenceColumn;
        private SimpleButton btnExportExcel;
        private SimpleButton btnApplySeries;
        private BandedGridColumn stockWorkerColumn;
        private SimpleButton btnImportExcel;
        private BandedGridColumn currencyColumn;
        private BandedGridColumn priceColumn;
        private XtraTabControl mainTabControl;
        private XtraTabPage countTabPage;
        private PanelControl headerPanel;
        private LabelControl counterpartLabel;
        private LookUpEdit lookUpCounterpart;
        private BandedGridColumn stockCriticalColumn;
        private BandedGridColumn stockQtyColumn;
        private BandedGridColumn stockCostColumn;
        private BandedGridColumn customersQtyColumn;
        private RepositoryItemCalcEdit priceRepository;
        private SimpleButton btnDeleteDocument;
        private GridBand productBand;
        private GridBand countBand;
        private GridBand balanceBand;
        private GridBand bandSeries;
        private GridBand stockBand;
        private BandedGridColumn stockSettingsColumn;
        private BandedGridColumn responsibleColumn;
        public DateEdit deDate;
        public ComboBoxEdit cbIsFullDay;
        private LabelControl countTypeLabel;
        private XtraTabPage linesTabPage;
        private GridControl linesGrid;
        private Panel linesButtonPanel;
        private SimpleButton btnEditLine;
        private SimpleButton btnAddLine;
        private SimpleButton btnDeleteLine;
        private SimpleButton btnReloadLines;
        private SimpleButton btnExportLines;
        private SimpleButton btnCardWeight;
        private SimpleButton btnRefresh;
        public CheckEdit chIsQtyHuvirah;
        private BandedGridColumn lineCodeColumn;
        private BandedGridColumn lineBarcodeColumn;
        private BandedGridColumn lineNameColumn;
        private BandedGridColumn lineSupplierColumn;
        private BandedGridColumn lineCurrencyColumn;
        private BandedGridColumn lineActualColumn;
        private BandedGridColumn linePriceColumn;
        private BandedGridColumn lineDifferenceColumn;
        private BandedGridColumn lineNotesColumn;
        private BandedGridColumn lineStockSettingsColumn;
        private BandedGridColumn lineResponsibleColumn;
        private BandedGridColumn lineProfitCentreColumn;
        private BandedGridColumn lineAssetColumn;
        private BandedGridColumn lineEmployeeColumn;
        private BandedGridColumn lineCriticalColumn;
        private BandedGridColumn lineStockQtyColumn;
        private BandedGridColumn lineStockCostColumn;
        /// <summary>
        /// Lines view. Only this view gets the blue selection highlight and the Ctrl+C /
        /// Ctrl+Insert copy handlers wired in the constructor.
        /// </summary>
        public BandedGridView gvLines;
        private BandedGridColumn lineMeasureFactorColumn;
        public CheckEdit chIsShowUldApp;
        public SimpleButton btChooseProductBy;
        private SimpleButton btnUldHistory;
        private SimpleButton btnHistory;
        private GridBand lineProductBand;
        private GridBand lineCountBand;
        private GridBand lineCostBand;
        private GridBand lineAccountsBand;
        private GridBand lineStockManagementBand;
        private GridBand bandSeriesDetails;
        private GridBand lineFactorsBand;
        private BandedGridColumn lineMeasureRelationColumn;
        private XtraTabPage distributionTabPage;
        private PanelControl statusPanel;
        private GroupBox optionsGroup;
        private SimpleButton btnSaveDistribution;
        private _btnEdit LocationEdit;
        private _btnEdit ItemEdit;
        private LabelControl sourceLabel;
        private LabelControl targetLabel;
        private SimpleButton btnDeleteRow;
        private SimpleButton btnAddBalanceRow;
        private GridControl distributionGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView distributionGridView;
        private GridColumn itemColumn;
        private RepositoryItemLookUpEdit itemLookUpRepository;
        private GridColumn amountColumn;
        private RepositoryItemCalcEdit amountCalcRepository;
        private LabelControl amountLabel1;
        private CalcEdit tareEdit;
        private LabelControl amountLabel2;
        private LabelControl amountLabel3;
        private CalcEdit TotalEdit;
        private CalcEdit weightEdit;
        private LabelControl amountLabel4;
        private LabelControl amountLabel5;
        private LabelControl amountLabel6;
        private CalcEdit QuantityEdit;
        private LabelControl amountLabel7;
        private LabelControl amountLabel8;
        private CalcEdit AmountEdit;
        private LabelControl amountLabel9;
        private DateEdit weightDateEdit;
        private LabelControl dateLabel1;
        private SimpleButton btnApproveBatch;
        private LabelControl amountLabel10;
        private CalcEdit tareAndWeightEdit;
        private LabelControl amountLabel11;
        private LabelControl amountLabel12;
        private CalcEdit transportEdit;
        private LabelControl amountLabel13;
        private CalcEdit feeEdit;
        private LabelControl amountLabel14;
        private CalcEdit netEdit;
        private LabelControl amountLabel15;
        private CalcEdit discountEdit;
        private LabelControl amountLabel16;
        private CalcEdit grossEdit;
        private LabelControl amountLabel17;
        private CalcEdit vatEdit;
        private LabelControl amountLabel18;
        private CalcEdit feePercentEdit;
        private LabelControl amountLabel19;
        private CalcEdit vatPercentEdit;
        private LabelControl amountLabel20;
        private CalcEdit amountDepEdit;
        private LabelControl amountLabel21;
        private CalcEdit amountTotalEdit;
        private XtraTabPage excludedTabPage;
        private GridControl excludedGrid;
        private BandedGridView excludedGridView;
        private GridBand excludedProductBand;
        private BandedGridColumn excludedCodeColumn;
        private BandedGridColumn excludedBarcodeColumn;
        private BandedGridColumn excludedNameColumn;
        private BandedGridColumn excludedSupplierColumn;
        private BandedGridColumn excludedPriceColumn;
        private BandedGridColumn excludedCurrencyColumn;
        private GridBand excludedCountBand;
        private BandedGridColumn excludedExpectedColumn;
        private BandedGridColumn excludedActualColumn;
        private GridBand excludedBalanceBand;
        private BandedGridColumn excludedUnitCostColumn;
        private BandedGridColumn excludedTotalCostColumn;
        private GridBand excludedWarehouseBand;
        private BandedGridColumn excludedCriticalColumn;
        private BandedGridColumn excludedStockQtyColumn;
        private BandedGridColumn excludedStockCostColumn;
        private GridBand excludedStockManagementBand;
        private BandedGridColumn excludedStockSettingsColumn;
        private BandedGridColumn excludedResponsibleColumn;
        private Panel footerPanel;
        private SimpleButton btnLoadExcluded;
        private SimpleButton btnExportExcluded;
        private LabelControl footerLabel;
        private Panel distributionPanel;
        private System.Windows.Forms.Timer flashTimer;
        private ContextMenuStrip linesContextMenu;
        private ToolStripMenuItem lineHistoryMenuItem;

        /// <summary>
        /// Shared result set. LoadData fills the table named by countTableName inside it and binds
        /// that table to gridControl, so refills replace what the main grid shows.
        /// </summary>
        public DataSet CountData = new DataSet();
        public string full_id = string.Empty;
        /// <summary>
        /// Name of the table inside CountData that the direct load path fills and binds to
        /// gridControl.
        /// </summary>
        private string countTableName = "Head_Sto_Count";
        public string tLines = "Lines_Sto_Count";
        private string excludedTableName = "Lines_Sto_Count_Quants";
        private bool isFirstLoad = true;
        private string summaryTableName = StringTable.bz(1010900073);
        private string folderTableName = StringTable.bz(1010900050);
        private string distributionTableName = StringTable.bz(1010900034);
        private string itemTableName = StringTable.bz(1010900146);


        public FManage()
        {
            // Must run before anything else here, because every following line assigns to controls
            // that InitializeComponent creates. Running them earlier would throw a null reference.
            InitializeComponent();
            // This is a static DevExpress setting, so it turns off threading-problem detection for
            // every DevExpress data controller in the process, not only for this form's grids.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            //Images Load
            btnConfirm.Image = _static.rm.GetObject("btnConfirm") as Image;
            // Images come from the shared resource manager by key. The "as Image" cast leaves a
            // button without an image, rather than throwing, when a key is missing or is not an
            // image.
            btnPrint.Image = _static.rm.GetObject("btPrint") as Image;
            btnExportExcel.Image = _static.rm.GetObject("btZoomOut") as Image;
            btnApplySeries.Image = _static.rm.GetObject("btnAdd") as Image;
            btnDeleteDocument.Image = _static.rm.GetObject("btZoomIn") as Image;
            btnRefresh.Image = _static.rm.GetObject("btZoomIn") as Image;
            btnAddLine.Image = _static.rm.GetObject("btnDelete") as Image;
            btnEditLine.Image = _static.rm.GetObject("btNext") as Image;
            btnDeleteLine.Image = _static.rm.GetObject("btPrev") as Image;
            btnReloadLines.Image = _static.rm.GetObject("btZoomIn") as Image;
            btnExportLines.Image = _static.rm.GetObject("btZoomOut") as Image;
            btChooseProductBy.Image = _static.rm.GetObject("btChooseProductBy") as Image;
            btnUldHistory.Image = _static.rm.GetObject("btFirst") as Image;
            btnHistory.Image = _static.rm.GetObject("btShowExcel") as Image;
            btnApproveBatch.Image = _static.rm.GetObject("btCloseBatal") as Image;
            btnLoadExcluded.Image = _static.rm.GetObject("btZoomIn") as Image;
            btnExportExcluded.Image = _static.rm.GetObject("btZoomOut") as Image;

            // The picker's SQL tail keeps only rows with is_active=1 and sorts them by _code, so
            // inactive warehouses never appear in the list.
            bteWarehouse._moduleName = "Production";
            bteWarehouse._sSQL = "where is_active=1 order by _code";
            bteWarehouse._sViewValue = "ԱՆԲԱՐԻ ԽԻՄԲ. ՀԱՄԱՐ";


            // Whenever the picker raises its topmost event, this form clears its own TopMost flag,
            // so it no longer stays above other windows.
            bteWarehouse._topmost += new _btnEdit.topmost(HideTopMost);
            // Both handlers read the grid from sender, but they are attached only to gvLines here,
            // so other views keep their default styling and copy behaviour.
            gvLines.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(HighlightSelectedCells);
            gvLines.KeyDown += new System.Windows.Forms.KeyEventHandler(CopySelectedCells);

        }

        /// <summary>
        /// Ստուգված է, թե ոչ
        /// </summary>
        public bool is_confirmed
        {
            // Returns the stored flag, which is false after an attempt to lock a document that has
            // an empty full_id.
            get { return confirmed; }
            set
            {
                confirmed = value;
                if (confirmed)
                {
                    // Locking needs a saved document. With an empty full_id the flag is reset to
                    // false and nothing in the UI changes, so assigning true has no visible
                    // effect.
                    if (full_id == string.Empty)
                    {
                        confirmed = false;
                        return;
                    }
                    btnConfirm.Text = "Փոփոխել";
                    btnConfirm.Image = _static.rm.GetObject("btnUnConfirm") as Image;
                    // Only the main count view becomes non-editable here. Line editing is blocked
                    // by disabling the add, edit and delete line buttons below, not by changing
                    // gvLines options.
                    bandedGridView.OptionsBehavior.Editable = false;

                    statusLabel.Text = "Փակված(Ստուգում)";

                    deDate.Properties.ReadOnly = true;
                    cbIsFullDay.Properties.ReadOnly = true;


                    chIsQtyHuvirah.Enabled = false;
                    btChooseProductBy.Enabled = false;
                    chIsShowUldApp.Enabled = false;

                    btnApplySeries.Enabled = false;
                    btnDeleteDocument.Enabled = false;
                    btnAddLine.Enabled = false;
                    btnEditLine.Enabled = false;
                    btnDeleteLine.Enabled = false;
                    btnApproveBatch.Enabled = false;

                    // This is the reverse of the other controls: the distribution save button is
                    // shown only in the locked state, when isEditable is true, and the unlocked
                    // branch always hides it.
                    btnSaveDistribution.Visible = isEditable;
                }
                else
                {
                    // Unlocking without a document id returns before touching the UI. The field is
                    // already false, so the only effect is that no captions or enablement change.
                    if (full_id == string.Empty)
                    {
                        return;
                    }
                    btnConfirm.Text = "Ստուգման փակում";
                    btnConfirm.Image = _static.rm.GetObject("btnConfirm") as Image;

                    // After unlocking, every editing control follows isEditable, so a form that is
                    // not editable stays read-only even when the document is open.
                    bandedGridView.OptionsBehavior.Editable = isEditable;
                    statusLabel.Text = "Փակելու համար կտտացրեք \"Ստուգման փակում\"կոճակին";

                    deDate.Properties.ReadOnly = !isEditable;
                    cbIsFullDay.Properties.ReadOnly = !isEditable;

                    chIsQtyHuvirah.Enabled = isEditable;
                    btChooseProductBy.Enabled = isEditable;
                    chIsShowUldApp.Enabled = isEditable;

                    btnApplySeries.Enabled = isEditable;
                    btnDeleteDocument.Enabled = isEditable;
                    btnAddLine.Enabled = isEditable;
                    btnEditLine.Enabled = isEditable;
                    btnDeleteLine.Enabled = isEditable;
                    // The batch-approve button follows isBatlah instead of isEditable, so it can
                    // be enabled or disabled independently of the other editing buttons.
                    btnApproveBatch.Enabled = isBatlah;

                    btnSaveDistribution.Visible = false;
                }
            }
        }

        /// <summary>
        /// Handler for the warehouse picker's topmost event. It only drops this form's TopMost
        /// flag.
        /// </summary>
        private void HideTopMost()
        {
            this.TopMost = false;
        }

        /// <summary>
        /// Builds clipboard text from the selected cells of gv: cells of a row are joined with tabs
        /// and rows with "\n". For example, selected cells showing "12","Apple" in one row and "7"
        /// in the next give "12\tApple\n7". It uses display text, so the grid's formatting is
        /// copied as shown.
        /// </summary>
        private string GetSelectedCellsText(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            string st = "";
            string rowData;
            for (int i = 0; i < gv.SelectedRowsCount; i++)
            {
                var row = gv.GetSelectedRows()[i];
                rowData = string.Empty;
                foreach (var item in gv.GetSelectedCells(row))
                {
                    rowData += (rowData != string.Empty ? "\t" : string.Empty) + gv.GetRowCellDisplayText(row, item);
                }

                // Rows are separated by a bare "\n", not "\r\n", and no trailing newline is added
                // after the last row.
                st += (st != string.Empty ? "\n" : string.Empty) + rowData;
            }
            return st;
        }

        /// <summary>
        /// RowCellStyle handler that paints each selected cell blue with white text. Because it
        /// checks selection on the sender view, it applies to whichever GridView it is attached to.
        /// </summary>
        private void HighlightSelectedCells(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Copies the selected cells as tab-separated text on Ctrl+C or Ctrl+Insert.
        /// </summary>
        private void CopySelectedCells(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Control)
            {
                if (e.KeyCode == Keys.C || (e.KeyCode == Keys.Insert))
                {
                    // Skipped while a cell editor is active, so copying inside an editor keeps the
                    // editor's own text-copy behaviour.
                    if (!gv.IsEditing)
                    {
                        // Replaces the clipboard content. Setting Handled stops the grid from also
                        // running its default copy for the same keystroke.
                        Clipboard.SetDataObject(GetSelectedCellsText(gv));
                        e.Handled = true;
                    }
                }

            }
        }

        /// <summary>
        /// Թարմացնում է փաստաթուղթը տվյալներով
        /// </summary>
        private void ReloadData()
        {
            // Reloads through the loading form without a transaction.
            LoadData(null, true);
        }
        /// <summary>
        /// Թարմացնում է փաստաթուղթը տվյալներով
        /// </summary>
        /// <param name="transaction">Տրանզակցիա</param>
        private void LoadDataInTransaction(SqlTransaction transaction)
        {
            // Same loading-form reload, but the given transaction is carried to the load callbacks
            // through LoadContext.
            LoadData(transaction, true);
        }
        /// <summary>
        /// Թարմացնում է փաստաթուղթը տվյալներով
        /// </summary>
        /// <param name="transaction">Տրանզակցիա</param>
        /// <param name="Loadingform">Օգտագործվե՞լ է արդյոք LoadingForm-ը</param>
        private void LoadData(SqlTransaction transaction, bool Loadingform)
        {
            // The context carries this form and the optional transaction into the RunLoad and
            // LoadSucceeded callbacks, which the loading form invokes.
            LoadContext context = new LoadContext();
            context.Form = this;
            context.Transaction = transaction;

            // The grid is unbound before any refill of CountData. This method rebinds it only in
            // the direct branch; in the loading-form branch it does not rebind the grid itself.
            gridControl.DataSource = null;
            if (Loadingform)
            {
                // context.RunLoad is passed as the process to run and context.LoadSucceeded as the
                // action for a successful run, so the work and the follow-up share the same
                // context.
                ShowLoading(new FLoadingForm.TheProcess(context.RunLoad), new FLoadingForm.TheActionIfSucceed(context.LoadSucceeded));
            }
            else
            {
                // Parameters are queued on DBRes before Fill runs: the warehouse id from the
                // picker, the date, the document id and the series flag.
                DBRes.AddParam(new SqlParameter("@BatchHEdId", SqlDbType.Int)).Value = bteWarehouse._choosed_id;
                DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = deDate.EditValue;
                DBRes.AddParam(new SqlParameter("@strFullId", SqlDbType.NVarChar)).Value = full_id;
                // True when btChooseProductBy is hidden, false when it is visible.
                DBRes.AddParam(new SqlParameter("@is_show_series", SqlDbType.Bit)).Value = !btChooseProductBy.Visible;
                // The SQL text is the "sto_counting" resource read for the culture returned by
                // StringTable.bz(1010908719). It fills the countTableName table of CountData as
                // plain text on Conn within the context's transaction, which is null when none was
                // given.
                DBRes.Fill(CountData, UiStrings.GetResourceManager().GetString("sto_counting", CultureInfo.GetCultureInfo(StringTable.bz(1010908719))), countTableName, CommandType.Text, false, Conn, context.Transaction);
                // Rebinds the main grid to the refreshed table, undoing the unbinding done at the
                // start of this method.
                gridControl.DataSource = CountData.Tables[countTableName];
            }
        }
    }
}
