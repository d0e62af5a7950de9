-- Branch database: the procedures of the product screens (frmProduct, frmProductProfile,
-- frmGroupProduct, frmPriceBook, frmProductInfo) and of the barcode label entry of Main, MariaDB
-- dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns
-- in the order the callers read them by index and with the names they read by name or bind to
-- grid columns. Positions no caller reads are named ReservedN. Columns are always qualified, so a
-- parameter never stands for a column. Shared conventions (display texts, "-", Life) are described
-- at the top of tables.sql.
-- Product ids: eight digits ("00000001"), the next number after the highest id; the screens cut a
-- product's id from the last 8 characters of its list text.
-- Also here, because these screens need them and no other file has them yet: spSetupNew
-- (frmSalespot group); and spBarcodeNameList and spCheckBarcodeProfile (Drop), which Main's
-- barcode label entry reaches. Elsewhere: spSyncModeFilter (orders.sql), spInsertGroup (admin.sql).
-- Not here: spProductListHamper (frmGroupProduct.HamperList, which nothing calls).

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Settings read by the product screens
-- ---------------------------------------------------------------------------------------------

-- General settings with the newer columns: [45] weighing-scale barcode prefix, [47] PLU export
-- file name, [48] its separator, [49] whether the export writes a header line. The first columns
-- are spSetup's.
CREATE PROCEDURE spSetupNew()
BEGIN
    SELECT s.SetupID, s.BusinessType, s.Dollar, s.Cent, s.Country, s.Currency, s.Language,
           s.StateCode, s.LengthInvoice, s.LengthMemberID, s.LengthProductID, s.isGSTRegistered,
           s.isIncGST, s.isPoints, s.isWarehouse,
           CAST(NULL AS CHAR(1)) AS Reserved15, CAST(NULL AS CHAR(1)) AS Reserved16,
           s.isDiscount,
           CAST(NULL AS CHAR(1)) AS Reserved18, CAST(NULL AS CHAR(1)) AS Reserved19,
           CAST(NULL AS CHAR(1)) AS Reserved20, CAST(NULL AS CHAR(1)) AS Reserved21,
           CAST(NULL AS CHAR(1)) AS Reserved22, CAST(NULL AS CHAR(1)) AS Reserved23,
           CAST(NULL AS CHAR(1)) AS Reserved24, CAST(NULL AS CHAR(1)) AS Reserved25,
           CAST(NULL AS CHAR(1)) AS Reserved26, CAST(NULL AS CHAR(1)) AS Reserved27,
           CAST(NULL AS CHAR(1)) AS Reserved28, CAST(NULL AS CHAR(1)) AS Reserved29,
           CAST(NULL AS CHAR(1)) AS Reserved30, CAST(NULL AS CHAR(1)) AS Reserved31,
           CAST(NULL AS CHAR(1)) AS Reserved32, CAST(NULL AS CHAR(1)) AS Reserved33,
           CAST(NULL AS CHAR(1)) AS Reserved34, CAST(NULL AS CHAR(1)) AS Reserved35,
           CAST(NULL AS CHAR(1)) AS Reserved36,
           s.ScanOption,
           CAST(NULL AS CHAR(1)) AS Reserved38, CAST(NULL AS CHAR(1)) AS Reserved39,
           CAST(NULL AS CHAR(1)) AS Reserved40, CAST(NULL AS CHAR(1)) AS Reserved41,
           CAST(NULL AS CHAR(1)) AS Reserved42, CAST(NULL AS CHAR(1)) AS Reserved43,
           CAST(NULL AS CHAR(1)) AS Reserved44,
           s.BarcodeFlag,
           CAST(NULL AS CHAR(1)) AS Reserved46,
           s.PLUName, s.PLUSeparator, s.isPrintHeader
    FROM tbl_Setup s
    ORDER BY s.SetupID
    LIMIT 1;
END //

-- ---------------------------------------------------------------------------------------------
-- Tax codes (TaxCodeSearch, PurchaseTaxCode)
-- ---------------------------------------------------------------------------------------------

-- A tax code: [0] code, [1]-[2] descriptions, [3] type, [4] CGST rate, [5] SGST rate (percent).
CREATE PROCEDURE spTaxCodeSearch(IN TaxCode VARCHAR(20))
BEGIN
    SELECT t.TaxCode, t.Description1, t.Description2, t.Type, t.CGST, t.SGST
    FROM tbl_TaxCode t
    WHERE t.TaxCode = TaxCode;
END //

-- The main product picked for a new sub-product: [0] its sales tax code, [1] its group.
CREATE PROCEDURE spPurchaseTaxCode(IN ProductID VARCHAR(20))
BEGIN
    SELECT p.TaxCode1, p.`Group`
    FROM tbl_Product p
    WHERE p.ProductID = ProductID;
END //

-- ---------------------------------------------------------------------------------------------
-- New products (frmProduct)
-- ---------------------------------------------------------------------------------------------

-- A barcode scanned on the new-product screen: isExist '1' when a product has it (ProductName,
-- Price, Group, Unit are then that product's); otherwise '0', and with isImport the import list
-- (tbl_ProductImport) is looked up: isExistImport '1' and its name, price, group and unit.
CREATE PROCEDURE spExistProduct(IN Barcode VARCHAR(50), IN isImport BOOLEAN,
                                OUT isExist CHAR(1), OUT isExistImport CHAR(1),
                                OUT ProductName VARCHAR(100), OUT Price DECIMAL(18,3),
                                OUT `Group` VARCHAR(25), OUT Unit VARCHAR(25))
BEGIN
    SET isExist = '0', isExistImport = '0', ProductName = '', Price = 0, `Group` = '', Unit = '';
    IF EXISTS (SELECT 1 FROM tbl_Product p WHERE p.Barcode = Barcode AND p.Life <> '2') THEN
        SET isExist = '1';
        SELECT LEFT(p.SalesDescription, 100), p.Price, LEFT(p.`Group`, 25), p.Unit
        INTO ProductName, Price, `Group`, Unit
        FROM tbl_Product p
        WHERE p.Barcode = Barcode AND p.Life <> '2'
        ORDER BY p.ProductID
        LIMIT 1;
    ELSEIF isImport AND EXISTS (SELECT 1 FROM tbl_ProductImport i WHERE i.Barcode = Barcode) THEN
        SET isExistImport = '1';
        SELECT LEFT(i.Description, 100), IFNULL(i.Price, 0), LEFT(IFNULL(i.GroupName, ''), 25),
               IFNULL(i.Unit, '')
        INTO ProductName, Price, `Group`, Unit
        FROM tbl_ProductImport i
        WHERE i.Barcode = Barcode
        LIMIT 1;
    END IF;
END //

-- Adds a product and its details row. Called by name (AddProduct, ImportProduct) and by
-- position with the older argument list first (frmProduct.simpleButton1_Click: ProductID ...
-- UnderProduct); the older names stand in where the newer ones are not given (Description for
-- SalesDescription, Price1 for Price, TaxCode/TaxCodeP, Sign for EditBy, the '0'/'1' flags).
-- A non-empty barcode must be new: else isExist '1'. A stock-default sub-product (isDefault with
-- a main product) needs a main product without one: else isExist '2'. Added: isExist '0', pID.
CREATE PROCEDURE spInsertProduct(IN ProductID VARCHAR(20), IN Barcode VARCHAR(50), IN Description VARCHAR(200),
                                 IN `Group` VARCHAR(100), IN VendorID VARCHAR(20), IN Qty DECIMAL(18,3),
                                 IN Unit VARCHAR(25), IN Size VARCHAR(50), IN Color VARCHAR(50),
                                 IN Warranty VARCHAR(100), IN Manufacture VARCHAR(100), IN Model VARCHAR(100),
                                 IN Brand VARCHAR(100), IN GST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                 IN Tax DECIMAL(18,3), IN MfgDate DATETIME, IN ExpDate DATETIME,
                                 IN FOC VARCHAR(20), IN Price1 DECIMAL(18,3), IN Price2 DECIMAL(18,3),
                                 IN Price3 DECIMAL(18,3), IN Price4 DECIMAL(18,3), IN BarStatus VARCHAR(5),
                                 IN Sign VARCHAR(20), IN Favourite VARCHAR(5), IN Loose VARCHAR(5),
                                 IN TaxCode VARCHAR(20), IN TaxCodeP VARCHAR(20), IN LooseFor VARCHAR(20),
                                 IN Weight VARCHAR(5), IN MinPrice DECIMAL(18,3), IN Remark VARCHAR(500),
                                 IN PricePercent DECIMAL(18,3), IN PriceLock CHAR(1), IN UnitPrice DECIMAL(18,3),
                                 IN PreQty DECIMAL(18,3), IN PreRate DECIMAL(18,3), IN CurQty DECIMAL(18,3),
                                 IN RemindQty DECIMAL(18,3), IN UnderProduct VARCHAR(20),
                                 IN SalesDescription VARCHAR(200), IN PurchaseDescription VARCHAR(200),
                                 IN SalesDescriptionTA VARCHAR(200), IN PrintDescription VARCHAR(200),
                                 IN Price DECIMAL(18,3), IN WPrice DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                 IN UnitPriceX DECIMAL(18,3), IN TaxCode1 VARCHAR(20), IN TaxCode2 VARCHAR(20),
                                 IN DefaultProduct VARCHAR(20), IN isOwnProduct BOOLEAN, IN isDefault BOOLEAN,
                                 IN isPurchase BOOLEAN, IN isLoose BOOLEAN, IN isHamper BOOLEAN,
                                 IN isExpire BOOLEAN, IN isFavourite BOOLEAN, IN isWeight BOOLEAN,
                                 IN isGoods BOOLEAN, IN isPriceLock BOOLEAN, IN isAge BOOLEAN,
                                 IN EditBy VARCHAR(20), OUT pID VARCHAR(20), OUT isExist CHAR(1))
BEGIN
    DECLARE vMain VARCHAR(20) DEFAULT IFNULL(NULLIF(DefaultProduct, ''), IFNULL(NULLIF(UnderProduct, ''), '-'));
    DECLARE vDefault BOOLEAN DEFAULT IFNULL(isDefault, 1);
    SET pID = '';
    IF IFNULL(Barcode, '') <> '' AND EXISTS (SELECT 1 FROM tbl_Product p
                                             WHERE p.Barcode = Barcode AND p.Life <> '2') THEN
        SET isExist = '1';
    ELSEIF vMain <> '-' AND vDefault AND EXISTS (SELECT 1 FROM tbl_Product p
                                                 WHERE p.DefaultProduct = vMain AND p.isDefault = 1
                                                   AND p.Life <> '2') THEN
        SET isExist = '2';
    ELSE
        SELECT LPAD(IFNULL(MAX(CAST(p.ProductID AS UNSIGNED)), 0) + 1, 8, '0') INTO pID FROM tbl_Product p;
        INSERT INTO tbl_Product (ProductID, Barcode, `Group`, SalesDescription, PurchaseDescription,
                                 SalesDescriptionTA, PrintDescription, Qty, Unit, Discount, Price, WPrice,
                                 MRP, MinPrice, UnitPrice, UnitPriceX, TaxCode1, TaxCode2, DefaultProduct,
                                 isOwnProduct, isDefault, isPurchase, isLoose, isHamper, isExpire,
                                 isFavourite, isWeight, isGoods, Dated, Life, EditBy, UnitPriceFOC)
        VALUES (pID, IFNULL(Barcode, ''), `Group`, IFNULL(SalesDescription, Description),
                IFNULL(PurchaseDescription, ''), IFNULL(SalesDescriptionTA, ''),
                IFNULL(PrintDescription, IFNULL(SalesDescription, Description)), IFNULL(Qty, 1), Unit,
                IFNULL(Discount, 0), IFNULL(Price, IFNULL(Price1, 0)), IFNULL(WPrice, IFNULL(Price2, 0)),
                IFNULL(MRP, 0), IFNULL(MinPrice, 0), IFNULL(UnitPrice, 0), IFNULL(UnitPriceX, IFNULL(UnitPrice, 0)),
                IFNULL(NULLIF(TaxCode1, ''), IFNULL(NULLIF(TaxCode, ''), '-')),
                IFNULL(NULLIF(TaxCode2, ''), IFNULL(NULLIF(TaxCodeP, ''), '-')), vMain,
                IFNULL(isOwnProduct, 0), vDefault, IFNULL(isPurchase, vMain = '-'),
                IFNULL(isLoose, IFNULL(Loose, '0') = '1'), IFNULL(isHamper, 0), IFNULL(isExpire, 0),
                IFNULL(isFavourite, IFNULL(Favourite, '0') = '1'), IFNULL(isWeight, IFNULL(Weight, '0') = '1'),
                IFNULL(isGoods, 1), NOW(), '1', IFNULL(EditBy, Sign), IFNULL(UnitPrice, 0));
        INSERT INTO tbl_ProductDetails (ProductID, Model, Brand, Color, Size, Warranty, Manufacture,
                                        ProfitPercent, isPriceLock, isAge, PreQty, PreRate, PreDate,
                                        CurQty, CurDate, RemindQty, Remark, Dated, EditBy)
        VALUES (pID, IFNULL(Model, ''), IFNULL(Brand, ''), IFNULL(Color, ''), IFNULL(Size, ''),
                IFNULL(Warranty, ''), IFNULL(Manufacture, ''), IFNULL(PricePercent, 0),
                IFNULL(isPriceLock, IFNULL(PriceLock, '0') = '1'), IFNULL(isAge, 0), IFNULL(PreQty, 0),
                IFNULL(PreRate, 0), IF(IFNULL(PreQty, 0) <> 0, NOW(), NULL),
                IFNULL(CurQty, IFNULL(PreQty, 0)), NOW(), IFNULL(RemindQty, 0), IFNULL(Remark, ''),
                NOW(), IFNULL(EditBy, Sign));
        SET isExist = '0';
    END IF;
END //

-- The same for frmProduct.AddProductLatest (version 24.08), whose sub-products may all be
-- sold by default: only a duplicate barcode is refused (isExist '1').
CREATE PROCEDURE spInsertProductNew(IN Barcode VARCHAR(50), IN `Group` VARCHAR(100),
                                    IN SalesDescription VARCHAR(200), IN PurchaseDescription VARCHAR(200),
                                    IN SalesDescriptionTA VARCHAR(200), IN PrintDescription VARCHAR(200),
                                    IN Qty DECIMAL(18,3), IN Unit VARCHAR(25), IN Discount DECIMAL(18,3),
                                    IN Price DECIMAL(18,3), IN WPrice DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                    IN MinPrice DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                    IN UnitPriceX DECIMAL(18,3), IN TaxCode1 VARCHAR(20), IN TaxCode2 VARCHAR(20),
                                    IN DefaultProduct VARCHAR(20), IN isOwnProduct BOOLEAN, IN isDefault BOOLEAN,
                                    IN isPurchase BOOLEAN, IN isLoose BOOLEAN, IN isHamper BOOLEAN,
                                    IN isExpire BOOLEAN, IN isFavourite BOOLEAN, IN isWeight BOOLEAN,
                                    IN isGoods BOOLEAN, IN isPriceLock BOOLEAN, IN isAge BOOLEAN,
                                    IN Brand VARCHAR(100), IN Size VARCHAR(50), IN EditBy VARCHAR(20),
                                    OUT pID VARCHAR(20), OUT isExist CHAR(1))
BEGIN
    SET pID = '';
    IF IFNULL(Barcode, '') <> '' AND EXISTS (SELECT 1 FROM tbl_Product p
                                             WHERE p.Barcode = Barcode AND p.Life <> '2') THEN
        SET isExist = '1';
    ELSE
        SELECT LPAD(IFNULL(MAX(CAST(p.ProductID AS UNSIGNED)), 0) + 1, 8, '0') INTO pID FROM tbl_Product p;
        INSERT INTO tbl_Product (ProductID, Barcode, `Group`, SalesDescription, PurchaseDescription,
                                 SalesDescriptionTA, PrintDescription, Qty, Unit, Discount, Price, WPrice,
                                 MRP, MinPrice, UnitPrice, UnitPriceX, TaxCode1, TaxCode2, DefaultProduct,
                                 isOwnProduct, isDefault, isPurchase, isLoose, isHamper, isExpire,
                                 isFavourite, isWeight, isGoods, Dated, Life, EditBy, UnitPriceFOC)
        VALUES (pID, IFNULL(Barcode, ''), `Group`, SalesDescription, IFNULL(PurchaseDescription, ''),
                IFNULL(SalesDescriptionTA, ''), IFNULL(PrintDescription, SalesDescription), IFNULL(Qty, 1),
                Unit, IFNULL(Discount, 0), IFNULL(Price, 0), IFNULL(WPrice, 0), IFNULL(MRP, 0),
                IFNULL(MinPrice, 0), IFNULL(UnitPrice, 0), IFNULL(UnitPriceX, 0),
                IFNULL(NULLIF(TaxCode1, ''), '-'), IFNULL(NULLIF(TaxCode2, ''), '-'),
                IFNULL(NULLIF(DefaultProduct, ''), '-'), IFNULL(isOwnProduct, 0), IFNULL(isDefault, 0),
                IFNULL(isPurchase, 0), IFNULL(isLoose, 0), IFNULL(isHamper, 0), IFNULL(isExpire, 0),
                IFNULL(isFavourite, 0), IFNULL(isWeight, 0), IFNULL(isGoods, 1), NOW(), '1', EditBy,
                IFNULL(UnitPrice, 0));
        INSERT INTO tbl_ProductDetails (ProductID, Brand, Size, isPriceLock, isAge, CurDate, Dated, EditBy)
        VALUES (pID, IFNULL(Brand, ''), IFNULL(Size, ''), IFNULL(isPriceLock, 0), IFNULL(isAge, 0),
                NOW(), NOW(), EditBy);
        SET isExist = '0';
    END IF;
END //

-- The import list (tbl_ProductImport) of barcodes that are not products yet, for F8's import:
-- [0] barcode, [1] name, [2] unit, [3] price, [4] sales tax code, [5] purchase tax code, [6] group.
CREATE PROCEDURE spProductListImport()
BEGIN
    SELECT i.Barcode, i.Description, i.Unit, i.Price, i.TaxCode1, i.TaxCode2, i.GroupName
    FROM tbl_ProductImport i
    WHERE NOT EXISTS (SELECT 1 FROM tbl_Product p WHERE p.Barcode = i.Barcode AND p.Life <> '2')
    ORDER BY i.Barcode;
END //

-- The same list for the Import button: [0] barcode, [1] name, [2] tax code, [3] price,
-- [4] unit, [5] group, [6] brand.
CREATE PROCEDURE spXProduct()
BEGIN
    SELECT i.Barcode, i.Description, i.TaxCode1, i.Price, i.Unit, i.GroupName, i.Brand
    FROM tbl_ProductImport i
    WHERE NOT EXISTS (SELECT 1 FROM tbl_Product p WHERE p.Barcode = i.Barcode AND p.Life <> '2')
    ORDER BY i.Barcode;
END //

-- Imports one product of the import list as a main product (sold and bought by default); its
-- group and unit join the lists when new, and the barcode leaves the import list. A barcode
-- that is already a product is skipped.
CREATE PROCEDURE spImportProduct(IN Barcode VARCHAR(50), IN SalesDescription VARCHAR(200), IN Unit VARCHAR(25),
                                 IN Price DECIMAL(18,3), IN TaxCode1 VARCHAR(20), IN TaxCode2 VARCHAR(20),
                                 IN GroupName VARCHAR(100), IN EditBy VARCHAR(20))
BEGIN
    DECLARE vID VARCHAR(20);
    IF NOT EXISTS (SELECT 1 FROM tbl_Product p WHERE p.Barcode = Barcode AND p.Life <> '2') THEN
        SELECT LPAD(IFNULL(MAX(CAST(p.ProductID AS UNSIGNED)), 0) + 1, 8, '0') INTO vID FROM tbl_Product p;
        INSERT INTO tbl_Product (ProductID, Barcode, `Group`, SalesDescription, PrintDescription, Unit, Price,
                                 TaxCode1, TaxCode2, DefaultProduct, isDefault, isPurchase, Dated, Life, EditBy)
        VALUES (vID, Barcode, GroupName, SalesDescription, SalesDescription, Unit, IFNULL(Price, 0),
                IFNULL(NULLIF(TaxCode1, ''), '-'), IFNULL(NULLIF(TaxCode2, ''), '-'), '-', 1, 1, NOW(), '1', EditBy);
        INSERT INTO tbl_ProductDetails (ProductID, CurDate, Dated, EditBy) VALUES (vID, NOW(), NOW(), EditBy);
        INSERT IGNORE INTO tbl_Group (GroupType, GroupName, Life, EditBy, Dated)
        SELECT 'Product', GroupName, '1', EditBy, NOW() FROM DUAL WHERE IFNULL(GroupName, '') <> '';
        INSERT IGNORE INTO tbl_Group (GroupType, GroupName, Life, EditBy, Dated)
        SELECT 'Unit', Unit, '1', EditBy, NOW() FROM DUAL WHERE IFNULL(Unit, '') <> '';
    END IF;
    DELETE FROM tbl_ProductImport WHERE tbl_ProductImport.Barcode = Barcode;
END //

-- The product lists of frmProduct and frmProductProfile: every product not deleted.
CREATE PROCEDURE spProductList()
BEGIN
    SELECT p.ProductID, p.SalesDescription, p.Barcode, p.`Group`, p.Unit, p.Price
    FROM tbl_Product p
    WHERE p.Life <> '2'
    ORDER BY p.ProductID;
END //

-- ---------------------------------------------------------------------------------------------
-- Product maintenance (frmProductProfile)
-- ---------------------------------------------------------------------------------------------

-- [0] active products, [1] all products (not deleted).
CREATE PROCEDURE spTotalProduct()
BEGIN
    SELECT CAST(IFNULL(SUM(p.Life = '1'), 0) AS SIGNED) AS Active, COUNT(*) AS Total
    FROM tbl_Product p
    WHERE p.Life <> '2';
END //

-- One product for the maintenance screen: [0]-[33] the product row in tbl_Product's order, except
-- [18], the product whose stock it counts (itself for a main product, else its main product);
-- [34]-[81] its details row in tbl_ProductDetails' order; [82] the main product's name.
CREATE PROCEDURE spProductDetails(IN ProductID VARCHAR(20))
BEGIN
    SELECT p.ProductID, p.Barcode, p.`Group`, p.SalesDescription, p.PurchaseDescription,
           p.SalesDescriptionTA, p.PrintDescription, p.Qty, p.Unit, p.Discount, p.Price, p.WPrice,
           p.MRP, p.MinPrice, p.UnitPrice, p.UnitPriceX, p.TaxCode1, p.TaxCode2,
           IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) AS MainProduct,
           p.isOwnProduct, p.isDefault, p.isPurchase, p.isLoose, p.isHamper, p.isExpire,
           p.isFavourite, p.isWeight, p.isGoods, p.Dated, p.SyncNew, p.SyncUpdate, p.Life, p.EditBy,
           p.UnitPriceFOC,
           d.ProductID AS DetailsID, d.Model, d.Brand, d.Color, d.Size, d.Width, d.Height, d.Depth,
           d.Weigh, d.Warranty, d.Manufacture, d.Charges, d.ProfitPercent, d.ProfitPercentw,
           d.MinPricePercent, d.isAutoPrice, d.isAutoWPrice, d.isAutoMinPrice, d.isPriceLock, d.isAge,
           d.PreQty, d.PreRate, d.PreDate, d.WarehouseQty, d.CurQty, d.CurDate, d.RemindQty,
           d.FloorNo, d.RackNo, d.DiskNo, d.isNegative, d.isPoison, d.Remark, d.Dated AS DetailsDated,
           d.SyncNew AS DetailsSyncNew, d.SyncUpdate AS DetailsSyncUpdate, d.EditBy AS DetailsEditBy,
           d.RemindExpDate, d.EstimateTime, d.isRenameProduct, d.isField1, d.isField2, d.Value1,
           d.Value2, d.Date1, d.Date2, d.Remark1, d.Remark2,
           IFNULL(m.SalesDescription, p.SalesDescription) AS MainProductName
    FROM tbl_Product p
    JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    LEFT JOIN tbl_Product m ON m.ProductID = p.DefaultProduct
    WHERE p.ProductID = ProductID;
END //

-- Updates a product and its details. isExist: another product has the barcode (nothing is
-- changed). Otherwise the product is updated, a changed price or cost goes into the price book,
-- and isReload (the list shows the new values) and isActive (the active count may change) are set.
CREATE PROCEDURE spUpdateProduct(IN ProductID VARCHAR(20), IN Barcode VARCHAR(50), IN `Group` VARCHAR(100),
                                 IN SalesDescription VARCHAR(200), IN PurchaseDescription VARCHAR(200),
                                 IN SalesDescriptionTA VARCHAR(200), IN PrintDescription VARCHAR(200),
                                 IN Qty DECIMAL(18,3), IN Unit VARCHAR(25), IN Discount DECIMAL(18,3),
                                 IN Price DECIMAL(18,3), IN WPrice DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                 IN MinPrice DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                 IN UnitPriceFOC DECIMAL(18,3), IN TaxCode1 VARCHAR(20), IN TaxCode2 VARCHAR(20),
                                 IN isExpire BOOLEAN, IN isFavourite BOOLEAN, IN isWeight BOOLEAN,
                                 IN isGoods BOOLEAN, IN isPriceLock BOOLEAN, IN isAge BOOLEAN,
                                 IN ProfitPercent DECIMAL(18,3), IN ProfitPercentw DECIMAL(18,3),
                                 IN MinPricePercent DECIMAL(18,3), IN isAutoPrice BOOLEAN,
                                 IN isAutoWPrice BOOLEAN, IN isAutoMinPrice BOOLEAN, IN FloorNo VARCHAR(50),
                                 IN RackNo VARCHAR(50), IN DiskNo VARCHAR(50), IN isNegative BOOLEAN,
                                 IN isPoison BOOLEAN, IN RemindQty DECIMAL(18,3), IN Remark VARCHAR(500),
                                 IN Model VARCHAR(100), IN Brand VARCHAR(100), IN Color VARCHAR(50),
                                 IN Size VARCHAR(50), IN Width VARCHAR(20), IN Height VARCHAR(20),
                                 IN Depth VARCHAR(20), IN Weigh VARCHAR(20), IN Warranty VARCHAR(100),
                                 IN Manufacture VARCHAR(100), IN Life CHAR(1), IN EditBy VARCHAR(20),
                                 IN RemindExpDate INT, IN isField1 BOOLEAN, IN Remark1 VARCHAR(500),
                                 OUT isReload BOOLEAN, OUT isActive BOOLEAN, OUT isExist BOOLEAN)
BEGIN
    DECLARE vOldPrice, vOldCost DECIMAL(18,3);
    SET isReload = 0, isActive = 0;
    SET isExist = IFNULL(Barcode, '') <> '' AND EXISTS (SELECT 1 FROM tbl_Product p
                                                       WHERE p.Barcode = Barcode AND p.ProductID <> ProductID
                                                         AND p.Life <> '2');
    IF NOT isExist THEN
        SELECT p.Price, p.UnitPrice INTO vOldPrice, vOldCost FROM tbl_Product p WHERE p.ProductID = ProductID;
        UPDATE tbl_Product p
        SET p.Barcode = IFNULL(Barcode, ''), p.`Group` = `Group`, p.SalesDescription = SalesDescription,
            p.PurchaseDescription = PurchaseDescription, p.SalesDescriptionTA = SalesDescriptionTA,
            p.PrintDescription = PrintDescription, p.Qty = Qty, p.Unit = Unit, p.Discount = Discount,
            p.Price = Price, p.WPrice = WPrice, p.MRP = MRP, p.MinPrice = MinPrice, p.UnitPrice = UnitPrice,
            p.UnitPriceFOC = UnitPriceFOC, p.TaxCode1 = IFNULL(NULLIF(TaxCode1, ''), '-'),
            p.TaxCode2 = IFNULL(NULLIF(TaxCode2, ''), p.TaxCode2), p.isExpire = isExpire,
            p.isFavourite = isFavourite, p.isWeight = isWeight, p.isGoods = isGoods, p.Life = Life,
            p.SyncUpdate = 1, p.EditBy = EditBy, p.Dated = NOW()
        WHERE p.ProductID = ProductID;
        UPDATE tbl_ProductDetails d
        SET d.isPriceLock = isPriceLock, d.isAge = isAge, d.ProfitPercent = ProfitPercent,
            d.ProfitPercentw = ProfitPercentw, d.MinPricePercent = MinPricePercent,
            d.isAutoPrice = isAutoPrice, d.isAutoWPrice = isAutoWPrice, d.isAutoMinPrice = isAutoMinPrice,
            d.FloorNo = FloorNo, d.RackNo = RackNo, d.DiskNo = DiskNo, d.isNegative = isNegative,
            d.isPoison = isPoison, d.RemindQty = RemindQty, d.Remark = Remark, d.Model = Model,
            d.Brand = Brand, d.Color = Color, d.Size = Size, d.Width = Width, d.Height = Height,
            d.Depth = Depth, d.Weigh = Weigh, d.Warranty = Warranty, d.Manufacture = Manufacture,
            d.RemindExpDate = IFNULL(RemindExpDate, 0), d.isField1 = isField1, d.Remark1 = Remark1,
            d.SyncUpdate = 1, d.EditBy = EditBy, d.Dated = NOW()
        WHERE d.ProductID = ProductID;
        IF vOldPrice <> Price OR vOldCost <> UnitPrice THEN
            INSERT INTO tbl_Price (ProductID, Category, Mode, OldCost, OldPrice, NewCost, NewPrice,
                                   ProfitPercent, MinPrice, isPending, Remarks, Life, EditBy, Dated)
            VALUES (ProductID, '0', '0', vOldCost, vOldPrice, UnitPrice, Price, ProfitPercent, MinPrice,
                    0, 'Product Update', '1', EditBy, NOW());
        END IF;
        SET isReload = 1, isActive = 1;
    END IF;
END //

-- Deletes a product that nothing refers to: no sale, purchase, order, return, adjustment, held
-- or open line, no sub-product and no hamper holding it. isExist: it is in use (kept).
CREATE PROCEDURE spDeleteProduct(IN ProductID VARCHAR(20), IN EditBy VARCHAR(20), OUT isExist BOOLEAN)
BEGIN
    SET isExist = EXISTS (SELECT 1 FROM tbl_SalesItem i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_SalesItemTemp i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_StockItem i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_StockItemTemp i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_PurchaseOrderItem i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_SalesOrderItem i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_SalesItemMemo i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_StockAdjustment i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_HoldItem i WHERE i.ProductID = ProductID)
               OR EXISTS (SELECT 1 FROM tbl_Product s WHERE s.DefaultProduct = ProductID AND s.ProductID <> ProductID)
               OR EXISTS (SELECT 1 FROM tbl_Hamper h WHERE h.ProductID = ProductID AND h.HamperID <> ProductID);
    IF NOT isExist THEN
        DELETE FROM tbl_Hamper WHERE tbl_Hamper.HamperID = ProductID;
        DELETE FROM tbl_SupplierItem WHERE tbl_SupplierItem.ProductID = ProductID;
        DELETE FROM tbl_Discount WHERE tbl_Discount.ProductID = ProductID OR tbl_Discount.ProductIDY = ProductID;
        DELETE FROM tbl_Price WHERE tbl_Price.ProductID = ProductID;
        DELETE FROM tbl_ProductDetails WHERE tbl_ProductDetails.ProductID = ProductID;
        DELETE FROM tbl_Product WHERE tbl_Product.ProductID = ProductID;
    END IF;
END //

-- ---------------------------------------------------------------------------------------------
-- Grouped products: sub-products (packs, loose units) of a main product, hampers, supplier items
-- (frmGroupProduct)
-- ---------------------------------------------------------------------------------------------

-- The pickers of the grouping screen, one result set each:
-- 0: products that can join a main product's group ("Main Product": the group they are in);
-- 1: products that can go into a hamper; 2: products for the supplier and discount pickers
-- ("ProductName" without a space); 3: every product with its group and hamper flag.
CREATE PROCEDURE spProductListGrouping()
BEGIN
    SELECT p.ProductID AS PLU, p.SalesDescription AS `Product Name`, p.Qty AS `Qty Per Pack`, p.Barcode,
           IFNULL(m.SalesDescription, p.SalesDescription) AS `Main Product`
    FROM tbl_Product p
    LEFT JOIN tbl_Product m ON m.ProductID = p.DefaultProduct
    WHERE p.Life = '1' AND p.isHamper = 0
    ORDER BY `Main Product`, p.ProductID;

    SELECT p.ProductID AS PLU, p.SalesDescription AS `Product Name`, p.Barcode
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.isHamper = 0
    ORDER BY p.SalesDescription, p.ProductID;

    SELECT p.ProductID AS PLU, p.SalesDescription AS ProductName, p.Barcode
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.isHamper = 0
    ORDER BY p.SalesDescription, p.ProductID;

    SELECT p.ProductID AS PLU, p.SalesDescription AS `Product Name`, p.Qty AS `Qty Per Pack`, p.Barcode,
           p.isHamper, IFNULL(m.SalesDescription, p.SalesDescription) AS `Main Product`
    FROM tbl_Product p
    LEFT JOIN tbl_Product m ON m.ProductID = p.DefaultProduct
    WHERE p.Life = '1'
    ORDER BY `Main Product`, p.ProductID;
END //

-- [0] list text "name-id" of the groups of the type: GroupType '1' hampers; otherwise ('0', or
-- "-1" before a type is chosen) main products (products that are neither sub-products nor hampers).
CREATE PROCEDURE spGroupProduct(IN GroupType VARCHAR(2))
BEGIN
    SELECT CONCAT(IFNULL(p.SalesDescription, ''), '-', p.ProductID) AS Product
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.DefaultProduct = '-' AND p.isHamper = (GroupType = '1')
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- The rows of a group. GroupType false: the main product and its sub-products, with their
-- prices, flags and ProductType (the kind of default the flags make). GroupType true: the
-- hamper itself (isHamper, the hamper default row) and the products it holds with their
-- quantities. A second result set lists the products that may be added.
CREATE PROCEDURE spGroupProductList(IN ProductID VARCHAR(20), IN GroupType BOOLEAN)
BEGIN
    IF IFNULL(GroupType, 0) = 0 THEN
        SELECT p.ProductID, p.Barcode, p.SalesDescription, p.MRP, p.Qty, p.UnitPrice, d.ProfitPercent,
               p.Price, d.MinPricePercent, p.MinPrice, p.isPurchase, p.isDefault, p.isLoose,
               d.isAutoPrice, d.isAutoMinPrice,
               CASE WHEN p.isPurchase AND p.isDefault THEN 'Purchase & Stock Default'
                    WHEN p.isPurchase AND p.isLoose THEN 'Purchase with Sub'
                    WHEN p.isPurchase THEN 'Purchase Default'
                    WHEN p.isDefault THEN 'Stock Default'
                    WHEN p.isLoose THEN 'Loose Sales'
                    ELSE '-' END AS ProductType,
               p.isHamper
        FROM tbl_Product p
        JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        WHERE (p.ProductID = ProductID OR p.DefaultProduct = ProductID) AND p.Life <> '2'
        ORDER BY p.ProductID <> ProductID, p.ProductID;
    ELSE
        SELECT p.ProductID, p.Barcode, p.SalesDescription, p.MRP,
               IFNULL((SELECT h.Qty FROM tbl_Hamper h WHERE h.HamperID = ProductID AND h.ProductID = ProductID), 1) AS Qty,
               p.UnitPrice, d.ProfitPercent, p.Price, d.MinPricePercent, p.MinPrice, p.isPurchase,
               p.isDefault, p.isLoose, d.isAutoPrice, d.isAutoMinPrice, 'Hamper' AS ProductType,
               TRUE AS isHamper
        FROM tbl_Product p
        JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        WHERE p.ProductID = ProductID
        UNION ALL
        SELECT p.ProductID, p.Barcode, p.SalesDescription, p.MRP, h.Qty, p.UnitPrice, d.ProfitPercent,
               p.Price, d.MinPricePercent, p.MinPrice, p.isPurchase, p.isDefault, p.isLoose,
               d.isAutoPrice, d.isAutoMinPrice, 'Item' AS ProductType, FALSE AS isHamper
        FROM tbl_Hamper h
        JOIN tbl_Product p ON p.ProductID = h.ProductID
        JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        WHERE h.HamperID = ProductID AND h.ProductID <> ProductID;
    END IF;

    SELECT p.ProductID AS PLU, p.SalesDescription AS `Product Name`, p.Barcode
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.isHamper = 0
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- The same rows for version 24.08 (one result set).
CREATE PROCEDURE spGroupProductListNew(IN ProductID VARCHAR(20), IN GroupType BOOLEAN)
BEGIN
    IF IFNULL(GroupType, 0) = 0 THEN
        SELECT p.ProductID, p.Barcode, p.SalesDescription, p.MRP, p.Qty, p.UnitPrice, d.ProfitPercent,
               p.Price, d.MinPricePercent, p.MinPrice, p.isPurchase, p.isDefault, p.isLoose,
               d.isAutoPrice, d.isAutoMinPrice,
               IF(p.ProductID = ProductID, 'Main Product', 'Sub Product') AS ProductType, p.isHamper
        FROM tbl_Product p
        JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        WHERE (p.ProductID = ProductID OR p.DefaultProduct = ProductID) AND p.Life <> '2'
        ORDER BY p.ProductID <> ProductID, p.ProductID;
    ELSE
        SELECT p.ProductID, p.Barcode, p.SalesDescription, p.MRP, IFNULL(h.Qty, 1) AS Qty, p.UnitPrice,
               d.ProfitPercent, p.Price, d.MinPricePercent, p.MinPrice, p.isPurchase, p.isDefault,
               p.isLoose, d.isAutoPrice, d.isAutoMinPrice, 'Hamper' AS ProductType,
               (p.ProductID = ProductID) AS isHamper
        FROM tbl_Product p
        JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        LEFT JOIN tbl_Hamper h ON h.HamperID = ProductID AND h.ProductID = p.ProductID
        WHERE p.ProductID = ProductID OR h.HamperID IS NOT NULL
        ORDER BY p.ProductID <> ProductID, p.ProductID;
    END IF;
END //

-- A product picked to join a group. GroupType false (sub-product): [0] id, or "No" when other
-- products are already its sub-products, [1] barcode, [2] name, [3] MRP, [4] qty per pack,
-- [5] cost, [6] profit %, [7] price, [8] min. price %, [9] min. price, [10]-[12] purchase /
-- default / loose flags, [13]-[14] auto price flags, [15] product type. GroupType true (hamper
-- item): [0] id, [1] barcode, [2] name, [3] MRP, [4] quantity 1, [5] price, [6] cost,
-- [7] auto min. price flag.
CREATE PROCEDURE spProductAddSub(IN ProductID VARCHAR(20), IN GroupType BOOLEAN)
BEGIN
    IF IFNULL(GroupType, 0) = 0 THEN
        SELECT IF(EXISTS (SELECT 1 FROM tbl_Product s WHERE s.DefaultProduct = p.ProductID AND s.Life <> '2'),
                  'No', p.ProductID) AS ProductID,
               p.Barcode, p.SalesDescription, p.MRP, p.Qty, p.UnitPrice, d.ProfitPercent, p.Price,
               d.MinPricePercent, p.MinPrice, FALSE AS isPurchase, FALSE AS isDefault, TRUE AS isLoose,
               d.isAutoPrice, d.isAutoMinPrice, 'Loose Sales' AS ProductType
        FROM tbl_Product p
        JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        WHERE p.ProductID = ProductID;
    ELSE
        SELECT p.ProductID, p.Barcode, p.SalesDescription, p.MRP, CAST(1 AS DECIMAL(18,3)) AS Qty,
               p.Price, p.UnitPrice, d.isAutoMinPrice
        FROM tbl_Product p
        JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        WHERE p.ProductID = ProductID;
    END IF;
END //

-- Saves one row of a group (frmGroupProduct.SaveGroupProduct): quantity per pack, prices,
-- default flags, and the main product it belongs to (DefaultProduct; '-' for the main
-- product itself). A changed price goes into the price book.
CREATE PROCEDURE spUpdateGroupProduct(IN ProductID VARCHAR(20), IN MRP DECIMAL(18,3), IN Qty DECIMAL(18,3),
                                      IN ProfitPercent DECIMAL(18,3), IN Price DECIMAL(18,3),
                                      IN MinPricePercent DECIMAL(18,3), IN MinPrice DECIMAL(18,3),
                                      IN isPurchase BOOLEAN, IN isDefault BOOLEAN, IN isLoose BOOLEAN,
                                      IN DefaultProduct VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Product p SET p.isPurchase = isPurchase, p.isDefault = isDefault, p.isLoose = isLoose
    WHERE p.ProductID = ProductID;
    CALL spUpdateGroupProductNew(ProductID, DefaultProduct, MRP, Qty, ProfitPercent, Price, MinPricePercent,
                                 MinPrice, EditBy);
END //

-- The same for version 24.08 (SaveGroupProductLatest), without the default flags (the older save
-- sets them and then calls this).
CREATE PROCEDURE spUpdateGroupProductNew(IN ProductID VARCHAR(20), IN DefaultProduct VARCHAR(20),
                                         IN MRP DECIMAL(18,3), IN Qty DECIMAL(18,3),
                                         IN ProfitPercent DECIMAL(18,3), IN Price DECIMAL(18,3),
                                         IN MinPricePercent DECIMAL(18,3), IN MinPrice DECIMAL(18,3),
                                         IN EditBy VARCHAR(20))
BEGIN
    DECLARE vOldPrice DECIMAL(18,3);
    SELECT p.Price INTO vOldPrice FROM tbl_Product p WHERE p.ProductID = ProductID;
    UPDATE tbl_Product p
    SET p.MRP = MRP, p.Qty = IF(p.ProductID = DefaultProduct, 1, Qty), p.Price = Price, p.MinPrice = MinPrice,
        p.DefaultProduct = IF(p.ProductID = DefaultProduct OR IFNULL(DefaultProduct, '') = '', '-', DefaultProduct),
        p.SyncUpdate = 1, p.EditBy = EditBy, p.Dated = NOW()
    WHERE p.ProductID = ProductID;
    UPDATE tbl_ProductDetails d
    SET d.ProfitPercent = ProfitPercent, d.MinPricePercent = MinPricePercent, d.SyncUpdate = 1,
        d.EditBy = EditBy, d.Dated = NOW()
    WHERE d.ProductID = ProductID;
    IF vOldPrice <> Price THEN
        INSERT INTO tbl_Price (ProductID, Category, Mode, OldCost, OldPrice, NewCost, NewPrice,
                               ProfitPercent, MinPrice, isPending, Remarks, Life, EditBy, Dated)
        SELECT p.ProductID, '0', '0', p.UnitPrice, vOldPrice, p.UnitPrice, Price, ProfitPercent, MinPrice,
               0, 'Group Product', '1', EditBy, NOW()
        FROM tbl_Product p WHERE p.ProductID = ProductID;
    END IF;
END //

-- Adds a hamper product (sold as itself, made of other products) with its own hamper default
-- row in tbl_Hamper. isExist: a product has the (non-empty) barcode.
CREATE PROCEDURE spInsertProductHamp(IN Barcode VARCHAR(50), IN `Group` VARCHAR(100),
                                     IN SalesDescription VARCHAR(200), IN PrintDescription VARCHAR(200),
                                     IN Qty DECIMAL(18,3), IN Unit VARCHAR(25), IN Price DECIMAL(18,3),
                                     IN MRP DECIMAL(18,3), IN TaxCode1 VARCHAR(20), IN TaxCode2 VARCHAR(20),
                                     IN EditBy VARCHAR(20), OUT isExist BOOLEAN, OUT pID VARCHAR(9))
BEGIN
    SET pID = '';
    SET isExist = IFNULL(Barcode, '') <> '' AND EXISTS (SELECT 1 FROM tbl_Product p
                                                       WHERE p.Barcode = Barcode AND p.Life <> '2');
    IF NOT isExist THEN
        SELECT LPAD(IFNULL(MAX(CAST(p.ProductID AS UNSIGNED)), 0) + 1, 8, '0') INTO pID FROM tbl_Product p;
        INSERT INTO tbl_Product (ProductID, Barcode, `Group`, SalesDescription, PrintDescription, Qty, Unit,
                                 Price, MRP, TaxCode1, TaxCode2, DefaultProduct, isOwnProduct, isDefault,
                                 isHamper, Dated, Life, EditBy)
        VALUES (pID, IFNULL(Barcode, ''), `Group`, SalesDescription, IFNULL(PrintDescription, SalesDescription),
                IFNULL(Qty, 1), Unit, IFNULL(Price, 0), IFNULL(MRP, 0), IFNULL(NULLIF(TaxCode1, ''), '-'),
                IFNULL(NULLIF(TaxCode2, ''), '-'), '-', 1, 1, 1, NOW(), '1', EditBy);
        INSERT INTO tbl_ProductDetails (ProductID, CurDate, Dated, EditBy) VALUES (pID, NOW(), NOW(), EditBy);
        INSERT INTO tbl_Hamper (HamperID, ProductID, Qty, Price, EditBy, Dated)
        VALUES (pID, pID, IFNULL(Qty, 1), IFNULL(Price, 0), EditBy, NOW());
    END IF;
END //

-- Saves one row of a hamper. Type false: the hamper's own row, with its quantity and price
-- (the hamper's selling price). Type true: a product the hamper holds, with its quantity (a
-- price already kept for the row stays).
CREATE PROCEDURE spUpdateHamper(IN HamperID VARCHAR(20), IN ProductID VARCHAR(20), IN Qty DECIMAL(18,3),
                                IN Price DECIMAL(18,3), IN EditBy VARCHAR(20), IN Type BOOLEAN)
BEGIN
    IF IFNULL(Type, 1) THEN
        INSERT INTO tbl_Hamper (HamperID, ProductID, Qty, Price, EditBy, Dated)
        VALUES (HamperID, ProductID, Qty, IFNULL(Price, 0), EditBy, NOW())
        ON DUPLICATE KEY UPDATE Qty = VALUES(Qty), EditBy = VALUES(EditBy), Dated = VALUES(Dated);
    ELSE
        INSERT INTO tbl_Hamper (HamperID, ProductID, Qty, Price, EditBy, Dated)
        VALUES (HamperID, ProductID, Qty, IFNULL(Price, 0), EditBy, NOW())
        ON DUPLICATE KEY UPDATE Qty = VALUES(Qty), Price = VALUES(Price), EditBy = VALUES(EditBy),
                                Dated = VALUES(Dated);
        UPDATE tbl_Product p
        SET p.Price = IFNULL(Price, p.Price), p.SyncUpdate = 1, p.EditBy = EditBy, p.Dated = NOW()
        WHERE p.ProductID = HamperID;
    END IF;
END //

-- Takes a product out of a hamper; Exist: how many rows went (0 when it was not saved in it).
CREATE PROCEDURE spDeleteHamperItem(IN ProductID VARCHAR(20), IN HamperID VARCHAR(20),
                                    IN EditBy VARCHAR(20), OUT Exist INT)
BEGIN
    DELETE FROM tbl_Hamper
    WHERE tbl_Hamper.HamperID = HamperID AND tbl_Hamper.ProductID = ProductID AND tbl_Hamper.ProductID <> HamperID;
    SET Exist = ROW_COUNT();
END //

-- A supplier's products: "PLU", "Barcode", "ProductName" (the supplier's name for it),
-- "Description" (the shop's own name), "Unit" (the supplier's unit), "ItemCode".
CREATE PROCEDURE spSupplierItem(IN MemberID VARCHAR(20))
BEGIN
    SELECT s.ProductID AS PLU, p.Barcode, s.ProductName, p.SalesDescription AS Description,
           s.UOM AS Unit, s.ItemCode
    FROM tbl_SupplierItem s
    JOIN tbl_Product p ON p.ProductID = s.ProductID
    WHERE s.MemberID = MemberID
    ORDER BY s.ProductID;
END //

-- A product picked for a supplier's list: [0] id, [1] barcode, [2] name, [3] unit.
CREATE PROCEDURE spProductAddSupplier(IN ProductID VARCHAR(20))
BEGIN
    SELECT p.ProductID, p.Barcode, p.SalesDescription, p.Unit
    FROM tbl_Product p
    WHERE p.ProductID = ProductID;
END //

-- Saves a product of a supplier's list (added or changed).
CREATE PROCEDURE spInsertSupplierItem(IN MemberID VARCHAR(20), IN ProductID VARCHAR(20),
                                      IN ProductName VARCHAR(200), IN UOM VARCHAR(25),
                                      IN ItemCode VARCHAR(50), IN EditBy VARCHAR(20))
BEGIN
    INSERT INTO tbl_SupplierItem (MemberID, ProductID, ProductName, UOM, ItemCode, EditBy, Dated)
    VALUES (MemberID, ProductID, ProductName, UOM, ItemCode, EditBy, NOW())
    ON DUPLICATE KEY UPDATE ProductName = VALUES(ProductName), UOM = VALUES(UOM),
                            ItemCode = VALUES(ItemCode), EditBy = VALUES(EditBy), Dated = VALUES(Dated);
END //

-- Takes a product off a supplier's list.
CREATE PROCEDURE spDeleteSupplierItem(IN MemberID VARCHAR(20), IN ProductID VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    DELETE FROM tbl_SupplierItem
    WHERE tbl_SupplierItem.MemberID = MemberID AND tbl_SupplierItem.ProductID = ProductID;
END //

-- ---------------------------------------------------------------------------------------------
-- Discount schemes (frmGroupProduct discount tab). DiscountType as the screen's type combo:
-- '0' spend money, '1' specific product, '2' buy X get Y (ToQty: the quantity of ProductIDY
-- given), '3' all products (privilege, optionally for one member). CustomerType: '0' all,
-- '1' regular (members), '2' walk-in.
-- ---------------------------------------------------------------------------------------------

-- Adds a scheme. SaveDiscount1 passes no type: it is then taken from what the row holds.
CREATE PROCEDURE spInsertDiscount(IN DiscountName VARCHAR(100), IN ProductID VARCHAR(20),
                                  IN ProductIDY VARCHAR(20), IN FromQty DECIMAL(18,3), IN ToQty VARCHAR(20),
                                  IN AvailableQty DECIMAL(18,3), IN CurQty DECIMAL(18,3),
                                  IN AmtSpent DECIMAL(18,3), IN Discount DECIMAL(18,3), IN StartDate DATETIME,
                                  IN EndDate DATETIME, IN DiscountType CHAR(1), IN isPercentage BOOLEAN,
                                  IN isQtyRange BOOLEAN, IN isAvailableQty BOOLEAN, IN isDateRange BOOLEAN,
                                  IN CustomerType CHAR(1), IN MemberID VARCHAR(20), IN EditBy VARCHAR(20),
                                  IN isSpecificProduct BOOLEAN, IN isAmtSpent BOOLEAN)
BEGIN
    DECLARE vProduct VARCHAR(20) DEFAULT IFNULL(NULLIF(ProductID, ''), '-');
    DECLARE vType CHAR(1) DEFAULT IFNULL(DiscountType,
                                         IF(IFNULL(isAmtSpent, 0), '0', IF(vProduct <> '-', '1', '3')));
    INSERT INTO tbl_Discount (DiscountName, ProductID, ProductIDY, FromQty, ToQty, AvailableQty, CurQty,
                              AmtSpent, Discount, StartDate, EndDate, DiscountType, isPercentage,
                              isQtyRange, isAvailableQty, isDateRange, isSpecificProduct, isAmtSpent,
                              CustomerType, MemberID, Life, EditBy, Dated)
    VALUES (DiscountName, vProduct, IFNULL(NULLIF(ProductIDY, ''), '-'), IFNULL(FromQty, 0),
            CAST(IFNULL(NULLIF(ToQty, ''), '0') AS DECIMAL(18,3)), IFNULL(AvailableQty, 0), IFNULL(CurQty, 0),
            IFNULL(AmtSpent, 0), IFNULL(Discount, 0), StartDate, EndDate, vType, IFNULL(isPercentage, 0),
            IFNULL(isQtyRange, 0), IFNULL(isAvailableQty, 0), IFNULL(isDateRange, 0),
            IFNULL(isSpecificProduct, vType IN ('1', '2')), IFNULL(isAmtSpent, vType = '0'),
            IFNULL(NULLIF(CustomerType, ''), '0'), IFNULL(NULLIF(MemberID, ''), '-'), '1', EditBy, NOW());
END //

-- The schemes of a list: DiscountList '1' specific products (ProductIDX's, or all), '3' all-product
-- schemes (MemberID's, or all), '0' buy X get Y for ProductIDX and ProductIDY when both are given,
-- else spend-money schemes. [0] id, [1] name, [2] product, [3] product given, [4] from qty,
-- [5] to qty, [6] quantity offered, [7] quantity left, [8] amount to spend, [9] discount,
-- [10]-[11] dates, [12] rule text, [13] percentage, [14] qty range, [15] offered qty,
-- [16] date range flags, [17] customer type, [18] member, [24] the product's or member's name.
CREATE PROCEDURE spDiscountByProduct(IN ProductIDX VARCHAR(20), IN ProductIDY VARCHAR(20),
                                     IN MemberID VARCHAR(20), IN DiscountList CHAR(1))
BEGIN
    SELECT d.GroupID, d.DiscountName, d.ProductID, d.ProductIDY, d.FromQty, d.ToQty, d.AvailableQty,
           d.CurQty, d.AmtSpent, d.Discount, d.StartDate, d.EndDate,
           CASE d.DiscountType WHEN '0' THEN 'Spend Money' WHEN '1' THEN 'Specific Product'
                               WHEN '2' THEN 'Buy X Get Y' ELSE 'All Product' END AS Rules,
           d.isPercentage, d.isQtyRange, d.isAvailableQty, d.isDateRange, d.CustomerType, d.MemberID,
           CAST(NULL AS CHAR(1)) AS Reserved19, CAST(NULL AS CHAR(1)) AS Reserved20,
           CAST(NULL AS CHAR(1)) AS Reserved21, CAST(NULL AS CHAR(1)) AS Reserved22,
           CAST(NULL AS CHAR(1)) AS Reserved23,
           IF(d.DiscountType = '3', IFNULL(m.Company, ''), IFNULL(p.SalesDescription, '')) AS Name
    FROM tbl_Discount d
    LEFT JOIN tbl_Product p ON p.ProductID = d.ProductID
    LEFT JOIN tbl_Member m ON m.MemberID = d.MemberID
    WHERE d.Life = '1'
      AND CASE DiscountList
            WHEN '1' THEN d.DiscountType = '1' AND (IFNULL(ProductIDX, '') = '' OR d.ProductID = ProductIDX)
            WHEN '3' THEN d.DiscountType = '3' AND (IFNULL(MemberID, '') = '' OR d.MemberID = MemberID)
            ELSE IF(IFNULL(ProductIDX, '') <> '' AND IFNULL(ProductIDY, '') <> '',
                    d.DiscountType = '2' AND d.ProductID = ProductIDX AND d.ProductIDY = ProductIDY,
                    d.DiscountType = '0')
          END
    ORDER BY d.GroupID;
END //

-- Changes a scheme from the list's edit form (UpdateMode: the list's type; empty product ids
-- keep the scheme's products).
CREATE PROCEDURE spUpdateDiscount(IN GroupID VARCHAR(20), IN DiscountName VARCHAR(100), IN ProductID VARCHAR(20),
                                  IN ProductIDY VARCHAR(20), IN FromQty DECIMAL(18,3), IN ToQty DECIMAL(18,3),
                                  IN AvailableQty DECIMAL(18,3), IN CurQty DECIMAL(18,3),
                                  IN AmtSpent DECIMAL(18,3), IN Discount DECIMAL(18,3), IN StartDate DATETIME,
                                  IN EndDate DATETIME, IN isPercentage BOOLEAN, IN isQtyRange BOOLEAN,
                                  IN isAvailableQty BOOLEAN, IN isDateRange BOOLEAN, IN MemberID VARCHAR(20),
                                  IN CustomerType CHAR(1), IN UpdateMode CHAR(1), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Discount d
    SET d.DiscountName = DiscountName, d.ProductID = IFNULL(NULLIF(ProductID, ''), d.ProductID),
        d.ProductIDY = IFNULL(NULLIF(ProductIDY, ''), d.ProductIDY), d.FromQty = FromQty, d.ToQty = ToQty,
        d.AvailableQty = AvailableQty, d.CurQty = CurQty, d.AmtSpent = AmtSpent, d.Discount = Discount,
        d.StartDate = StartDate, d.EndDate = EndDate, d.isPercentage = isPercentage,
        d.isQtyRange = isQtyRange, d.isAvailableQty = isAvailableQty, d.isDateRange = isDateRange,
        d.MemberID = IFNULL(NULLIF(MemberID, ''), '-'), d.CustomerType = CustomerType, d.EditBy = EditBy,
        d.Dated = NOW()
    WHERE d.GroupID = GroupID;
END //

-- Deletes a scheme (it leaves every list).
CREATE PROCEDURE spDeleteDiscount(IN GroupID VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Discount d
    SET d.Life = '2', d.EditBy = EditBy, d.Dated = NOW()
    WHERE d.GroupID = GroupID;
END //

-- ---------------------------------------------------------------------------------------------
-- Price book (frmPriceBook). tbl_Price Category: '0' a price set by hand (screens), '1' a price
-- a purchase proposes (pending until applied); Location: the counter or screen it came from.
-- ---------------------------------------------------------------------------------------------

-- Every active product with its prices: "Price" (retail), "W.Price" (wholesale), "MinPrice",
-- "Cost" (the cost the screens work with, editable here), "CostAvg" (cost before tax and
-- discount), the sales tax code ("HSN Code") and its rates.
CREATE PROCEDURE spPriceList()
BEGIN
    SELECT p.ProductID AS `PLU Code`, p.Barcode, p.`Group`, p.SalesDescription AS `Product Name`, p.Unit,
           p.Price, p.WPrice AS `W.Price`, p.TaxCode1 AS `HSN Code`, p.UnitPrice AS Cost,
           IFNULL(t.CGST, 0) AS CGST, IFNULL(t.SGST, 0) AS SGST, p.MinPrice, p.UnitPriceX AS CostAvg
    FROM tbl_Product p
    LEFT JOIN tbl_TaxCode t ON t.TaxCode = p.TaxCode1
    WHERE p.Life = '1'
    ORDER BY p.ProductID;
END //

-- A changed price or cost goes into the book as one entry.
CREATE PROCEDURE spUpdatePrice(IN ProductID VARCHAR(20), IN Price DECIMAL(18,3), IN EditBy VARCHAR(20))
BEGIN
    INSERT INTO tbl_Price (ProductID, Category, Mode, Location, OldCost, OldPrice, NewCost, NewPrice,
                           MinPrice, isPending, Remarks, Life, EditBy, Dated)
    SELECT p.ProductID, '0', '0', 'Price Book', p.UnitPrice, p.Price, p.UnitPrice, Price, p.MinPrice,
           0, 'Price', '1', EditBy, NOW()
    FROM tbl_Product p WHERE p.ProductID = ProductID;
    UPDATE tbl_Product p
    SET p.Price = Price, p.SyncUpdate = 1, p.EditBy = EditBy, p.Dated = NOW()
    WHERE p.ProductID = ProductID;
END //

-- The same for the cost (Price here is the new cost).
CREATE PROCEDURE spUpdatePrice1(IN ProductID VARCHAR(20), IN Price DECIMAL(18,3), IN EditBy VARCHAR(20))
BEGIN
    INSERT INTO tbl_Price (ProductID, Category, Mode, Location, OldCost, OldPrice, NewCost, NewPrice,
                           MinPrice, isPending, Remarks, Life, EditBy, Dated)
    SELECT p.ProductID, '0', '1', 'Price Book', p.UnitPrice, p.Price, Price, p.Price, p.MinPrice,
           0, 'Cost', '1', EditBy, NOW()
    FROM tbl_Product p WHERE p.ProductID = ProductID;
    UPDATE tbl_Product p
    SET p.UnitPrice = Price, p.SyncUpdate = 1, p.EditBy = EditBy, p.Dated = NOW()
    WHERE p.ProductID = ProductID;
END //

-- Prices waiting for approval: "PriceNo", "PurchaseNo", "Date", "PLU Code", "Product Name",
-- "Old Cost", "Old Price", "New Cost", "New Price", "Profit %" (of the new price over the new
-- cost), "CPD" / "SPD" (how much the cost / the price would change).
CREATE PROCEDURE spPricePending()
BEGIN
    SELECT r.PriceNo, r.PurchaseNo, DATE(r.Dated) AS Date, r.ProductID AS `PLU Code`,
           p.SalesDescription AS `Product Name`, r.OldCost AS `Old Cost`, r.OldPrice AS `Old Price`,
           r.NewCost AS `New Cost`, r.NewPrice AS `New Price`,
           CAST(IF(r.NewCost > 0, (r.NewPrice / r.NewCost - 1) * 100, 0) AS DECIMAL(18,3)) AS `Profit %`,
           r.NewCost - r.OldCost AS CPD, r.NewPrice - r.OldPrice AS SPD
    FROM tbl_Price r
    JOIN tbl_Product p ON p.ProductID = r.ProductID
    WHERE r.isPending = 1 AND r.Life = '1'
    ORDER BY r.PriceNo;
END //

-- Applies a pending price (isPending false: the product takes Price, and MinPrice when one is
-- given) or cancels it (Life '2'); either way it leaves the pending list.
CREATE PROCEDURE spUpdatePriceAuto(IN PriceNo VARCHAR(20), IN ProductID VARCHAR(20), IN Price DECIMAL(18,3),
                                   IN MinPrice DECIMAL(18,3), IN isPending BOOLEAN, IN Remarks VARCHAR(200),
                                   IN Life CHAR(1), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Price r
    SET r.isPending = isPending, r.Remarks = Remarks, r.Life = Life, r.EditBy = EditBy
    WHERE r.PriceNo = PriceNo;
    IF Life = '1' THEN
        UPDATE tbl_Product p
        SET p.Price = Price, p.MinPrice = IF(IFNULL(MinPrice, 0) > 0, MinPrice, p.MinPrice),
            p.SyncUpdate = 1, p.EditBy = EditBy, p.Dated = NOW()
        WHERE p.ProductID = ProductID;
    END IF;
END //

-- Price changes, newest first: "Date", "Time", "PLU Code", "Barcode", "Product Name", "Pricing"
-- (the new price), "Category" (what changed it), "Location", "EditBy".
CREATE PROCEDURE spPriceEntry()
BEGIN
    SELECT DATE(r.Dated) AS Date, TIME_FORMAT(r.Dated, '%H:%i:%s') AS Time, r.ProductID AS `PLU Code`,
           p.Barcode, p.SalesDescription AS `Product Name`, r.NewPrice AS Pricing,
           CONCAT(IF(r.PurchaseNo <> '-', 'Purchase', 'Manual'), ' - ', IFNULL(r.Remarks, '')) AS Category,
           IFNULL(r.Location, '') AS Location, r.EditBy
    FROM tbl_Price r
    JOIN tbl_Product p ON p.ProductID = r.ProductID
    WHERE r.isPending = 0 AND r.Life = '1'
    ORDER BY r.Dated DESC, r.PriceNo DESC;
END //

-- ---------------------------------------------------------------------------------------------
-- Product information (frmProductInfo): one summary per view of its filter combo
-- ---------------------------------------------------------------------------------------------

-- Every active product: codes, name, group, unit, prices, tax codes and rates, weighing flag and
-- current stock.
CREATE PROCEDURE spProductSummaryAll()
BEGIN
    SELECT p.ProductID AS `PLU Code`, p.Barcode, p.SalesDescription AS `Product Name`, p.`Group`, p.Unit,
           p.Price, p.WPrice AS `W.Price`, p.TaxCode1 AS `HSN Code`, IFNULL(t.CGST, 0) AS CGST,
           IFNULL(t.SGST, 0) AS SGST, p.TaxCode2 AS `Taxcode Purchasing`, IF(p.isWeight, 'Yes', 'No') AS Weight,
           d.CurQty AS Stock
    FROM tbl_Product p
    JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    LEFT JOIN tbl_TaxCode t ON t.TaxCode = p.TaxCode1
    WHERE p.Life = '1'
    ORDER BY p.ProductID;
END //

-- The same for the products that are not weighed.
CREATE PROCEDURE spProductSummaryNormal()
BEGIN
    SELECT p.ProductID AS `PLU Code`, p.Barcode, p.SalesDescription AS `Product Name`, p.`Group`, p.Unit,
           p.Price, p.WPrice AS `W.Price`, p.TaxCode1 AS `HSN Code`, IFNULL(t.CGST, 0) AS CGST,
           IFNULL(t.SGST, 0) AS SGST, p.TaxCode2 AS `Taxcode Purchasing`, IF(p.isWeight, 'Yes', 'No') AS Weight,
           d.CurQty AS Stock
    FROM tbl_Product p
    JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    LEFT JOIN tbl_TaxCode t ON t.TaxCode = p.TaxCode1
    WHERE p.Life = '1' AND p.isWeight = 0
    ORDER BY p.ProductID;
END //

-- The weighing-scale PLU list (the columns of the exported PLU file): PLU number, barcode, the
-- name printed on the scale label and the price per unit.
CREATE PROCEDURE spProductSummaryWeight()
BEGIN
    SELECT p.ProductID AS PLU, p.Barcode, IFNULL(NULLIF(p.PrintDescription, ''), p.SalesDescription) AS `Product Name`,
           p.Price AS `Unit Price`
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.isWeight = 1
    ORDER BY p.ProductID;
END //

-- Where the products are kept: floor, rack and shelf, with price and stock.
CREATE PROCEDURE spProductSummaryLocation()
BEGIN
    SELECT IFNULL(NULLIF(d.FloorNo, ''), '-') AS Floor, IFNULL(NULLIF(d.RackNo, ''), '-') AS Rack,
           IFNULL(NULLIF(d.DiskNo, ''), '-') AS Shelf, p.ProductID AS `PLU Code`,
           p.SalesDescription AS `Product Name`, p.Price, d.CurQty AS Stock
    FROM tbl_Product p
    JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    WHERE p.Life = '1'
    ORDER BY Floor, Rack, Shelf, p.ProductID;
END //

-- Costs against price: average cost of the purchases (the product's cost when none), the cost
-- counting free goods, the latest cost and the profit over it.
CREATE PROCEDURE spProductSummaryPurchase()
BEGIN
    SELECT p.ProductID AS `PLU Code`, p.SalesDescription AS `Product Name`, p.`Group`, p.Price,
           CAST(IFNULL((SELECT AVG(i.UnitPrice) FROM tbl_StockItem i
                        JOIN tbl_Stock s ON s.RecNo = i.RecNo AND s.CreditNotes = '0' AND s.Status = '1'
                        WHERE i.ProductID = p.ProductID AND i.Status = '1' AND i.isFOC = 0), p.UnitPrice)
                AS DECIMAL(18,3)) AS `Cost Avg`,
           p.UnitPriceFOC AS `Cost Avg FOC`, p.UnitPrice AS `Latest Cost Price`,
           CAST(IF(p.UnitPrice > 0, (p.Price / p.UnitPrice - 1) * 100, 0) AS DECIMAL(18,3)) AS `Profit Percent`
    FROM tbl_Product p
    WHERE p.Life = '1'
    ORDER BY p.`Group`, p.ProductID;
END //

-- ---------------------------------------------------------------------------------------------
-- Barcode and shelf labels (Main's label entry: Drop.BarcodeNameList, Drop.CheckBarcodeProfile)
-- ---------------------------------------------------------------------------------------------

-- "BarcodeName": the list text of every active product a label can be printed for; it ends with
-- the 8-character ProductID.
CREATE PROCEDURE spBarcodeNameList()
BEGIN
    SELECT CONCAT(IFNULL(p.SalesDescription, ''), ' - ', p.ProductID) AS BarcodeName
    FROM tbl_Product p
    WHERE p.Life = '1'
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- [0] the label profile of a product: 1 when the barcode given is the product's own (the maker's
-- code is printed), 0 when it has none (its PLU is printed as the code).
CREATE PROCEDURE spCheckBarcodeProfile(IN Barcode VARCHAR(50), IN ProductID VARCHAR(20))
BEGIN
    SELECT CAST(IFNULL(Barcode, '') <> '' AND EXISTS (SELECT 1 FROM tbl_Product p
                                                     WHERE p.ProductID = ProductID AND p.Barcode = Barcode)
                AS SIGNED) AS Profile;
END //

DELIMITER ;
