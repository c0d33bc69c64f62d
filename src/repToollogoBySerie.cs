/*
 * Prints a landscape A4 list of products grouped under categories, with per-group and whole-report
 * totals, from the typed dataset dataSet1. The layout is built once in the constructor, and the
 * data is loaded in Report_BeforePrint on every print. That handler sets the company label, loads
 * the category and product tables from SQL, and then adds rows from the caller's dt table. Callers
 * set dt, IsShowUldegdel and the public lbWarehouse and lbDate labels before printing, because the
 * handler reads the first two and never writes the labels.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;

namespace Sto_Counting {
    public class repToollogoBySerie : DevExpress.XtraReports.UI.XtraReport {

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPage;
        private DevExpress.XtraReports.UI.XRLabel lbTitle;
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow tableHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader3;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader4;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader5;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader6;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader7;
        private DevExpress.XtraReports.UI.XRLabel lbWarehouseCaption;
        private DevExpress.XtraReports.UI.XRLabel lbDateCaption;
        private DevExpress.XtraReports.UI.XRTable tableCategory;
        private DevExpress.XtraReports.UI.XRTableRow tableCategoryRow;
        private DevExpress.XtraReports.UI.XRTableCell cellCategoryName;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand DetailProduct;
        private DevExpress.XtraReports.UI.XRTable tableProduct;
        private DevExpress.XtraReports.UI.XRTableRow tableProductRow;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct1;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct3;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct4;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct5;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct6;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct7;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter;
        private DevExpress.XtraReports.UI.XRTable tableGroupFooter;
        private DevExpress.XtraReports.UI.XRTableRow tableGroupFooterRow;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotal1;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotal2;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotal3;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotal4;
        private DevExpress.XtraReports.UI.XRTable tableReportFooter;
        private DevExpress.XtraReports.UI.XRTableRow tableReportFooterRow;
        private DevExpress.XtraReports.UI.XRTableCell cellReportTotal1;
        private DevExpress.XtraReports.UI.XRTableCell cellReportTotal2;
        private DevExpress.XtraReports.UI.XRTableCell cellReportTotal3;
        private DevExpress.XtraReports.UI.XRTableCell cellReportTotal4;
        private DevExpress.XtraReports.UI.XRLabel lbSignature2;
        private DevExpress.XtraReports.UI.XRLabel lbSignature1;
        private DataSet1 dataSet1;
        private DevExpress.XtraReports.UI.XRLabel lbCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lbCompanyCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellReportTotal8;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotal8;
        /// <summary>
        /// Public so the caller can set the warehouse text; Report_BeforePrint leaves it alone, so
        /// an unset label prints its designer text.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lbWarehouse;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct2;
        /// <summary>
        /// Public for the same reason as lbWarehouse: the caller supplies the date text.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lbDate;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader8;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader10;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader11;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct8;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct10;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct11;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader9;
        private DevExpress.XtraReports.UI.XRTableCell cellReportTotal5;
        private DevExpress.XtraReports.UI.XRTableCell cellReportTotal6;
        private DevExpress.XtraReports.UI.XRTableCell cellReportTotal7;
        private DevExpress.XtraReports.UI.XRTableCell cellProduct9;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotal5;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotal6;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupTotal7;

        /// <summary>
        /// Only builds the bands and controls; no data is read until the report prints.
        /// </summary>
        public repToollogoBySerie() {
            InitializeComponent();
        }


            /// <summary>
            /// When false, each product row built from dt leaves its UldegdelToo, hekendun and
            /// HuweenDun columns unassigned.
            /// </summary>
            public bool IsShowUldegdel = true;
            /// <summary>
            /// Supplies the rows appended to the category and product tables. Each row must carry
            /// every column the two loops read, or the DataRow indexer throws.
            /// </summary>
            public System.Data.DataTable dt = new System.Data.DataTable();

        /// <summary>
        /// Runs on each print. Clearing dataSet1 first stops a second print from stacking a second
        /// copy of every row.
        /// </summary>
        void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            dataSet1.Clear();

            System.Data.DataSet companyDS = new System.Data.DataSet();
            // Only the first company row's name is used. With no rows, lbCompanyName keeps its
            // designer text.
            PluginInterface.FormPlugin.DBRes.Fill(companyDS, "", Sooraiavarlaga.TableName.CompanyName);
            if(companyDS.Tables[Sooraiavarlaga.TableName.CompanyName].Rows.Count > 0)
                lbCompanyName.Text = companyDS.Tables[Sooraiavarlaga.TableName.CompanyName].Rows[0][StringTable.bz(1010901915)].ToString();

            // Loads every category so the types found in dt can be matched against existing cID
            // values below.
            System.Data.SqlClient.SqlDataAdapter adapter1 = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM [" + Sooraiavarlaga.TableName.produtTypes + "]", PluginInterface.FormPlugin.DBRes.conn);
            // Exceptions from Fill are swallowed. The category table then holds whatever was read,
            // and the loop below still adds categories from dt.
            try
            {
                adapter1.Fill(dataSet1.category);
            }
            catch(Exception ex)
            {}
            
            adapter1.Dispose();

		    // Empty product types are matched as cID 0. For example, two dt rows with empty types
		    // both build the filter "cID=0". The first adds a category with cID 0 when none
		    // exists, and the second finds it and adds nothing, so each type gets at most one
		    // category.
		    foreach (DataRow dritem in dt.Rows) {
                  if(dataSet1.category.Select("cID=" + ((dritem[Sooraiavarlaga.FieldsName.productType].ToString() == String.Empty) ? "0" : dritem[Sooraiavarlaga.FieldsName.productType].ToString())).Length == 0)
                       {
                           DataSet1.categoryRow drX = dataSet1.category.NewcategoryRow();
                           // NULL-listed or empty types are stored as 0, the same value the filter
                           // above uses, so later rows of that type match this row.
                           if(!PluginInterface.FormPlugin.NULL.Contains(dritem[Sooraiavarlaga.FieldsName.productType]) && dritem[Sooraiavarlaga.FieldsName.productType].ToString() != String.Empty) drX["cID"] = dritem[Sooraiavarlaga.FieldsName.productType]; else  drX["cID"] = 0; 
                           // The category name comes from the dt row's TYPENAME column.
                           drX[StringTable.bz(1010901915)] = dritem["TYPENAME"];
                           dataSet1.category.AddcategoryRow(drX);
                       }
            }

            // Products read from SQL stay in the table, and the rows from dt are appended after
            // them, so both sets print.
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM [" + Sooraiavarlaga.TableName.Catalog + "]", PluginInterface.FormPlugin.DBRes.conn);

            // As with categories, a failing Fill is swallowed and the report prints with only the
            // rows from dt.
            try
            {
                adapter.Fill(dataSet1.product);
            }
            catch(Exception ex)
            {}
            adapter.Dispose();

		    // Builds one product row per dt row. The type uses the same 0 fallback as the category
		    // loop, so every product's type has a matching category cID.
		    foreach (DataRow dritem in dt.Rows) {
            DataSet1.productRow dr = dataSet1.product.NewproductRow();
            dr["CatalogID"] = dritem["CatalogID"];
            dr["CatalogNomer"] = dritem["CatalogNomer"];
            if(!PluginInterface.FormPlugin.NULL.Contains(dritem[Sooraiavarlaga.FieldsName.productType]) && dritem[Sooraiavarlaga.FieldsName.productType].ToString() != String.Empty) dr[Sooraiavarlaga.FieldsName.productType] = dritem[Sooraiavarlaga.FieldsName.productType]; else  dr[Sooraiavarlaga.FieldsName.productType] = 0; 
            dr[StringTable.bz(1010901915)] = dritem[StringTable.bz(1010901915)];
            dr["hekenToo"] = dritem["hekenToo"];
            dr["HuweenToo"] = dritem["HuweenToo"];
            // The remaining-quantity columns are copied only when IsShowUldegdel is set. Note the
            // lowercase source column uldegdeltoo feeding UldegdelToo.
            if(IsShowUldegdel) {
                dr["UldegdelToo"] = dritem["uldegdeltoo"];
                dr["hekendun"] = dritem["hekendun"];
                dr["HuweenDun"] = dritem["HuweenDun"];
            } 
            dr["uriltQtn"] = dritem["uriltQtn"];
            dr["usediinTooPrice"] = dritem["usediinTooPrice"];
            dr[StringTable.bz(1010903234)] = dritem[StringTable.bz(1010903234)];
dataSet1.product.AddproductRow(dr);
            }

        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets XtraReport
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all bands, tables, bindings and summaries, then hooks BeforePrint last.
        /// Summaries with Running Group restart for each category's GroupFooter, while those with
        /// Running Report cover every product. The first total cell in each footer counts rows, and
        /// the rest sum their bound columns.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary summary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summary8 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableCategory = new DevExpress.XtraReports.UI.XRTable();
            this.tableCategoryRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCategoryName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lbCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCompanyCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lbWarehouse = new DevExpress.XtraReports.UI.XRLabel();
            this.lbWarehouseCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.tableHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lbSignature2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSignature1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableReportFooter = new DevExpress.XtraReports.UI.XRTable();
            this.tableReportFooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellReportTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReportTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReportTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReportTotal4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReportTotal8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfoPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailProduct = new DevExpress.XtraReports.UI.DetailBand();
            this.tableProduct = new DevExpress.XtraReports.UI.XRTable();
            this.tableProductRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellProduct1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tableGroupFooter = new DevExpress.XtraReports.UI.XRTable();
            this.tableGroupFooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotal4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotal8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataSet1 = new DataSet1();
            this.cellHeader9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProduct9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotal5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotal6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupTotal7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReportTotal5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReportTotal6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReportTotal7 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tableCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableReportFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableCategory});
            this.Detail.HeightF = 20F;
            this.Detail.Name = StringTable.bz(1010949812);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableCategory
            // 
            this.tableCategory.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableCategory.Name = StringTable.bz(1010949799);
            this.tableCategory.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableCategoryRow});
            this.tableCategory.SizeF = new System.Drawing.SizeF(1089.172F, 20F);
            // 
            // tableCategoryRow
            // 
            this.tableCategoryRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCategoryName});
            this.tableCategoryRow.Name = StringTable.bz(1010949776);
            this.tableCategoryRow.Weight = 0.8D;
            // 
            // cellCategoryName
            // 
            this.cellCategoryName.BorderColor = System.Drawing.Color.Silver;
            this.cellCategoryName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellCategoryName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010949875))});
            this.cellCategoryName.Font = new System.Drawing.Font(StringTable.bz(1010949863), 11F, System.Drawing.FontStyle.Bold);
            this.cellCategoryName.Name = StringTable.bz(1010949833);
            this.cellCategoryName.StylePriority.UseBorderColor = false;
            this.cellCategoryName.StylePriority.UseBorders = false;
            this.cellCategoryName.StylePriority.UseFont = false;
            this.cellCategoryName.StylePriority.UseTextAlignment = false;
            this.cellCategoryName.Text = StringTable.bz(1010949833);
            this.cellCategoryName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellCategoryName.Weight = 2.9999999999999996D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 43F;
            this.TopMargin.Name = StringTable.bz(1010949432);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 42F;
            this.BottomMargin.Name = StringTable.bz(1010949416);
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCompanyName,
            this.lbCompanyCaption,
            this.lbWarehouse,
            this.lbWarehouseCaption,
            this.lbDate,
            this.lbDateCaption,
            this.tableHeader,
            this.lbTitle});
            this.ReportHeader.HeightF = 93.16664F;
            this.ReportHeader.Name = StringTable.bz(1010949405);
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.Font = new System.Drawing.Font(StringTable.bz(1010949863), 11F, System.Drawing.FontStyle.Bold);
            this.lbCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(163.0417F, 27.16664F);
            this.lbCompanyName.Name = StringTable.bz(1010949378);
            this.lbCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbCompanyName.SizeF = new System.Drawing.SizeF(388.0001F, 23F);
            this.lbCompanyName.StylePriority.UseFont = false;
            this.lbCompanyName.StylePriority.UsePadding = false;
            this.lbCompanyName.StylePriority.UseTextAlignment = false;
            this.lbCompanyName.Text = StringTable.bz(1010949490);
            this.lbCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbCompanyCaption
            // 
            this.lbCompanyCaption.Font = new System.Drawing.Font(StringTable.bz(1010949863), 11F);
            this.lbCompanyCaption.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 27.16664F);
            this.lbCompanyCaption.Name = StringTable.bz(1010949477);
            this.lbCompanyCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCompanyCaption.SizeF = new System.Drawing.SizeF(153.0417F, 23F);
            this.lbCompanyCaption.StylePriority.UseFont = false;
            this.lbCompanyCaption.StylePriority.UseTextAlignment = false;
            this.lbCompanyCaption.Text = StringTable.bz(1010949462);
            this.lbCompanyCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbWarehouse
            // 
            this.lbWarehouse.Font = new System.Drawing.Font(StringTable.bz(1010949863), 11F, System.Drawing.FontStyle.Bold);
            this.lbWarehouse.LocationFloat = new DevExpress.Utils.PointFloat(779.8988F, 27.16664F);
            this.lbWarehouse.Name = StringTable.bz(1010949559);
            this.lbWarehouse.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbWarehouse.SizeF = new System.Drawing.SizeF(303.1012F, 23F);
            this.lbWarehouse.StylePriority.UseFont = false;
            this.lbWarehouse.StylePriority.UsePadding = false;
            this.lbWarehouse.StylePriority.UseTextAlignment = false;
            this.lbWarehouse.Text = StringTable.bz(1010949541);
            this.lbWarehouse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbWarehouseCaption
            // 
            this.lbWarehouseCaption.Font = new System.Drawing.Font(StringTable.bz(1010949863), 11F);
            this.lbWarehouseCaption.LocationFloat = new DevExpress.Utils.PointFloat(585.1071F, 27.16664F);
            this.lbWarehouseCaption.Name = StringTable.bz(1010949512);
            this.lbWarehouseCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbWarehouseCaption.SizeF = new System.Drawing.SizeF(194.7917F, 23F);
            this.lbWarehouseCaption.StylePriority.UseFont = false;
            this.lbWarehouseCaption.StylePriority.UseTextAlignment = false;
            this.lbWarehouseCaption.Text = StringTable.bz(1010949625);
            this.lbWarehouseCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDate
            // 
            this.lbDate.Font = new System.Drawing.Font(StringTable.bz(1010949863), 11F, System.Drawing.FontStyle.Bold);
            this.lbDate.LocationFloat = new DevExpress.Utils.PointFloat(684.9167F, 0F);
            this.lbDate.Name = StringTable.bz(1010949580);
            this.lbDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbDate.SizeF = new System.Drawing.SizeF(121.875F, 23F);
            this.lbDate.StylePriority.UseFont = false;
            this.lbDate.StylePriority.UsePadding = false;
            this.lbDate.StylePriority.UseTextAlignment = false;
            this.lbDate.Text = StringTable.bz(1010949183);
            this.lbDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbDateCaption
            // 
            this.lbDateCaption.Font = new System.Drawing.Font(StringTable.bz(1010949863), 11F);
            this.lbDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(531.875F, 0F);
            this.lbDateCaption.Name = StringTable.bz(1010949166);
            this.lbDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDateCaption.SizeF = new System.Drawing.SizeF(153.0417F, 23F);
            this.lbDateCaption.StylePriority.UseFont = false;
            this.lbDateCaption.StylePriority.UseTextAlignment = false;
            this.lbDateCaption.Text = StringTable.bz(1010949151);
            this.lbDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tableHeader
            // 
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.16664F);
            this.tableHeader.Name = StringTable.bz(1010949232);
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableHeaderRow});
            this.tableHeader.SizeF = new System.Drawing.SizeF(1089.171F, 40F);
            // 
            // tableHeaderRow
            // 
            this.tableHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeader1,
            this.cellHeader2,
            this.cellHeader3,
            this.cellHeader4,
            this.cellHeader5,
            this.cellHeader6,
            this.cellHeader7,
            this.cellHeader8,
            this.cellHeader9,
            this.cellHeader10,
            this.cellHeader11});
            this.tableHeaderRow.Name = StringTable.bz(1010949217);
            this.tableHeaderRow.Weight = 1.6D;
            // 
            // cellHeader1
            // 
            this.cellHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader1.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader1.Name = StringTable.bz(1010949207);
            this.cellHeader1.StylePriority.UseBorders = false;
            this.cellHeader1.StylePriority.UseFont = false;
            this.cellHeader1.StylePriority.UseTextAlignment = false;
            this.cellHeader1.Text = StringTable.bz(1010949188);
            this.cellHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader1.Weight = 0.5124835617342662D;
            // 
            // cellHeader2
            // 
            this.cellHeader2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader2.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader2.Name = StringTable.bz(1010949281);
            this.cellHeader2.StylePriority.UseBorders = false;
            this.cellHeader2.StylePriority.UseFont = false;
            this.cellHeader2.StylePriority.UseTextAlignment = false;
            this.cellHeader2.Text = StringTable.bz(1010949269);
            this.cellHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader2.Weight = 0.4730617401982696D;
            // 
            // cellHeader3
            // 
            this.cellHeader3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader3.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader3.Name = StringTable.bz(1010949370);
            this.cellHeader3.StylePriority.UseBorders = false;
            this.cellHeader3.StylePriority.UseFont = false;
            this.cellHeader3.StylePriority.UseTextAlignment = false;
            this.cellHeader3.Text = StringTable.bz(1010949359);
            this.cellHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader3.Weight = 0.7095925907220131D;
            // 
            // cellHeader4
            // 
            this.cellHeader4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader4.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader4.Name = StringTable.bz(1010949322);
            this.cellHeader4.StylePriority.UseBorders = false;
            this.cellHeader4.StylePriority.UseFont = false;
            this.cellHeader4.StylePriority.UseTextAlignment = false;
            this.cellHeader4.Text = StringTable.bz(1010836287);
            this.cellHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader4.Weight = 0.3057647368517225D;
            // 
            // cellHeader5
            // 
            this.cellHeader5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader5.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader5.Name = StringTable.bz(1010836256);
            this.cellHeader5.StylePriority.UseBorders = false;
            this.cellHeader5.StylePriority.UseFont = false;
            this.cellHeader5.StylePriority.UseTextAlignment = false;
            this.cellHeader5.Text = StringTable.bz(1010836245);
            this.cellHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader5.Weight = 0.34398534501626055D;
            // 
            // cellHeader6
            // 
            this.cellHeader6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader6.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader6.Name = StringTable.bz(1010836350);
            this.cellHeader6.StylePriority.UseBorders = false;
            this.cellHeader6.StylePriority.UseFont = false;
            this.cellHeader6.StylePriority.UseTextAlignment = false;
            this.cellHeader6.Text = StringTable.bz(1010836323);
            this.cellHeader6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader6.Weight = 0.28916607924473847D;
            // 
            // cellHeader7
            // 
            this.cellHeader7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader7.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader7.Name = StringTable.bz(1010836308);
            this.cellHeader7.StylePriority.UseBorders = false;
            this.cellHeader7.StylePriority.UseFont = false;
            this.cellHeader7.StylePriority.UseTextAlignment = false;
            this.cellHeader7.Text = StringTable.bz(1010836409);
            this.cellHeader7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader7.Weight = 0.30576475229946276D;
            // 
            // cellHeader8
            // 
            this.cellHeader8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader8.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader8.Name = StringTable.bz(1010836838);
            this.cellHeader8.StylePriority.UseBorders = false;
            this.cellHeader8.StylePriority.UseFont = false;
            this.cellHeader8.StylePriority.UseTextAlignment = false;
            this.cellHeader8.Text = StringTable.bz(1010892860);
            this.cellHeader8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader8.Weight = 0.3057647381776919D;
            // 
            // cellHeader10
            // 
            this.cellHeader10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader10.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader10.Name = StringTable.bz(1010836810);
            this.cellHeader10.StylePriority.UseBorders = false;
            this.cellHeader10.StylePriority.UseFont = false;
            this.cellHeader10.StylePriority.UseTextAlignment = false;
            this.cellHeader10.Text = StringTable.bz(1010893236);
            this.cellHeader10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader10.Weight = 0.30576475525649294D;
            // 
            // cellHeader11
            // 
            this.cellHeader11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellHeader11.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader11.Name = StringTable.bz(1010836926);
            this.cellHeader11.StylePriority.UseBorders = false;
            this.cellHeader11.StylePriority.UseFont = false;
            this.cellHeader11.StylePriority.UseTextAlignment = false;
            this.cellHeader11.Text = StringTable.bz(1010893304);
            this.cellHeader11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader11.Weight = 0.2675440460802324D;
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font(StringTable.bz(1010949863), 12F, System.Drawing.FontStyle.Bold);
            this.lbTitle.LocationFloat = new DevExpress.Utils.PointFloat(233.9167F, 0F);
            this.lbTitle.Name = StringTable.bz(1010836396);
            this.lbTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitle.SizeF = new System.Drawing.SizeF(281.25F, 23F);
            this.lbTitle.StylePriority.UseFont = false;
            this.lbTitle.StylePriority.UseTextAlignment = false;
            this.lbTitle.Text = StringTable.bz(1010836381);
            this.lbTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbSignature2,
            this.lbSignature1,
            this.tableReportFooter});
            this.ReportFooter.HeightF = 76.20837F;
            this.ReportFooter.Name = StringTable.bz(1010836448);
            // 
            // lbSignature2
            // 
            this.lbSignature2.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F);
            this.lbSignature2.LocationFloat = new DevExpress.Utils.PointFloat(318.1169F, 53.20835F);
            this.lbSignature2.Name = StringTable.bz(1010836437);
            this.lbSignature2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSignature2.SizeF = new System.Drawing.SizeF(477.1249F, 23.00002F);
            this.lbSignature2.StylePriority.UseFont = false;
            this.lbSignature2.StylePriority.UseTextAlignment = false;
            this.lbSignature2.Text = StringTable.bz(1010836422);
            this.lbSignature2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbSignature1
            // 
            this.lbSignature1.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F);
            this.lbSignature1.LocationFloat = new DevExpress.Utils.PointFloat(318.1168F, 30.20833F);
            this.lbSignature1.Name = StringTable.bz(1010835975);
            this.lbSignature1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSignature1.SizeF = new System.Drawing.SizeF(477.1249F, 23.00002F);
            this.lbSignature1.StylePriority.UseFont = false;
            this.lbSignature1.StylePriority.UseTextAlignment = false;
            this.lbSignature1.Text = StringTable.bz(1010836080);
            this.lbSignature1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableReportFooter
            // 
            this.tableReportFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableReportFooter.Name = StringTable.bz(1010836146);
            this.tableReportFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableReportFooterRow});
            this.tableReportFooter.SizeF = new System.Drawing.SizeF(1089.171F, 20F);
            // 
            // tableReportFooterRow
            // 
            this.tableReportFooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellReportTotal1,
            this.cellReportTotal2,
            this.cellReportTotal3,
            this.cellReportTotal4,
            this.cellReportTotal5,
            this.cellReportTotal6,
            this.cellReportTotal7,
            this.cellReportTotal8});
            this.tableReportFooterRow.Name = StringTable.bz(1010836131);
            this.tableReportFooterRow.Weight = 0.8D;
            // 
            // cellReportTotal1
            // 
            this.cellReportTotal1.BorderColor = System.Drawing.Color.Silver;
            this.cellReportTotal1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellReportTotal1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836113))});
            this.cellReportTotal1.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellReportTotal1.Name = StringTable.bz(1010836187);
            this.cellReportTotal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 100F);
            this.cellReportTotal1.StylePriority.UseBorderColor = false;
            this.cellReportTotal1.StylePriority.UseBorders = false;
            this.cellReportTotal1.StylePriority.UseFont = false;
            this.cellReportTotal1.StylePriority.UsePadding = false;
            this.cellReportTotal1.StylePriority.UseTextAlignment = false;
            summary1.FormatString = StringTable.bz(1010893728);
            summary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            summary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellReportTotal1.Summary = summary1;
            this.cellReportTotal1.Text = StringTable.bz(1010836187);
            this.cellReportTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellReportTotal1.Weight = 0.4998377139214111D;
            // 
            // cellReportTotal2
            // 
            this.cellReportTotal2.BorderColor = System.Drawing.Color.Silver;
            this.cellReportTotal2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellReportTotal2.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellReportTotal2.Name = StringTable.bz(1010836170);
            this.cellReportTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellReportTotal2.StylePriority.UseBorderColor = false;
            this.cellReportTotal2.StylePriority.UseBorders = false;
            this.cellReportTotal2.StylePriority.UseFont = false;
            this.cellReportTotal2.StylePriority.UsePadding = false;
            this.cellReportTotal2.StylePriority.UseTextAlignment = false;
            this.cellReportTotal2.Text = StringTable.bz(1010835774);
            this.cellReportTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellReportTotal2.Weight = 1.4516913264444016D;
            // 
            // cellReportTotal3
            // 
            this.cellReportTotal3.BorderColor = System.Drawing.Color.Silver;
            this.cellReportTotal3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellReportTotal3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010835749))});
            this.cellReportTotal3.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellReportTotal3.Name = StringTable.bz(1010835825);
            this.cellReportTotal3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellReportTotal3.StylePriority.UseBorderColor = false;
            this.cellReportTotal3.StylePriority.UseBorders = false;
            this.cellReportTotal3.StylePriority.UseFont = false;
            this.cellReportTotal3.StylePriority.UsePadding = false;
            this.cellReportTotal3.StylePriority.UseTextAlignment = false;
            summary2.FormatString = StringTable.bz(1010893522);
            summary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellReportTotal3.Summary = summary2;
            this.cellReportTotal3.Text = StringTable.bz(1010835825);
            this.cellReportTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellReportTotal3.Weight = 0.33549798205621806D;
            // 
            // cellReportTotal4
            // 
            this.cellReportTotal4.BorderColor = System.Drawing.Color.Silver;
            this.cellReportTotal4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellReportTotal4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010835803))});
            this.cellReportTotal4.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellReportTotal4.Name = StringTable.bz(1010835894);
            this.cellReportTotal4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellReportTotal4.StylePriority.UseBorderColor = false;
            this.cellReportTotal4.StylePriority.UseBorders = false;
            this.cellReportTotal4.StylePriority.UseFont = false;
            this.cellReportTotal4.StylePriority.UsePadding = false;
            this.cellReportTotal4.StylePriority.UseTextAlignment = false;
            summary3.FormatString = StringTable.bz(1010926611);
            summary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellReportTotal4.Summary = summary3;
            this.cellReportTotal4.Text = StringTable.bz(1010835894);
            this.cellReportTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellReportTotal4.Weight = 0.2820303739895085D;
            // 
            // cellReportTotal8
            // 
            this.cellReportTotal8.BorderColor = System.Drawing.Color.Silver;
            this.cellReportTotal8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellReportTotal8.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellReportTotal8.Name = StringTable.bz(1010835869);
            this.cellReportTotal8.StylePriority.UseBorderColor = false;
            this.cellReportTotal8.StylePriority.UseBorders = false;
            this.cellReportTotal8.StylePriority.UseFont = false;
            this.cellReportTotal8.Weight = 0.559162108165226D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoDate,
            this.pageInfoPage});
            this.PageFooter.HeightF = 17.79167F;
            this.PageFooter.Name = StringTable.bz(1010835842);
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.pageInfoDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pageInfoDate.Format = StringTable.bz(1010835953);
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageInfoDate.Name = StringTable.bz(1010835490);
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(212.5F, 17.79167F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseForeColor = false;
            // 
            // pageInfoPage
            // 
            this.pageInfoPage.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.pageInfoPage.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pageInfoPage.Format = StringTable.bz(1010835472);
            this.pageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(979.857F, 0F);
            this.pageInfoPage.Name = StringTable.bz(1010835567);
            this.pageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPage.SizeF = new System.Drawing.SizeF(100F, 17.79167F);
            this.pageInfoPage.StylePriority.UseFont = false;
            this.pageInfoPage.StylePriority.UseForeColor = false;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailProduct,
            this.GroupFooter});
            this.DetailReport.DataMember = StringTable.bz(1010835549);
            this.DetailReport.DataSource = this.dataSet1;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = StringTable.bz(1010835645);
            // 
            // DetailProduct
            // 
            this.DetailProduct.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableProduct});
            this.DetailProduct.HeightF = 20F;
            this.DetailProduct.Name = StringTable.bz(1010835618);
            // 
            // tableProduct
            // 
            this.tableProduct.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableProduct.Name = StringTable.bz(1010835612);
            this.tableProduct.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableProductRow});
            this.tableProduct.SizeF = new System.Drawing.SizeF(1089.172F, 20F);
            // 
            // tableProductRow
            // 
            this.tableProductRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellProduct1,
            this.cellProduct2,
            this.cellProduct3,
            this.cellProduct4,
            this.cellProduct5,
            this.cellProduct6,
            this.cellProduct7,
            this.cellProduct8,
            this.cellProduct9,
            this.cellProduct10,
            this.cellProduct11});
            this.tableProductRow.Name = StringTable.bz(1010835597);
            this.tableProductRow.Weight = 0.8D;
            // 
            // cellProduct1
            // 
            this.cellProduct1.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836113))});
            this.cellProduct1.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct1.Name = StringTable.bz(1010835699);
            this.cellProduct1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 100F);
            this.cellProduct1.StylePriority.UseBorderColor = false;
            this.cellProduct1.StylePriority.UseBorders = false;
            this.cellProduct1.StylePriority.UseFont = false;
            this.cellProduct1.StylePriority.UsePadding = false;
            this.cellProduct1.StylePriority.UseTextAlignment = false;
            this.cellProduct1.Text = StringTable.bz(1010835699);
            this.cellProduct1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProduct1.Weight = 0.4935703728777045D;
            // 
            // cellProduct2
            // 
            this.cellProduct2.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010835682))});
            this.cellProduct2.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct2.Name = StringTable.bz(1010837305);
            this.cellProduct2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellProduct2.StylePriority.UseBorderColor = false;
            this.cellProduct2.StylePriority.UseBorders = false;
            this.cellProduct2.StylePriority.UseFont = false;
            this.cellProduct2.StylePriority.UsePadding = false;
            this.cellProduct2.StylePriority.UseTextAlignment = false;
            this.cellProduct2.Text = StringTable.bz(1010837305);
            this.cellProduct2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProduct2.Weight = 0.455603219917766D;
            // 
            // cellProduct3
            // 
            this.cellProduct3.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010837294))});
            this.cellProduct3.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct3.Name = StringTable.bz(1010837249);
            this.cellProduct3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellProduct3.StylePriority.UseBorderColor = false;
            this.cellProduct3.StylePriority.UseBorders = false;
            this.cellProduct3.StylePriority.UseFont = false;
            this.cellProduct3.StylePriority.UsePadding = false;
            this.cellProduct3.StylePriority.UseTextAlignment = false;
            this.cellProduct3.Text = StringTable.bz(1010837249);
            this.cellProduct3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProduct3.Weight = 0.6834049529376841D;
            // 
            // cellProduct4
            // 
            this.cellProduct4.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010837372), StringTable.bz(1010893522))});
            this.cellProduct4.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct4.Name = StringTable.bz(1010837321);
            this.cellProduct4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellProduct4.StylePriority.UseBorderColor = false;
            this.cellProduct4.StylePriority.UseBorders = false;
            this.cellProduct4.StylePriority.UseFont = false;
            this.cellProduct4.StylePriority.UsePadding = false;
            this.cellProduct4.StylePriority.UseTextAlignment = false;
            this.cellProduct4.Text = StringTable.bz(1010837321);
            this.cellProduct4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellProduct4.Weight = 0.29448054453385D;
            // 
            // cellProduct5
            // 
            this.cellProduct5.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010835749), StringTable.bz(1010893522))});
            this.cellProduct5.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct5.Name = StringTable.bz(1010837439);
            this.cellProduct5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellProduct5.StylePriority.UseBorderColor = false;
            this.cellProduct5.StylePriority.UseBorders = false;
            this.cellProduct5.StylePriority.UseFont = false;
            this.cellProduct5.StylePriority.UsePadding = false;
            this.cellProduct5.StylePriority.UseTextAlignment = false;
            this.cellProduct5.Text = StringTable.bz(1010837439);
            this.cellProduct5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellProduct5.Weight = 0.3312909578367127D;
            // 
            // cellProduct6
            // 
            this.cellProduct6.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010835803), StringTable.bz(1010926611))});
            this.cellProduct6.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct6.Name = StringTable.bz(1010837420);
            this.cellProduct6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellProduct6.StylePriority.UseBorderColor = false;
            this.cellProduct6.StylePriority.UseBorders = false;
            this.cellProduct6.StylePriority.UseFont = false;
            this.cellProduct6.StylePriority.UsePadding = false;
            this.cellProduct6.StylePriority.UseTextAlignment = false;
            this.cellProduct6.Text = StringTable.bz(1010837420);
            this.cellProduct6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellProduct6.Weight = 0.2784937013090795D;
            // 
            // cellProduct7
            // 
            this.cellProduct7.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct7.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct7.Name = StringTable.bz(1010837395);
            this.cellProduct7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellProduct7.StylePriority.UseBorderColor = false;
            this.cellProduct7.StylePriority.UseBorders = false;
            this.cellProduct7.StylePriority.UseFont = false;
            this.cellProduct7.StylePriority.UsePadding = false;
            this.cellProduct7.StylePriority.UseTextAlignment = false;
            this.cellProduct7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProduct7.Weight = 0.2944804397264586D;
            // 
            // cellProduct8
            // 
            this.cellProduct8.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836898), StringTable.bz(1010893522))});
            this.cellProduct8.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct8.Name = StringTable.bz(1010836990);
            this.cellProduct8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellProduct8.StylePriority.UseBorderColor = false;
            this.cellProduct8.StylePriority.UseBorders = false;
            this.cellProduct8.StylePriority.UseFont = false;
            this.cellProduct8.StylePriority.UsePadding = false;
            this.cellProduct8.StylePriority.UseTextAlignment = false;
            this.cellProduct8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellProduct8.Weight = 0.2944806643972091D;
            // 
            // cellProduct10
            // 
            this.cellProduct10.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836962))});
            this.cellProduct10.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct10.Name = StringTable.bz(1010836540);
            this.cellProduct10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellProduct10.StylePriority.UseBorderColor = false;
            this.cellProduct10.StylePriority.UseBorders = false;
            this.cellProduct10.StylePriority.UseFont = false;
            this.cellProduct10.StylePriority.UsePadding = false;
            this.cellProduct10.StylePriority.UseTextAlignment = false;
            this.cellProduct10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProduct10.Weight = 0.29448043984825756D;
            // 
            // cellProduct11
            // 
            this.cellProduct11.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836512), StringTable.bz(1010908310))});
            this.cellProduct11.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct11.Name = StringTable.bz(1010836607);
            this.cellProduct11.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellProduct11.StylePriority.UseBorderColor = false;
            this.cellProduct11.StylePriority.UseBorders = false;
            this.cellProduct11.StylePriority.UseFont = false;
            this.cellProduct11.StylePriority.UsePadding = false;
            this.cellProduct11.StylePriority.UseTextAlignment = false;
            this.cellProduct11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProduct11.Weight = 0.25767128276614426D;
            // 
            // GroupFooter
            // 
            this.GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableGroupFooter});
            this.GroupFooter.HeightF = 33.54168F;
            this.GroupFooter.Name = StringTable.bz(1010837383);
            // 
            // tableGroupFooter
            // 
            this.tableGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableGroupFooter.Name = StringTable.bz(1010837492);
            this.tableGroupFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableGroupFooterRow});
            this.tableGroupFooter.SizeF = new System.Drawing.SizeF(1089.172F, 20F);
            // 
            // tableGroupFooterRow
            // 
            this.tableGroupFooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroupTotal1,
            this.cellGroupTotal2,
            this.cellGroupTotal3,
            this.cellGroupTotal4,
            this.cellGroupTotal5,
            this.cellGroupTotal6,
            this.cellGroupTotal7,
            this.cellGroupTotal8});
            this.tableGroupFooterRow.Name = StringTable.bz(1010837477);
            this.tableGroupFooterRow.Weight = 0.8D;
            // 
            // cellGroupTotal1
            // 
            this.cellGroupTotal1.BorderColor = System.Drawing.Color.Silver;
            this.cellGroupTotal1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupTotal1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836113))});
            this.cellGroupTotal1.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellGroupTotal1.Name = StringTable.bz(1010837451);
            this.cellGroupTotal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 100F);
            this.cellGroupTotal1.StylePriority.UseBorderColor = false;
            this.cellGroupTotal1.StylePriority.UseBorders = false;
            this.cellGroupTotal1.StylePriority.UseFont = false;
            this.cellGroupTotal1.StylePriority.UsePadding = false;
            this.cellGroupTotal1.StylePriority.UseTextAlignment = false;
            summary4.FormatString = StringTable.bz(1010893728);
            summary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            summary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupTotal1.Summary = summary4;
            this.cellGroupTotal1.Text = StringTable.bz(1010837451);
            this.cellGroupTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellGroupTotal1.Weight = 0.4998378538591739D;
            // 
            // cellGroupTotal2
            // 
            this.cellGroupTotal2.BorderColor = System.Drawing.Color.Silver;
            this.cellGroupTotal2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupTotal2.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellGroupTotal2.Name = StringTable.bz(1010837048);
            this.cellGroupTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellGroupTotal2.StylePriority.UseBorderColor = false;
            this.cellGroupTotal2.StylePriority.UseBorders = false;
            this.cellGroupTotal2.StylePriority.UseFont = false;
            this.cellGroupTotal2.StylePriority.UsePadding = false;
            this.cellGroupTotal2.StylePriority.UseTextAlignment = false;
            this.cellGroupTotal2.Text = StringTable.bz(1010835774);
            this.cellGroupTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupTotal2.Weight = 1.451691242679844D;
            // 
            // cellGroupTotal3
            // 
            this.cellGroupTotal3.BorderColor = System.Drawing.Color.Silver;
            this.cellGroupTotal3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupTotal3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010835749))});
            this.cellGroupTotal3.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellGroupTotal3.Name = StringTable.bz(1010837036);
            this.cellGroupTotal3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellGroupTotal3.StylePriority.UseBorderColor = false;
            this.cellGroupTotal3.StylePriority.UseBorders = false;
            this.cellGroupTotal3.StylePriority.UseFont = false;
            this.cellGroupTotal3.StylePriority.UsePadding = false;
            this.cellGroupTotal3.StylePriority.UseTextAlignment = false;
            summary5.FormatString = StringTable.bz(1010893522);
            summary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupTotal3.Summary = summary5;
            this.cellGroupTotal3.Text = StringTable.bz(1010837036);
            this.cellGroupTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupTotal3.Weight = 0.33549756483809123D;
            // 
            // cellGroupTotal4
            // 
            this.cellGroupTotal4.BorderColor = System.Drawing.Color.Silver;
            this.cellGroupTotal4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupTotal4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010835803))});
            this.cellGroupTotal4.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellGroupTotal4.Name = StringTable.bz(1010837012);
            this.cellGroupTotal4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellGroupTotal4.StylePriority.UseBorderColor = false;
            this.cellGroupTotal4.StylePriority.UseBorders = false;
            this.cellGroupTotal4.StylePriority.UseFont = false;
            this.cellGroupTotal4.StylePriority.UsePadding = false;
            this.cellGroupTotal4.StylePriority.UseTextAlignment = false;
            summary6.FormatString = StringTable.bz(1010926611);
            summary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupTotal4.Summary = summary6;
            this.cellGroupTotal4.Text = StringTable.bz(1010837012);
            this.cellGroupTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupTotal4.Weight = 0.2820306214796091D;
            // 
            // cellGroupTotal8
            // 
            this.cellGroupTotal8.BorderColor = System.Drawing.Color.Silver;
            this.cellGroupTotal8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupTotal8.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellGroupTotal8.Name = StringTable.bz(1010837105);
            this.cellGroupTotal8.StylePriority.UseBorderColor = false;
            this.cellGroupTotal8.StylePriority.UseBorders = false;
            this.cellGroupTotal8.StylePriority.UseFont = false;
            this.cellGroupTotal8.Weight = 0.5591626894252592D;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = StringTable.bz(1010904242);
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cellHeader9
            // 
            this.cellHeader9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellHeader9.Font = new System.Drawing.Font(StringTable.bz(1010949863), 10F, System.Drawing.FontStyle.Bold);
            this.cellHeader9.Name = StringTable.bz(1010836579);
            this.cellHeader9.StylePriority.UseBorders = false;
            this.cellHeader9.StylePriority.UseFont = false;
            this.cellHeader9.StylePriority.UseTextAlignment = false;
            this.cellHeader9.Text = StringTable.bz(1010927988);
            this.cellHeader9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellHeader9.Weight = 0.34398533163041467D;
            // 
            // cellProduct9
            // 
            this.cellProduct9.BorderColor = System.Drawing.Color.Silver;
            this.cellProduct9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellProduct9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836567), StringTable.bz(1010893522))});
            this.cellProduct9.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F);
            this.cellProduct9.Name = StringTable.bz(1010836645);
            this.cellProduct9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellProduct9.StylePriority.UseBorderColor = false;
            this.cellProduct9.StylePriority.UseBorders = false;
            this.cellProduct9.StylePriority.UseFont = false;
            this.cellProduct9.StylePriority.UsePadding = false;
            this.cellProduct9.StylePriority.UseTextAlignment = false;
            this.cellProduct9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellProduct9.Weight = 0.33129027082082496D;
            // 
            // cellGroupTotal5
            // 
            this.cellGroupTotal5.BorderColor = System.Drawing.Color.Silver;
            this.cellGroupTotal5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupTotal5.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellGroupTotal5.Name = StringTable.bz(1010836617);
            this.cellGroupTotal5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellGroupTotal5.StylePriority.UseBorderColor = false;
            this.cellGroupTotal5.StylePriority.UseBorders = false;
            this.cellGroupTotal5.StylePriority.UseFont = false;
            this.cellGroupTotal5.StylePriority.UsePadding = false;
            this.cellGroupTotal5.StylePriority.UseTextAlignment = false;
            this.cellGroupTotal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupTotal5.Weight = 0.29821961425725474D;
            // 
            // cellGroupTotal6
            // 
            this.cellGroupTotal6.BorderColor = System.Drawing.Color.Silver;
            this.cellGroupTotal6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupTotal6.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellGroupTotal6.Name = StringTable.bz(1010836733);
            this.cellGroupTotal6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellGroupTotal6.StylePriority.UseBorderColor = false;
            this.cellGroupTotal6.StylePriority.UseBorders = false;
            this.cellGroupTotal6.StylePriority.UseFont = false;
            this.cellGroupTotal6.StylePriority.UsePadding = false;
            this.cellGroupTotal6.StylePriority.UseTextAlignment = false;
            this.cellGroupTotal6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupTotal6.Weight = 0.2982202968283105D;
            // 
            // cellGroupTotal7
            // 
            this.cellGroupTotal7.BorderColor = System.Drawing.Color.Silver;
            this.cellGroupTotal7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellGroupTotal7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836567), StringTable.bz(1010893522))});
            this.cellGroupTotal7.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellGroupTotal7.Name = StringTable.bz(1010836705);
            this.cellGroupTotal7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellGroupTotal7.StylePriority.UseBorderColor = false;
            this.cellGroupTotal7.StylePriority.UseBorders = false;
            this.cellGroupTotal7.StylePriority.UseFont = false;
            this.cellGroupTotal7.StylePriority.UsePadding = false;
            this.cellGroupTotal7.StylePriority.UseTextAlignment = false;
            summary7.FormatString = StringTable.bz(1010893522);
            summary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellGroupTotal7.Summary = summary7;
            this.cellGroupTotal7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupTotal7.Weight = 0.33549709485103785D;
            // 
            // cellReportTotal5
            // 
            this.cellReportTotal5.BorderColor = System.Drawing.Color.Silver;
            this.cellReportTotal5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellReportTotal5.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellReportTotal5.Name = StringTable.bz(1010836693);
            this.cellReportTotal5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellReportTotal5.StylePriority.UseBorderColor = false;
            this.cellReportTotal5.StylePriority.UseBorders = false;
            this.cellReportTotal5.StylePriority.UseFont = false;
            this.cellReportTotal5.StylePriority.UsePadding = false;
            this.cellReportTotal5.StylePriority.UseTextAlignment = false;
            this.cellReportTotal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellReportTotal5.Weight = 0.2982198205921386D;
            // 
            // cellReportTotal6
            // 
            this.cellReportTotal6.BorderColor = System.Drawing.Color.Silver;
            this.cellReportTotal6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellReportTotal6.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellReportTotal6.Name = StringTable.bz(1010838329);
            this.cellReportTotal6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellReportTotal6.StylePriority.UseBorderColor = false;
            this.cellReportTotal6.StylePriority.UseBorders = false;
            this.cellReportTotal6.StylePriority.UseFont = false;
            this.cellReportTotal6.StylePriority.UsePadding = false;
            this.cellReportTotal6.StylePriority.UseTextAlignment = false;
            this.cellReportTotal6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellReportTotal6.Weight = 0.29821982059213853D;
            // 
            // cellReportTotal7
            // 
            this.cellReportTotal7.BorderColor = System.Drawing.Color.Silver;
            this.cellReportTotal7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellReportTotal7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.bz(1010949766), null, StringTable.bz(1010836567), StringTable.bz(1010893522))});
            this.cellReportTotal7.Font = new System.Drawing.Font(StringTable.bz(1010836207), 8F, System.Drawing.FontStyle.Bold);
            this.cellReportTotal7.Name = StringTable.bz(1010838317);
            this.cellReportTotal7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellReportTotal7.StylePriority.UseBorderColor = false;
            this.cellReportTotal7.StylePriority.UseBorders = false;
            this.cellReportTotal7.StylePriority.UseFont = false;
            this.cellReportTotal7.StylePriority.UsePadding = false;
            this.cellReportTotal7.StylePriority.UseTextAlignment = false;
            summary8.FormatString = StringTable.bz(1010893522);
            summary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellReportTotal7.Summary = summary8;
            this.cellReportTotal7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellReportTotal7.Weight = 0.3354970708476135D;
            // 
            // repToollogoBySerie
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter,
            this.DetailReport});
            this.DataMember = StringTable.bz(1010901797);
            this.DataSource = this.dataSet1;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(44, 32, 43, 42);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.Version = StringTable.bz(1010837094);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableReportFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
