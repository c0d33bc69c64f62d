using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using MiniExcelLibs;
using PluginInterface;
using Xunit;

namespace Sto_Counting.Tests
{
    // FManage's print, Excel export/import and choose & copy jobs, started as the host starts FManage.
    public class FManagePrintExcelTests : IDisposable
    {
        FManage form = Ui.Open<FManage>("deDate=2026-12-01");
        string key = Guid.NewGuid().ToString("N").Substring(0, 6);

        public void Dispose() { Ui.OnDialog = null; form.Close(); }

        // Puts rows into the count grid's table as its SQL would return them, and shows them.
        DataTable Grid(params object[][] rows)
        {
            DataTable t = form.CountData.Tables["Head_Sto_Count"] ?? form.CountData.Tables.Add("Head_Sto_Count");
            foreach (string c in new[] { "product_id", "product_category_id", "product_category_description", "IsActive", "Setting_Warehouse_Books_id", "Setting_Warehouse_Books_code", "prgProduct" })
                if (!t.Columns.Contains(c)) t.Columns.Add(c, c.EndsWith("_id") && c != "product_id" || c == "IsActive" ? typeof(int) : typeof(string));
            t.Rows.Clear();
            foreach (object[] r in rows)
            {
                DataRow row = t.NewRow();
                row["product_id"] = row["prgProduct"] = r[0];
                row["product_category_id"] = r[1];
                row["product_category_description"] = "cat" + r[1];
                row["IsActive"] = r[2];
                row["Setting_Warehouse_Books_id"] = r[3];
                row["Setting_Warehouse_Books_code"] = "shelf" + r[3];
                t.Rows.Add(row);
            }
            Ui.Get<GridControl>(form, "gridControl").DataSource = t;
            return t;
        }

        int Exec(string sql, params object[] values)
        {
            using (SqlCommand c = new SqlCommand(sql, form.Conn))
            {
                for (int i = 0; i < values.Length; i++) c.Parameters.AddWithValue("@p" + i, values[i]);
                return Convert.ToInt32(c.ExecuteScalar() ?? 0);
            }
        }

        [Fact]
        public void PrintByCategoryPreviewsActiveRowsOfTheChosenCategories()
        {
            Grid(new object[] { "P1", 1, 1, 5 }, new object[] { "P2", 1, 0, 5 }, new object[] { "P3", 2, 1, 6 }, new object[] { "P4", DBNull.Value, 1, 5 }, new object[] { "P5", DBNull.Value, 1, 5 });
            int uncategorized = 0;
            Ui.OnDialog = f =>
            {
                if (f is ChooseCateg c)
                {
                    uncategorized = c.dataSet.Tables[0].Select("id IS NULL").Length;
                    c.dataSet.Tables[0].Select("id = 2")[0]["product_category_id_change"] = "0";
                    c.chIsHideInactive.Checked = true;
                }
                if (f is ChooseHuudasBy || f is ChooseCateg) f.DialogResult = DialogResult.OK;
            };
            Ui.Call(form, "PrintStockReport", null, EventArgs.Empty);
            Assert.Equal(1, uncategorized);
            Assert.Equal(new[] { "P1", "P4", "P5" }, FormPlugin.LastPreview.Rows.Cast<DataRow>().Select(r => r["product_id"].ToString()));

            // Unticking the empty category leaves out the products without one.
            Ui.OnDialog = f =>
            {
                if (f is ChooseCateg c) c.dataSet.Tables[0].Select("id IS NULL")[0]["product_category_id_change"] = "0";
                if (f is ChooseHuudasBy || f is ChooseCateg) f.DialogResult = DialogResult.OK;
            };
            Ui.Call(form, "PrintStockReport", null, EventArgs.Empty);
            Assert.Equal(new[] { "P1", "P2", "P3" }, FormPlugin.LastPreview.Rows.Cast<DataRow>().Select(r => r["product_id"].ToString()));
        }

        [Fact]
        public void PrintByShelfWithSeriesPreviewsTheChosenShelves()
        {
            form.is_use_series = true;
            Grid(new object[] { "P1", 1, 0, 5 }, new object[] { "P2", 1, 1, 6 }, new object[] { "P3", 2, 1, 7 }, new object[] { "P4", 2, 1, DBNull.Value });
            Ui.OnDialog = f =>
            {
                if (f is ChooseHuudasBy) f.Controls.OfType<RadioButton>().First(r => !r.Checked).Checked = true;
                if (f is ChooseTaviur t) foreach (DataRow r in t.ds.Tables[0].Select("id = 7 OR id IS NULL")) r["product_category_id_change"] = "0";
                if (f is ChooseHuudasBy || f is ChooseTaviur) f.DialogResult = DialogResult.OK;
            };
            Ui.Call(form, "PrintStockReport", null, EventArgs.Empty);
            Assert.Equal(new[] { "P1", "P2" }, FormPlugin.LastPreview.Rows.Cast<DataRow>().Select(r => r["product_id"].ToString()));
        }

        [Fact]
        public void ExportWritesTheGridRowsToAWorkbook()
        {
            // With the quantity option on, a list with few products counted on several lines is exported.
            form.chIsQtyHuvirah.Checked = true;
            Grid(new object[] { "P1", 1, 1, 5 }, new object[] { "P2", 1, 1, 5 });
            string file = Path.Combine(Environment.GetEnvironmentVariable("STO_EXPORT_DIR") ?? "", ("Тооллогын бүртгэлийн жагсаалт [" + string.Format("{0:yyyy/MM/dd}", form.deDate.DateTime) + "].xlsx").Replace('/', '-'));
            if (File.Exists(file)) File.Delete(file);
            Ui.Call(form, "ExportToExcel", null, EventArgs.Empty);
            List<IDictionary<string, object>> rows = MiniExcel.Query(file, false).Cast<IDictionary<string, object>>().ToList();
            Assert.Equal(3, rows.Count);
            Assert.Contains("P2", rows[2].Values);
        }

        // Runs ImportFromExcel on a workbook of (key, qty) rows, matched by product code.
        void Import(params object[][] cells)
        {
            string file = Path.Combine(Path.GetTempPath(), "sto_import.xlsx");
            MiniExcel.SaveAs(file, new[] { new object[] { "code", "qty" } }.Concat(cells).Select(r => new Dictionary<string, object> { { "a", r[0] }, { "b", r[1] } }), false, "Sheet1", ExcelType.XLSX, null, true);
            bool read = false;
            Ui.OnDialog = f =>
            {
                if (f is ChooseImportBy) f.DialogResult = DialogResult.OK;
                if (f is FReadExcel r && !read) { read = true; r.beFile.Text = file; Ui.Call(r, "ReadFile", null, EventArgs.Empty); }
            };
            // FReadExcel's messages come while Ui's timer is busy reading; this one answers them.
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(m => m.Modal && m.GetType().Name == "MessageBoxForm").ToList().ForEach(m => m.DialogResult = DialogResult.OK);
                t.Start();
                Ui.Call(form, "ImportFromExcel", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void ImportWritesTheCountedQuantitiesOfMatchingRows()
        {
            // Products are matched by the code users see; G1 is counted already, G2 not yet.
            Exec("INSERT INTO DM_Item (product_id, code) VALUES (@p0 + 'G1', @p0 + 'C1'), (@p0 + 'G2', @p0 + 'C2'), (@p0 + 'G3', @p0 + 'C3')", key);
            Exec("INSERT INTO Storage_StockCount_Detail (Storage_StockCount_Detail_id, product_id, Warehouse_Data_Count) VALUES (@p0, @p1 + 'G1', 0), (@p0, @p1 + 'G3', 0)", form.full_id, key);
            Import(new object[] { key + "C1", 7 }, new object[] { key + "C2", 4 }, new object[] { key + "G3", 3 });
            string count = "SELECT Warehouse_Data_Count FROM Storage_StockCount_Detail WHERE Storage_StockCount_Detail_id = @p0 AND product_id = @p1";
            Assert.Equal(7, Exec(count, form.full_id, key + "G1"));
            Assert.Equal(4, Exec(count, form.full_id, key + "G2"));
            Assert.Equal(0, Exec(count, form.full_id, key + "G3"));
        }

        [Fact]
        public void ImportOfAFileWithNoMatchingRowSaysSo()
        {
            Import(new object[] { "nope", 3 });
            Assert.Contains("Файлд тооллоготой таарах мөр олдсонгүй.", FormPlugin.Messages);
        }

        [Fact]
        public void ChooseAndCopyProductCopiesTheTickedLines()
        {
            Exec("INSERT INTO BrirorexCountLines (CountID, GroupNum, Barcode, Qty) VALUES (@p0, 'g', @p1 + '1', 1), (@p0, 'g', @p1 + '2', 2)", form.full_id, key);
            Ui.OnDialog = f =>
            {
                if (!(f is ChooseProductBy c)) return;
                c.ds.Tables[0].Select("Barcode = '" + key + "2'")[0]["is_choose"] = true;
                f.DialogResult = DialogResult.OK;
            };
            Ui.Call(form, "ChooseAndCopyProduct", null, EventArgs.Empty);
            Assert.Equal(2, Exec("SELECT COUNT(*) FROM BrirorexCountLines WHERE CountID = @p0 AND Barcode = @p1 AND Qty = 2", form.full_id, key + "2"));
            Assert.Equal(1, Exec("SELECT COUNT(*) FROM BrirorexCountLines WHERE CountID = @p0 AND Barcode = @p1", form.full_id, key + "1"));
        }
    }
}
