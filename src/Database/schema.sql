-- The database the jobs need, served by the SQL Server stand-in (stubs/SqlServer) from SQLite.
-- Objects are separated by lines "GO". Tables and views are in SQLite's dialect (datetimes as text
-- 'yyyy-MM-dd HH:mm:ss.fff'); procedures are "CREATE PROCEDURE name @p type, ... AS <statements>",
-- functions "CREATE FUNCTION name(@p type, ...) RETURNS TABLE AS RETURN <select>" or
-- "RETURNS type AS RETURN (<select>)"; the stand-in runs them itself. Dotted names (SPR.X) are
-- declared quoted ([SPR.X]) and the stand-in quotes them where the plug-in's SQL names them.

-- FManage: print count sheet, Excel export/import, choose & copy products
CREATE TABLE IF NOT EXISTS Storage_StockCount_Detail (id INTEGER PRIMARY KEY AUTOINCREMENT, Storage_StockCount_Detail_id NVARCHAR(50), product_id NVARCHAR(200), Warehouse_Data_Count DECIMAL(18,4), user_id INT)
GO
CREATE TABLE IF NOT EXISTS DM_Item (id INTEGER PRIMARY KEY AUTOINCREMENT, product_id NVARCHAR(200), barcode NVARCHAR(200))
GO
CREATE TABLE IF NOT EXISTS BrirorexCountLines (CountLineID INTEGER PRIMARY KEY AUTOINCREMENT, CountID NVARCHAR(50), GroupNum NVARCHAR(200), Barcode NVARCHAR(200), Qty DECIMAL(18,4), ScanDate DATETIME, Price DECIMAL(18,4), GivePrice DECIMAL(18,4), SeriesNo NVARCHAR(200), ExpDate DATETIME, UserID INT)
GO
CREATE TABLE IF NOT EXISTS BrirorexCountLines_Copy (CountID NVARCHAR(50), CountLineID INT)
GO
CREATE TABLE IF NOT EXISTS Setting_Company (id INTEGER PRIMARY KEY AUTOINCREMENT)
GO
