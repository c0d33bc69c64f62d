using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using Xunit;

namespace Sto_Counting.Tests
{
    // FManage, the count screen, opened as the host opens it, on rows inserted here.
    public class FManageTests
    {
        static string key = Guid.NewGuid().ToString("N").Substring(0, 6);
        static int wh, cat;

        // A warehouse with two products in stock: P1 (10 at 2.00) and P2 (5 at 3.00).
        static void Seed()
        {
            if (wh == 0)
            {
                wh = Convert.ToInt32(Ui.Db("INSERT INTO sto_warehouse (code, is_active, is_afuyot) VALUES (@p0, 1, 0); SELECT @@IDENTITY", key));
                cat = Convert.ToInt32(Ui.Db("INSERT INTO DM_Item_Category (explanation, is_stowise) VALUES (@p0, 1); SELECT @@IDENTITY", "cat" + key));
                foreach (var p in new[] { new object[] { "1", 10, 2 }, new object[] { "2", 5, 3 } })
                {
                    Ui.Db("INSERT INTO DM_Item (product_id, code, name, category_id, is_active) VALUES (@p0, @p0, @p1, @p2, 1)", key + p[0], "item" + p[0], cat);
                    Ui.Db("INSERT INTO Storage_Residue_Detail (warehouse_id, product_id, date, qty, price) VALUES (@p0, @p1, '2020-01-01 00:00:00.000', @p2, @p3)", wh, key + p[0], p[1], p[2]);
                }
            }
        }

        static FManage Open(params string[] args)
        {
            FormPlugin.Messages.Clear();
            Ui.Dialogs.Clear();
            Ui.OnDialog = null;
            return Ui.Open<FManage>(args);
        }

        // A new count of the warehouse, as the host opens it after the start dialog.
        static FManage OpenNew(params string[] args)
        {
            Seed();
            return Open(new[] { "deDate=2026-03-04", "bteWarehouse=" + wh }.Concat(args).ToArray());
        }

        static Exception Try(Action a)
        {
            try { a(); return null; } catch (Exception e) { return e.InnerException ?? e; }
        }

        static BandedGridView Grid(FManage f) { return Ui.Get<BandedGridView>(f, "bandedGridView"); }

        static int Row(BandedGridView g, string product)
        {
            return Enumerable.Range(0, g.RowCount).First(i => g.GetDataRow(i)["product_id"].ToString() == key + product);
        }

        [Fact]
        public void NewCountInsertsTheDocumentAndItsCategories()
        {
            FManage f = OpenNew("initial_categ_ids=" + cat);
            Assert.NotEqual("", f.full_id);
            Assert.NotNull(f.CountData.Tables["DM_Receiver"]);
            Assert.Equal(0L, Convert.ToInt64(Ui.Db("SELECT is_manage_by_category FROM Doc_Stock WHERE id = @p0", f.full_id)));
            Assert.Equal((long)cat, Convert.ToInt64(Ui.Db("SELECT category_id FROM Doc_Stock_Category_Confine WHERE doc_stock_id = @p0", f.full_id)));
            Assert.Equal(2, Grid(f).RowCount);
            Assert.NotNull(f.CountData.Tables[f.tLines]);
            f.Close();
        }

        [Fact]
        public void ExistingCountEndsInTheHeaderReadsErrorMessage()
        {
            Seed();
            string id = Convert.ToString(Ui.Db("INSERT INTO Doc_Stock (warehouse_id, date) VALUES (@p0, '2026-01-01 00:00:00.000'); SELECT @@IDENTITY", wh));
            Open(id).Close();
            Assert.Contains(FormPlugin.Messages, m => m.Contains("'" + id + "'"));
        }

        [Fact]
        public void CountGridLinesAndDistributionLoad()
        {
            FManage f = OpenNew();
            BandedGridView g = Grid(f);
            Assert.Equal(2, g.RowCount);
            Assert.Equal(10m, Convert.ToDecimal(g.GetDataRow(Row(g, "1"))["currentWarehouseCount"]));
            Ui.Db("INSERT INTO Storage_StockCount_Detail (Storage_StockCount_Detail_id, product_id, Warehouse_Data_Count, product_Price) VALUES (@p0, @p1, 4, 2)", f.full_id, key + "2");
            Ui.Db("INSERT INTO Storage_StockCount_Header (id, stock_counting) VALUES (@p0, 7)", f.full_id);
            Ui.Db("INSERT INTO BrirorexCountLines (CountID, GroupNum, Qty) VALUES (@p0, @p1, 4)", f.full_id, key + "2");
            // Stock dated after the count is counted on neither tab.
            Ui.Db("INSERT INTO Storage_Residue_Detail (warehouse_id, product_id, date, qty, price) VALUES (@p0, @p1, '2026-05-01 00:00:00.000', 100, 3)", wh, key + "2");
            Ui.Call(f, "OnReloadClick", null, EventArgs.Empty);
            Assert.Equal(1, f.gvLines.RowCount);
            Assert.Equal(5m, Convert.ToDecimal(f.gvLines.GetDataRow(0)["prpQty"]));
            Ui.Call(f, "OnRefreshClick", null, EventArgs.Empty);
            Assert.Equal(4m, Convert.ToDecimal(g.GetDataRow(Row(g, "2"))["Warehouse_Data_Count"]));
            Assert.Equal(5m, Convert.ToDecimal(g.GetDataRow(Row(g, "2"))["currentWarehouseCount"]));
            // The distribution tab's summary table name comes from bz: its fill ends in the host's message.
            Assert.IsType<NullReferenceException>(Try(() => Ui.Call(f, "LoadFormData")));
            Assert.Equal(7m, Ui.Get<CalcEdit>(f, "QuantityEdit").Value);
            Assert.Contains(FormPlugin.Messages, m => m.Contains("SourceTable"));
            f.Close();
        }

        [Fact]
        public void HeaderFieldsSaveThemselvesAndTheCounterpartLookupAsksTheHost()
        {
            FManage f = OpenNew();
            f.cbIsFullDay.SelectedIndex = 0;
            f.deDate.EditValue = new DateTime(2026, 3, 4, 15, 30, 0);
            f.chIsQtyHuvirah.Checked = true;
            f.chIsShowUldApp.Checked = false;
            Assert.Equal(new DateTime(2026, 3, 4), Convert.ToDateTime(Ui.Db("SELECT date FROM Doc_Stock WHERE id = @p0", f.full_id)).Date);
            Assert.Equal("1 1 0", Ui.Db("SELECT is_full_day || ' ' || is_qty_huvirah || ' ' || is_show_uld_app FROM Doc_Stock WHERE id = @p0", f.full_id));
            var lookUp = Ui.Get<LookUpEdit>(f, "lookUpCounterpart");
            var ellipsis = new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Ellipsis));
            Assert.Equal("Хаягаа солиогүй байна", Ui.Boxes(() => Ui.Call(f, "OnLookUpButtonPressed", lookUp, ellipsis)).Last()); // the chooser cancelled
            int folder = Convert.ToInt32(Ui.Db("INSERT INTO DM_Folder (receiver, name) VALUES ('R', @p0); SELECT @@IDENTITY", key));
            Ui.OnDialog = d => { if (d is Sal_Stock.FMDB m) { m.SetFocusNewRow_OnGrid(Ui.Get<GridView>(m, "view"), null, folder, "id"); m.DialogResult = DialogResult.OK; } };
            Ui.Call(f, "OnLookUpButtonPressed", lookUp, ellipsis);
            Ui.OnDialog = null;
            Assert.Equal(folder, lookUp.EditValue);
            Ui.Call(f, "OnLookUpButtonPressed", lookUp, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Delete)));
            Assert.Null(lookUp.EditValue);
            f.Close();
        }

        [Fact]
        public void CountGridEditsStoreTheCountAndThePrice()
        {
            FManage f = OpenNew();
            BandedGridView g = Grid(f);
            g.FocusedRowHandle = Row(g, "1");
            g.SetRowCellValue(g.FocusedRowHandle, "Warehouse_Data_Count", 8m);
            g.SetRowCellValue(g.FocusedRowHandle, "Warehouse_Data_Count", 9m);
            // The difference and cost columns show what the edit computed.
            Assert.Equal(1m, Convert.ToDecimal(g.GetRowCellValue(g.FocusedRowHandle, Ui.Get<GridColumn>(f, "differenceColumn"))));
            Assert.Equal(18m, Convert.ToDecimal(g.GetRowCellValue(g.FocusedRowHandle, Ui.Get<GridColumn>(f, "totalCostColumn"))));
            Assert.Equal("9 2", Ui.Db("SELECT group_concat(Warehouse_Data_Count || ' ' || product_Price) FROM Storage_StockCount_Detail WHERE Storage_StockCount_Detail_id = @p0", f.full_id));
            g.SetRowCellValue(g.FocusedRowHandle, "product_Price", 2.5m);
            Assert.Equal("9 2.5", Ui.Db("SELECT group_concat(Warehouse_Data_Count || ' ' || product_Price) FROM Storage_StockCount_Detail WHERE Storage_StockCount_Detail_id = @p0", f.full_id));

            // A product counted on two lines is not edited in the grid.
            Ui.Db("INSERT INTO Storage_StockCount_Detail (Storage_StockCount_Detail_id, product_id, Warehouse_Data_Count) VALUES (@p0, @p1, 1), (@p0, @p1, 2)", f.full_id, key + "2");
            Ui.Call(f, "OnRefreshClick", null, EventArgs.Empty);
            g.FocusedRowHandle = Row(g, "2");
            g.FocusedColumn = g.Columns.ColumnByFieldName("Warehouse_Data_Count");
            g.ShowEditor();
            Assert.False(g.IsEditing);
            g.FocusedRowHandle = Row(g, "1");
            g.ShowEditor();
            Assert.True(g.IsEditing);
            g.HideEditor();

            Ui.Db("INSERT INTO BrirorexCountLines (CountID, GroupNum, Qty) VALUES (@p0, @p1, 1), (@p0, @p1, 2), (@p0, @p1, 3)", f.full_id, key + "2");
            Ui.Call(f, "OnReloadClick", null, EventArgs.Empty);
            f.gvLines.SelectAll();
            Ui.Call(f, "CopySelectedCells", f.gvLines, new KeyEventArgs(Keys.Control | Keys.C));
            Assert.Equal(3, f.gvLines.RowCount);
            Assert.Equal(3, Clipboard.GetText().Split('\n').Length);

            // Deleting the focused line, answered Yes, removes it and reloads the tab.
            Ui.OnDialog = d => d.DialogResult = DialogResult.Yes;
            Ui.Call(f, "DeleteLine", null, EventArgs.Empty);
            Ui.OnDialog = null;
            Assert.Equal(2, f.gvLines.RowCount);
            Assert.Equal(2L, Convert.ToInt64(Ui.Db("SELECT COUNT(*) FROM BrirorexCountLines WHERE CountID = @p0", f.full_id)));
            f.Close();
        }

        [Fact]
        public void ConfirmingNeedsACounterpart()
        {
            FManage f = OpenNew();
            Assert.Equal(new[] { "清点对象为空" }, Ui.Boxes(() => Ui.Call(f, "OnSaveClick", null, EventArgs.Empty)));
            f.Close();
        }

        [Fact]
        public void ConfirmReopenApproveApplyAndDelete()
        {
            FManage f = OpenNew();
            Ui.Get<LookUpEdit>(f, "lookUpCounterpart").EditValue = 1;
            // Confirm: the totals' SQL comes from bz and ends in the code's message.
            Ui.Call(f, "OnSaveClick", null, EventArgs.Empty);
            Assert.Contains(FormPlugin.Messages, m => m.StartsWith("无法保存清点信息"));
            // Reopen: the lines' delete comes from bz.
            f.is_confirmed = true;
            FormPlugin.Messages.Clear();
            Ui.Call(f, "OnSaveClick", null, EventArgs.Empty);
            Assert.NotEmpty(FormPlugin.Messages);
            Assert.True(f.is_confirmed);

            Try(() => Ui.Call(f, "OnApproveBatchClick", null, EventArgs.Empty));
            Assert.Equal(1L, Convert.ToInt64(Ui.Db("SELECT approver_id FROM Doc_Stock WHERE id = @p0", f.full_id)));

            Ui.Db("INSERT INTO Storage_StockCount_Detail (Storage_StockCount_Detail_id, product_id, Warehouse_Data_Count) VALUES (@p0, @p1, 1)", f.full_id, key + "1");
            Ui.Call(f, "DeleteDocument", null, EventArgs.Empty);
            Assert.Equal(0L, Convert.ToInt64(Ui.Db("SELECT COUNT(*) FROM Storage_StockCount_Detail WHERE Storage_StockCount_Detail_id = @p0", f.full_id)));
            Assert.Contains("Փաստաթղթի տվյալները ջնջված են", FormPlugin.Messages);

            FormPlugin.Messages.Clear();
            f.IsDBChanged = false;
            Ui.Call(f, "OnSaveDistributionClick", null, EventArgs.Empty);
            Assert.Contains(FormPlugin.Messages, m => m.StartsWith("无法保存清点信息"));
            Assert.True(f.IsDBChanged);

            // Excluded products: the list's SQL key comes from bz.
            FormPlugin.Messages.Clear();
            Ui.Call(f, "OnLoadClick", null, EventArgs.Empty);
            Assert.Contains(FormPlugin.Messages, m => m.Contains("CommandText"));

            // Apply series rows: the rows' column names come from bz.
            Ui.OnDialog = d => d.DialogResult = DialogResult.Yes;
            Ui.Call(f, "ConfirmAndApply", null, EventArgs.Empty);
            Assert.Contains(FormPlugin.Messages, m => m.Contains("Column ''"));
            f.Close();
            f.Conn.Close(); // its transaction was left open

        }
    }
}
