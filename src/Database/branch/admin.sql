-- Branch database: procedures of the administration screens (frmSetup, frmSync, frmBackUp,
-- frmChangePwd), MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns
-- in the order the callers read them by index and with the names they read by name. Columns are
-- always qualified, so a parameter never stands for a column. These files are loaded into the
-- branch database (POS) and into the cloud copy (POSCloud) and the backup copy (POSBackup), so
-- frmSync finds the same procedures on both sides.

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Settings (frmSetup): counter settings, tax codes, lookup groups
-- ---------------------------------------------------------------------------------------------

-- Counter settings as frmSetup.UpdateSetup sends them; the prices-include-tax, points and
-- discount flags are the general settings (spSetup [12], [13], [17]) and go to tbl_Setup.
CREATE PROCEDURE spUpdateSetup(
    IN CounterID VARCHAR(10), IN CounterName VARCHAR(100), IN TitleCashSales VARCHAR(100),
    IN ReceiptPrinter VARCHAR(200), IN BarcodePrinter VARCHAR(200), IN A4Printer VARCHAR(200),
    IN DotMatrixPrinter VARCHAR(200), IN Port VARCHAR(20), IN PrinterBrand CHAR(1),
    IN HeaderFont1 VARCHAR(50), IN HeaderFont2 VARCHAR(50), IN HeaderFontSize INT, IN AddressSize INT,
    IN Offset1 INT, IN Offset2 INT, IN Offset3 INT, IN Offset4 INT,
    IN ImagePath VARCHAR(260), IN LogoPath VARCHAR(260), IN BackupPath VARCHAR(260), IN PLUPath VARCHAR(260),
    IN isTouchScreen BOOLEAN, IN isDrawer BOOLEAN, IN isWeightScale BOOLEAN, IN isDualScreen BOOLEAN,
    IN isPort BOOLEAN, IN isDotMatrix BOOLEAN, IN ShiftTime TIME, IN isShifting BOOLEAN,
    IN isPrintPoints BOOLEAN, IN isPrintBarcode BOOLEAN, IN isShowSalesperson BOOLEAN,
    IN isShowMember BOOLEAN, IN isShowMemberPrice BOOLEAN, IN isShowSalesType BOOLEAN,
    IN isRetail BOOLEAN, IN isNegativeStock BOOLEAN, IN isSmartPwd BOOLEAN,
    IN PrintPage CHAR(1), IN PrintCopy INT, IN DefaultPaymentSales VARCHAR(50),
    IN DefaultPaymentPurchase VARCHAR(50), IN PrintCustomerMode CHAR(1), IN PrintSalespersonMode CHAR(1),
    IN Welcome1 VARCHAR(100), IN Welcome2 VARCHAR(100),
    IN Footer1 VARCHAR(200), IN Footer2 VARCHAR(200), IN Footer3 VARCHAR(200), IN Footer4 VARCHAR(200),
    IN Footer5 VARCHAR(200), IN Footer6 VARCHAR(200), IN Footer7 VARCHAR(200), IN Footer8 VARCHAR(200),
    IN Footer9 VARCHAR(200), IN Footer10 VARCHAR(200),
    IN isIncGST BOOLEAN, IN isPoints BOOLEAN, IN isDiscount BOOLEAN, IN isShowStock BOOLEAN,
    IN isShowProduct BOOLEAN, IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Counter c
    SET c.CounterName = CounterName, c.TitleCashSales = TitleCashSales,
        c.ReceiptPrinter = ReceiptPrinter, c.BarcodePrinter = BarcodePrinter, c.A4Printer = A4Printer,
        c.DotMatrixPrinter = DotMatrixPrinter, c.Port = Port, c.PrinterBrand = PrinterBrand,
        c.HeaderFont1 = HeaderFont1, c.HeaderFont2 = HeaderFont2, c.HeaderFontSize = HeaderFontSize,
        c.AddressSize = AddressSize, c.Offset1 = Offset1, c.Offset2 = Offset2, c.Offset3 = Offset3,
        c.Offset4 = Offset4, c.ImagePath = ImagePath, c.LogoPath = LogoPath, c.BackupPath = BackupPath,
        c.PLUPath = PLUPath, c.isTouchScreen = isTouchScreen, c.isDrawer = isDrawer,
        c.isWeightScale = isWeightScale, c.isDualScreen = isDualScreen, c.isPort = isPort,
        c.isDotMatrix = isDotMatrix, c.ShiftTime = ShiftTime, c.isShifting = isShifting,
        c.isPrintPoints = isPrintPoints, c.isPrintBarcode = isPrintBarcode,
        c.isShowSalesperson = isShowSalesperson, c.isShowMember = isShowMember,
        c.isShowMemberPrice = isShowMemberPrice, c.isShowSalesType = isShowSalesType,
        c.isRetail = isRetail, c.isNegativeStock = isNegativeStock, c.isSmartPwd = isSmartPwd,
        c.PrintPage = PrintPage, c.PrintCopy = PrintCopy, c.DefaultPaymentSales = DefaultPaymentSales,
        c.DefaultPaymentPurchase = DefaultPaymentPurchase, c.PrintCustomerMode = PrintCustomerMode,
        c.PrintSalespersonMode = PrintSalespersonMode, c.Welcome1 = Welcome1, c.Welcome2 = Welcome2,
        c.Footer1 = Footer1, c.Footer2 = Footer2, c.Footer3 = Footer3, c.Footer4 = Footer4,
        c.Footer5 = Footer5, c.Footer6 = Footer6, c.Footer7 = Footer7, c.Footer8 = Footer8,
        c.Footer9 = Footer9, c.Footer10 = Footer10, c.isShowStock = isShowStock,
        c.isShowProduct = isShowProduct
    WHERE c.CounterID = CounterID;

    UPDATE tbl_Setup s
    SET s.isIncGST = isIncGST, s.isPoints = isPoints, s.isDiscount = isDiscount;
END //

-- frmSetup.UpdateSetupNew (company version "24.08"): spUpdateSetup plus the discount-rules and
-- show-cost-price switches of the counter.
CREATE PROCEDURE spUpdateSetupNew(
    IN CounterID VARCHAR(10), IN CounterName VARCHAR(100), IN TitleCashSales VARCHAR(100),
    IN ReceiptPrinter VARCHAR(200), IN BarcodePrinter VARCHAR(200), IN A4Printer VARCHAR(200),
    IN DotMatrixPrinter VARCHAR(200), IN Port VARCHAR(20), IN PrinterBrand CHAR(1),
    IN HeaderFont1 VARCHAR(50), IN HeaderFont2 VARCHAR(50), IN HeaderFontSize INT, IN AddressSize INT,
    IN Offset1 INT, IN Offset2 INT, IN Offset3 INT, IN Offset4 INT,
    IN ImagePath VARCHAR(260), IN LogoPath VARCHAR(260), IN BackupPath VARCHAR(260), IN PLUPath VARCHAR(260),
    IN isTouchScreen BOOLEAN, IN isDrawer BOOLEAN, IN isWeightScale BOOLEAN, IN isDualScreen BOOLEAN,
    IN isPort BOOLEAN, IN isDotMatrix BOOLEAN, IN ShiftTime TIME, IN isShifting BOOLEAN,
    IN isPrintPoints BOOLEAN, IN isPrintBarcode BOOLEAN, IN isShowSalesperson BOOLEAN,
    IN isShowMember BOOLEAN, IN isShowMemberPrice BOOLEAN, IN isShowSalesType BOOLEAN,
    IN isRetail BOOLEAN, IN isNegativeStock BOOLEAN, IN isSmartPwd BOOLEAN,
    IN PrintPage CHAR(1), IN PrintCopy INT, IN DefaultPaymentSales VARCHAR(50),
    IN DefaultPaymentPurchase VARCHAR(50), IN PrintCustomerMode CHAR(1), IN PrintSalespersonMode CHAR(1),
    IN Welcome1 VARCHAR(100), IN Welcome2 VARCHAR(100),
    IN Footer1 VARCHAR(200), IN Footer2 VARCHAR(200), IN Footer3 VARCHAR(200), IN Footer4 VARCHAR(200),
    IN Footer5 VARCHAR(200), IN Footer6 VARCHAR(200), IN Footer7 VARCHAR(200), IN Footer8 VARCHAR(200),
    IN Footer9 VARCHAR(200), IN Footer10 VARCHAR(200),
    IN isIncGST BOOLEAN, IN isPoints BOOLEAN, IN isDiscount BOOLEAN, IN isShowStock BOOLEAN,
    IN isShowProduct BOOLEAN, IN isDiscountRules BOOLEAN, IN isShowCostPrice BOOLEAN, IN EditBy VARCHAR(20))
BEGIN
    CALL spUpdateSetup(CounterID, CounterName, TitleCashSales, ReceiptPrinter, BarcodePrinter, A4Printer,
        DotMatrixPrinter, Port, PrinterBrand, HeaderFont1, HeaderFont2, HeaderFontSize, AddressSize,
        Offset1, Offset2, Offset3, Offset4, ImagePath, LogoPath, BackupPath, PLUPath,
        isTouchScreen, isDrawer, isWeightScale, isDualScreen, isPort, isDotMatrix, ShiftTime, isShifting,
        isPrintPoints, isPrintBarcode, isShowSalesperson, isShowMember, isShowMemberPrice, isShowSalesType,
        isRetail, isNegativeStock, isSmartPwd, PrintPage, PrintCopy, DefaultPaymentSales,
        DefaultPaymentPurchase, PrintCustomerMode, PrintSalespersonMode, Welcome1, Welcome2,
        Footer1, Footer2, Footer3, Footer4, Footer5, Footer6, Footer7, Footer8, Footer9, Footer10,
        isIncGST, isPoints, isDiscount, isShowStock, isShowProduct, EditBy);
    UPDATE tbl_Counter c
    SET c.isDiscountRules = isDiscountRules, c.isShowCostPrice = isShowCostPrice
    WHERE c.CounterID = CounterID;
END //

-- The HSN/tax code grid: "TaxCode", "CGST", "SGST", "Description1" of the active codes.
CREATE PROCEDURE spTaxCodeList()
BEGIN
    SELECT t.TaxCode, t.CGST, t.SGST, t.Description1
    FROM tbl_TaxCode t
    WHERE t.Life = '1'
    ORDER BY t.TaxCode;
END //

-- isExist = 1 when the code is already active; a deleted code is brought back with the new values.
CREATE PROCEDURE spInsertTaxCode(IN TaxCode VARCHAR(20), IN Description1 VARCHAR(200),
                                 IN Description2 VARCHAR(200), IN TaxCodeFor VARCHAR(10),
                                 IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3), IN EditBy VARCHAR(20),
                                 OUT isExist BOOLEAN)
BEGIN
    SET isExist = EXISTS (SELECT 1 FROM tbl_TaxCode t WHERE t.TaxCode = TaxCode AND t.Life = '1');
    IF NOT isExist THEN
        INSERT INTO tbl_TaxCode (TaxCode, Description1, Description2, Type, CGST, SGST, Life, EditBy, Dated)
        VALUES (TaxCode, Description1, Description2, TaxCodeFor, CGST, SGST, '1', EditBy, NOW())
        ON DUPLICATE KEY UPDATE Description1 = VALUES(Description1), Description2 = VALUES(Description2),
            Type = VALUES(Type), CGST = VALUES(CGST), SGST = VALUES(SGST), Life = '1',
            EditBy = VALUES(EditBy), Dated = VALUES(Dated);
    END IF;
END //

CREATE PROCEDURE spUpdateTaxCode(IN TaxCode VARCHAR(20), IN Description1 VARCHAR(200),
                                 IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_TaxCode t
    SET t.Description1 = Description1, t.CGST = CGST, t.SGST = SGST, t.EditBy = EditBy, t.Dated = NOW()
    WHERE t.TaxCode = TaxCode;
END //

-- Products keep their code, so a deleted code is only retired (Life '0').
CREATE PROCEDURE spDeleteTaxCode(IN TaxCode VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_TaxCode t
    SET t.Life = '0', t.EditBy = EditBy, t.Dated = NOW()
    WHERE t.TaxCode = TaxCode;
END //

-- frmSetup.AddGroup and frmProduct.AddGroup: isExist = 1 when the name is already in the group.
CREATE PROCEDURE spInsertGroup(IN GroupType VARCHAR(50), IN GroupName VARCHAR(100), IN ShortKey VARCHAR(20),
                               IN CreditLimit DECIMAL(18,3), IN EditBy VARCHAR(20), OUT isExist BOOLEAN)
BEGIN
    SET isExist = EXISTS (SELECT 1 FROM tbl_Group g WHERE g.GroupType = GroupType AND g.GroupName = GroupName);
    IF NOT isExist THEN
        INSERT INTO tbl_Group (GroupType, GroupName, ShortKey, CreditLimit, Life, EditBy, Dated)
        VALUES (GroupType, GroupName, IFNULL(ShortKey, ''), IFNULL(CreditLimit, 0), '1', EditBy, NOW());
    END IF;
END //

-- isUsed = 1 (and the name kept) while a product, member, sale or member payment names it.
CREATE PROCEDURE spDeleteGroup(IN GroupType VARCHAR(50), IN GroupName VARCHAR(100), IN EditBy VARCHAR(20),
                               OUT isUsed BOOLEAN)
BEGIN
    SET isUsed = CASE GroupType
        WHEN 'Product'    THEN EXISTS (SELECT 1 FROM tbl_Product p WHERE p.`Group` = GroupName)
        WHEN 'Unit'       THEN EXISTS (SELECT 1 FROM tbl_Product p WHERE p.Unit = GroupName)
        WHEN 'Bank'       THEN EXISTS (SELECT 1 FROM tbl_Member m WHERE m.Bank = GroupName)
        WHEN 'Sales Pay'  THEN EXISTS (SELECT 1 FROM tbl_Sales s WHERE s.Payment = GroupName)
                            OR EXISTS (SELECT 1 FROM tbl_Payment p WHERE p.Payment = GroupName)
        WHEN 'Member Pay' THEN EXISTS (SELECT 1 FROM tbl_MemberAccount a WHERE a.Payment = GroupName)
        ELSE 0 END;
    IF NOT isUsed THEN
        DELETE g FROM tbl_Group g WHERE g.GroupType = GroupType AND g.GroupName = GroupName;
    END IF;
END //

-- ---------------------------------------------------------------------------------------------
-- My profile (frmChangePwd). Passwords are stored as the program encrypts them.
-- ---------------------------------------------------------------------------------------------

-- [2] full name.
CREATE PROCEDURE spUserAccount(IN UserID VARCHAR(20))
BEGIN
    SELECT u.UserID, u.UserType, u.Name, u.Status, u.Life
    FROM tbl_UserAccount u
    WHERE u.UserID = UserID;
END //

CREATE PROCEDURE spUpdateUserAccount2(IN UserID VARCHAR(20), IN Name VARCHAR(100), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_UserAccount u
    SET u.Name = Name, u.EditBy = EditBy, u.Dated = NOW()
    WHERE u.UserID = UserID;
END //

-- StartUp: index of the start-up screen (0 none, 1 sales, 2 sales order, 3 purchase entry).
CREATE PROCEDURE spUpdateUserAccess2(IN UserID VARCHAR(20), IN StartUp CHAR(1))
BEGIN
    UPDATE tbl_UserAccess a
    SET a.StartUp = StartUp
    WHERE a.UserID = UserID;
END //

-- [0] the user id when Pwd is the active user's stored password; no row otherwise.
CREATE PROCEDURE spCheckingPwd(IN UserID VARCHAR(20), IN Pwd VARCHAR(200))
BEGIN
    SELECT u.UserID
    FROM tbl_UserAccount u
    WHERE u.UserID = UserID AND u.Pwd = Pwd AND u.Life = '1';
END //

CREATE PROCEDURE spChangeAuthority(IN UserID VARCHAR(20), IN Pwd VARCHAR(200), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_UserAccount u
    SET u.Pwd = Pwd, u.EditBy = EditBy, u.Dated = NOW()
    WHERE u.UserID = UserID;
END //

CREATE PROCEDURE spInsertInfo(IN UserID VARCHAR(200), IN Dated VARCHAR(200), IN EditBy VARCHAR(200))
BEGIN
    INSERT INTO tbl_Info (UserID, Dated, EditBy) VALUES (UserID, Dated, EditBy);
END //

-- ---------------------------------------------------------------------------------------------
-- Synchronisation with the cloud copy (frmSync). Each side flags its own rows: SyncNew (not yet
-- sent) and SyncUpdate (changed since sent); rows written by a sync are stored unflagged, so they
-- do not travel back. A category whose Sync is off hands out nothing.
-- ---------------------------------------------------------------------------------------------

-- The grids: "Category" (the name spUpdateSyncSettings and frmSync's buttons take), "SyncDate"
-- (last time it was up to date, as frmSync writes it), "Sync", "Mode".
CREATE PROCEDURE spSyncList()
BEGIN
    SELECT s.NameTable AS Category, DATE_FORMAT(s.SyncDate, '%d-%m-%Y %h:%i %p') AS SyncDate,
           s.isSync AS Sync, s.SyncDirection AS Mode
    FROM tbl_SyncSettings s
    ORDER BY s.NameTable;
END //

CREATE PROCEDURE spUpdateSyncSettings(IN NameTable VARCHAR(50), IN isSync BOOLEAN, IN SyncDirection CHAR(1),
                                      IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_SyncSettings s
    SET s.isSync = isSync, s.SyncDirection = SyncDirection, s.EditBy = EditBy, s.Dated = NOW()
    WHERE s.NameTable = NameTable;
END //

CREATE PROCEDURE spSyncUptoDate(IN `Table` VARCHAR(50))
BEGIN
    UPDATE tbl_SyncSettings s SET s.SyncDate = NOW() WHERE s.NameTable = `Table`;
END //

-- Rows to send: [0] new rows, [1] changed rows, in the table's column order (frmSync reads them by
-- position). 'SalesQty' (Local_ProductDetailSales, under category ProductDetails): [0] products
-- whose quantity sold differs from the one last sent, as ProductID, Value2 (quantity sold), Date2
-- (last sale), Charges.
CREATE PROCEDURE spSyncGetData(IN `Table` VARCHAR(50))
BEGIN
    DECLARE isOn BOOLEAN DEFAULT (SELECT IFNULL(MAX(s.isSync), 0) FROM tbl_SyncSettings s
                                  WHERE s.NameTable = IF(`Table` = 'SalesQty', 'ProductDetails', `Table`));
    IF `Table` = 'Member' THEN
        SELECT m.MemberID, IFNULL(m.CurDated, CURDATE()) AS CurDated, m.MemberType, m.Company, m.Name,
               m.IDProof1, m.IDProof2, m.REGNo, m.GSTNo, m.PH1, m.PH2, m.Address1, m.Address2, m.Address3,
               m.Address4, m.StateName, m.EMail, m.Website, m.ACName, m.ACNo, m.Bank, m.IFSC, m.BranchName,
               m.ACType, m.isEligible, IFNULL(m.Dated, NOW()) AS Dated, m.SyncNew, m.SyncUpdate, m.Life, m.EditBy
        FROM tbl_Member m
        WHERE isOn AND m.SyncNew = 1;
        SELECT m.MemberID, IFNULL(m.CurDated, CURDATE()) AS CurDated, m.MemberType, m.Company, m.Name,
               m.IDProof1, m.IDProof2, m.REGNo, m.GSTNo, m.PH1, m.PH2, m.Address1, m.Address2, m.Address3,
               m.Address4, m.StateName, m.EMail, m.Website, m.ACName, m.ACNo, m.Bank, m.IFSC, m.BranchName,
               m.ACType, m.isEligible, IFNULL(m.Dated, NOW()) AS Dated, m.SyncNew, m.SyncUpdate, m.Life, m.EditBy
        FROM tbl_Member m
        WHERE isOn AND m.SyncNew = 0 AND m.SyncUpdate = 1;
    ELSEIF `Table` = 'Product' THEN
        SELECT p.ProductID, p.Barcode, p.`Group`, p.SalesDescription, p.PurchaseDescription,
               p.SalesDescriptionTA, p.PrintDescription, p.Qty, p.Unit, p.Discount, p.Price, p.WPrice,
               p.MRP, p.MinPrice, p.UnitPrice, p.UnitPriceX, p.TaxCode1, p.TaxCode2, p.DefaultProduct,
               p.isOwnProduct, p.isDefault, p.isPurchase, p.isLoose, p.isHamper, p.isExpire, p.isFavourite,
               p.isWeight, p.isGoods, IFNULL(p.Dated, NOW()) AS Dated, p.SyncNew, p.SyncUpdate, p.Life,
               p.EditBy, p.UnitPriceFOC
        FROM tbl_Product p
        WHERE isOn AND p.SyncNew = 1;
        SELECT p.ProductID, p.Barcode, p.`Group`, p.SalesDescription, p.PurchaseDescription,
               p.SalesDescriptionTA, p.PrintDescription, p.Qty, p.Unit, p.Discount, p.Price, p.WPrice,
               p.MRP, p.MinPrice, p.UnitPrice, p.UnitPriceX, p.TaxCode1, p.TaxCode2, p.DefaultProduct,
               p.isOwnProduct, p.isDefault, p.isPurchase, p.isLoose, p.isHamper, p.isExpire, p.isFavourite,
               p.isWeight, p.isGoods, IFNULL(p.Dated, NOW()) AS Dated, p.SyncNew, p.SyncUpdate, p.Life,
               p.EditBy, p.UnitPriceFOC
        FROM tbl_Product p
        WHERE isOn AND p.SyncNew = 0 AND p.SyncUpdate = 1;
    ELSEIF `Table` = 'ProductDetails' THEN
        SELECT d.ProductID, d.Model, d.Brand, d.Color, d.Size, d.Width, d.Height, d.Depth, d.Weigh,
               d.Warranty, d.Manufacture, d.Charges, d.ProfitPercent, d.ProfitPercentw, d.MinPricePercent,
               d.isAutoPrice, d.isAutoWPrice, d.isAutoMinPrice, d.isPriceLock, d.isAge, d.PreQty, d.PreRate,
               d.PreDate, d.WarehouseQty, d.CurQty, d.CurDate, d.RemindQty, d.FloorNo, d.RackNo, d.DiskNo,
               d.isNegative, d.isPoison, d.Remark, IFNULL(d.Dated, NOW()) AS Dated, d.SyncNew, d.SyncUpdate,
               d.EditBy, d.RemindExpDate, d.EstimateTime, d.isRenameProduct, d.isField1, d.isField2,
               d.Value1, d.Value2, d.Date1, d.Date2, d.Remark1, d.Remark2
        FROM tbl_ProductDetails d
        WHERE isOn AND d.SyncNew = 1;
        SELECT d.ProductID, d.Model, d.Brand, d.Color, d.Size, d.Width, d.Height, d.Depth, d.Weigh,
               d.Warranty, d.Manufacture, d.Charges, d.ProfitPercent, d.ProfitPercentw, d.MinPricePercent,
               d.isAutoPrice, d.isAutoWPrice, d.isAutoMinPrice, d.isPriceLock, d.isAge, d.PreQty, d.PreRate,
               d.PreDate, d.WarehouseQty, d.CurQty, d.CurDate, d.RemindQty, d.FloorNo, d.RackNo, d.DiskNo,
               d.isNegative, d.isPoison, d.Remark, IFNULL(d.Dated, NOW()) AS Dated, d.SyncNew, d.SyncUpdate,
               d.EditBy, d.RemindExpDate, d.EstimateTime, d.isRenameProduct, d.isField1, d.isField2,
               d.Value1, d.Value2, d.Date1, d.Date2, d.Remark1, d.Remark2
        FROM tbl_ProductDetails d
        WHERE isOn AND d.SyncNew = 0 AND d.SyncUpdate = 1;
    ELSEIF `Table` = 'SalesQty' THEN
        SELECT d.ProductID, q.Sold AS Value2, q.LastSale AS Date2, d.Charges
        FROM tbl_ProductDetails d
        JOIN (SELECT i.ProductID, SUM(i.ItemQty) AS Sold, MAX(i.Dated) AS LastSale
              FROM tbl_SalesItem i WHERE i.Life = '1' GROUP BY i.ProductID) q ON q.ProductID = d.ProductID
        WHERE isOn AND q.Sold <> d.Value2;
        SELECT d.ProductID FROM tbl_ProductDetails d WHERE 0;
    END IF;
END //

-- Writes a member sent from the other side (isNew: from its new rows, else from its changed rows).
CREATE PROCEDURE spSyncMember(
    IN MemberID VARCHAR(20), IN CurDated DATE, IN MemberType VARCHAR(20), IN Company VARCHAR(200),
    IN Name VARCHAR(200), IN IDProof1 VARCHAR(50), IN IDProof2 VARCHAR(50), IN REGNo VARCHAR(50),
    IN GSTNo VARCHAR(50), IN PH1 VARCHAR(50), IN PH2 VARCHAR(50), IN Address1 VARCHAR(200),
    IN Address2 VARCHAR(200), IN Address3 VARCHAR(200), IN Address4 VARCHAR(200), IN StateName VARCHAR(100),
    IN EMail VARCHAR(100), IN Website VARCHAR(100), IN ACName VARCHAR(100), IN ACNo VARCHAR(50),
    IN Bank VARCHAR(100), IN IFSC VARCHAR(50), IN BranchName VARCHAR(100), IN ACType CHAR(1),
    IN isEligible BOOLEAN, IN Dated DATETIME, IN Life CHAR(1), IN EditBy VARCHAR(20), IN isNew BOOLEAN)
BEGIN
    REPLACE INTO tbl_Member (MemberID, CurDated, MemberType, Company, Name, IDProof1, IDProof2, REGNo, GSTNo,
        PH1, PH2, Address1, Address2, Address3, Address4, StateName, EMail, Website, ACName, ACNo, Bank,
        IFSC, BranchName, ACType, isEligible, Dated, SyncNew, SyncUpdate, Life, EditBy)
    VALUES (MemberID, CurDated, MemberType, Company, Name, IDProof1, IDProof2, REGNo, GSTNo,
        PH1, PH2, Address1, Address2, Address3, Address4, StateName, EMail, Website, ACName, ACNo, Bank,
        IFSC, BranchName, NULLIF(ACType, ''), isEligible, Dated, 0, 0, Life, EditBy);
END //

-- Writes a product pulled from the cloud.
CREATE PROCEDURE spSyncProduct(
    IN ProductID VARCHAR(20), IN Barcode VARCHAR(50), IN `Group` VARCHAR(100), IN SalesDescription VARCHAR(200),
    IN PurchaseDescription VARCHAR(200), IN SalesDescriptionTA VARCHAR(200), IN PrintDescription VARCHAR(200),
    IN Qty DECIMAL(18,3), IN Unit VARCHAR(25), IN Discount DECIMAL(18,3), IN Price DECIMAL(18,3),
    IN WPrice DECIMAL(18,3), IN MRP DECIMAL(18,3), IN MinPrice DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
    IN UnitPriceX DECIMAL(18,3), IN TaxCode1 VARCHAR(20), IN TaxCode2 VARCHAR(20), IN DefaultProduct VARCHAR(20),
    IN isOwnProduct BOOLEAN, IN isDefault BOOLEAN, IN isPurchase BOOLEAN, IN isLoose BOOLEAN,
    IN isHamper BOOLEAN, IN isExpire BOOLEAN, IN isFavourite BOOLEAN, IN isWeight BOOLEAN, IN isGoods BOOLEAN,
    IN Dated DATETIME, IN Life CHAR(1), IN EditBy VARCHAR(20), IN UnitPriceFOC DECIMAL(18,3), IN isNew BOOLEAN)
BEGIN
    INSERT INTO tbl_Product (ProductID, Barcode, `Group`, SalesDescription, PurchaseDescription,
        SalesDescriptionTA, PrintDescription, Qty, Unit, Discount, Price, WPrice, MRP, MinPrice, UnitPrice,
        UnitPriceX, TaxCode1, TaxCode2, DefaultProduct, isOwnProduct, isDefault, isPurchase, isLoose, isHamper,
        isExpire, isFavourite, isWeight, isGoods, Dated, SyncNew, SyncUpdate, Life, EditBy, UnitPriceFOC)
    VALUES (ProductID, Barcode, `Group`, SalesDescription, PurchaseDescription,
        SalesDescriptionTA, PrintDescription, Qty, Unit, Discount, Price, WPrice, MRP, MinPrice, UnitPrice,
        UnitPriceX, TaxCode1, TaxCode2, DefaultProduct, isOwnProduct, isDefault, isPurchase, isLoose, isHamper,
        isExpire, isFavourite, isWeight, isGoods, Dated, 0, 0, Life, EditBy, UnitPriceFOC)
    ON DUPLICATE KEY UPDATE Barcode = VALUES(Barcode), `Group` = VALUES(`Group`),
        SalesDescription = VALUES(SalesDescription), PurchaseDescription = VALUES(PurchaseDescription),
        SalesDescriptionTA = VALUES(SalesDescriptionTA), PrintDescription = VALUES(PrintDescription),
        Qty = VALUES(Qty), Unit = VALUES(Unit), Discount = VALUES(Discount), Price = VALUES(Price),
        WPrice = VALUES(WPrice), MRP = VALUES(MRP), MinPrice = VALUES(MinPrice), UnitPrice = VALUES(UnitPrice),
        UnitPriceX = VALUES(UnitPriceX), TaxCode1 = VALUES(TaxCode1), TaxCode2 = VALUES(TaxCode2),
        DefaultProduct = VALUES(DefaultProduct), isOwnProduct = VALUES(isOwnProduct),
        isDefault = VALUES(isDefault), isPurchase = VALUES(isPurchase), isLoose = VALUES(isLoose),
        isHamper = VALUES(isHamper), isExpire = VALUES(isExpire), isFavourite = VALUES(isFavourite),
        isWeight = VALUES(isWeight), isGoods = VALUES(isGoods), Dated = VALUES(Dated), SyncNew = 0,
        SyncUpdate = 0, Life = VALUES(Life), EditBy = VALUES(EditBy), UnitPriceFOC = VALUES(UnitPriceFOC);
END //

-- Writes product details pulled from the cloud.
CREATE PROCEDURE spSyncProductDetails(
    IN ProductID VARCHAR(20), IN Model VARCHAR(100), IN Brand VARCHAR(100), IN Color VARCHAR(50),
    IN Size VARCHAR(50), IN Width VARCHAR(20), IN Height VARCHAR(20), IN Depth VARCHAR(20), IN Weigh VARCHAR(20),
    IN Warranty VARCHAR(100), IN Manufacture VARCHAR(100), IN Charges DECIMAL(18,3),
    IN ProfitPercent DECIMAL(18,3), IN ProfitPercentw DECIMAL(18,3), IN MinPricePercent DECIMAL(18,3),
    IN isAutoPrice BOOLEAN, IN isAutoWPrice BOOLEAN, IN isAutoMinPrice BOOLEAN, IN isPriceLock BOOLEAN,
    IN isAge BOOLEAN, IN PreQty DECIMAL(18,3), IN PreRate DECIMAL(18,3), IN PreDate DATETIME,
    IN WarehouseQty DECIMAL(18,3), IN CurQty DECIMAL(18,3), IN CurDate DATETIME, IN RemindQty DECIMAL(18,3),
    IN FloorNo VARCHAR(50), IN RackNo VARCHAR(50), IN DiskNo VARCHAR(50), IN isNegative BOOLEAN,
    IN isPoison BOOLEAN, IN Remark VARCHAR(500), IN Dated DATETIME, IN EditBy VARCHAR(20),
    IN RemindExpDate INT, IN EstimateTime INT, IN isRenameProduct BOOLEAN, IN isField1 BOOLEAN,
    IN isField2 BOOLEAN, IN Value1 DECIMAL(18,3), IN Value2 DECIMAL(18,3), IN Date1 DATETIME, IN Date2 DATETIME,
    IN Remark1 VARCHAR(500), IN Remark2 VARCHAR(500), IN isNew BOOLEAN)
BEGIN
    REPLACE INTO tbl_ProductDetails (ProductID, Model, Brand, Color, Size, Width, Height, Depth, Weigh,
        Warranty, Manufacture, Charges, ProfitPercent, ProfitPercentw, MinPricePercent, isAutoPrice,
        isAutoWPrice, isAutoMinPrice, isPriceLock, isAge, PreQty, PreRate, PreDate, WarehouseQty, CurQty,
        CurDate, RemindQty, FloorNo, RackNo, DiskNo, isNegative, isPoison, Remark, Dated, SyncNew, SyncUpdate,
        EditBy, RemindExpDate, EstimateTime, isRenameProduct, isField1, isField2, Value1, Value2, Date1,
        Date2, Remark1, Remark2)
    VALUES (ProductID, Model, Brand, Color, Size, Width, Height, Depth, Weigh,
        Warranty, Manufacture, Charges, ProfitPercent, ProfitPercentw, MinPricePercent, isAutoPrice,
        isAutoWPrice, isAutoMinPrice, isPriceLock, isAge, PreQty, PreRate, PreDate, WarehouseQty, CurQty,
        CurDate, RemindQty, FloorNo, RackNo, DiskNo, isNegative, isPoison, Remark, Dated, 0, 0,
        EditBy, RemindExpDate, EstimateTime, isRenameProduct, isField1, isField2, Value1, Value2, Date1,
        Date2, Remark1, Remark2);
END //

-- The cloud takes a branch's sales figures of a product.
CREATE PROCEDURE spSyncProductDetailSales(IN ProductID VARCHAR(20), IN Charges DECIMAL(18,3),
                                          IN Value2 DECIMAL(18,3), IN Date2 DATETIME)
BEGIN
    UPDATE tbl_ProductDetails d
    SET d.Charges = Charges, d.Value2 = Value2, d.Date2 = Date2
    WHERE d.ProductID = ProductID;
END //

-- A row was sent: it is no longer new or changed.
CREATE PROCEDURE spSyncResetMember(IN ID VARCHAR(20))
BEGIN
    UPDATE tbl_Member m SET m.SyncNew = 0, m.SyncUpdate = 0 WHERE m.MemberID = ID;
END //

CREATE PROCEDURE spSyncResetProduct(IN ID VARCHAR(20))
BEGIN
    UPDATE tbl_Product p SET p.SyncNew = 0, p.SyncUpdate = 0 WHERE p.ProductID = ID;
END //

CREATE PROCEDURE spSyncResetProductDetails(IN ID VARCHAR(20))
BEGIN
    UPDATE tbl_ProductDetails d SET d.SyncNew = 0, d.SyncUpdate = 0 WHERE d.ProductID = ID;
END //

-- The product's sales figures were sent: remember the quantity and date sent.
CREATE PROCEDURE spSyncResetSalesQty(IN ID VARCHAR(20))
BEGIN
    UPDATE tbl_ProductDetails d
    JOIN (SELECT SUM(i.ItemQty) AS Sold, MAX(i.Dated) AS LastSale
          FROM tbl_SalesItem i WHERE i.ProductID = ID AND i.Life = '1') q
    SET d.Value2 = IFNULL(q.Sold, 0), d.Date2 = q.LastSale
    WHERE d.ProductID = ID;
END //

-- ---------------------------------------------------------------------------------------------
-- Backup (frmBackUp): run on the second database after a backup; it takes the sales of the branch
-- database (POS) that it does not hold yet.
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE spUpSalesNew()
BEGIN
    IF DATABASE() <> 'POS' THEN
        INSERT INTO tbl_Sales SELECT s.* FROM POS.tbl_Sales s
        WHERE NOT EXISTS (SELECT 1 FROM tbl_Sales t WHERE t.RecNo = s.RecNo);
        INSERT IGNORE INTO tbl_SalesItem SELECT i.* FROM POS.tbl_SalesItem i
        WHERE NOT EXISTS (SELECT 1 FROM tbl_SalesItem t WHERE t.ItemNo = i.ItemNo);
    END IF;
END //

DELIMITER ;
