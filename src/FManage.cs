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
        private bool confirmed;
        public bool is_use_series;
        public int[] initial_categ_ids;

        private int flashCount;

        private IContainer components;
        private PanelControl topPanel;
        private LabelControl lblDocNumber;
        private LabelControl titleLabel;
        private SimpleButton btnRefreshBatch;
        private GridControl gridControl;
        private SimpleButton refreshButton;
        public _btnEdit bteWarehouse;
        private RepositoryItemCalcEdit quantityRepository;
        private BandedGridView bandedGridView;
        private BandedGridColumn codeColumn;
        private BandedGridColumn nameColumn;
        private BandedGridColumn unitColumn;
        private BandedGridColumn qtyColumn;
        private BandedGridColumn weightColumn;
        private BandedGridColumn amountColumn;
        private BandedGridColumn priceColumn;
        private BandedGridColumn remarkColumn;
        private BandedGridColumn totalColumn;
        private BandedGridColumn dateColumn;
        private BandedGridColumn batchColumn;
        private BandedGridColumn lotColumn;
        private SimpleButton openButton;
        private SimpleButton btnAddLine;
        private BandedGridColumn expiryColumn;
        private SimpleButton btnDeleteLine;
        private BandedGridColumn locationColumn;
        private BandedGridColumn supplierColumn;
        private XtraTabControl mainTabControl;
        private XtraTabPage linesTabPage;
        private PanelControl linesPanel;
        private LabelControl linesLabel;
        private LookUpEdit lookUpCounterpart;
        private BandedGridColumn warehouseCodeColumn;
        private BandedGridColumn warehouseNameColumn;
        private BandedGridColumn statusColumn;
        private BandedGridColumn checkColumn;
        private RepositoryItemCalcEdit totalRepository;
        private SimpleButton addButton;
        private GridBand headerBand;
        private GridBand detailBand;
        private GridBand summaryBand;
        private GridBand bandSeries;
        private GridBand noteBand;
        private BandedGridColumn noteColumn;
        private BandedGridColumn signatureColumn;
        public DateEdit deDate;
        public ComboBoxEdit cbIsFullDay;
        private LabelControl infoLabel;
        private XtraTabPage secondTabPage;
        private GridControl secondGrid;
        private Panel secondPanel;
        private SimpleButton btnAddItems;
        private SimpleButton btnRemoveItems;
        private SimpleButton btnClearLines;
        private SimpleButton cancelButton;
        private SimpleButton exportButton;
        private SimpleButton btnSyncDm;
        private SimpleButton previewButton;
        public CheckEdit chIsQtyHuvirah;
        private BandedGridColumn detailColumn1;
        private BandedGridColumn detailColumn2;
        private BandedGridColumn detailColumn3;
        private BandedGridColumn detailColumn4;
        private BandedGridColumn detailColumn5;
        private BandedGridColumn detailColumn6;
        private BandedGridColumn detailColumn7;
        private BandedGridColumn detailColumn8;
        private BandedGridColumn detailColumn9;
        private BandedGridColumn detailColumn10;
        private BandedGridColumn detailColumn11;
        private BandedGridColumn detailColumn12;
        private BandedGridColumn detailColumn13;
        private BandedGridColumn detailColumn14;
        private BandedGridColumn detailColumn15;
        private BandedGridColumn detailColumn16;
        private BandedGridColumn detailColumn17;
        public BandedGridView gvLines;
        private BandedGridColumn detailColumn18;
        public CheckEdit chIsShowUldApp;
        public SimpleButton btChooseProductBy;
        private SimpleButton chooseButton;
        private SimpleButton filterButton;
        private GridBand filterBand1;
        private GridBand filterBand2;
        private GridBand filterBand3;
        private GridBand filterBand4;
        private GridBand filterBand5;
        private GridBand bandSeriesDetails;
        private GridBand filterBand7;
        private BandedGridColumn filterColumn;
        private XtraTabPage ErrorTabPage;
        private PanelControl thirdPanel;
        private GroupBox optionsGroup;
        private SimpleButton applyButton;
        private _btnEdit LocationEdit;
        private _btnEdit ItemEdit;
        private LabelControl sourceLabel;
        private LabelControl targetLabel;
        private SimpleButton resetButton;
        private SimpleButton closeButton;
        private GridControl thirdGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ItemsGridView;
        private GridColumn thirdColumn1;
        private RepositoryItemLookUpEdit thirdLookUpRepository;
        private GridColumn thirdColumn2;
        private RepositoryItemCalcEdit thirdCalcRepository;
        private LabelControl amountLabel1;
        private CalcEdit amountEdit1;
        private LabelControl amountLabel2;
        private LabelControl amountLabel3;
        private CalcEdit TotalEdit;
        private CalcEdit amountEdit3;
        private LabelControl amountLabel4;
        private LabelControl amountLabel5;
        private LabelControl amountLabel6;
        private CalcEdit QuantityEdit;
        private LabelControl amountLabel7;
        private LabelControl amountLabel8;
        private CalcEdit AmountEdit;
        private LabelControl amountLabel9;
        private DateEdit fromDateEdit;
        private LabelControl dateLabel1;
        private SimpleButton btnApproveBatch;
        private LabelControl amountLabel10;
        private CalcEdit amountEdit6;
        private LabelControl amountLabel11;
        private LabelControl amountLabel12;
        private CalcEdit amountEdit7;
        private LabelControl amountLabel13;
        private CalcEdit amountEdit8;
        private LabelControl amountLabel14;
        private CalcEdit amountEdit9;
        private LabelControl amountLabel15;
        private CalcEdit amountEdit10;
        private LabelControl amountLabel16;
        private CalcEdit amountEdit11;
        private LabelControl amountLabel17;
        private CalcEdit amountEdit12;
        private LabelControl amountLabel18;
        private CalcEdit amountEdit13;
        private LabelControl amountLabel19;
        private CalcEdit amountEdit14;
        private LabelControl amountLabel20;
        private CalcEdit amountEdit15;
        private LabelControl amountLabel21;
        private CalcEdit amountEdit16;
        private XtraTabPage fourthTabPage;
        private GridControl DataGrid;
        private BandedGridView fourthGridView;
        private GridBand fourthBand1;
        private BandedGridColumn fourthColumn1;
        private BandedGridColumn fourthColumn2;
        private BandedGridColumn fourthColumn3;
        private BandedGridColumn fourthColumn4;
        private BandedGridColumn fourthColumn5;
        private BandedGridColumn fourthColumn6;
        private GridBand fourthBand2;
        private BandedGridColumn fourthColumn7;
        private BandedGridColumn fourthColumn8;
        private GridBand fourthBand3;
        private BandedGridColumn fourthColumn9;
        private BandedGridColumn fourthColumn10;
        private GridBand fourthBand4;
        private BandedGridColumn fourthColumn11;
        private BandedGridColumn fourthColumn12;
        private BandedGridColumn fourthColumn13;
        private GridBand fourthBand5;
        private BandedGridColumn fourthColumn14;
        private BandedGridColumn fourthColumn15;
        private Panel footerPanel;
        private SimpleButton exitButton;
        private SimpleButton helpButton;
        private LabelControl footerLabel;
        private Panel contextPanel;
        private System.Windows.Forms.Timer flashTimer;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem copyMenuItem;

        public DataSet CountData = new DataSet();
        public string full_id = string.Empty;
        private string countTableName = "Head_Sto_Count";
        public string tLines = "Lines_Sto_Count";
        private string listTableName = "Lines_Sto_Count_Quants";
        private bool isFirstLoad = true;
        private string detailTableName = StringTable.bz(1010900073);
        private string headerTableName = StringTable.bz(1010900050);
        private string CountTableName = StringTable.bz(1010900034);
        private string ItemTableName = StringTable.bz(1010900146);


        public FManage()
        {
            InitializeComponent();
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            //Images Load
            btnRefreshBatch.Image = _static.rm.GetObject("btnConfirm") as Image;
            refreshButton.Image = _static.rm.GetObject("btPrint") as Image;
            openButton.Image = _static.rm.GetObject("btZoomOut") as Image;
            btnAddLine.Image = _static.rm.GetObject("btnAdd") as Image;
            addButton.Image = _static.rm.GetObject("btZoomIn") as Image;
            previewButton.Image = _static.rm.GetObject("btZoomIn") as Image;
            btnRemoveItems.Image = _static.rm.GetObject("btnDelete") as Image;
            btnAddItems.Image = _static.rm.GetObject("btNext") as Image;
            btnClearLines.Image = _static.rm.GetObject("btPrev") as Image;
            cancelButton.Image = _static.rm.GetObject("btZoomIn") as Image;
            exportButton.Image = _static.rm.GetObject("btZoomOut") as Image;
            btChooseProductBy.Image = _static.rm.GetObject("btChooseProductBy") as Image;
            chooseButton.Image = _static.rm.GetObject("btFirst") as Image;
            filterButton.Image = _static.rm.GetObject("btShowExcel") as Image;
            btnApproveBatch.Image = _static.rm.GetObject("btCloseBatal") as Image;
            exitButton.Image = _static.rm.GetObject("btZoomIn") as Image;
            helpButton.Image = _static.rm.GetObject("btZoomOut") as Image;

            bteWarehouse._moduleName = "Production";
            bteWarehouse._sSQL = "where is_active=1 order by _code";
            bteWarehouse._sViewValue = "ԱՆԲԱՐԻ ԽԻՄԲ. ՀԱՄԱՐ";


            bteWarehouse._topmost += new _btnEdit.topmost(HideTopMost);
            gvLines.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(HighlightSelectedCells);
            gvLines.KeyDown += new System.Windows.Forms.KeyEventHandler(CopySelectedCells);

        }

        /// <summary>
        /// Ստուգված է, թե ոչ
        /// </summary>
        public bool is_confirmed
        {
            get { return confirmed; }
            set
            {
                confirmed = value;
                if (confirmed)
                {
                    if (full_id == string.Empty)
                    {
                        confirmed = false;
                        return;
                    }
                    btnRefreshBatch.Text = "Փոփոխել";
                    btnRefreshBatch.Image = _static.rm.GetObject("btnUnConfirm") as Image;
                    bandedGridView.OptionsBehavior.Editable = false;

                    lblDocNumber.Text = "Փակված(Ստուգում)";

                    deDate.Properties.ReadOnly = true;
                    cbIsFullDay.Properties.ReadOnly = true;


                    chIsQtyHuvirah.Enabled = false;
                    btChooseProductBy.Enabled = false;
                    chIsShowUldApp.Enabled = false;

                    btnAddLine.Enabled = false;
                    addButton.Enabled = false;
                    btnRemoveItems.Enabled = false;
                    btnAddItems.Enabled = false;
                    btnClearLines.Enabled = false;
                    btnApproveBatch.Enabled = false;

                    applyButton.Visible = isEditable;
                }
                else
                {
                    if (full_id == string.Empty)
                    {
                        return;
                    }
                    btnRefreshBatch.Text = "Ստուգման փակում";
                    btnRefreshBatch.Image = _static.rm.GetObject("btnConfirm") as Image;

                    bandedGridView.OptionsBehavior.Editable = isEditable;
                    lblDocNumber.Text = "Փակելու համար կտտացրեք \"Ստուգման փակում\"կոճակին";

                    deDate.Properties.ReadOnly = !isEditable;
                    cbIsFullDay.Properties.ReadOnly = !isEditable;

                    chIsQtyHuvirah.Enabled = isEditable;
                    btChooseProductBy.Enabled = isEditable;
                    chIsShowUldApp.Enabled = isEditable;

                    btnAddLine.Enabled = isEditable;
                    addButton.Enabled = isEditable;
                    btnRemoveItems.Enabled = isEditable;
                    btnAddItems.Enabled = isEditable;
                    btnClearLines.Enabled = isEditable;
                    btnApproveBatch.Enabled = isBatlah;

                    applyButton.Visible = false;
                }
            }
        }

        private void HideTopMost()
        {
            this.TopMost = false;
        }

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

                st += (st != string.Empty ? "\n" : string.Empty) + rowData;
            }
            return st;
        }

        private void HighlightSelectedCells(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
            }
        }

        private void CopySelectedCells(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Control)
            {
                if (e.KeyCode == Keys.C || (e.KeyCode == Keys.Insert))
                {
                    if (!gv.IsEditing)
                    {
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
            LoadData(null, true);
        }
        /// <summary>
        /// Թարմացնում է փաստաթուղթը տվյալներով
        /// </summary>
        /// <param name="transaction">Տրանզակցիա</param>
        private void LoadDataInTransaction(SqlTransaction transaction)
        {
            LoadData(transaction, true);
        }
        /// <summary>
        /// Թարմացնում է փաստաթուղթը տվյալներով
        /// </summary>
        /// <param name="transaction">Տրանզակցիա</param>
        /// <param name="Loadingform">Օգտագործվե՞լ է արդյոք LoadingForm-ը</param>
        private void LoadData(SqlTransaction transaction, bool Loadingform)
        {
            LoadContext context = new LoadContext();
            context.Form = this;
            context.Transaction = transaction;

            gridControl.DataSource = null;
            if (Loadingform)
            {
                ShowLoading(new FLoadingForm.TheProcess(context.RunLoad), new FLoadingForm.TheActionIfSucceed(context.LoadSucceeded));
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@BatchHEdId", SqlDbType.Int)).Value = bteWarehouse._choosed_id;
                DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = deDate.EditValue;
                DBRes.AddParam(new SqlParameter("@strFullId", SqlDbType.NVarChar)).Value = full_id;
                DBRes.AddParam(new SqlParameter("@is_show_series", SqlDbType.Bit)).Value = !btChooseProductBy.Visible;
                DBRes.Fill(CountData, UiStrings.GetResourceManager().GetString("sto_counting", CultureInfo.GetCultureInfo(StringTable.bz(1010908719))), countTableName, CommandType.Text, false, Conn, context.Transaction);
                gridControl.DataSource = CountData.Tables[countTableName];
            }
        }
    }
}
