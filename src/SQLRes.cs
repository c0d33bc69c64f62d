/*
 * Holds the fixed strings FManage works with, one constant each, named after the FManage method
 * and call that use it. These are SQL statements, parameter names, header column names, DataTable
 * filter expressions, a culture name and user messages. Being constants, the values are copied
 * into the calling code at build time.
 */
namespace Sto_Counting
{
    /// <summary>
    /// SQL texts, parameter names and messages of FManage.
    /// </summary>
    internal static class SQLRes
    {
        /// <summary>
        /// A DataTable filter expression, not SQL: it keeps rows whose is_choose column is true.
        /// </summary>
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_Select = "is_choose = true";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_SqlException = "Алдаа: ";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_SqlException1 = "Алдаа: ";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_SqlException2 = "Алдаа: ";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_SqlParameter = "@sto_pe_iid";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText = "DELETE FROM BrirorexCountLines_Copy WHERE CountID = @full_id";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText1 = "INSERT INTO BrirorexCountLines_Copy (CountID, CountLineID) SELECT CountID, CountLineID FROM BrirorexCountLines WHERE CountID = @full_id AND CountLineID = @sto_pe_iid";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText2 = "INSERT INTO BrirorexCountLines (CountID, GroupNum, Barcode, Qty, ScanDate, Price, GivePrice, SeriesNo, ExpDate, UserID) SELECT l.CountID, l.GroupNum, l.Barcode, l.Qty, l.ScanDate, l.Price, l.GivePrice, l.SeriesNo, l.ExpDate, l.UserID FROM BrirorexCountLines l JOIN BrirorexCountLines_Copy c ON c.CountLineID = l.CountLineID WHERE c.CountID = @full_id ORDER BY l.CountLineID";
        internal const string Sto_Counting__FManage_ConfirmAndApply_MessageBoxShow = "Կիրառե՞լ սերիաների տողերը";
        internal const string Sto_Counting__FManage_ConfirmAndApply_MessageBoxShow1 = "Որոշ հաշված տողեր սերիա չունեն։ Շարունակե՞լ";
        /// <summary>
        /// DataTable filter for rows that have a nonzero count but no series number; ISNULL turns
        /// missing values into '' and 0 first, so a null count is treated as zero and the row is
        /// not picked.
        /// </summary>
        internal const string Sto_Counting__FManage_ConfirmAndApply_Select = "ISNULL(SeriesNr,'') = '' AND ISNULL(Warehouse_Data_Count,0) <> 0";
        internal const string Sto_Counting__FManage_ConfirmAndApply_ShowLoading = "Սերիաների կիրառում";
        internal const string Sto_Counting__FManage_DeleteDocument_Msg = "Փաստաթղթի տվյալները ջնջված են";
        /// <summary>
        /// Removes every detail row of the count at once.
        /// </summary>
        internal const string Sto_Counting__FManage_DeleteDocument_comm_CommandText = "DELETE FROM Storage_StockCount_Detail WHERE Storage_StockCount_Detail_id = @full_id";
        /// <summary>
        /// Builds the grid lines of one count. Several columns appear twice under different
        /// aliases, such as CountLineID as both sto_pe_iid and id, and Qty * 1.0 turns the quantity
        /// into a non-integer numeric. PerSum totals Qty over all lines of the same count and
        /// product (GroupNum). prpQty sums warehouse residue up to the count document's date, and
        /// wh_position_id is the highest position of the product in that warehouse. The LEFT JOINs
        /// keep lines whose product, category, unit or book is missing, with nulls in those
        /// columns.
        /// </summary>
        internal const string Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_Fill = "SELECT l.CountLineID AS sto_pe_iid, l.CountLineID AS id, i.id AS name_id, l.GroupNum AS PRODUCT_ID, l.GroupNum AS group_num, i.code AS prgProduct, l.Barcode AS _barcode, l.Barcode AS barcode, i.name AS _description, c.supplier_item_name AS _suppliername, u.code AS _currencyname, i.unit, l.Qty * 1.0 AS praAmount, l.Qty * 1.0 AS Qty, l.Price AS _price, l.Price AS price, l.GivePrice AS give_price, l.GivePrice AS price_avsan, l.SeriesNo AS series_no, l.SeriesNo AS series_number, l.ExpDate AS expire_date, l.ScanDate AS line_date, b.code AS xacname, (SELECT MAX(r.wh_position_id) FROM Storage_Residue_Detail r WHERE r.product_id = l.GroupNum AND r.warehouse_id = @warehouse_id) AS wh_position_id, (SELECT SUM(x.Qty) FROM BrirorexCountLines x WHERE x.CountID = l.CountID AND x.GroupNum = l.GroupNum) AS PerSum, (SELECT SUM(r.qty) FROM Storage_Residue_Detail r WHERE r.product_id = l.GroupNum AND r.warehouse_id = @warehouse_id AND r.date <= (SELECT d.date FROM Doc_Stock d WHERE d.id = l.CountID)) AS prpQty FROM BrirorexCountLines l LEFT JOIN DM_Item i ON i.product_id = l.GroupNum LEFT JOIN DM_Item_Category c ON c.id = i.category_id LEFT JOIN DM_Unit u ON u.id = i.unit_id LEFT JOIN Setting_Warehouse_Books b ON b.id = i.books_id WHERE l.CountID = @full_id ORDER BY l.CountLineID";
        internal const string Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_SqlParameter = "@full_id";
        internal const string Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_SqlParameter1 = "@warehouse_id";
        /// <summary>
        /// Aliases folder_id as SET_ASMACHTA, the column that the two SET_ASMACHTA filter
        /// expressions further down test.
        /// </summary>
        internal const string Sto_Counting__FManage_RecalculateTotals_Fill = "SELECT folder_id AS SET_ASMACHTA, amount AS PRODUCT_PRICE_REDUCED FROM Doc_Stock_Distribution WHERE doc_stock_id = @full_id ORDER BY id";
        internal const string Sto_Counting__FManage_RecalculateTotals_FormPlugin_DBRes_SqlParameter = "@full_id";
        internal const string Sto_Counting__FManage_LoadFormData_FormPlugin_DBRes1_Fill = "SELECT department_id, employee_id, stock_counting, stock_num FROM Storage_StockCount_Header WHERE id = @full_id";
        internal const string Sto_Counting__FManage_LoadFormData_FormPlugin_DBRes1_SqlParameter = "@full_id";
        internal const string Sto_Counting__FManage_LoadFormData_FormPlugin_DBRes_Fill = "SELECT department_id FROM Storage_StockCount_Header WHERE id = @full_id";
        internal const string Sto_Counting__FManage_LoadFormData_FormPlugin_DBRes_SqlParameter = "@full_id";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes = "Storage_StockCount_Header";
        /// <summary>
        /// Smallest id among folders with no mum_id; NULL when no such folder exists.
        /// </summary>
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes1 = "SELECT MIN(id) FROM DM_Folder WHERE mum_id IS NULL";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes2 = "department_id";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes3 = "employee_id";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes4 = "stock_counting";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes5 = "@date";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes6 = "stock_num";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes7 = "SELECT id AS _tablekey, id AS ID, name AS _description, name AS [产品名称] FROM DM_Item ORDER BY code";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes8 = "SELECT id AS sto_pe_iid, amount_total, amount_dep, vat, vat_percent, gross, net, fee, fee_percent, discount, transport, tare, weight, weight_date FROM Storage_StockCount_Header WHERE id = @full_id AND (@date IS NULL OR date <= @date)";
        internal const string Sto_Counting__FManage_LoadFormData_SQLRes9 = "amount_total";
        internal const string Sto_Counting__FManage_LoadFormData_String = "SELECT id, name FROM DM_Folder WHERE mum_id IS NULL ORDER BY name";
        internal const string Sto_Counting__FManage_LoadFormData_moduleName = "DM_Folder";
        internal const string Sto_Counting__FManage_LoadFormData_sViewValue = "name";
        /// <summary>
        /// This and the neighbouring fee, vat, gross, net, weight, tare, transport and amount names
        /// are columns selected by the header statement in SQLRes8, so each must stay equal to a
        /// column name there.
        /// </summary>
        internal const string Sto_Counting__FManage_LoadFormData_selerAsimin = "fee";
        internal const string Sto_Counting__FManage_LoadFormData_selerAsiminP = "fee_percent";
        internal const string Sto_Counting__FManage_LoadFormData_selerAsirMishkal = "weight_date";
        internal const string Sto_Counting__FManage_LoadFormData_selerBruto = "gross";
        internal const string Sto_Counting__FManage_LoadFormData_selerMaam = "vat";
        internal const string Sto_Counting__FManage_LoadFormData_selerMaamP = "vat_percent";
        internal const string Sto_Counting__FManage_LoadFormData_selerMishkal = "weight";
        internal const string Sto_Counting__FManage_LoadFormData_selerNacha = "discount";
        internal const string Sto_Counting__FManage_LoadFormData_selerNeto = "net";
        internal const string Sto_Counting__FManage_LoadFormData_selerTara = "tare";
        internal const string Sto_Counting__FManage_LoadFormData_selerTovala = "transport";
        internal const string Sto_Counting__FManage_LoadFormData_sentDep = "amount_dep";
        /// <summary>
        /// Filter for distribution rows without a folder; its pair below picks those that have one.
        /// </summary>
        internal const string Sto_Counting__FManage_OnGridValueChanging_CheckForchange = "SET_ASMACHTA IS NULL";
        internal const string Sto_Counting__FManage_OnCounterpartChanged_Select = "SET_ASMACHTA IS NOT NULL";
        internal const string Sto_Counting__FManage_ExecuteWithRetry_CultureInfo = "hy-AM";
        internal const string Sto_Counting__FManage_ExecuteWithRetry_Exception = "Չհաջողվեց պահպանել: ";
        internal const string Sto_Counting__FManage_ExecuteWithRetry_comm_CommandText = "save_count_approval";
        internal const string Sto_Counting__FManage_SaveShowUldAppFlag_SqlParameter = "@is_show_uld_app";
        internal const string Sto_Counting__FManage_SaveShowUldAppFlag_comm_CommandText = "UPDATE Doc_Stock SET is_show_uld_app = @is_show_uld_app WHERE id = @full_id";
        internal const string Sto_Counting__FManage_DeleteLine_MessageBoxShow = "Ջնջե՞լ ընտրված տողը";
        internal const string Sto_Counting__FManage_DeleteLine_SqlException = "Տողը չջնջվեց: ";
        /// <summary>
        /// Ends right after the equals sign, so the statement is complete only once the line id is
        /// appended.
        /// </summary>
        internal const string Sto_Counting__FManage_DeleteLine_comm_CommandText = "DELETE FROM BrirorexCountLines WHERE CountLineID = ";
        internal const string Sto_Counting__FManage_OnApproveBatchClick_ShowLoading = "Պահպանում";
        internal const string Sto_Counting__FManage_SaveQtyHuvirahFlag_comm_CommandText = "UPDATE Doc_Stock SET is_qty_huvirah = @is_Huvirah WHERE id = @full_id";
        internal const string Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException = "Սխալ: ";
        internal const string Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException1 = "Կապի սխալ: ";
        internal const string Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException2 = "Կապը վերականգնվեց, կրկնեք գործողությունը";
        internal const string Sto_Counting__FManage_SaveQtyHuvirahFlag_SqlException4 = "Ինտերնետ կապ չկա";
        internal const string Sto_Counting__FManage_SaveDocumentDate_SqlException = "Սխալ: ";
        internal const string Sto_Counting__FManage_SaveDocumentDate_SqlException1 = "Կապի սխալ: ";
        internal const string Sto_Counting__FManage_SaveDocumentDate_SqlException2 = "Կապը վերականգնվեց, կրկնեք գործողությունը";
        internal const string Sto_Counting__FManage_SaveDocumentDate_SqlException3 = "Ինտերնետ կապ չկա";
        internal const string Sto_Counting__FManage_SaveDocumentDate_comm_CommandText = "UPDATE Doc_Stock SET date = @datetime WHERE id = @full_id";
        internal const string Sto_Counting__FManage_LoadSummaryByDate_FormPlugin_DBRes_SqlParameter = "@full_id";
        /// <summary>
        /// Three pieces of the export file name: the prefix ends in an opening bracket, the middle
        /// is a format string applying yyyy-MM-dd to one argument, and the last closes the bracket
        /// and adds .xls.
        /// </summary>
        internal const string Sto_Counting__FManage_ExportLinesToExcel_FormPlugin_ToExcel = "Ստուգման տողեր [";
        internal const string Sto_Counting__FManage_ExportLinesToExcel_FormPlugin_ToExcel1 = "{0:yyyy-MM-dd}";
        internal const string Sto_Counting__FManage_ExportLinesToExcel_FormPlugin_ToExcel2 = "].xls";
        internal const string Sto_Counting__FManage_DeleteLine_MessageBoxShow1 = "Հարց";
    }
}
