-- FManage core: open, load, edit, confirm and reopen a count
CREATE TABLE IF NOT EXISTS Production (id INTEGER PRIMARY KEY AUTOINCREMENT, _code TEXT, "ԱՆԲԱՐԻ ԽԻՄԲ. ՀԱՄԱՐ" TEXT, is_active INTEGER, is_afuyot INTEGER)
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
CREATE TABLE IF NOT EXISTS DM_Item (id INTEGER PRIMARY KEY AUTOINCREMENT, product_id NVARCHAR(200), code TEXT, barcode TEXT, name TEXT, category_id INTEGER, unit_id INTEGER, books_id INTEGER, is_active INTEGER)
GO
CREATE TABLE IF NOT EXISTS Setting_Warehouse_Books (id INTEGER PRIMARY KEY AUTOINCREMENT, code TEXT)
GO
CREATE TABLE IF NOT EXISTS Storage_Residue_Detail (id INTEGER PRIMARY KEY AUTOINCREMENT, warehouse_id INTEGER, product_id NVARCHAR(200), date TEXT, qty DECIMAL(18,4), price DECIMAL(18,4))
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
