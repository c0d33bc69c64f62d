/*
 * Works the plug-in's screens as a user would and checks what they show and what they write to the
 * database. Each test opens a screen through Ui, sets its fields, invokes its handlers by name,
 * answers its modal dialogs through Ui.OnDialog and reads results back with Ui.Db. All tests share
 * one set of rows seeded once per process. Because they also see each other's writes, the import
 * test counts lines relative to a value it reads first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PluginForms;
using PluginInterface;
using Xunit;

namespace Sto_Counting.Tests
{
    // The jobs of the screens other than FManage, on rows of warehouse 4101 and counts 4101/4102.
    public class ScreensJobsTests
    {
        /// <summary>
        /// Process-wide flag, because xUnit builds a new instance for each test and each
        /// constructor calls Seed; running the inserts again would repeat fixed ids and duplicate
        /// the detail rows.
        /// </summary>
        static bool seeded;

        /// <summary>
        /// Splits the verbatim block on newlines into one INSERT per line and runs each on its own
        /// connection through Ui.Db. The counts asserted below follow from these rows: stock 10 of
        /// G4111 split into lots S41 (6) and S42 (4), and movements of 12 and -2.
        /// </summary>
        internal static void Seed()
        {
            if (seeded) return;
            seeded = true;
            foreach (string sql in @"INSERT INTO sto_warehouse (id, code, name, is_hide, is_active, is_afuyot) VALUES (4101, 'W41', 'Store 41', 0, 1, 1)
INSERT INTO sto_settings_user_warehouse (user_id, warehouse_id) VALUES (1, 4101)
INSERT INTO Doc_Stock (id, warehouse_id, date, is_full_day, current_state) VALUES (4101, 4101, '2026-12-01 00:00:00.000', 1, '')
INSERT INTO Doc_Stock (id, warehouse_id, date, is_full_day, current_state) VALUES (4102, 4101, '2026-11-01 00:00:00.000', 1, '')
INSERT INTO DM_Item (id, product_id, code, act_code, name, unit, price, barcode) VALUES (4111, 'G4111', 'C4111', 'A4111', 'Apple', 'kg', 2.5, '4104111')
INSERT INTO Storage_Residue_Detail (warehouse_id, product_id, qty, wh_position_id) VALUES (4101, 'G4111', 10, 4101)
INSERT INTO Sto_ItemSeries (warehouse_id, group_num, series_no, give_price, expire_date, qty) VALUES (4101, 'G4111', 'S41', 2.5, '2027-01-01 00:00:00.000', 6)
INSERT INTO Sto_ItemSeries (warehouse_id, group_num, series_no, give_price, expire_date, qty) VALUES (4101, 'G4111', 'S42', 2.5, '2027-02-01 00:00:00.000', 4)
INSERT INTO Sto_WhPosition (id, warehouse_id, wh_title) VALUES (4101, 4101, 'A-1')
INSERT INTO Sto_WhPosition (id, warehouse_id, wh_title) VALUES (4102, 4101, 'B-2')
INSERT INTO Sto_ItemMovement (warehouse_id, group_num, series_no, doc_code, doc_date, qty, price, price_in) VALUES (4101, 'G4111', 'S41', 'IN-1', '2026-10-01 00:00:00.000', 12, 3, 2.5)
INSERT INTO Sto_ItemMovement (warehouse_id, group_num, series_no, doc_code, doc_date, qty, price, price_in) VALUES (4101, 'G4111', 'S41', 'OUT-1', '2026-10-05 00:00:00.000', -2, 3, 2.5)
INSERT INTO BrirorexCountLines (CountID, GroupNum, Barcode, Qty) VALUES (4102, 'G4111', '4104111', 3)
INSERT INTO DM_BoxContent (box_barcode, AGD_ID2, full_mass) VALUES ('B41', 'AG1', 100)
INSERT INTO DM_BoxContent (box_barcode, AGD_ID2, full_mass) VALUES ('B41', 'AG2', 50)
INSERT INTO Sto_CalibrationHst (full_id, sto_accountDate, sto_order) VALUES ('4101', '2026-01-01 00:00:00.000', 1)
INSERT INTO Sto_MeasureHst (full_id, sto_accountDate, numNumber, isRightAquaring) VALUES ('4102', '2026-01-01 00:00:00.000', 'N1', 1)
INSERT INTO Sto_MeasureHst (full_id, sto_accountDate, numNumber, isRightAquaring) VALUES ('4102', '2026-06-01 00:00:00.000', 'N2', 0)
INSERT INTO Sto_CalibrationMonth (full_id, sto_accountDate, sto_order, sto_month, numCount, isArchive) VALUES ('4101', '2026-01-01 00:00:00.000', 1, 1, 7, 0)".Split('\n'))
                Ui.Db(sql);
        }

        /// <summary>
        /// OnDialog is static, so clearing it keeps a handler left by an earlier test from
        /// answering this test's dialogs.
        /// </summary>
        public ScreensJobsTests() { Seed(); Ui.OnDialog = null; }

        /// <summary>
        /// Throws InvalidCastException if the grid's DataSource is not a DataTable.
        /// </summary>
        static DataTable Rows(object form, string grid) { return (DataTable)Ui.Get<GridControl>(form, grid).DataSource; }

        // A new count of warehouse 4101 (a series warehouse) opened by the host, as FReadBarcode's parent.
        static FManage Manage()
        {
            // The count date 2026-12-01 matches the seeded Doc_Stock 4101, so the UldHistory check
            // at the end of the first test can derive its start date from it.
            return Ui.Open<FManage>("deDate=2026-12-01", "bteWarehouse=4101");
        }

        /// <summary>
        /// An id of -1 opens an empty line to add, and an existing CountLineID opens that line for
        /// editing. DoEvents lets Load and Shown run before the caller touches any field.
        /// </summary>
        static FReadBarcode ReadBarcode(FManage fm, int id)
        {
            var f = new FReadBarcode { Conn = fm.Conn, isEditable = true, parent_form = fm, i_ID = id };
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void ReadBarcodeSavesNewLinesPerLotAndEditsALine()
        {
            FManage fm = Manage();
            var f = ReadBarcode(fm, -1);
            // The seeded barcode of item 4111, so the search must find it and show its unit, kg.
            Ui.Get<TextEdit>(f, "teBarcode").EditValue = "4104111";
            Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Equal("kg", Ui.Get<LabelControl>(f, "lblUnit").Text);
            Ui.OnDialog = d =>
            {
                // Ticks every lot and enters 8 as the total. The calculator below then enters 9,
                // and the saved lines add up to that 9.
                if (d is FChooseSeriesNo s) { foreach (DataRow r in s.ds.Tables[s.tSeries].Rows) r["checked"] = true; s.tbQtyZarlaga.EditValue = 8m; s.DialogResult = DialogResult.OK; }
                if (d is FQtyCalc c) { c.tbWeightPure.EditValue = 9m; c.DialogResult = DialogResult.OK; }
            };
            Ui.Call(f, "btnRefresh_Click", null, EventArgs.Empty);
            Ui.Call(f, "Calculator", null, EventArgs.Empty);
            Ui.Get<LookUpEdit>(f, "lueWarehouseCell").EditValue = 4102L;
            Ui.Call(f, "Save", null, EventArgs.Empty);
            // The expected split fills lots in order up to their stock: S41 takes all of its 6 and
            // S42 the remaining 3 of its 4.
            Assert.Equal("S41:6 S42:3", Ui.Db("SELECT group_concat(x, ' ') FROM (SELECT SeriesNo || ':' || CAST(Qty AS INTEGER) AS x FROM BrirorexCountLines WHERE CountID = " + fm.full_id + " AND SeriesNo IS NOT NULL ORDER BY SeriesNo)"));
            Assert.Equal(1L, Convert.ToInt64(Ui.Db("SELECT count(*) FROM BrirorexUsedBarcodeQty WHERE wh_position_id = 4102")));
            Ui.Get<TextEdit>(f, "teBarcode").EditValue = "4104111";
            Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
            // Only the last plug-in message is checked, which must name the value 10000000.
            Ui.Get<CalcEdit>(f, "teQty").EditValue = 20000000m;
            Ui.Call(f, "Save", null, EventArgs.Empty);
            Assert.Contains("10000000", FormPlugin.Messages.Last());
            f.Close();

            // The S42 line is the one reopened for editing below.
            int id = Convert.ToInt32(Ui.Db("SELECT CountLineID FROM BrirorexCountLines WHERE CountID = " + fm.full_id + " AND SeriesNo = 'S42'"));
            Assert.Equal(2, fm.gvLines.RowCount); // the lines tab reloaded on save
            Ui.Get<DevExpress.XtraTab.XtraTabControl>(fm, "mainTabControl").SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(fm, "linesTabPage");
            // Focuses that line in the lines grid before opening it, as a user would by selecting
            // it.
            fm.SetFocusNewRow_OnGrid(fm.gvLines, fm.CountData.Tables[fm.tLines], id, "sto_pe_iid");
            f = ReadBarcode(fm, id);
            // The edit form loads its position data into the UsedBarcode table, and its first row
            // must hold 4.
            Assert.Equal(4m, Convert.ToDecimal(Ui.Get<DataSet>(f, "ds").Tables["UsedBarcode"].Rows[0]["qty"]));
            Ui.Get<CalcEdit>(f, "teQty").EditValue = 4m;
            Ui.Call(f, "Save", null, EventArgs.Empty);
            // A successful save closes the form with OK.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(4m, Convert.ToDecimal(Ui.Db("SELECT Qty FROM BrirorexCountLines WHERE CountLineID = " + id)));
            // Loading the line's position is no change of it: no second position record.
            Assert.Equal(1L, Convert.ToInt64(Ui.Db("SELECT count(*) FROM BrirorexUsedBarcodeQty WHERE warehouse_id = 4101")));

            string uld = null;
            // Captures what FManage hands the history dialog instead of driving it. The expected
            // start date, 2026-11-30, is one day before the count date 2026-12-01.
            Ui.OnDialog = d => { if (d is FProductUldThruHistory h) uld = h.group_num + " " + h.deDateStart.DateTime.ToString("yyyy-MM-dd"); };
            Ui.Call(fm, "OnUldHistoryClick", null, EventArgs.Empty);
            Assert.Equal("G4111 2026-11-30", uld);
            fm.Close();
        }

        [Fact]
        public void CardWeightShowsBoxRecomputesMassAndSavesWeights()
        {
            // "4101" becomes the master id under which the weights are saved.
            var f = Ui.Open<FReadDMCardWeight>("4101");
            Ui.Get<TextEdit>(f, "full_weight").EditValue = "B41";
            Ui.Call(f, "btn_show_res_Click", null, EventArgs.Empty);
            // Box B41 has two seeded contents, AG1 and AG2.
            Assert.Equal(2, Rows(f, "gridControl1").Rows.Count);
            Ui.Get<CalcEdit>(f, "full_count").EditValue = 50m;
            // The expected values fit mass = full_mass × full_count / 100: AG2 gives 50 × 50 / 100
            // = 25 and AG1 gives 50, which makes the saved sum 75.
            Assert.Equal(25m, Convert.ToDecimal(Rows(f, "gridControl1").Select("AGD_ID2='AG2'")[0]["mass"]));
            Ui.Call(f, "CreateClick", null, EventArgs.Empty);
            Assert.Equal(75m, Convert.ToDecimal(Ui.Db("SELECT sum(mass) FROM Sto_DMCardWeight WHERE master_AGD_ID = '4101'")));
            f.Close();

            // Without edit rights Enter in the count field saves nothing either.
            f = Ui.Open<FReadDMCardWeight>("4102", "isEditable=false");
            Ui.Get<TextEdit>(f, "full_weight").EditValue = "B41";
            Ui.Call(f, "btn_show_res_Click", null, EventArgs.Empty);
            Ui.Get<CalcEdit>(f, "full_count").EditValue = 50m;
            Ui.Call(f, "Full_countKeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal(0L, Convert.ToInt64(Ui.Db("SELECT count(*) FROM Sto_DMCardWeight WHERE master_AGD_ID = '4102'")));
            // After a failed read there are no rows to recompute.
            string db = FormPlugin.DefaultSettings.DM_DBName;
            // The box read then fails on an unknown database. The name is set back right after, so
            // later tests read the real one.
            FormPlugin.DefaultSettings.DM_DBName = "nodb";
            Ui.Call(f, "btn_show_res_Click", null, EventArgs.Empty);
            FormPlugin.DefaultSettings.DM_DBName = db;
            // Setting the count must not fail when the grid holds no rows.
            Ui.Get<CalcEdit>(f, "full_count").EditValue = 40m;
            f.Close();
        }

        [Fact]
        public void LineHistoryShowsMovementCardOfTheItem()
        {
            // Movement lines of G4111 in warehouse 4101 are expected in date order.
            var f = Ui.Open<FLineHistory>("4101", "group_num=G4111");
            DataTable t = Rows(f, "gridControl1");
            Assert.Equal(new[] { "IN-1", "OUT-1" }, t.Rows.Cast<DataRow>().Select(r => r["STORECODE"].ToString()));
            // Running balance after the second line: 12 - 2 = 10.
            Assert.Equal(10m, Convert.ToDecimal(t.Rows[1]["BBT"]));
            f.Close();
        }

        [Fact]
        public void HistoryTabPrintsExportsAndFilters()
        {
            // The export writes into STO_EXPORT_DIR, or the working directory when that is unset.
            // Path.Combine with "" yields the bare file name, which resolves to the same
            // directory.
            Directory.CreateDirectory(Environment.GetEnvironmentVariable("STO_EXPORT_DIR") ?? ".");
            var f = Ui.Open<FHistory>("4102");
            // Count 4102 has two seeded measure rows.
            Assert.Equal(2, Rows(f, "grid_hstMkg").Rows.Count);
            Ui.Call(f, "btn_hstMkg_topPrint_Click", null, EventArgs.Empty);
            Assert.Equal(2, FormPlugin.LastPreview.Rows.Count);
            Ui.Call(f, "btn_hstMkg_topExcel_Click", null, EventArgs.Empty);
            Assert.True(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("STO_EXPORT_DIR") ?? "", "История.xlsx")));
            Ui.Get<RadioButton>(f, "rb_diff").Checked = true;
            // The radio button swaps the view's filter to the rows with a flag other than 1.
            Assert.Equal("hstFlag <> 1", Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gv_mes_accs").ActiveFilterString);
            f.Close();

            // A calibration's months fill the month grid.
            f = Ui.Open<FHistory>("4101");
            // Count 4101 has one seeded calibration whose month row holds numCount 7.
            Assert.Equal(7m, Convert.ToDecimal(Rows(f, "grid_mes_monthes").Rows[0]["numCount"]));
            f.Close();
        }

        [Fact]
        public void InitialFieldsListsWarehousesAndRefusesNoWarehouseAndACountedDate()
        {
            var f = Ui.Open<FInitialFields>(); // its Load ends at the default warehouse's filter, which comes from bz
            // The seeded warehouse 4101 must be in the picker's list.
            Assert.Contains(4101L, f.bteWarehouse.ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["id"])));
            // Opened through the host without Show, so _okClick is tested on its own.
            var g = (FInitialFields)Host.Program.Open(new[] { "Sto_Counting.FInitialFields" });
            // With no warehouse chosen, OK must show a message containing this text.
            Assert.Contains("агуулахаа сонгоно", Ui.Boxes(() => Ui.Call(g, "_okClick", null, EventArgs.Empty)).Last());
            g.bteWarehouse._choosed_id = 4101;
            g.rbIsQtyHuvirah.Checked = true;
            // 2026-12-01 is the date of the seeded count 4101 in warehouse 4101, so this date is
            // reported as already counted.
            g.deDate.EditValue = new DateTime(2026, 12, 1);
            Assert.Contains("№4101", Ui.Boxes(() => Ui.Call(g, "_okClick", null, EventArgs.Empty)).Last());
            // The form stays open after the refusal.
            Assert.Equal(DialogResult.None, g.DialogResult);
            // Without this option the same warehouse and date are accepted.
            g.rbIsQtyHuvirah.Checked = false;
            Ui.Call(g, "_okClick", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, g.DialogResult);
            g.Dispose();
        }

        [Fact]
        public void ImportOtherCountCopiesItsLines()
        {
            // The target is count 4101; the source is picked in glueFileHead.
            var f = Ui.Open<FImportOtherToollogo>("HostFullID=4101", "iWarehouseID=4101");
            var glue = Ui.Get<LookUpEdit>(f, "glueFileHead");
            // With no source chosen, saving must show the message "ss".
            Assert.Equal("ss", Ui.Boxes(() => Ui.Call(f, "btn2_save_Click", null, EventArgs.Empty)).Last());
            glue.EditValue = "4102";
            // Read first because other tests may already have added lines to count 4101.
            long before = Convert.ToInt64(Ui.Db("SELECT count(*) FROM BrirorexCountLines WHERE CountID = 4101"));
            Ui.Call(f, "btn2_save_Click", null, EventArgs.Empty);
            // Count 4102 has one seeded line, so exactly one line is copied.
            Assert.Equal(before + 1, Convert.ToInt64(Ui.Db("SELECT count(*) FROM BrirorexCountLines WHERE CountID = 4101")));
            f.Close();
        }
    }
}
