-- The database the jobs need, served by the SQL Server stand-in (stubs/SqlServer) from SQLite.
-- Objects are separated by lines "GO". Tables and views are in SQLite's dialect (datetimes as text
-- 'yyyy-MM-dd HH:mm:ss.fff'); procedures are "CREATE PROCEDURE name @p type, ... AS <statements>",
-- functions "CREATE FUNCTION name(@p type, ...) RETURNS TABLE AS RETURN <select>" or
-- "RETURNS type AS RETURN (<select>)"; the stand-in runs them itself. Dotted names (SPR.X) are
-- declared quoted ([SPR.X]) and the stand-in quotes them where the plug-in's SQL names them.
GO
-- FManage core: open, load, edit, confirm and reopen a count
CREATE TABLE IF NOT EXISTS sto_warehouse (id INTEGER PRIMARY KEY AUTOINCREMENT, code TEXT, name TEXT, is_hide INTEGER DEFAULT 0, is_active INTEGER DEFAULT 1, is_afuyot INTEGER DEFAULT 0)
GO
-- The warehouse lookup of FManage (module "Production"), shown by its name column.
CREATE VIEW IF NOT EXISTS Production AS SELECT id, code AS _code, name AS "ԱՆԲԱՐԻ ԽԻՄԲ. ՀԱՄԱՐ", is_active, is_afuyot FROM sto_warehouse
GO
CREATE TABLE IF NOT EXISTS Doc_Stock (id INTEGER PRIMARY KEY AUTOINCREMENT, warehouse_id INTEGER, date TEXT, is_full_day INTEGER, is_qty_huvirah INTEGER, creator_id INTEGER, is_manage_by_category INTEGER, current_state TEXT, is_afuyot_1 INTEGER, is_show_uld_app INTEGER, approver_id INTEGER)
GO
CREATE TABLE IF NOT EXISTS Doc_Stock_Category_Confine (id INTEGER PRIMARY KEY AUTOINCREMENT, doc_stock_id INTEGER, category_id INTEGER)
GO
CREATE TABLE IF NOT EXISTS DM_Folder (id INTEGER PRIMARY KEY AUTOINCREMENT, receiver TEXT, name TEXT, mum_id INTEGER)
GO
CREATE TABLE IF NOT EXISTS DM_Unit (id INTEGER PRIMARY KEY AUTOINCREMENT, code TEXT)
GO
CREATE TABLE IF NOT EXISTS DM_Item_Category (id INTEGER PRIMARY KEY AUTOINCREMENT, supplier_item_no TEXT, supplier_item_name TEXT, explanation TEXT, bz_unit_id INTEGER, is_stowise INTEGER)
GO
CREATE TABLE IF NOT EXISTS DM_Item (id INTEGER PRIMARY KEY AUTOINCREMENT, product_id NVARCHAR(200), code TEXT, act_code TEXT, barcode TEXT, name TEXT, category_id INTEGER, unit_id INTEGER, unit TEXT, price NUMERIC, books_id INTEGER, is_active INTEGER)
GO
CREATE TABLE IF NOT EXISTS Setting_Warehouse_Books (id INTEGER PRIMARY KEY AUTOINCREMENT, code TEXT)
GO
CREATE TABLE IF NOT EXISTS Storage_Residue_Detail (id INTEGER PRIMARY KEY AUTOINCREMENT, warehouse_id INTEGER, product_id NVARCHAR(200), date TEXT, qty DECIMAL(18,4), price DECIMAL(18,4), wh_position_id INTEGER)
GO
CREATE TABLE IF NOT EXISTS Storage_StockCount_Header (id INTEGER PRIMARY KEY, date TEXT, user_id INTEGER, employee_id INTEGER, department_id INTEGER, agent_id INTEGER, stock_counting DECIMAL(18,4), stock_num DECIMAL(18,4), amount_total DECIMAL(18,4), amount_dep DECIMAL(18,4), vat DECIMAL(18,4), vat_percent DECIMAL(18,4), gross DECIMAL(18,4), net DECIMAL(18,4), fee DECIMAL(18,4), fee_percent DECIMAL(18,4), discount DECIMAL(18,4), transport DECIMAL(18,4), tare DECIMAL(18,4), weight DECIMAL(18,4), weight_date TEXT)
GO
CREATE TABLE IF NOT EXISTS Storage_StockCount_Detail (id INTEGER PRIMARY KEY AUTOINCREMENT, Storage_StockCount_Detail_id INTEGER, product_id NVARCHAR(200), Warehouse_Data_Count DECIMAL(18,4), product_Price DECIMAL(18,4), Warehouse_Data_Price DECIMAL(18,4), Warehouse_Data_Count_Diffirence DECIMAL(18,4), SeriesCount DECIMAL(18,4), SeriesNr NVARCHAR(200), IsUseSeries INTEGER, user_id INTEGER)
GO
CREATE TABLE IF NOT EXISTS Doc_Stock_Distribution (id INTEGER PRIMARY KEY AUTOINCREMENT, doc_stock_id INTEGER, folder_id INTEGER, amount DECIMAL(18,4))
GO
CREATE VIEW IF NOT EXISTS qryProducts_GetAveragePrice AS SELECT product_id, SUM(qty * price) * 1.0 / NULLIF(SUM(qty), 0) AS Settle_Average_Price FROM Storage_Residue_Detail GROUP BY product_id
GO
CREATE VIEW IF NOT EXISTS qryStorage_StockCount_Header AS SELECT id, is_full_day AS IsFullHour FROM Doc_Stock
GO
CREATE TRIGGER IF NOT EXISTS qryStorage_StockCount_Header_update INSTEAD OF UPDATE ON qryStorage_StockCount_Header
BEGIN UPDATE Doc_Stock SET is_full_day = NEW.IsFullHour WHERE id = OLD.id; END
GO
CREATE VIEW IF NOT EXISTS qryStorage_StockCount_Detail AS SELECT id, Storage_StockCount_Detail_id, product_id, Warehouse_Data_Count, product_Price FROM Storage_StockCount_Detail
GO
CREATE TRIGGER IF NOT EXISTS qryStorage_StockCount_Detail_update INSTEAD OF UPDATE ON qryStorage_StockCount_Detail
BEGIN UPDATE Storage_StockCount_Detail SET product_Price = NEW.product_Price, Warehouse_Data_Price = Warehouse_Data_Count * NEW.product_Price WHERE id = OLD.id; END
GO
CREATE PROCEDURE qryGetProduct @full_id nvarchar(50), @product_id nvarchar(200), @IsUseSeries bit, @SeriesCount decimal, @SeriesNr nvarchar(200) AS
DELETE FROM Storage_StockCount_Detail WHERE Storage_StockCount_Detail_id = @full_id AND product_id = @product_id AND IFNULL(SeriesNr, '') = IFNULL(@SeriesNr, '');
SELECT id, product_id, code, name FROM DM_Item WHERE product_id = @product_id
GO
CREATE PROCEDURE Setting_Warehouse_itself @full_id nvarchar(50), @warehouse_id int, @date datetime, @endof bit AS
SELECT COUNT(*) > 0 FROM Doc_Stock WHERE warehouse_id = @warehouse_id AND substr(date, 1, 10) = substr(@date, 1, 10) AND is_full_day = @endof AND id <> @full_id AND current_state IS NOT NULL
GO
-- FManage: print count sheet, Excel export/import, choose & copy products
GO
CREATE TABLE IF NOT EXISTS BrirorexCountLines (CountLineID INTEGER PRIMARY KEY AUTOINCREMENT, CountID NVARCHAR(50), GroupNum NVARCHAR(200), Barcode NVARCHAR(200), Qty DECIMAL(18,4), ScanDate DATETIME, Price DECIMAL(18,4), GivePrice DECIMAL(18,4), SeriesNo NVARCHAR(200), ExpDate DATETIME, UserID INT)
GO
CREATE TABLE IF NOT EXISTS BrirorexCountLines_Copy (CountID NVARCHAR(50), CountLineID INT)
GO
CREATE TABLE IF NOT EXISTS Setting_Company (id INTEGER PRIMARY KEY AUTOINCREMENT)
GO
-- Screens other than FManage: FReadBarcode, FReadDMCardWeight, FLineHistory, FHistory, FInitialFields, FImportOtherToollogo
GO
CREATE TABLE IF NOT EXISTS Sto_ItemSeries (warehouse_id INTEGER, group_num TEXT, series_no TEXT, give_price NUMERIC, expire_date TEXT, qty NUMERIC)
GO
CREATE TABLE IF NOT EXISTS Sto_ItemMovement (id INTEGER PRIMARY KEY AUTOINCREMENT, warehouse_id INTEGER, group_num TEXT, series_no TEXT, doc_code TEXT, doc_date TEXT, qty NUMERIC, price NUMERIC, price_in NUMERIC)
GO
CREATE TABLE IF NOT EXISTS Sto_WhPosition (id INTEGER PRIMARY KEY AUTOINCREMENT, warehouse_id INTEGER, wh_title TEXT)
GO
CREATE TABLE IF NOT EXISTS BrirorexUsedBarcodeQty (id INTEGER PRIMARY KEY AUTOINCREMENT, wh_position_id INTEGER, warehouse_id INTEGER, group_num TEXT, ComputerName TEXT, CreatedDate TEXT)
GO
CREATE VIEW IF NOT EXISTS q_WhPositions AS SELECT id, warehouse_id, wh_title FROM Sto_WhPosition
GO
CREATE VIEW IF NOT EXISTS q_RealNames AS
SELECT i.id AS id, i.id AS name_id, d.id AS full_id, b.qty AS Qty, i.name, i.act_code, i.code, i.product_id AS group_num, i.unit, i.price, b.wh_position_id,
 (SELECT sum(l.Qty) FROM BrirorexCountLines l WHERE l.CountID = d.id AND l.GroupNum = i.product_id) AS PerSum
FROM Doc_Stock d JOIN Storage_Residue_Detail b ON b.warehouse_id = d.warehouse_id JOIN DM_Item i ON i.product_id = b.product_id
GO
CREATE PROCEDURE PerRealQty @full_id nvarchar(50) AS
SELECT name_id AS id, name_id, i.barcode FROM q_RealNames r JOIN DM_Item i ON i.id = r.name_id WHERE r.full_id = @full_id AND i.barcode IS NOT NULL
GO
CREATE PROCEDURE checking_input_from_CountLines @full_id nvarchar(50), @group_num nvarchar(200) AS
SELECT DISTINCT c.doc_stock_id FROM Doc_Stock_Category_Confine c WHERE c.doc_stock_id = @full_id
 AND NOT EXISTS (SELECT 1 FROM Doc_Stock_Category_Confine k JOIN DM_Item i ON i.category_id = k.category_id WHERE k.doc_stock_id = @full_id AND i.product_id = @group_num)
GO
CREATE PROCEDURE GetWhPositionUsedQty @group_num nvarchar(200), @date datetime, @warehouse_id int AS
SELECT sum(qty) AS qty FROM Storage_Residue_Detail WHERE product_id = @group_num AND warehouse_id = @warehouse_id
GO
CREATE PROCEDURE GetBarcodeUsedQty @group_num nvarchar(200), @warehouse_id int, @expire_date datetime, @series_no nvarchar(200), @give_price decimal AS
SELECT sum(qty) AS qty FROM Sto_ItemSeries WHERE group_num = @group_num AND warehouse_id = @warehouse_id AND series_no = @series_no AND give_price = @give_price
GO
CREATE PROCEDURE qryGetSeries @group_num nvarchar(200), @warehouse_id int, @date_end datetime AS
SELECT series_no, give_price, expire_date, qty, 0.0 AS dtl_qty FROM Sto_ItemSeries WHERE group_num = @group_num AND warehouse_id = @warehouse_id AND qty > 0 ORDER BY expire_date
GO
CREATE PROCEDURE spH_2016_LineHistory @FULL_ID nvarchar(50), @GROUP_NUM nvarchar(200), @USE_SERIES int, @SERIES_NUMBER nvarchar(200), @PRICE_AVSAN decimal AS
SELECT m.price_in AS PRICE_IN, sum(m.qty) OVER (ORDER BY m.doc_date, m.id) AS BBT, sum(m.qty * m.price_in) OVER (ORDER BY m.doc_date, m.id) AS RBT_SC,
 m.doc_code AS STORECODE, m.doc_date AS DATE_SS, m.qty AS QTY, m.qty * m.price_in AS QTY_IN_PRICE, m.price AS PRICE
FROM Sto_ItemMovement m JOIN Doc_Stock d ON d.id = @FULL_ID
WHERE m.warehouse_id = d.warehouse_id AND m.group_num = @GROUP_NUM AND m.doc_date <= d.date
 AND (@USE_SERIES = 0 OR (m.series_no = @SERIES_NUMBER AND m.price_in = @PRICE_AVSAN))
ORDER BY m.doc_date, m.id
GO
CREATE TABLE IF NOT EXISTS DM_BoxContent (id INTEGER PRIMARY KEY AUTOINCREMENT, box_barcode TEXT, AGD_ID2 TEXT, full_mass NUMERIC)
GO
CREATE TABLE IF NOT EXISTS Sto_DMCardWeight (id INTEGER PRIMARY KEY AUTOINCREMENT, master_AGD_ID TEXT, AGD_ID2 TEXT, box_barcode TEXT, mass NUMERIC, ratio NUMERIC, responsible INTEGER, created_date TEXT)
GO
CREATE TABLE IF NOT EXISTS Sto_CalibrationHst (id INTEGER PRIMARY KEY AUTOINCREMENT, full_id TEXT, sto_accountDate TEXT, sto_order INTEGER)
GO
CREATE TABLE IF NOT EXISTS Sto_MeasureHst (id INTEGER PRIMARY KEY AUTOINCREMENT, full_id TEXT, sto_accountDate TEXT, numNumber TEXT, isRightAquaring INTEGER)
GO
CREATE TABLE IF NOT EXISTS Sto_CalibrationMonth (full_id TEXT, sto_accountDate TEXT, sto_order INTEGER, sto_month INTEGER, numCount NUMERIC, isArchive INTEGER)
GO
CREATE PROCEDURE SPR.Sto_GetMesureCalibrationHst @full_id nvarchar(50) AS
SELECT sto_accountDate, sto_order FROM Sto_CalibrationHst WHERE full_id = @full_id ORDER BY sto_accountDate, sto_order
GO
CREATE PROCEDURE SPR.Sto_GetMeasureCalibrationHst @full_id nvarchar(50) AS
SELECT numNumber, isRightAquaring, sto_accountDate FROM Sto_MeasureHst WHERE full_id = @full_id ORDER BY sto_accountDate, id
GO
CREATE FUNCTION SPR.Sto_fnGetHistoryMonthes(@full_id nvarchar(50), @sto_accountDate datetime, @sto_order int, @isArchive bit) RETURNS TABLE AS RETURN
SELECT sto_month, numCount FROM Sto_CalibrationMonth WHERE full_id = @full_id AND sto_accountDate = @sto_accountDate AND sto_order = @sto_order AND isArchive = @isArchive
GO
CREATE TABLE IF NOT EXISTS sto_settings_user_warehouse (user_id INTEGER, warehouse_id INTEGER)
GO
CREATE TABLE IF NOT EXISTS sto_department (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT)
GO
CREATE TABLE IF NOT EXISTS sto_department_list (id INTEGER PRIMARY KEY AUTOINCREMENT, department_id INTEGER)
GO
CREATE TABLE IF NOT EXISTS sto_settings_department_warehouse (warehouse_id INTEGER, department_id INTEGER)
GO
CREATE TABLE IF NOT EXISTS sto_settings_default_warehouse (warehouse_id INTEGER)
GO
CREATE PROCEDURE ware.fn_get_counting_qty @in_date datetime, @in_warehouse_id int AS
SELECT id FROM Doc_Stock WHERE warehouse_id = @in_warehouse_id AND date(date) = date(@in_date)
GO
CREATE PROCEDURE sp_Counting_Load_StorageLock_Lookup @sFullID nvarchar(200), @iWarehouseMaster int AS
SELECT CAST(d.id AS TEXT) AS Post, d.id || ' ' || d.date AS Post_Desc,
 CASE WHEN EXISTS (SELECT 1 FROM BrirorexCountLines l WHERE l.CountID = d.id) THEN 'T' ELSE 'F' END AS LockLabel
FROM Doc_Stock d WHERE d.warehouse_id = @iWarehouseMaster AND d.id <> @sFullID ORDER BY d.id DESC
GO
CREATE PROCEDURE sp_Counting_Import_Other_Toollogo @Post nvarchar(50), @sFullID nvarchar(50), @MasterPost nvarchar(200) AS
INSERT INTO BrirorexCountLines (CountID, GroupNum, Barcode, Qty, ScanDate, Price, GivePrice, SeriesNo, ExpDate, UserID)
SELECT @sFullID, GroupNum, Barcode, Qty, ScanDate, Price, GivePrice, SeriesNo, ExpDate, UserID FROM BrirorexCountLines WHERE CountID = @Post
GO