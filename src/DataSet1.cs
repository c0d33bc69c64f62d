/*
 * Typed DataSet with two tables, category and product, both created and added in the constructor,
 * so category is Tables[0] and product is Tables[1]. Each table overrides the row-creation hooks,
 * so NewRow returns its own row class and the typed New...Row methods can cast safely.
 * Sooraiavarlaga gathers the database table and field names used by the count sheet reports.
 */
using System;
using System.Data;

namespace Sto_Counting
{
    /// <summary>
    /// Typed data of the count sheet by series: categories and their products.
    /// </summary>
    public class DataSet1 : DataSet
    {
        public categoryDataTable category { get; } = new categoryDataTable();
        public productDataTable product { get; } = new productDataTable();

        public DataSet1()
        {
            Tables.Add(category);
            Tables.Add(product);
        }

        public class categoryRow : DataRow
        {
            internal categoryRow(DataRowBuilder rb) : base(rb) { }
        }

        public class productRow : DataRow
        {
            internal productRow(DataRowBuilder rb) : base(rb) { }
        }

        public class categoryDataTable : DataTable
        {
            public categoryDataTable() : base("category")
            {
                Columns.Add("cID", typeof(int));
                // The text column's name comes from StringTable.bz with the same argument the
                // product table uses, so both tables share that column name.
                Columns.Add(StringTable.bz(1010901915), typeof(string));
            }
            /// <summary>
            /// Together with NewRowFromBuilder, this makes NewRow create a categoryRow, which the
            /// cast in NewcategoryRow relies on.
            /// </summary>
            protected override Type GetRowType() { return typeof(categoryRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new categoryRow(builder); }
            public categoryRow NewcategoryRow() { return (categoryRow)NewRow(); }
            public void AddcategoryRow(categoryRow row) { Rows.Add(row); }
        }

        public class productDataTable : DataTable
        {
            public productDataTable() : base("product")
            {
                Columns.Add("CatalogID", typeof(int));
                Columns.Add("CatalogNomer", typeof(string));
                // The column is named after the database field constant, so product rows can link
                // to categories by product_category_id.
                Columns.Add(Sooraiavarlaga.FieldsName.productType, typeof(int));
                Columns.Add(StringTable.bz(1010901915), typeof(string));
                // Seven decimal columns are added in this order, after the typed key and name
                // columns.
                foreach (string c in new[] { "hekenToo", "HuweenToo", "UldegdelToo", "hekendun", "HuweenDun", "uriltQtn", "usediinTooPrice" })
                    Columns.Add(c, typeof(decimal));
                // A further decimal column whose name comes from StringTable.bz.
                Columns.Add(StringTable.bz(1010903234), typeof(decimal));
            }
            protected override Type GetRowType() { return typeof(productRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new productRow(builder); }
            public productRow NewproductRow() { return (productRow)NewRow(); }
            public void AddproductRow(productRow row) { Rows.Add(row); }
        }
    }

    /// <summary>
    /// Names of the tables and fields the count sheet reports read.
    /// </summary>
    public static class Sooraiavarlaga
    {
        /// <summary>
        /// These constants hold only object names; callers build the queries from them.
        /// </summary>
        public static class TableName
        {
            public const string CompanyName = "Setting_Company";
            public const string produtTypes = "DM_Item_Category";
            public const string Catalog = "qryGetProduct";
        }

        public static class FieldsName
        {
            /// <summary>
            /// The product table above uses this constant as a column name, so renaming it changes
            /// that column too.
            /// </summary>
            public const string productType = "product_category_id";
        }
    }
}
