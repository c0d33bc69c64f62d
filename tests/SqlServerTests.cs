/*
 * Checks that the database behind the plug-in's connection string answers SqlClient calls the way
 * SQL Server would. Each test gets a fresh table through Open, so ids restart at 1 and the asserts
 * can name them. The tests cover result column types, parameter binding, identity values,
 * transactions, error reporting, and procedures and table functions. Results come back either
 * through SqlDataAdapter into a DataTable or through ExecuteScalar. ExecuteScalar values are
 * compared as boxed objects, so their exact CLR types matter.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Sto_Counting.Tests
{
    // The SQL Server stand-in (stubs/SqlServer), through SqlClient as the plug-in uses it. The
    // stand-in runs on the host's connection string (STO_CONN, else stubs/Host/App.config).
    public class SqlServerTests
    {
        /// <summary>
        /// Drops and recreates the named table on an open connection, so a rerun starts empty. The
        /// columns cover int, decimal, nvarchar, datetime and bit. The caller owns the returned
        /// connection and disposes it.
        /// </summary>
        static SqlConnection Open(string table)
        {
            var c = new SqlConnection(Environment.GetEnvironmentVariable("STO_CONN") ?? ConfigurationManager.AppSettings["ConnectionString"]);
            c.Open();
            new SqlCommand("DROP TABLE IF EXISTS " + table + "; CREATE TABLE " + table
                + " (id INTEGER PRIMARY KEY AUTOINCREMENT, n INT, d DECIMAL(18,4), s NVARCHAR(50), t DATETIME, b BIT)", c).ExecuteNonQuery();
            return c;
        }

        /// <summary>
        /// The connection is already open, and the adapter infers column types from the result,
        /// which is what the type asserts check.
        /// </summary>
        static DataTable Fill(SqlCommand cmd)
        {
            var t = new DataTable();
            new SqlDataAdapter(cmd).Fill(t);
            return t;
        }

        [Fact]
        public void QueryReturnsSqlServerTypes()
        {
            using (var c = Open("t_sqlsrv_types"))
            {
                // Schema-qualified bracketed name and an N literal with a doubled quote, which
                // must come back as a single quote.
                new SqlCommand("INSERT INTO [dbo].[t_sqlsrv_types] (n, d, s, t, b) VALUES (7, 2.75, N'Ա''б', '2026-03-04 05:06:07.000', 1)", c).ExecuteNonQuery();
                DataTable t = Fill(new SqlCommand("SELECT n, d, s + N' x' AS s, t, b, ISNULL(NULL, 1) AS z, NULL AS e FROM t_sqlsrv_types WITH(NOLOCK)", c));
                // Expects int for n and ISNULL, decimal for d, bool for bit, and DBNull for a bare
                // NULL column.
                Assert.Equal(new object[] { 7, 2.75m, "Ա'б x", new DateTime(2026, 3, 4, 5, 6, 7), true, 1, DBNull.Value }, t.Rows[0].ItemArray);
                Assert.Equal(typeof(decimal), t.Columns["d"].DataType);
                // Row 1 exists because the table was just recreated.
                Assert.Equal(1, new SqlCommand("UPDATE t_sqlsrv_types SET n = 8 WHERE id = 1", c).ExecuteNonQuery());
            }
        }

        [Fact]
        public void ParametersBindByNameWithOrWithoutAt()
        {
            using (var c = Open("t_sqlsrv_params"))
            {
                var insert = new SqlCommand("INSERT INTO t_sqlsrv_params (n, d, s, t, b) VALUES (@n, @d, @s, @t, @b)", c);
                // Names with and without the leading @ must both bind to the same placeholders.
                insert.Parameters.Add("@n", SqlDbType.Int).Value = 7;
                insert.Parameters.Add("d", SqlDbType.Decimal).Value = 2.5m;
                insert.Parameters.Add("s", SqlDbType.NVarChar, 50).Value = "a'b";
                insert.Parameters.Add("@t", SqlDbType.DateTime).Value = new DateTime(2026, 1, 2, 3, 4, 5);
                // DBNull in a bit column is stored as NULL and read back as DBNull.Value.
                insert.Parameters.Add("@b", SqlDbType.Bit).Value = DBNull.Value;
                Assert.Equal(1, insert.ExecuteNonQuery());
                var select = new SqlCommand("SELECT n, d, s, t, b FROM t_sqlsrv_params WHERE s = @s AND t = @t", c);
                select.Parameters.Add("s", SqlDbType.NVarChar, 50).Value = "a'b";
                select.Parameters.Add("@t", SqlDbType.DateTime).Value = new DateTime(2026, 1, 2, 3, 4, 5);
                Assert.Equal(new object[] { 7, 2.5m, "a'b", new DateTime(2026, 1, 2, 3, 4, 5), DBNull.Value }, Fill(select).Rows[0].ItemArray);
            }
        }

        [Fact]
        public void IdentityIsTheLastInsertedRow()
        {
            using (var c = Open("t_sqlsrv_ident"))
            {
                // Two statements separated only by blank lines; @@IDENTITY must return the id of
                // the first row, 1.
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("INSERT INTO t_sqlsrv_ident (n) VALUES (1)\n\nSELECT @@IDENTITY", c).ExecuteScalar()));
                // The second insert gets id 2, returned by SCOPE_IDENTITY after a semicolon.
                Assert.Equal(2, Convert.ToInt32(new SqlCommand("INSERT INTO t_sqlsrv_ident (n) VALUES (2); SELECT SCOPE_IDENTITY()", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void RolledBackRowIsGoneAndCommittedRowStays()
        {
            using (var c = Open("t_sqlsrv_tran"))
            {
                // Inserts 1 and rolls it back, then inserts 2 and commits. The sum is then 2; it
                // would be 3 if the rollback kept its row.
                foreach (bool commit in new[] { false, true })
                {
                    SqlTransaction tran = c.BeginTransaction();
                    new SqlCommand("INSERT INTO t_sqlsrv_tran (n) VALUES (" + (commit ? 2 : 1) + ")", c, tran).ExecuteNonQuery();
                    if (commit) tran.Commit(); else tran.Rollback();
                }
                // Compared as objects, so SUM must come back as an int, not a long or decimal.
                Assert.Equal(2, new SqlCommand("SELECT SUM(n) FROM t_sqlsrv_tran", c).ExecuteScalar());
            }
        }

        [Fact]
        public void BadSqlIsASqlExceptionWithANonNegativeNumber()
        {
            using (var c = Open("t_sqlsrv_err"))
            {
                // A missing table must raise SqlException, both in a query and as a procedure
                // name.
                Assert.True(Assert.Throws<SqlException>(() => new SqlCommand("SELECT * FROM t_sqlsrv_missing", c).ExecuteNonQuery()).Number >= 0);
                Assert.Throws<SqlException>(() => new SqlCommand("t_sqlsrv_missing", c) { CommandType = CommandType.StoredProcedure }.ExecuteNonQuery());
                // The connection must still work after the errors.
                Assert.Equal(1, new SqlCommand("SELECT 1", c).ExecuteScalar());
            }
        }

        [Fact]
        public void ProcedureByNameAndTableFunctionReturnRows()
        {
            using (var c = Open("t_sqlsrv_proc"))
            {
                new SqlCommand("INSERT INTO t_sqlsrv_proc (n, s) VALUES (1, 'a'), (2, 'b'), (3, 'b')", c).ExecuteNonQuery();
                // The test expects a call that omits @min to treat it as NULL, which ISNULL turns
                // into 0.
                new SqlCommand("CREATE PROCEDURE t_sqlsrv_find @s nvarchar(50), @min int AS SELECT n FROM t_sqlsrv_proc WHERE s = @s AND n >= ISNULL(@min, 0) ORDER BY n", c).ExecuteNonQuery();
                new SqlCommand("CREATE FUNCTION t_sqlsrv_fn(@s nvarchar(50)) RETURNS TABLE AS RETURN SELECT n FROM t_sqlsrv_proc WHERE s = @s", c).ExecuteNonQuery();
                var proc = new SqlCommand("t_sqlsrv_find", c) { CommandType = CommandType.StoredProcedure };
                proc.Parameters.Add("s", SqlDbType.NVarChar, 50).Value = "b";
                // Only s is bound here, and rows 2 and 3 match 'b'.
                Assert.Equal(2, Fill(proc).Rows.Count);
                proc.Parameters.Add("@min", SqlDbType.Int).Value = 3;
                // With @min = 3 only row 3 remains.
                Assert.Equal(3, Fill(proc).Rows[0]["n"]);
                var fn = new SqlCommand("SELECT SUM(f.n) FROM t_sqlsrv_fn(@s) f", c);
                fn.Parameters.Add("@s", SqlDbType.NVarChar, 50).Value = "b";
                // The function returns the 'b' rows, so the sum is 2 + 3 = 5.
                Assert.Equal(5, fn.ExecuteScalar());
            }
        }
    }
}
