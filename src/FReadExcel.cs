/*
 * Lets the user pick an Excel file and copies its counted quantities into one stock count inside a
 * single database transaction. The caller sets full_id and ImportBy before showing the form. The
 * Read button then loads every sheet row after the header, looks up each key by code or barcode,
 * and runs one SQL batch per row that updates an existing detail row or inserts a new one. Any SQL
 * error, or a file with no matching row, rolls everything back. Success commits, sets IsDBChanged
 * and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiniExcelLibs;
using PluginInterface;

namespace Sto_Counting
{
    /// <summary>
    /// Reads an Excel file (first row is the header; column A the product code or barcode, per ImportBy,
    /// column B the counted quantity) and writes the quantities into the count's rows.
    /// </summary>
    public class FReadExcel : FormPlugin
    {
        /// <summary>
        /// Count id matched against Storage_StockCount_Detail_id for every row of the file, both
        /// when updating and when inserting.
        /// </summary>
        public string full_id = string.Empty;
        /// <summary>
        /// 0 matches column A against DM_Item.code and 1 against DM_Item.barcode; any other value
        /// makes the batch match no product, so nothing is written and the import ends with the
        /// no-match message.
        /// </summary>
        public int ImportBy;
        public ButtonEdit beFile = new ButtonEdit { Dock = DockStyle.Top };

        public FReadExcel()
        {
            Text = "Excel файл унших";
            Width = 420;
            Height = 160;
            beFile.ButtonClick += OnChooseFile;
            LabelControl label = new LabelControl { Text = "A багана: код / бар код, B багана: тоо (1-р мөр гарчиг)", Dock = DockStyle.Top };
            SimpleButton btRead = new SimpleButton { Text = "Унших", Dock = DockStyle.Bottom };
            btRead.Click += ReadFile;
            SimpleButton btCancel = new SimpleButton { Text = "Болих", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { beFile, label, btRead, btCancel });
            // Esc presses the cancel button, whose DialogResult closes the form with Cancel.
            CancelButton = btCancel;
        }

        void OnChooseFile(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls" };
            // Only a confirmed choice replaces the path; cancelling keeps what was typed before.
            if (dialog.ShowDialog() == DialogResult.OK) beFile.Text = dialog.FileName;
            dialog.Dispose();
        }

        void ReadFile(object sender, EventArgs e)
        {
            if (!File.Exists(beFile.Text))
            {
                SetOrShowErrMsg("Файл олдсонгүй.");
                return;
            }

            List<IDictionary<string, object>> rows;
            try
            {
                // With the header flag off, MiniExcel keys each cell by its column letter, which
                // is why the loop reads "A" and "B", and Skip(1) drops the header row; the reader
                // is always asked for the XLSX format.
                rows = MiniExcel.Query(beFile.Text, false, null, ExcelType.XLSX).Cast<IDictionary<string, object>>().Skip(1).ToList();
            }
            catch (Exception ex)
            {
                SetOrShowErrMsg("Файлыг уншиж чадсангүй: " + ex.Message);
                return;
            }

            // A product already counted gets the new count; one not counted yet gets its count row at its average price.
            SqlCommand comm = new SqlCommand(@"UPDATE Storage_StockCount_Detail SET Warehouse_Data_Count = @qty, user_id = @user_id
WHERE Storage_StockCount_Detail_id = @full_id AND product_id IN (SELECT product_id FROM DM_Item WHERE (@import_by = 0 AND code = @key) OR (@import_by = 1 AND barcode = @key));
INSERT INTO Storage_StockCount_Detail (Storage_StockCount_Detail_id, product_id, Warehouse_Data_Count, product_Price, user_id)
SELECT @full_id, i.product_id, @qty, p.Settle_Average_Price, @user_id FROM DM_Item i LEFT JOIN qryProducts_GetAveragePrice p ON p.product_id = i.product_id
WHERE ((@import_by = 0 AND i.code = @key) OR (@import_by = 1 AND i.barcode = @key))
 AND NOT EXISTS (SELECT 1 FROM Storage_StockCount_Detail d WHERE d.Storage_StockCount_Detail_id = @full_id AND d.product_id = i.product_id)", Conn);
            // Every row's batch runs in this one transaction, so a file is applied fully or not at
            // all.
            SqlTransaction transaction = Conn.BeginTransaction();
            comm.Transaction = transaction;
            int matched = 0;
            foreach (IDictionary<string, object> row in rows)
            {
                object key, qty;
                row.TryGetValue("A", out key);
                row.TryGetValue("B", out qty);
                decimal count;
                // A row is skipped when NULL.Contains accepts its key or quantity, when the key is
                // blank after trimming, or when column B does not parse as a decimal in the
                // current culture; a B cell holding 12 gives count 12, while text such as "ten"
                // skips the row.
                if (NULL.Contains(key) || key.ToString().Trim() == string.Empty || NULL.Contains(qty) || !decimal.TryParse(qty.ToString(), out count))
                    continue;

                comm.Parameters.Clear();
                comm.Parameters.Add("@full_id", SqlDbType.NVarChar, 50).Value = full_id;
                comm.Parameters.Add("@key", SqlDbType.NVarChar, 200).Value = key.ToString().Trim();
                comm.Parameters.Add("@import_by", SqlDbType.Int).Value = ImportBy;
                comm.Parameters.Add("@qty", SqlDbType.Decimal).Value = count;
                comm.Parameters.Add("@user_id", SqlDbType.Int).Value = UserID;
                try
                {
                    // ExecuteNonQuery sums the rows changed by the UPDATE and the INSERT, so
                    // matched grows by one for each file row that touched any detail row, even
                    // when a code matched several products.
                    if (comm.ExecuteNonQuery() > 0) matched++;
                }
                catch (SqlException ex)
                {
                    // The failing row ends the whole import: earlier rows are undone and the form
                    // stays open.
                    transaction.Rollback();
                    comm.Dispose();
                    SetOrShowErrMsg("Алдаа: " + ex.Message);
                    return;
                }
            }
            comm.Dispose();

            // Reached when every row was skipped or no key matched a product; the rollback then
            // undoes nothing but still ends the transaction.
            if (matched == 0)
            {
                transaction.Rollback();
                SetOrShowErrMsg("Файлд тооллоготой таарах мөр олдсонгүй.");
                return;
            }

            transaction.Commit();
            IsDBChanged = true;
            MessageBox.Show(matched + " мөрийн тоо орууллаа.");
            DialogResult = DialogResult.OK;
        }
    }
}
