-- Branch database: procedures of the retail point of sale (frmSalespot, frmSalesPOS.details) and of
-- the sales dialogs (frmBatchSales, frmDiscount, frmDualSales, frmOrder, frmReceiptList),
-- MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns
-- in the order the callers read them by index and with the names they read by name. Columns are
-- always qualified, so a parameter never stands for a column.
--
-- The counter's sale (tbl_SalesItemTemp), one line per product: Qty at UnitPrice, the rate as
-- charged (it includes the tax when the prices include GST, @isIncGST or tbl_Setup.isIncGST);
-- Price is the rate without tax; GST1/GST2 are the tax rates (percent) of the product's sales tax
-- code, charged only when the shop is GST registered; Discount is a percentage of the line.
-- A line's amount before tax is Qty * Price * (1 - Discount / 100), CGST/SGST are its tax
-- amounts, and its total (the grid's "Total") is the amount before tax plus CGST and SGST.
-- A saved sale line (tbl_SalesItem) keeps UnitPrice = the rate without tax, Discount in percent
-- and CGST/SGST as tax amounts; the sale's Total is its lines' totals plus the rounding Rnd.
-- Stock: as in purchase.sql, a product's stock is tbl_ProductDetails.CurQty of its stock product
-- (a sub-product counts Qty units of its main product); a sale takes it away, a hamper takes its
-- components away. Quantities reserved by pending sales orders (tbl_SalesOrderItem.ItemQty -
-- SoldQty) are not for sale; unless the counter allows negative stock (or the product does,
-- tbl_ProductDetails.isNegative), a line may not take more than the stock less what is reserved
-- and already rung up.
-- Numbers: sale "yyIV00001" (@id; @idx is the same number, or '-' in Mode '1'); member account
-- entries "T0000001" as spInsertMemberAccount numbers them.
-- Not here: the held bills (spInsertHold, spInsertHoldItem, spListHold, spHoldItem, ... in
-- common.sql), spSyncMode and spInsertMember (members.sql), spSetupNew and spSyncModeFilter
-- (products/purchase), spSelectAllMember (members.sql), spListSalesReturn (frmReference),
-- spTempSalesByID and spTempSalesSum (only Drop methods and frmSalespot methods that nothing calls
-- reach them).

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Helpers of this file (not called by the program)
-- ---------------------------------------------------------------------------------------------

-- Works out Price, CGST and SGST of one line of the counter's sale from its Qty, UnitPrice,
-- Discount and tax rates.
CREATE PROCEDURE spSalesTempPrice(IN TempNo INT, IN isIncGST BOOLEAN)
BEGIN
    DECLARE vInc BOOLEAN;
    SELECT IFNULL(isIncGST, IFNULL(MAX(s.isIncGST), 0)) INTO vInc FROM tbl_Setup s;
    UPDATE tbl_SalesItemTemp t
    SET t.Price = IF(vInc, t.UnitPrice / (1 + (t.GST1 + t.GST2) / 100), t.UnitPrice),
        t.CGST = t.Qty * t.Price * (1 - t.Discount / 100) * t.GST1 / 100,
        t.SGST = t.Qty * t.Price * (1 - t.Discount / 100) * t.GST2 / 100
    WHERE t.TempNo = TempNo;
END //

-- What is left of a stock product to sell: its stock less the quantities pending sales orders
-- reserve (but not those of the order ExceptOrder being billed) and less what the counters have
-- rung up (but not line ExceptTempNo), all in units of the stock product. Reserved is the part
-- the orders hold.
CREATE PROCEDURE spSalesStockLeft(IN StockProduct VARCHAR(20), IN ExceptOrder VARCHAR(20),
                                  IN ExceptTempNo INT, OUT Remaining DECIMAL(18,3),
                                  OUT Reserved DECIMAL(18,3))
BEGIN
    DECLARE vStock, vTemp DECIMAL(18,3) DEFAULT 0;
    SELECT IFNULL(MAX(d.CurQty), 0) INTO vStock
    FROM tbl_ProductDetails d WHERE d.ProductID = StockProduct;
    SELECT IFNULL(SUM((i.ItemQty - i.SoldQty) * IF(p.DefaultProduct = '-', 1, p.Qty)), 0) INTO Reserved
    FROM tbl_SalesOrderItem i
    JOIN tbl_SalesOrder o ON o.RecNo = i.RecNo
    JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) = StockProduct
      AND o.OrderType = '0' AND o.StatusLevel = '0' AND i.Life = '1'
      AND o.RecNo <> IFNULL(ExceptOrder, '-');
    SELECT IFNULL(SUM(t.Qty * IF(p.DefaultProduct = '-', 1, p.Qty)), 0) INTO vTemp
    FROM tbl_SalesItemTemp t
    JOIN tbl_Product p ON p.ProductID = t.ProductID
    WHERE IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) = StockProduct
      AND t.TempNo <> IFNULL(ExceptTempNo, 0);
    SET Remaining = vStock - GREATEST(Reserved, 0) - vTemp;
END //

-- Rings up Qty of a product (by ProductID or barcode) on the counter: a new line, or more of the
-- same line when the product is already there at the same rate and batch. Price is the rate to
-- charge, NULL for the product's own (wholesale when isWholeSale and the product has one).
-- isExist: the product is known; isZero: its rate is zero (nothing added); isExceed: not enough
-- stock (nothing added); isProfit: the rate without tax is below its cost (the line is added).
CREATE PROCEDURE spSalesTempAdd(IN Counter VARCHAR(10), IN ProductID VARCHAR(50), IN BatchID VARCHAR(20),
                                IN EXPDate DATETIME, IN Qty DECIMAL(18,3), IN Price DECIMAL(18,3),
                                IN isWholeSale BOOLEAN, IN isIncGST BOOLEAN, IN isNegativeStock BOOLEAN,
                                IN SalespersonID VARCHAR(20), IN MemberID VARCHAR(20), IN OrderNo VARCHAR(20),
                                IN OrderItemNo VARCHAR(20), IN HoldNo VARCHAR(20), IN Discount DECIMAL(18,3),
                                OUT PrintName VARCHAR(100), OUT isExist BOOLEAN, OUT isExceed BOOLEAN,
                                OUT isZero BOOLEAN, OUT isProfit BOOLEAN, OUT ReservedQty DECIMAL(18,3),
                                OUT DisplayPrice DECIMAL(18,3), OUT DisplayWholePrice DECIMAL(18,3))
proc: BEGIN
    DECLARE vID, vStockID VARCHAR(20);
    DECLARE vFactor, vRate, vCost, vMRP, vCostX, vCostFOC, vG1, vG2, vDisc, vLeft DECIMAL(18,3);
    DECLARE vHamper, vGoods, vInc BOOLEAN;
    DECLARE vTempNo INT;

    SET isExist = 0, isExceed = 0, isZero = 0, isProfit = 0, ReservedQty = 0,
        DisplayPrice = 0, DisplayWholePrice = 0, PrintName = '';
    SELECT p.ProductID INTO vID
    FROM tbl_Product p
    WHERE (p.ProductID = ProductID OR p.Barcode = ProductID) AND p.Life = '1'
    ORDER BY p.ProductID = ProductID DESC
    LIMIT 1;
    IF vID IS NULL THEN
        LEAVE proc;
    END IF;
    SET isExist = 1;

    SELECT LEFT(IFNULL(NULLIF(p.PrintDescription, ''), p.SalesDescription), 50),
           p.Price, p.WPrice,
           IFNULL(Price, IF(IFNULL(isWholeSale, 0) AND p.WPrice > 0, p.WPrice, p.Price)),
           IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct),
           IF(p.DefaultProduct = '-', 1, p.Qty), p.isHamper OR IFNULL(d.isNegative, 0), p.isGoods,
           p.MRP, p.UnitPrice, p.UnitPriceX, p.UnitPriceFOC,
           IF(s.isGSTRegistered, IFNULL(x.CGST, 0), 0), IF(s.isGSTRegistered, IFNULL(x.SGST, 0), 0),
           IFNULL(Discount, IF(s.isDiscount, p.Discount, 0)),
           IFNULL(isIncGST, s.isIncGST)
    INTO PrintName, DisplayPrice, DisplayWholePrice, vRate, vStockID, vFactor, vHamper, vGoods,
         vMRP, vCost, vCostX, vCostFOC, vG1, vG2, vDisc, vInc
    FROM tbl_Product p
    JOIN tbl_Setup s
    LEFT JOIN tbl_TaxCode x ON x.TaxCode = p.TaxCode1
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    WHERE p.ProductID = vID
    ORDER BY s.SetupID
    LIMIT 1;

    IF vRate <= 0 AND Price IS NULL THEN
        SET isZero = 1;
        LEAVE proc;
    END IF;
    SET isProfit = IF(vInc, vRate / (1 + (vG1 + vG2) / 100), vRate) < vCost;

    CALL spSalesStockLeft(vStockID, OrderNo, NULL, vLeft, ReservedQty);
    IF NOT IFNULL(isNegativeStock, 0) AND NOT vHamper AND vGoods AND vLeft < Qty * vFactor THEN
        SET isExceed = 1;
        LEAVE proc;
    END IF;

    SELECT MIN(t.TempNo) INTO vTempNo
    FROM tbl_SalesItemTemp t
    WHERE t.Counter = Counter AND t.ProductID = vID AND t.BatchID = IFNULL(NULLIF(BatchID, ''), '-')
      AND t.UnitPrice = vRate AND t.Discount = vDisc AND t.OrderNo = IFNULL(NULLIF(OrderNo, ''), '-')
      AND t.OrderItemNo = IFNULL(OrderItemNo, '-') AND t.HoldNo = IFNULL(HoldNo, '-')
      AND t.DiscountScheme = '-';
    IF vTempNo IS NOT NULL THEN
        UPDATE tbl_SalesItemTemp t SET t.Qty = t.Qty + Qty WHERE t.TempNo = vTempNo;
    ELSE
        INSERT INTO tbl_SalesItemTemp (Counter, ProductID, BatchID, EXPDate, Qty, MRP, CostPrice, CostPriceX,
                                       CostPriceFOC, UnitPrice, Price, GST1, GST2, Discount, PriceLevel,
                                       SalespersonID, MemberID, OrderNo, OrderItemNo, HoldNo, PrintName)
        VALUES (Counter, vID, IFNULL(NULLIF(BatchID, ''), '-'), EXPDate, Qty, vMRP, vCost, vCostX,
                vCostFOC, vRate, vRate, vG1, vG2, vDisc, IF(IFNULL(isWholeSale, 0), '1', '0'),
                IFNULL(NULLIF(SalespersonID, ''), '-'), IFNULL(NULLIF(MemberID, ''), '-'),
                IFNULL(NULLIF(OrderNo, ''), '-'), IFNULL(OrderItemNo, '-'), IFNULL(HoldNo, '-'), PrintName);
        SET vTempNo = LAST_INSERT_ID();
    END IF;
    CALL spSalesTempPrice(vTempNo, vInc);
END //

-- What is left of a batch: bought less returned, adjusted, less sold (in the product's units).
CREATE FUNCTION fnSalesBatchStock(BatchID VARCHAR(20)) RETURNS DECIMAL(18,3)
READS SQL DATA
BEGIN
    RETURN IFNULL((SELECT SUM(IF(s.CreditNotes = '1', -i.PurchaseQty, i.PurchaseQty))
                   FROM tbl_StockItem i
                   JOIN tbl_Stock s ON s.RecNo = i.RecNo
                   WHERE i.BatchID = BatchID AND i.Status = '1' AND s.Status = '1' AND i.isStock = 1), 0)
         + IFNULL((SELECT SUM(a.ManualStock - a.ComputerStock) FROM tbl_StockAdjustment a
                   WHERE a.BatchID = BatchID), 0)
         - IFNULL((SELECT SUM(l.ItemQty) FROM tbl_SalesItem l
                   WHERE l.BatchNo = BatchID AND l.Life = '1'), 0);
END //

-- Takes ItemQty of a product out of stock (of its stock product).
CREATE PROCEDURE spSalesStockOut(IN ProductID VARCHAR(20), IN ItemQty DECIMAL(18,3), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_ProductDetails d
    JOIN tbl_Product p ON d.ProductID = IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct)
    SET d.CurQty = d.CurQty - ItemQty * IF(p.DefaultProduct = '-', 1, p.Qty),
        d.CurDate = NOW(), d.EditBy = EditBy
    WHERE p.ProductID = ProductID AND p.isGoods = 1;
END //

-- ---------------------------------------------------------------------------------------------
-- Opening the till (frmSalespot_Load, Setup, SetupNew)
-- ---------------------------------------------------------------------------------------------

-- The product list beside the sale: "PLU Code" (the id the list adds), "Product Name", "Price",
-- "isExpire" (expiry-tracked: picked by batch).
CREATE PROCEDURE spActiveProductListX()
BEGIN
    SELECT p.ProductID AS `PLU Code`, p.SalesDescription AS `Product Name`, p.Price, p.isExpire
    FROM tbl_Product p
    WHERE p.Life = '1'
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- Opens a shift for the user on the counter when its shifts are kept (tbl_Counter.isShifting).
-- @isOpenShift: another user's shift is still open there (@AnotherUser), so none is opened.
CREATE PROCEDURE spInsertShift(IN UserID VARCHAR(20), IN CounterID VARCHAR(10),
                               OUT AnotherUser VARCHAR(50), OUT isOpenShift BOOLEAN)
BEGIN
    SET AnotherUser = NULL;
    SELECT s.UserID INTO AnotherUser
    FROM tbl_Shift s
    WHERE s.CounterID = CounterID AND s.CloseDate IS NULL AND s.UserID <> UserID
    ORDER BY s.ShiftNo
    LIMIT 1;
    SET isOpenShift = AnotherUser IS NOT NULL;
    SET AnotherUser = IFNULL(AnotherUser, '');
    IF NOT isOpenShift AND NOT EXISTS (SELECT 1 FROM tbl_Shift s
                                       WHERE s.CounterID = CounterID AND s.CloseDate IS NULL) THEN
        INSERT INTO tbl_Shift (CounterID, UserID) VALUES (CounterID, UserID);
    END IF;
END //

-- [0] the payment mode ('Sales Pay' group) that a function key picks on the payment panel.
CREATE PROCEDURE spSalesPay(IN ShortKey VARCHAR(20))
BEGIN
    SELECT g.GroupName
    FROM tbl_Group g
    WHERE g.GroupType = 'Sales Pay' AND g.ShortKey = ShortKey AND g.Life = '1'
    ORDER BY g.GroupName
    LIMIT 1;
END //

-- Counter settings of version 24.08: spSetupCounter's columns, then [65] discount rules,
-- [87] show cost price, [92] self order, [93] add-on.
CREATE PROCEDURE spSetupCounterNew(IN CounterID VARCHAR(10))
BEGIN
    SELECT c.CounterID, c.CounterName, c.TitleCashSales, c.InvoiceName, c.DisplayPort,
           c.ReceiptPrinter, c.BarcodePrinter, c.A4Printer, c.DotMatrixPrinter, c.Port,
           c.PrinterBrand, c.HeaderFont1, c.HeaderFont2, c.HeaderFontSize, c.AddressSize,
           c.Offset1, c.Offset2, c.Offset3, c.Offset4,
           c.ImagePath, c.LogoPath, c.BackupPath, c.PLUPath,
           CAST(NULL AS CHAR(1)) AS Reserved23, CAST(NULL AS CHAR(1)) AS Reserved24,
           c.isTouchScreen, c.isDrawer, c.isWeightScale, c.isDualScreen, c.isPort, c.isDotMatrix,
           c.isShifting, c.ShiftTime,
           c.isPrintPoints, c.isPrintBarcode, c.isShowSalesperson, c.isShowMember,
           c.isShowMemberPrice, c.isShowSalesType, c.isRetail, c.isNegativeStock, c.isSmartPwd,
           c.PrintPage, c.PrintCopy, c.DefaultPaymentSales, c.DefaultPaymentPurchase,
           c.PrintCustomerMode,
           CAST(NULL AS CHAR(1)) AS Reserved47,
           c.PrintSalespersonMode,
           CAST(NULL AS CHAR(1)) AS Reserved49, CAST(NULL AS CHAR(1)) AS Reserved50,
           CAST(NULL AS CHAR(1)) AS Reserved51,
           c.Welcome1, c.Welcome2,
           c.Footer1, c.Footer2, c.Footer3, c.Footer4, c.Footer5,
           c.Footer6, c.Footer7, c.Footer8, c.Footer9, c.Footer10,
           c.isShowProduct, c.isDiscountRules,
           CAST(NULL AS CHAR(1)) AS Reserved66, CAST(NULL AS CHAR(1)) AS Reserved67,
           CAST(NULL AS CHAR(1)) AS Reserved68, CAST(NULL AS CHAR(1)) AS Reserved69,
           CAST(NULL AS CHAR(1)) AS Reserved70, CAST(NULL AS CHAR(1)) AS Reserved71,
           CAST(NULL AS CHAR(1)) AS Reserved72, CAST(NULL AS CHAR(1)) AS Reserved73,
           CAST(NULL AS CHAR(1)) AS Reserved74, CAST(NULL AS CHAR(1)) AS Reserved75,
           CAST(NULL AS CHAR(1)) AS Reserved76, CAST(NULL AS CHAR(1)) AS Reserved77,
           CAST(NULL AS CHAR(1)) AS Reserved78, CAST(NULL AS CHAR(1)) AS Reserved79,
           CAST(NULL AS CHAR(1)) AS Reserved80, CAST(NULL AS CHAR(1)) AS Reserved81,
           CAST(NULL AS CHAR(1)) AS Reserved82, CAST(NULL AS CHAR(1)) AS Reserved83,
           CAST(NULL AS CHAR(1)) AS Reserved84, CAST(NULL AS CHAR(1)) AS Reserved85,
           CAST(NULL AS CHAR(1)) AS Reserved86,
           c.isShowCostPrice,
           CAST(NULL AS CHAR(1)) AS Reserved88, CAST(NULL AS CHAR(1)) AS Reserved89,
           CAST(NULL AS CHAR(1)) AS Reserved90, CAST(NULL AS CHAR(1)) AS Reserved91,
           c.isSelfOrder, c.isAddOn
    FROM tbl_Counter c
    WHERE c.CounterID = CounterID;
END //

-- The user's rights as spUserAccess gives them, with [6] may open the cash drawer.
CREATE PROCEDURE spUserSetup(IN UserID VARCHAR(20))
BEGIN
    SELECT a.UserID, a.isEdit, a.isEditBills, a.isEditDate, a.isEditPrice, a.isAddCustomer,
           a.isOpenDrawer
    FROM tbl_UserAccess a
    WHERE a.UserID = UserID;
END //

-- ---------------------------------------------------------------------------------------------
-- The counter's sale (tbl_SalesItemTemp)
-- ---------------------------------------------------------------------------------------------

-- The sale grid of the counter (frmSalespot, frmFnb), one row per line.
CREATE PROCEDURE spTempSales(IN Counter VARCHAR(10))
BEGIN
    SELECT t.TempNo, t.ProductID AS PLU, p.Barcode,
           IFNULL(NULLIF(t.PrintName, ''), p.SalesDescription) AS ProductName, p.Unit,
           CAST(IFNULL(d.CurQty, 0) / IF(p.DefaultProduct = '-', 1, p.Qty) AS DECIMAL(18,3)) AS Stock,
           t.BatchID, IFNULL(b.BatchNo, '-') AS BatchNo, t.EXPDate,
           t.Qty, t.UnitPrice, t.Discount AS Disc, t.Price, t.MRP,
           t.CostPrice, t.CostPriceX, t.CostPriceFOC, t.GST1, t.GST2, t.CGST, t.SGST, p.TaxCode1,
           CAST(t.Qty * t.Price * (1 - t.Discount / 100) + t.CGST + t.SGST AS DECIMAL(18,3)) AS Total,
           t.SalespersonID AS ServedBy
    FROM tbl_SalesItemTemp t
    JOIN tbl_Product p ON p.ProductID = t.ProductID
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct)
    LEFT JOIN tbl_Batch b ON b.BatchID = t.BatchID
    WHERE t.Counter = Counter
    ORDER BY t.TempNo;
END //

-- The lines as the customer screen (frmDualSales) shows them.
CREATE PROCEDURE spTempSalesDualScreen(IN Counter VARCHAR(10))
BEGIN
    SELECT IFNULL(NULLIF(t.PrintName, ''), p.SalesDescription) AS ProductName, t.Qty, t.UnitPrice,
           t.Discount AS Disc, t.CGST AS GST, t.SGST AS SST,
           CAST(t.Qty * t.Price * (1 - t.Discount / 100) + t.CGST + t.SGST AS DECIMAL(18,3)) AS Total
    FROM tbl_SalesItemTemp t
    JOIN tbl_Product p ON p.ProductID = t.ProductID
    WHERE t.Counter = Counter
    ORDER BY t.TempNo;
END //

-- A scanned or typed code (frmSalespot.GoBarcodeScan, frmFnb.GoBarcodeScan): one more of it.
CREATE PROCEDURE spInsertSalesItemTemp(IN ProductID VARCHAR(50), IN BatchID VARCHAR(20), IN EXPDate DATETIME,
                                       IN Qty DECIMAL(18,3), IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10),
                                       IN isIncGST BOOLEAN, IN isWholeSale BOOLEAN, IN isNegativeStock BOOLEAN,
                                       IN OrderNo VARCHAR(20), IN MemberID VARCHAR(20),
                                       OUT PrintName VARCHAR(50), OUT isExist BOOLEAN, OUT isExceed BOOLEAN,
                                       OUT isZero BOOLEAN, OUT isProfit BOOLEAN, OUT ReservedQty DECIMAL(18,3),
                                       OUT DisplayPrice DECIMAL(18,3), OUT DisplayWholePrice DECIMAL(18,3))
BEGIN
    CALL spSalesTempAdd(Counter, ProductID, BatchID, EXPDate, IFNULL(Qty, 1), NULL, isWholeSale, isIncGST,
                        isNegativeStock, SalespersonID, MemberID, OrderNo, NULL, NULL, NULL,
                        PrintName, isExist, isExceed, isZero, isProfit, ReservedQty, DisplayPrice, DisplayWholePrice);
END //

-- A weighed item: the scale's barcode carries the product and the weight (@mPrice, in kg), which
-- is the quantity sold at the product's rate.
CREATE PROCEDURE spInsertSalesItemTempW(IN ProductID VARCHAR(50), IN mPrice DECIMAL(18,3),
                                        IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10),
                                        IN isIncGST BOOLEAN, IN isNegativeStock BOOLEAN,
                                        IN OrderNo VARCHAR(20), IN MemberID VARCHAR(20),
                                        OUT PrintName VARCHAR(50), OUT isExist BOOLEAN, OUT isExceed BOOLEAN,
                                        OUT ReservedQty DECIMAL(18,3), OUT DisplayPrice DECIMAL(18,3),
                                        OUT DisplayWholePrice DECIMAL(18,3))
BEGIN
    DECLARE vZero, vProfit BOOLEAN;
    CALL spSalesTempAdd(Counter, ProductID, '-', NULL, mPrice, NULL, 0, isIncGST,
                        isNegativeStock, SalespersonID, MemberID, OrderNo, NULL, NULL, NULL,
                        PrintName, isExist, isExceed, vZero, vProfit, ReservedQty, DisplayPrice, DisplayWholePrice);
END //

-- A product picked in the side list (GoProductList; GoProductListPharmacy without a batch).
CREATE PROCEDURE spInsertSalesItemTempList(IN ProductID VARCHAR(50), IN BatchID VARCHAR(20), IN EXPDate DATETIME,
                                           IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10),
                                           IN isIncGST BOOLEAN, IN isWholeSale BOOLEAN, IN isNegativeStock BOOLEAN,
                                           IN OrderNo VARCHAR(20), IN MemberID VARCHAR(20),
                                           OUT PrintName VARCHAR(50), OUT isExist BOOLEAN, OUT isExceed BOOLEAN,
                                           OUT ReservedQty DECIMAL(18,3), OUT DisplayPrice DECIMAL(18,3),
                                           OUT DisplayWholePrice DECIMAL(18,3))
BEGIN
    DECLARE vZero, vProfit BOOLEAN;
    CALL spSalesTempAdd(Counter, ProductID, BatchID, EXPDate, 1, NULL, isWholeSale, isIncGST,
                        isNegativeStock, SalespersonID, MemberID, OrderNo, NULL, NULL, NULL,
                        PrintName, isExist, isExceed, vZero, vProfit, ReservedQty, DisplayPrice, DisplayWholePrice);
END //

-- A batch picked in frmBatchSales: one of the product from that batch, as long as the batch has
-- stock left (or negative stock is allowed).
CREATE PROCEDURE spInsertSalesItemTempListPharmacy(IN ProductID VARCHAR(50), IN BatchID VARCHAR(20),
                                                   IN EXPDate DATETIME, IN SalespersonID VARCHAR(20),
                                                   IN Counter VARCHAR(10), IN isIncGST BOOLEAN,
                                                   IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20),
                                                   IN MemberID VARCHAR(20),
                                                   OUT PrintName VARCHAR(50), OUT isExist BOOLEAN, OUT isExceed BOOLEAN,
                                                   OUT ReservedQty DECIMAL(18,3), OUT DisplayPrice DECIMAL(18,3),
                                                   OUT DisplayWholePrice DECIMAL(18,3))
proc: BEGIN
    DECLARE vZero, vProfit BOOLEAN;
    IF NOT IFNULL(isNegativeStock, 0)
       AND fnSalesBatchStock(BatchID) - (SELECT IFNULL(SUM(t.Qty), 0) FROM tbl_SalesItemTemp t
                                         WHERE t.BatchID = BatchID) < 1 THEN
        SET isExist = EXISTS (SELECT 1 FROM tbl_Product p WHERE p.ProductID = ProductID),
            isExceed = 1, ReservedQty = 0, DisplayPrice = 0, DisplayWholePrice = 0, PrintName = '';
        LEAVE proc;
    END IF;
    CALL spSalesTempAdd(Counter, ProductID, BatchID, EXPDate, 1, NULL, 0, isIncGST,
                        isNegativeStock, SalespersonID, MemberID, OrderNo, NULL, NULL, NULL,
                        PrintName, isExist, isExceed, vZero, vProfit, ReservedQty, DisplayPrice, DisplayWholePrice);
END //

-- A line's quantity, rate or discount typed in the grid. @isExist: '1' done, '0' no such line,
-- '3' the rate is below the product's minimum price (nothing changed); @isExceed: not enough
-- stock (nothing changed). The Pharmacy variant also checks the line's batch.
CREATE PROCEDURE spSalesCellChanged(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN Qty DECIMAL(18,3),
                                    IN UnitPrice DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                    IN MemberID VARCHAR(20), IN Counter VARCHAR(10), IN isIncGST BOOLEAN,
                                    IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20),
                                    OUT PrintName VARCHAR(50), OUT isExist CHAR(1), OUT isExceed BOOLEAN,
                                    OUT ReservedQty DECIMAL(18,3))
proc: BEGIN
    DECLARE vStockID VARCHAR(20);
    DECLARE vFactor, vMin, vLeft, vG DECIMAL(18,3);
    DECLARE vHamper, vGoods, vInc BOOLEAN;

    SET isExist = '0', isExceed = 0, ReservedQty = 0, PrintName = '';
    SELECT IFNULL(NULLIF(t.PrintName, ''), p.SalesDescription),
           IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct), IF(p.DefaultProduct = '-', 1, p.Qty),
           p.MinPrice, p.isHamper OR IFNULL(d.isNegative, 0), p.isGoods, t.GST1 + t.GST2
    INTO PrintName, vStockID, vFactor, vMin, vHamper, vGoods, vG
    FROM tbl_SalesItemTemp t
    JOIN tbl_Product p ON p.ProductID = t.ProductID
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    WHERE t.TempNo = TempNo AND t.Counter = Counter;
    IF vStockID IS NULL THEN
        LEAVE proc;
    END IF;
    SELECT IFNULL(isIncGST, MAX(s.isIncGST)) INTO vInc FROM tbl_Setup s;
    IF IF(vInc, UnitPrice / (1 + vG / 100), UnitPrice) * (1 - IFNULL(Discount, 0) / 100) < vMin THEN
        SET isExist = '3';
        LEAVE proc;
    END IF;
    CALL spSalesStockLeft(vStockID, OrderNo, TempNo, vLeft, ReservedQty);
    IF NOT IFNULL(isNegativeStock, 0) AND NOT vHamper AND vGoods AND vLeft < Qty * vFactor THEN
        SET isExceed = 1;
        LEAVE proc;
    END IF;
    SET isExist = '1';
    UPDATE tbl_SalesItemTemp t
    SET t.Qty = Qty, t.UnitPrice = UnitPrice, t.Discount = IFNULL(Discount, 0)
    WHERE t.TempNo = TempNo;
    CALL spSalesTempPrice(TempNo, vInc);
END //

CREATE PROCEDURE spSalesCellChangedPharmacy(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchID VARCHAR(20),
                                            IN Qty DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                            IN Discount DECIMAL(18,3), IN MemberID VARCHAR(20),
                                            IN Counter VARCHAR(10), IN isIncGST BOOLEAN,
                                            IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20),
                                            OUT PrintName VARCHAR(50), OUT isExist CHAR(1), OUT isExceed BOOLEAN,
                                            OUT ReservedQty DECIMAL(18,3))
proc: BEGIN
    IF NOT IFNULL(isNegativeStock, 0)
       AND fnSalesBatchStock(BatchID) - (SELECT IFNULL(SUM(t.Qty), 0) FROM tbl_SalesItemTemp t
                                         WHERE t.BatchID = BatchID AND t.TempNo <> TempNo) < Qty THEN
        SET isExist = '1', isExceed = 1, ReservedQty = 0,
            PrintName = (SELECT p.SalesDescription FROM tbl_Product p WHERE p.ProductID = ProductID);
        LEAVE proc;
    END IF;
    CALL spSalesCellChanged(TempNo, ProductID, Qty, UnitPrice, Discount, MemberID, Counter, isIncGST,
                            isNegativeStock, OrderNo, PrintName, isExist, isExceed, ReservedQty);
END //

-- +1 / -1 on a line (AddItem): Qty is the line's new quantity.
CREATE PROCEDURE spAddSalesTempItem(IN TempNo VARCHAR(20), IN Qty DECIMAL(18,3))
BEGIN
    UPDATE tbl_SalesItemTemp t SET t.Qty = Qty WHERE t.TempNo = TempNo;
    CALL spSalesTempPrice(TempNo, NULL);
END //

CREATE PROCEDURE spDeleteSalesTempItem(IN TempNo VARCHAR(20))
BEGIN
    DELETE FROM tbl_SalesItemTemp WHERE tbl_SalesItemTemp.TempNo = TempNo;
END //

-- Clears the counter's sale (void, after saving or holding it, when the till opens).
CREATE PROCEDURE spDeleteSalesTemp(IN Counter VARCHAR(10), IN OrderID VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    DELETE FROM tbl_SalesItemTemp WHERE tbl_SalesItemTemp.Counter = Counter;
END //

-- [0] the product to pick a batch for, [1] it is expiry-tracked (GoBarcodeScanPharmacy).
CREATE PROCEDURE spFindExpProduct(IN ProductID VARCHAR(50))
BEGIN
    SELECT p.ProductID, p.isExpire
    FROM tbl_Product p
    WHERE (p.ProductID = ProductID OR p.Barcode = ProductID) AND p.Life = '1'
    ORDER BY p.ProductID = ProductID DESC
    LIMIT 1;
END //

-- A held bill's line @RecNo (tbl_HoldItem.ItemNo) back on the counter, at the rate it was held.
CREATE PROCEDURE spInsertSalesItemTempByHoldList(IN HoldNo VARCHAR(20), IN RecNo VARCHAR(20),
                                                 IN ProductID VARCHAR(20), IN EXPDate DATETIME,
                                                 IN Qty DECIMAL(18,3), IN Counter VARCHAR(10),
                                                 IN isIncGST BOOLEAN, IN isNegativeStock BOOLEAN,
                                                 IN BatchID VARCHAR(20))
BEGIN
    DECLARE vRate, vDisc, vG1, vG2 DECIMAL(18,3);
    DECLARE vInc BOOLEAN;
    DECLARE vSP VARCHAR(20);
    SELECT IFNULL(isIncGST, MAX(s.isIncGST)) INTO vInc FROM tbl_Setup s;
    SELECT IF(vInc, h.Price * (1 + (h.CGST + h.SGST) / 100), h.Price), h.Discount, h.SalespersonID
    INTO vRate, vDisc, vSP
    FROM tbl_HoldItem h
    WHERE h.ItemNo = RecNo AND h.HoldNo = HoldNo;
    BEGIN
        DECLARE oName VARCHAR(100);
        DECLARE oExist, oExceed, oZero, oProfit BOOLEAN;
        DECLARE oRsv, oP, oW DECIMAL(18,3);
        CALL spSalesTempAdd(Counter, ProductID, BatchID, EXPDate, Qty, vRate, 0, vInc, 1, vSP, NULL,
                            NULL, NULL, HoldNo, vDisc, oName, oExist, oExceed, oZero, oProfit, oRsv, oP, oW);
    END;
END //

-- ---------------------------------------------------------------------------------------------
-- Billing a sales order (frmOrder, frmSalespot.GoOrderList)
-- ---------------------------------------------------------------------------------------------

-- frmOrder: the sales orders and quotations of a status (@StatusLevel: '0' pending, '1' sold,
-- '2' cancelled). "OrderNo" is the order's number (its RecNo), "Salesperson" its salesperson's
-- list text (as spActiveMemberDropdown gives it) or "-".
CREATE PROCEDURE spListOrder(IN StatusLevel CHAR(1))
BEGIN
    SELECT o.RecNo AS OrderNo, o.CurDated AS Date,
           IF(o.OrderType = '1', 'Quotation', 'Sales Order') AS Type,
           CAST(o.Total AS DECIMAL(18,3)) AS Total,
           IFNULL(NULLIF(o.Customer, ''), IFNULL(c.Company, '')) AS CustomerName,
           o.CustomerID,
           IF(o.SalespersonID = '-' OR r.MemberID IS NULL, '-',
              CONCAT(IFNULL(r.Company, ''), ' - ', r.MemberID)) AS Salesperson
    FROM tbl_SalesOrder o
    LEFT JOIN tbl_Member c ON c.MemberID = o.CustomerID
    LEFT JOIN tbl_Member r ON r.MemberID = o.SalespersonID
    WHERE o.StatusLevel = StatusLevel
    ORDER BY o.CurDated DESC, o.RecNo DESC;
END //

-- The order's lines still to sell: [0] product, [1] quantity left, [2] line (ItemNo), [3] batch.
CREATE PROCEDURE spOrderListByRecNo(IN RecNo VARCHAR(20))
BEGIN
    SELECT i.ProductID, CAST(i.ItemQty - i.SoldQty AS DECIMAL(18,3)) AS Qty, i.ItemNo, i.BatchNo AS BatchID
    FROM tbl_SalesOrderItem i
    WHERE i.RecNo = RecNo AND i.Life = '1' AND i.ItemQty > i.SoldQty
    ORDER BY i.ItemNo;
END //

-- An order line on the counter at the order's rate and discount (its tax rates added back where
-- prices include tax). The order's own reservation does not count against it. @SalesDescription
-- names the product for the out-of-stock list.
CREATE PROCEDURE spInsertSalesItemTempByOrderList(IN OrderID VARCHAR(20), IN ItemNo VARCHAR(20),
                                                  IN ProductID VARCHAR(20), IN BatchID VARCHAR(20),
                                                  IN EXPDate DATETIME, IN Qty DECIMAL(18,3),
                                                  IN Counter VARCHAR(10), IN isIncGST BOOLEAN,
                                                  IN isNegativeStock BOOLEAN, OUT isExist BOOLEAN,
                                                  OUT isExceed BOOLEAN, OUT ReservedQty DECIMAL(18,3),
                                                  OUT SalesDescription VARCHAR(100))
BEGIN
    DECLARE vRate, vDisc DECIMAL(18,3);
    DECLARE vInc, oZero, oProfit BOOLEAN;
    DECLARE vSP VARCHAR(20);
    DECLARE oName VARCHAR(100);
    DECLARE oP, oW DECIMAL(18,3);
    SELECT IFNULL(isIncGST, MAX(s.isIncGST)) INTO vInc FROM tbl_Setup s;
    SELECT IF(vInc, i.UnitPrice * (1 + (i.CGST + i.SGST) / 100), i.UnitPrice),
           i.Discount, i.SalespersonID
    INTO vRate, vDisc, vSP
    FROM tbl_SalesOrderItem i
    WHERE i.RecNo = OrderID AND (i.ItemNo = ItemNo OR (ItemNo IS NULL AND i.ProductID = ProductID))
    ORDER BY i.ItemNo
    LIMIT 1;
    SET SalesDescription = (SELECT p.SalesDescription FROM tbl_Product p WHERE p.ProductID = ProductID);
    CALL spSalesTempAdd(Counter, ProductID, BatchID, EXPDate, Qty, vRate, 0, vInc, isNegativeStock, vSP,
                        NULL, OrderID, IFNULL(ItemNo, '-'), NULL, vDisc,
                        oName, isExist, isExceed, oZero, oProfit, ReservedQty, oP, oW);
END //

-- ---------------------------------------------------------------------------------------------
-- Customer, discount, batch (frmSalespot.FindCustomer, frmDiscount, frmBatchSales)
-- ---------------------------------------------------------------------------------------------

-- A customer by member id or phone number: [0] id, [1] type, [2] name, [3] phone, [4] what the
-- customer owes.
CREATE PROCEDURE spSrcCustomer(IN CustID VARCHAR(50))
BEGIN
    SELECT m.MemberID, m.MemberType, m.Company, m.PH1,
           CAST(IFNULL((SELECT SUM(a.Debit - a.Credit) FROM tbl_MemberAccount a
                        WHERE a.MemberID = m.MemberID AND a.Life = '1'), 0) AS DECIMAL(18,3)) AS Due
    FROM tbl_Member m
    WHERE (m.MemberID = CustID OR m.PH1 = CustID) AND m.MemberType = 'Customer' AND m.Life = '1'
    ORDER BY m.MemberID = CustID DESC
    LIMIT 1;
END //

-- The discount schemes of a product that apply today: "Offer" (what the customer gets),
-- ProductIDY (the product it is given on, '-' the product itself), FromQty, ToQty.
CREATE PROCEDURE spDiscountSchemeList(IN ProductID VARCHAR(20))
BEGIN
    SELECT CONCAT(IFNULL(NULLIF(d.DiscountName, ''), 'Offer'), ': ',
                  IF(d.isPercentage, CONCAT(FORMAT(d.Discount, 2), '% off'), CONCAT(FORMAT(d.Discount, 2), ' off')),
                  IF(d.ProductIDY <> '-', CONCAT(' ', IFNULL(y.SalesDescription, d.ProductIDY)), ''),
                  IF(d.isQtyRange, CONCAT(' (Qty ', FORMAT(d.FromQty, 0), ' - ', FORMAT(d.ToQty, 0), ')'), '')) AS Offer,
           d.ProductIDY, d.FromQty, d.ToQty
    FROM tbl_Discount d
    LEFT JOIN tbl_Product y ON y.ProductID = d.ProductIDY
    WHERE d.ProductID = ProductID AND d.Life = '1'
      AND (NOT d.isDateRange OR NOW() BETWEEN d.StartDate AND d.EndDate)
    ORDER BY d.GroupID;
END //

-- Applies the scheme (product, ProductIDY, quantity range) to the counter's sale: the discount
-- goes on the line of ProductIDY ('-': the product's own line; a product given that is not on the
-- bill yet is added once). @isSucceed: the product is on the bill in the scheme's quantity range.
-- Opened from the sales order screen (the product is on the counter's order, not its sale), the
-- discount goes on the order's line of ProductIDY when it is there.
CREATE PROCEDURE spInsertSalesItemDiscount(IN ProductID VARCHAR(20), IN ProductIDY VARCHAR(20),
                                           IN FromQty DECIMAL(18,3), IN ToQty DECIMAL(18,3),
                                           IN Counter VARCHAR(10), IN DiscountScheme VARCHAR(20),
                                           OUT isSucceed BOOLEAN)
proc: BEGIN
    DECLARE vGroup INT;
    DECLARE vPct, vQtyRange BOOLEAN;
    DECLARE vDisc, vQty DECIMAL(18,3);
    DECLARE vTarget VARCHAR(20);
    DECLARE vTempNo INT;

    SET isSucceed = 0;
    SELECT d.GroupID, d.isPercentage, d.Discount, d.isQtyRange INTO vGroup, vPct, vDisc, vQtyRange
    FROM tbl_Discount d
    WHERE d.ProductID = ProductID AND d.ProductIDY = IFNULL(ProductIDY, '-') AND d.FromQty = FromQty
      AND d.ToQty = ToQty AND d.Life = '1'
    ORDER BY d.GroupID
    LIMIT 1;
    SELECT SUM(t.Qty) INTO vQty
    FROM tbl_SalesItemTemp t
    WHERE t.Counter = Counter AND t.ProductID = ProductID AND t.DiscountScheme = '-';
    SET vTarget = IF(IFNULL(ProductIDY, '-') = '-', ProductID, ProductIDY);
    IF vQty IS NULL THEN
        -- Opened from the sales order screen: the counter's order lines.
        SELECT SUM(o.Qty) INTO vQty
        FROM tbl_SalesOrderItemTemp o
        WHERE o.Counter = Counter AND o.ProductID = ProductID;
        IF vGroup IS NULL OR vQty IS NULL OR (vQtyRange AND (vQty < FromQty OR vQty > ToQty))
           OR NOT EXISTS (SELECT 1 FROM tbl_SalesOrderItemTemp o WHERE o.Counter = Counter AND o.ProductID = vTarget) THEN
            LEAVE proc;
        END IF;
        UPDATE tbl_SalesOrderItemTemp o
        SET o.Discount = LEAST(100, IF(vPct, vDisc, IF(o.Qty * o.UnitPrice > 0, vDisc * 100 / (o.Qty * o.UnitPrice), 0))),
            o.CGST = o.Qty * o.Price * (1 - o.Discount / 100) * o.GST1 / 100,
            o.SGST = o.Qty * o.Price * (1 - o.Discount / 100) * o.GST2 / 100
        WHERE o.Counter = Counter AND o.ProductID = vTarget;
        SET isSucceed = 1;
        LEAVE proc;
    END IF;
    IF vGroup IS NULL OR (vQtyRange AND (vQty < FromQty OR vQty > ToQty)) THEN
        LEAVE proc;
    END IF;

    SELECT MIN(t.TempNo) INTO vTempNo
    FROM tbl_SalesItemTemp t
    WHERE t.Counter = Counter AND t.ProductID = vTarget;
    IF vTempNo IS NULL THEN
        BEGIN
            DECLARE oName VARCHAR(100);
            DECLARE oExist, oExceed, oZero, oProfit BOOLEAN;
            DECLARE oRsv, oP, oW DECIMAL(18,3);
            CALL spSalesTempAdd(Counter, vTarget, '-', NULL, 1, NULL, 0, NULL, 1, NULL, NULL, NULL, NULL,
                                NULL, 0, oName, oExist, oExceed, oZero, oProfit, oRsv, oP, oW);
            IF NOT oExist THEN
                LEAVE proc;
            END IF;
        END;
        SELECT MAX(t.TempNo) INTO vTempNo
        FROM tbl_SalesItemTemp t
        WHERE t.Counter = Counter AND t.ProductID = vTarget;
    END IF;
    UPDATE tbl_SalesItemTemp t
    SET t.Discount = LEAST(100, IF(vPct, vDisc,
                                   IF(t.Qty * t.UnitPrice > 0, vDisc * 100 / (t.Qty * t.UnitPrice), 0))),
        t.DiscountScheme = vGroup
    WHERE t.TempNo = vTempNo;
    CALL spSalesTempPrice(vTempNo, NULL);
    SET isSucceed = 1;
END //

-- ---------------------------------------------------------------------------------------------
-- Saving the sale (frmSalespot.InsertSales)
-- ---------------------------------------------------------------------------------------------

-- The sale's header. Total starts at the rounding; each line adds its total. A credit sale
-- (@Transaction) debits the customer's account with @Debit, and a part payment on it
-- (@MultiTransaction) credits @Credit back (@TransNo). A sale that bills a sales order
-- (@OrderNo) completes the order.
CREATE PROCEDURE spInsertSales(IN CustomerID VARCHAR(20), IN Customer VARCHAR(200), IN SalespersonID VARCHAR(20),
                               IN DoctorID VARCHAR(20), IN RefID VARCHAR(50), IN Payment VARCHAR(50),
                               IN Cheque VARCHAR(50), IN Paid DECIMAL(18,3), IN Rnd DECIMAL(18,3),
                               IN Remark VARCHAR(500), IN Printed BOOLEAN, IN Counter VARCHAR(10),
                               IN OrderNo VARCHAR(20), IN AC VARCHAR(50), IN EditBy VARCHAR(20),
                               IN `Transaction` BOOLEAN, IN MultiTransaction BOOLEAN, IN Mode CHAR(1),
                               IN Reason VARCHAR(200), IN Debit DECIMAL(18,3), IN Credit DECIMAL(18,3),
                               IN AC1 VARCHAR(50), IN DueDateStatus CHAR(1), IN DueDate DATETIME,
                               OUT id VARCHAR(20), OUT idx VARCHAR(20), OUT TransNo VARCHAR(20))
BEGIN
    DECLARE vPrefix VARCHAR(10) DEFAULT CONCAT(DATE_FORMAT(NOW(), '%y'), 'IV');
    DECLARE vNext INT;
    DECLARE vDebitNo VARCHAR(20);

    SELECT IFNULL(MAX(CAST(SUBSTRING(s.RecNo, 5) AS UNSIGNED)), 0) + 1 INTO vNext
    FROM tbl_Sales s
    WHERE s.RecNo LIKE CONCAT(vPrefix, '%');
    SET id = CONCAT(vPrefix, LPAD(vNext, 5, '0'));
    SET idx = IF(Mode = '1', '-', id);
    SET TransNo = '-';

    INSERT INTO tbl_Sales (RecNo, InvoiceNo, CurDated, CustomerID, Customer, SalespersonID, DoctorID, RefID,
                           Payment, Cheque, Total, Paid, Rnd, Remark, Printed, Counter, OrderNo, AC, Mode,
                           Reason, DueDateStatus, DueDate, TransNo, Life, EditBy, Dated)
    VALUES (id, idx, NOW(), IFNULL(NULLIF(CustomerID, ''), '-'), Customer, IFNULL(NULLIF(SalespersonID, ''), '-'),
            IFNULL(NULLIF(DoctorID, ''), '-'), IFNULL(NULLIF(RefID, ''), '-'), Payment, Cheque,
            IFNULL(Rnd, 0), IFNULL(Paid, 0), IFNULL(Rnd, 0), Remark, IFNULL(Printed, 0), Counter,
            IFNULL(NULLIF(OrderNo, ''), '-'), AC, IFNULL(Mode, '0'), Reason, IFNULL(DueDateStatus, '0'),
            DueDate, '-', '1', EditBy, NOW());

    IF IFNULL(`Transaction`, 0) AND IFNULL(CustomerID, '-') <> '-' THEN
        CALL spSalesAccountEntry(CustomerID, id, CONCAT('Sales ', id), Payment, Debit, 0, Counter,
                                 DueDateStatus, DueDate, EditBy, vDebitNo);
        UPDATE tbl_Sales s SET s.TransNo = vDebitNo WHERE s.RecNo = id;
        IF IFNULL(MultiTransaction, 0) THEN
            CALL spSalesAccountEntry(CustomerID, id, CONCAT('Paid on sales ', id), 'Cash', 0, Credit, Counter,
                                     '0', NULL, EditBy, TransNo);
        END IF;
    END IF;

    IF IFNULL(OrderNo, '-') NOT IN ('-', '') THEN
        UPDATE tbl_SalesOrder o SET o.StatusLevel = '1', o.EditBy = EditBy, o.Dated = NOW()
        WHERE o.RecNo = OrderNo;
    END IF;
END //

-- One entry of a customer's account for a sale, numbered "T0000001" like spInsertMemberAccount;
-- its number comes back in NewTransNo.
CREATE PROCEDURE spSalesAccountEntry(IN MemberID VARCHAR(20), IN RecNo VARCHAR(20), IN Description VARCHAR(500),
                                     IN Payment VARCHAR(50), IN Debit DECIMAL(18,3), IN Credit DECIMAL(18,3),
                                     IN Counter VARCHAR(10), IN DueDateStatus CHAR(1), IN DueDate DATETIME,
                                     IN EditBy VARCHAR(20), OUT NewTransNo VARCHAR(20))
BEGIN
    SELECT CONCAT('T', LPAD(IFNULL(MAX(CAST(SUBSTRING(a.TransNo, 2) AS UNSIGNED)), 0) + 1, 7, '0'))
    INTO NewTransNo
    FROM tbl_MemberAccount a
    WHERE a.TransNo REGEXP '^T[0-9]{7}$';
    INSERT INTO tbl_MemberAccount (TransNo, MemberID, MemberType, Dated, RecNo, Description, Debit, Credit,
                                   Payment, Counter, DueDateStatus, DueDate, Life, EditBy)
    VALUES (NewTransNo, MemberID, 'Customer', NOW(), RecNo, Description, IFNULL(Debit, 0), IFNULL(Credit, 0),
            Payment, Counter, IFNULL(DueDateStatus, '0'), DueDate, '1', EditBy);
END //

-- One line of the sale. @UnitPrice is the rate without tax, @CGST/@SGST the tax rates (the
-- grid's GST1/GST2, stored as amounts), @IGST the free-goods cost, @Discount a percentage. The
-- stock goes down (a hamper's stock is its components', spInsertSalesItemHamper); a line of a
-- sales order counts as sold on the order. @isHamper: the product is a hamper.
CREATE PROCEDURE spInsertSalesItem(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchNo VARCHAR(50),
                                   IN ItemQty DECIMAL(18,3), IN MRP DECIMAL(18,3), IN CostPrice DECIMAL(18,3),
                                   IN CostPriceX DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                   IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                   IN SalespersonID VARCHAR(20), IN EditBy VARCHAR(20), IN RefNo VARCHAR(20),
                                   IN OrderNo VARCHAR(20), OUT isHamper BOOLEAN)
BEGIN
    DECLARE vNet DECIMAL(18,3) DEFAULT ItemQty * UnitPrice * (1 - IFNULL(Discount, 0) / 100);
    DECLARE vC, vS DECIMAL(18,3);
    SET vC = vNet * IFNULL(CGST, 0) / 100, vS = vNet * IFNULL(SGST, 0) / 100;
    SET isHamper = IFNULL((SELECT p.isHamper FROM tbl_Product p WHERE p.ProductID = ProductID), 0);

    INSERT INTO tbl_SalesItem (RecNo, ProductID, BatchNo, ItemQty, MRP, CostPrice, CostPriceX, CostPriceFOC,
                               UnitPrice, CGST, SGST, IGST, Discount, SalespersonID, RefNo, OrderNo, isHamper,
                               Life, EditBy)
    VALUES (RecNo, ProductID, IFNULL(NULLIF(BatchNo, ''), '-'), ItemQty, IFNULL(MRP, 0), IFNULL(CostPrice, 0),
            IFNULL(CostPriceX, 0), IFNULL(IGST, 0), UnitPrice, vC, vS, 0, IFNULL(Discount, 0),
            IFNULL(NULLIF(SalespersonID, ''), '-'), IFNULL(RefNo, '-'), IFNULL(NULLIF(OrderNo, ''), '-'),
            isHamper, '1', EditBy);
    UPDATE tbl_Sales s SET s.Total = s.Total + vNet + vC + vS WHERE s.RecNo = RecNo;

    IF NOT isHamper THEN
        CALL spSalesStockOut(ProductID, ItemQty, EditBy);
    END IF;

    IF IFNULL(OrderNo, '-') NOT IN ('-', '') THEN
        UPDATE tbl_SalesOrderItem i
        SET i.SoldQty = LEAST(i.ItemQty, i.SoldQty + ItemQty)
        WHERE i.RecNo = OrderNo AND i.ProductID = ProductID AND i.Life = '1'
        ORDER BY i.ItemQty - i.SoldQty DESC
        LIMIT 1;
    END IF;
END //

-- The same for version 24.08.
CREATE PROCEDURE spInsertSalesItemNew(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchNo VARCHAR(50),
                                      IN ItemQty DECIMAL(18,3), IN MRP DECIMAL(18,3), IN CostPrice DECIMAL(18,3),
                                      IN CostPriceX DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                      IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                      IN SalespersonID VARCHAR(20), IN EditBy VARCHAR(20), IN RefNo VARCHAR(20),
                                      IN OrderNo VARCHAR(20), OUT isHamper BOOLEAN)
BEGIN
    CALL spInsertSalesItem(RecNo, ProductID, BatchNo, ItemQty, MRP, CostPrice, CostPriceX, UnitPrice, CGST,
                           SGST, IGST, Discount, SalespersonID, EditBy, RefNo, OrderNo, isHamper);
END //

-- A hamper's components: [0] quantity in one hamper, [1] product. Second result set: [0] how many
-- hampers one unit sold stands for (1).
CREATE PROCEDURE spSelectHamperProducts(IN HamperID VARCHAR(20))
BEGIN
    SELECT h.Qty, h.ProductID
    FROM tbl_Hamper h
    WHERE h.HamperID = HamperID
    ORDER BY h.ProductID;
    SELECT CAST(1 AS DECIMAL(18,3)) AS HamperQty
    FROM tbl_Product p
    WHERE p.ProductID = HamperID;
END //

-- A component of a hamper sold: ItemQty of it out of stock.
CREATE PROCEDURE spInsertSalesItemHamper(IN ProductID VARCHAR(20), IN ItemQty DECIMAL(18,3), IN EditBy VARCHAR(20))
BEGIN
    CALL spSalesStockOut(ProductID, ItemQty, EditBy);
END //

CREATE PROCEDURE spInsertSalesItemHamperNew(IN ProductID VARCHAR(20), IN ItemQty DECIMAL(18,3), IN EditBy VARCHAR(20))
BEGIN
    CALL spSalesStockOut(ProductID, ItemQty, EditBy);
END //

-- One part of a split payment ("Multi Pay") of a sale or credit note.
CREATE PROCEDURE spInsertPayment(IN RecNo VARCHAR(20), IN Payment VARCHAR(50), IN Cheque VARCHAR(50),
                                 IN Amt DECIMAL(18,3), IN isMultiPay BOOLEAN)
BEGIN
    INSERT INTO tbl_Payment (RecNo, Payment, Cheque, Amt, isMultiPay)
    VALUES (RecNo, Payment, Cheque, IFNULL(Amt, 0), IFNULL(isMultiPay, 0));
END //

-- [0] the credit limit of a payment mode: above 0 the mode takes the whole amount (a card).
CREATE PROCEDURE spCreditLimit(IN GroupName VARCHAR(100))
BEGIN
    SELECT g.CreditLimit
    FROM tbl_Group g
    WHERE g.GroupType = 'Sales Pay' AND g.GroupName = GroupName;
END //

-- "Cash+": [0] the latest credit note of the counter not yet used against a sale, [1] its value.
CREATE PROCEDURE spTOPCN(IN Counter VARCHAR(10))
BEGIN
    SELECT m.RecNo, m.Total
    FROM tbl_SalesMemo m
    WHERE m.Counter = Counter AND m.Memo = '1' AND m.Life = '1'
      AND NOT EXISTS (SELECT 1 FROM tbl_Sales s WHERE s.RefID = m.RecNo AND s.Life = '1')
    ORDER BY m.CurDated DESC, m.RecNo DESC
    LIMIT 1;
END //

-- ---------------------------------------------------------------------------------------------
-- A saved sale: receipt, reprint, receipt list
-- ---------------------------------------------------------------------------------------------

-- A sale (by RecNo or invoice number) for its receipt and invoice.
-- Header: [0] RecNo, [1] date, [2] customer id, [3] customer, [4] salesperson, [5] invoice no,
-- [6] order no, [7] payment mode, [8] paid, [9] rounding, [10] total, [11] counter, [12] remark,
-- [13] cheque, [14] reference, [15] account entry, [16] mode, [17] cashier.
-- Lines: [0] product, [1] barcode, [2] name, [3] batch, [4] expiry, [5] unit, [6] MRP,
-- [7] quantity, [8] rate as charged, [9] amount before tax, [10] tax, [11] CGST, [12] discount
-- (percent), [13] line total, [14] SGST, [15] remark, [16] tax code, [17] tax rate,
-- [18] salesperson, [19] discount amount, [20] amount before tax.
-- Totals: [0] before tax, [1] CGST, [2] SGST, [3] with tax, [4] discounts given.
-- Tax summary per rate: [0] rate, [1] amount before tax, [2] CGST, [3] SGST, [4] tax.
-- The sales order it billed: [0] order no (no row without one).
CREATE PROCEDURE spSales(IN RecNo VARCHAR(20))
BEGIN
    DECLARE vRecNo VARCHAR(20);
    DECLARE vInc BOOLEAN;
    SELECT s.RecNo INTO vRecNo
    FROM tbl_Sales s
    WHERE s.RecNo = RecNo OR (s.InvoiceNo = RecNo AND s.InvoiceNo <> '-')
    ORDER BY s.RecNo = RecNo DESC
    LIMIT 1;
    SELECT IFNULL(MAX(x.isIncGST), 0) INTO vInc FROM tbl_Setup x;

    SELECT s.RecNo, s.CurDated, s.CustomerID, IFNULL(s.Customer, '') AS Customer,
           IFNULL(r.Company, '') AS Salesperson, s.InvoiceNo, s.OrderNo, s.Payment, s.Paid, s.Rnd, s.Total,
           s.Counter, s.Remark, s.Cheque, s.RefID, s.TransNo, s.Mode, IFNULL(u.Name, s.EditBy) AS Cashier
    FROM tbl_Sales s
    LEFT JOIN tbl_Member r ON r.MemberID = s.SalespersonID
    LEFT JOIN tbl_UserAccount u ON u.UserID = s.EditBy
    WHERE s.RecNo = vRecNo;

    DROP TEMPORARY TABLE IF EXISTS tmp_SalesLines;
    CREATE TEMPORARY TABLE tmp_SalesLines AS
        SELECT i.ItemNo, i.ProductID, p.Barcode,
               IFNULL(NULLIF(p.PrintDescription, ''), p.SalesDescription) AS ProductName,
               i.BatchNo, b.ExpDate, p.Unit, i.MRP, i.ItemQty, i.UnitPrice, i.Discount, i.CGST, i.SGST,
               p.TaxCode1, i.SalespersonID,
               CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) AS DECIMAL(18,3)) AS Net,
               CAST(i.ItemQty * i.UnitPrice * i.Discount / 100 AS DECIMAL(18,3)) AS DiscAmt
        FROM tbl_SalesItem i
        LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
        LEFT JOIN tbl_Batch b ON b.BatchID = i.BatchNo
        WHERE i.RecNo = vRecNo AND i.Life = '1';

    SELECT l.ProductID, l.Barcode, l.ProductName, l.BatchNo, l.ExpDate, IFNULL(l.Unit, '') AS Unit, l.MRP,
           l.ItemQty AS Qty,
           CAST(IF(vInc AND l.Net <> 0, l.UnitPrice * (l.Net + l.CGST + l.SGST) / l.Net, l.UnitPrice)
                AS DECIMAL(18,3)) AS Rate,
           l.Net AS Amount, CAST(l.CGST + l.SGST AS DECIMAL(18,3)) AS Tax, l.CGST, l.Discount,
           CAST(l.Net + l.CGST + l.SGST AS DECIMAL(18,3)) AS Total, l.SGST, '' AS Remark,
           IFNULL(l.TaxCode1, '') AS TaxCode,
           CAST(IF(l.Net <> 0, (l.CGST + l.SGST) * 100 / l.Net, 0) AS DECIMAL(18,2)) AS TaxRate,
           l.SalespersonID, l.DiscAmt, l.Net AS Price
    FROM tmp_SalesLines l
    ORDER BY l.ItemNo;

    SELECT CAST(IFNULL(SUM(l.Net), 0) AS DECIMAL(18,3)) AS TotalExTax,
           CAST(IFNULL(SUM(l.CGST), 0) AS DECIMAL(18,3)) AS CGST,
           CAST(IFNULL(SUM(l.SGST), 0) AS DECIMAL(18,3)) AS SGST,
           CAST(IFNULL(SUM(l.Net + l.CGST + l.SGST), 0) AS DECIMAL(18,3)) AS Total,
           CAST(IFNULL(SUM(l.DiscAmt), 0) AS DECIMAL(18,3)) AS Saved
    FROM tmp_SalesLines l;

    SELECT CAST(IF(l.Net <> 0, (l.CGST + l.SGST) * 100 / l.Net, 0) AS DECIMAL(18,2)) AS TaxRate,
           CAST(SUM(l.Net) AS DECIMAL(18,3)) AS Amount, CAST(SUM(l.CGST) AS DECIMAL(18,3)) AS CGST,
           CAST(SUM(l.SGST) AS DECIMAL(18,3)) AS SGST, CAST(SUM(l.CGST + l.SGST) AS DECIMAL(18,3)) AS Tax
    FROM tmp_SalesLines l
    GROUP BY TaxRate
    ORDER BY TaxRate;

    SELECT s.OrderNo
    FROM tbl_Sales s
    WHERE s.RecNo = vRecNo AND s.OrderNo <> '-';

    DROP TEMPORARY TABLE tmp_SalesLines;
END //

-- frmReceiptList: the counter's sales, latest first ("A" holds the Print / View buttons); the
-- latest 20, or all of them with @isCount (Load More).
CREATE PROCEDURE spRecListSalesPrint(IN Counter VARCHAR(10), IN isCount BOOLEAN)
BEGIN
    DECLARE vRows INT DEFAULT IF(IFNULL(isCount, 0), 1000000, 20);
    SELECT '' AS A, s.RecNo AS `Invoice.No`, s.CurDated AS Date,
           IFNULL(NULLIF(s.Customer, ''), 'Cash Sales') AS Customer, s.Payment, s.Total, s.Paid
    FROM tbl_Sales s
    WHERE s.Life = '1' AND (Counter IS NULL OR s.Counter = Counter)
    ORDER BY s.CurDated DESC, s.RecNo DESC
    LIMIT vRows;
END //

-- frmReceiptList " View ": the sale's lines.
CREATE PROCEDURE spRecListSalesPrintView(IN RecNo VARCHAR(20))
BEGIN
    SELECT IFNULL(p.SalesDescription, i.ProductID) AS `Product Name`, i.ItemQty AS Qty, i.UnitPrice AS Price,
           CAST(i.CGST + i.SGST AS DECIMAL(18,3)) AS SST,
           CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) + i.CGST + i.SGST AS DECIMAL(18,3)) AS Total
    FROM tbl_SalesItem i
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE i.RecNo = RecNo AND i.Life = '1'
    ORDER BY i.ItemNo;
END //

-- ---------------------------------------------------------------------------------------------
-- Batches (frmBatchSales)
-- ---------------------------------------------------------------------------------------------

-- frmBatchSales: the product's batches with stock left and not expired (all of them with
-- @isAllBatch): BatchNo, BatchID, Stock, MfgDate, ExpDate.
CREATE PROCEDURE spBatchListSales(IN ProductID VARCHAR(20), IN isAllBatch BOOLEAN)
BEGIN
    SELECT b.BatchNo, b.BatchID, fnSalesBatchStock(b.BatchID) AS Stock, b.MfgDate, b.ExpDate
    FROM tbl_Batch b
    WHERE b.ProductID = ProductID AND b.Life = '1'
      AND (IFNULL(isAllBatch, 0)
           OR (fnSalesBatchStock(b.BatchID) > 0 AND (b.ExpDate IS NULL OR b.ExpDate >= CURDATE())))
    ORDER BY b.ExpDate IS NULL, b.ExpDate, b.BatchNo;
END //

DELIMITER ;
