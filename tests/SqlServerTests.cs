using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Sto_Counting.Tests
{
    // The SQL Server stand-in, through SqlClient as the plug-in uses it.
    public class SqlServerTests
    {
        static SqlConnection Open(string table)
        {
            var c = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"]);
            c.Open();
            new SqlCommand("DROP TABLE IF EXISTS " + table + "; CREATE TABLE " + table + " (id INTEGER PRIMARY KEY AUTOINCREMENT, n INT, d DECIMAL(18,4), s NVARCHAR(50), t DATETIME, b BIT)", c).ExecuteNonQuery();
            return c;
        }

        [Fact]
        public void ParametersTypesAndIdentityComeBackAsSqlServerGivesThem()
        {
            using (var c = Open("t_sql_types"))
            {
                var cmd = new SqlCommand("INSERT INTO [dbo].[t_sql_types] (n, d, s, t, b) VALUES (@n, @d, @s, @t, @b)\n\nSELECT @@IDENTITY", c);
                cmd.Parameters.Add("@n", SqlDbType.Int).Value = 7;
                cmd.Parameters.Add("d", SqlDbType.Decimal).Value = 2.75m;
                cmd.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = "Ա'б";
                cmd.Parameters.Add("@t", SqlDbType.DateTime).Value = new DateTime(2026, 3, 4, 5, 6, 7);
                cmd.Parameters.Add("@b", SqlDbType.Bit).Value = true;
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));

                var ds = new DataSet();
                new SqlDataAdapter("SELECT n, d, s + N' x' AS s, t, b, ISNULL(NULL, 1) AS z, NULL AS e FROM t_sql_types WITH(NOLOCK)", c).Fill(ds);
                DataRow r = ds.Tables[0].Rows[0];
                Assert.Equal(new object[] { 7, 2.75m, "Ա'б x", new DateTime(2026, 3, 4, 5, 6, 7), true, 1, DBNull.Value }, r.ItemArray);
                Assert.Equal(1, new SqlCommand("UPDATE t_sql_types SET n = 8 WHERE id = 1", c).ExecuteNonQuery());
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRowAndCommittedOneStays()
        {
            using (var c = Open("t_sql_tran"))
            {
                foreach (bool commit in new[] { false, true })
                {
                    SqlTransaction tran = c.BeginTransaction();
                    new SqlCommand("INSERT INTO t_sql_tran (n) VALUES (1)", c, tran).ExecuteNonQuery();
                    if (commit) tran.Commit(); else tran.Rollback();
                }
                Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM t_sql_tran", c).ExecuteScalar());
            }
        }

        [Fact]
        public void ErrorsComeBackAsSqlExceptionWithANonNegativeNumber()
        {
            using (var c = Open("t_sql_err"))
            {
                var e = Assert.Throws<SqlException>(() => new SqlCommand("SELECT * FROM t_no_such_table", c).ExecuteNonQuery());
                Assert.True(e.Number >= 0);
                Assert.Throws<SqlException>(() => new SqlCommand("no_such_procedure", c) { CommandType = CommandType.StoredProcedure }.ExecuteNonQuery());
            }
        }
    }
}
