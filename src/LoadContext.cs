/*
 * Holds the form and transaction for one load of the count grid: RunLoad fills FManage.CountData
 * through FormPlugin.DBRes inside that transaction, and LoadSucceeded, called afterwards, binds
 * the filled table to the grid.
 */
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using PluginInterface;

namespace Sto_Counting
{
    public partial class FManage
    {
        /// <summary>
        /// One load of the count grid: the fill runs as the loading process, the grid is bound after it.
        /// </summary>
        private class LoadContext
        {
            public FManage Form;
            public SqlTransaction Transaction;

            public void RunLoad()
            {
                FormPlugin.DBRes.AddParam(new SqlParameter("@BatchHEdId", SqlDbType.Int)).Value = Form.bteWarehouse._choosed_id;
                FormPlugin.DBRes.AddParam(new SqlParameter("@Date", SqlDbType.DateTime)).Value = Form.deDate.EditValue;
                FormPlugin.DBRes.AddParam(new SqlParameter("@strFullId", SqlDbType.NVarChar)).Value = Form.full_id;
                // True when btChooseProductBy is hidden, so series rows are requested exactly when
                // that button is not shown.
                FormPlugin.DBRes.AddParam(new SqlParameter("@is_show_series", SqlDbType.Bit)).Value = !Form.btChooseProductBy.Visible;
                // The SQL text is the "sto_counting" resource, looked up in the culture named by
                // StringTable.bz, and the result goes into the table named countTableName.
                FormPlugin.DBRes.Fill(Form.CountData, UiStrings.GetResourceManager().GetString("sto_counting", CultureInfo.GetCultureInfo(StringTable.bz(1010908719))), Form.countTableName, CommandType.Text, false, Form.Conn, Transaction);
            }

            public void LoadSucceeded()
            {
                Form.gridControl.DataSource = Form.CountData.Tables[Form.countTableName];
            }
        }
    }
}
