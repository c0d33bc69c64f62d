namespace Sto_Counting
{
    /// <summary>
    /// SQL texts, parameter names and messages of FManage.
    /// </summary>
    internal static class SQLRes
    {
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_Select = "is_choose = true";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_SqlException = "Алдаа: ";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_SqlException1 = "Алдаа: ";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_SqlException2 = "Алдаа: ";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_SqlParameter = "@sto_pe_iid";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText = "DELETE FROM BrirorexCountLines_Copy WHERE CountID = @full_id";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText1 = "INSERT INTO BrirorexCountLines_Copy (CountID, CountLineID) SELECT CountID, CountLineID FROM BrirorexCountLines WHERE CountID = @full_id AND CountLineID = @sto_pe_iid";
        internal const string Sto_Counting__FManage_ChooseAndCopyProduct_comm_CommandText2 = "INSERT INTO BrirorexCountLines (CountID, GroupNum, Barcode, Qty, ScanDate, Price, GivePrice, SeriesNo, ExpDate, UserID) SELECT l.CountID, l.GroupNum, l.Barcode, l.Qty, l.ScanDate, l.Price, l.GivePrice, l.SeriesNo, l.ExpDate, l.UserID FROM BrirorexCountLines l JOIN BrirorexCountLines_Copy c ON c.CountLineID = l.CountLineID WHERE c.CountID = @full_id ORDER BY l.CountLineID";
        internal const string Sto_Counting__FManage_ConfirmAndApply_MessageBoxShow = "";
        internal const string Sto_Counting__FManage_ConfirmAndApply_MessageBoxShow1 = "";
        internal const string Sto_Counting__FManage_ConfirmAndApply_Select = "";
        internal const string Sto_Counting__FManage_ConfirmAndApply_ShowLoading = "";
        internal const string Sto_Counting__FManage_DeleteDocument_Msg = "";
        internal const string Sto_Counting__FManage_DeleteDocument_comm_CommandText = "";
        internal const string Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_Fill = "";
        internal const string Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_SqlParameter = "";
        internal const string Sto_Counting__FManage_LoadLines_FormPlugin_DBRes2_SqlParameter1 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_2_Fill = "";
        internal const string Sto_Counting__FManage_LoadSeter3_2_FormPlugin_DBRes_SqlParameter = "";
        internal const string Sto_Counting__FManage_LoadSeter3_FormPlugin_DBRes1_Fill = "";
        internal const string Sto_Counting__FManage_LoadSeter3_FormPlugin_DBRes1_SqlParameter = "";
        internal const string Sto_Counting__FManage_LoadSeter3_FormPlugin_DBRes_Fill = "";
        internal const string Sto_Counting__FManage_LoadSeter3_FormPlugin_DBRes_SqlParameter = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes1 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes2 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes3 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes4 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes5 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes6 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes7 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes8 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_SQLRes9 = "";
        internal const string Sto_Counting__FManage_LoadSeter3_String = "";
        internal const string Sto_Counting__FManage_LoadSeter3_moduleName = "";
        internal const string Sto_Counting__FManage_LoadSeter3_sViewValue = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerAsimin = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerAsiminP = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerAsirMishkal = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerBruto = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerMaam = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerMaamP = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerMishkal = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerNacha = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerNeto = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerTara = "";
        internal const string Sto_Counting__FManage_LoadSeter3_selerTovala = "";
        internal const string Sto_Counting__FManage_LoadSeter3_sentDep = "";
        internal const string Sto_Counting__FManage_LoadSeter3_sentDepAll_CellValueChanged_CheckForchange = "";
        internal const string Sto_Counting__FManage_OnOgValueChanged_Select = "";
        internal const string Sto_Counting__FManage_SaveSeter3_CultureInfo = "";
        internal const string Sto_Counting__FManage_SaveSeter3_Exception = "";
        internal const string Sto_Counting__FManage_SaveSeter3_comm_CommandText = "";
        internal const string Sto_Counting__FManage_SaveShowUldAppFlag_SqlParameter = "";
        internal const string Sto_Counting__FManage_SaveShowUldAppFlag_comm_CommandText = "";
        internal const string Sto_Counting__FManage_abl4d_ItemClick_MessageBoxShow = "";
        internal const string Sto_Counting__FManage_abl4d_ItemClick_SqlException = "";
        internal const string Sto_Counting__FManage_abl4d_ItemClick_comm_CommandText = "";
        internal const string Sto_Counting__FManage_btn_seterSaver_Click_ShowLoading = "";
        internal const string Sto_Counting__FManage_chIsQtyHuvirah_CheckedChanged_CheckChanged_comm_CommandText = "";
        internal const string Sto_Counting__FManage_chIsQtyHuvirah_CheckedChanged_SqlException = "";
        internal const string Sto_Counting__FManage_chIsQtyHuvirah_CheckedChanged_SqlException1 = "";
        internal const string Sto_Counting__FManage_chIsQtyHuvirah_CheckedChanged_SqlException2 = "";
        internal const string Sto_Counting__FManage_chIsQtyHuvirah_CheckedChanged_SqlException4 = "";
        internal const string Sto_Counting__FManage_deDate_DateTime_Change_Date_SqlException = "";
        internal const string Sto_Counting__FManage_deDate_DateTime_Change_Date_SqlException1 = "";
        internal const string Sto_Counting__FManage_deDate_DateTime_Change_Date_SqlException2 = "";
        internal const string Sto_Counting__FManage_deDate_DateTime_Change_Date_SqlException3 = "";
        internal const string Sto_Counting__FManage_deDate_DateTime_Change_Date_comm_CommandText = "";
        internal const string Sto_Counting__FManage_dtDate_source_Edit_FormPlugin_DBRes_SqlParameter = "";
        internal const string Sto_Counting__FManage_emptyBtn4_Click_FormPlugin_ToExcel = "";
        internal const string Sto_Counting__FManage_emptyBtn4_Click_FormPlugin_ToExcel1 = "";
        internal const string Sto_Counting__FManage_emptyBtn4_Click_FormPlugin_ToExcel2 = "";
        internal const string Sto_PE__FManage_abl4d_ItemClick_MessageBoxShow1 = "";
    }
}
