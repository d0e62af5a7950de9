-- Branch database: sales orders and quotations (frmSalesOrder), sales returns / credit notes (frmMemo) and the
-- document and address picker (frmReference), MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns in the order the
-- callers read them by index and with the names they read by name or bind to grid columns. Positions no caller
-- reads are named ReservedN. Columns are always qualified, so a parameter never stands for a column.
--
-- Conventions of this file:
--   * A line's money, as in sales.sql: UnitPrice is the rate typed/charged per unit; Price the rate without tax
--     (equal to UnitPrice unless tbl_Setup.isIncGST); GST1/GST2 (and the CGST/SGST that the order and memo item
--     procedures get) are the tax rates in percent of the product's sales tax code, charged only when the shop is
--     GST registered; Disc(ount) is a percentage of the line. The line's amount without tax is
--     Qty * Price * (1 - Disc/100), its tax that amount times the rates, its Total the two together. A saved order
--     or credit-note line keeps UnitPrice = the rate without tax and CGST/SGST as the tax rates (reports.sql reads
--     them so); a sale line (sales.sql) keeps its tax amounts there.
--   * Stock is tbl_ProductDetails.CurQty of the stock product (the main product of a sub-product, counted in the
--     main product's units: a sub-product's quantity times its pack Qty). A pending sales order (OrderType '0',
--     StatusLevel '0') reserves the quantity of its lines not yet sold (ItemQty - SoldQty): the stock a new line
--     may take is CurQty less what the other pending orders reserve, unless negative stock is allowed (the
--     counter's isNegativeStock, the product's isNegative) or the product is not goods. Quotations reserve nothing.
--   * Order numbers: "yySO00001" (sales order) and "yyQT00001" (quotation), counted per year and kind; credit notes
--     "yyCN00001" as Drop.CNNo shows them. A saved credit note (ReturnLevel '0' quantity, '2' both) puts the returned
--     quantity back into stock.
-- Also here because editing a saved order needs them (frmSalespot calls them too): spOrderListDefaultByRecNo,
-- spCurrentStockQty.
-- Not here: spListPurchaseDownload (purchase.sql); the orphan frmPayment's
-- own procedures (spSalesItemMemo, spSalesItemMemoSum, spSalesMemo, spSalesMemoSumByTaxCode, spUpdateCurQtyPlus):
-- nothing opens frmPayment, frmMemo saves and prints its notes itself.

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Shared by the order procedures
-- ---------------------------------------------------------------------------------------------

-- What the pending sales orders other than ExceptOrder reserve of the stock product StockID (stock units).
CREATE FUNCTION fnOrderReservedQty(StockID VARCHAR(20), ExceptOrder VARCHAR(20)) RETURNS DECIMAL(18,3)
READS SQL DATA
BEGIN
    RETURN (SELECT CAST(IFNULL(SUM((i.ItemQty - i.SoldQty) * IF(p.DefaultProduct = '-', 1, p.Qty)), 0) AS DECIMAL(18,3))
            FROM tbl_SalesOrderItem i
            JOIN tbl_SalesOrder o ON o.RecNo = i.RecNo
            JOIN tbl_Product p ON p.ProductID = i.ProductID
            WHERE o.OrderType = '0' AND o.StatusLevel = '0' AND i.Life = '1'
              AND IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) = StockID
              AND o.RecNo <> IFNULL(ExceptOrder, '-'));
END //

-- Adds Qty of the product on Counter's order (OrderType '0') after checking the stock: isExceed when the counter's
-- lines of that stock product would need more than the stock less what other pending orders reserve. The line is
-- merged with a line of the same product and batch, or added. Used by every "add a line" procedure of the order.
CREATE PROCEDURE spOrderTempAdd(IN ProductID VARCHAR(20), IN BatchID VARCHAR(20), IN EXPDate DATETIME,
                                IN Qty DECIMAL(18,3), IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10),
                                IN OrderType CHAR(1), IN isIncGST BOOLEAN, IN isWholeSale BOOLEAN,
                                IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20), IN MemberID VARCHAR(20),
                                IN OrderItemNo VARCHAR(20), IN CheckStock BOOLEAN,
                                OUT isExist BOOLEAN, OUT isExceed BOOLEAN, OUT ReservedQty DECIMAL(18,3))
BEGIN
    DECLARE vID, vStock VARCHAR(20);
    DECLARE vPack, vPrice, vG1, vG2, vCur, vOnCounter DECIMAL(18,3) DEFAULT 0;
    DECLARE vNeg, vGoods BOOLEAN DEFAULT 0;
    DECLARE vInc BOOLEAN DEFAULT IFNULL(isIncGST, (SELECT s.isIncGST FROM tbl_Setup s ORDER BY s.SetupID LIMIT 1));
    DECLARE vType CHAR(1) DEFAULT IFNULL(OrderType, '0');
    DECLARE vBatch VARCHAR(20) DEFAULT IFNULL(NULLIF(BatchID, ''), '-');
    DECLARE vTemp INT DEFAULT NULL;

    SET isExist = 0, isExceed = 0, ReservedQty = 0;
    SELECT p.ProductID, IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct), IF(p.DefaultProduct = '-', 1, p.Qty),
           IF(IFNULL(isWholeSale, 0) AND p.WPrice > 0, p.WPrice, p.Price), IF(s.isGSTRegistered, IFNULL(t.CGST, 0), 0),
           IF(s.isGSTRegistered, IFNULL(t.SGST, 0), 0), IFNULL(d.isNegative, 0), p.isGoods
    INTO vID, vStock, vPack, vPrice, vG1, vG2, vNeg, vGoods
    FROM tbl_Product p
    LEFT JOIN tbl_Setup s ON s.SetupID = (SELECT MIN(s2.SetupID) FROM tbl_Setup s2)
    LEFT JOIN tbl_TaxCode t ON t.TaxCode = p.TaxCode1
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    WHERE (p.ProductID = ProductID OR p.Barcode = ProductID) AND p.Life = '1'
    ORDER BY p.ProductID = ProductID DESC
    LIMIT 1;

    IF vID IS NOT NULL THEN
        SET isExist = 1;
        IF vType = '0' THEN
            SET ReservedQty = fnOrderReservedQty(vStock, OrderNo);
        END IF;
        IF IFNULL(CheckStock, 1) AND vType = '0' AND vGoods AND NOT IFNULL(isNegativeStock, 0) AND NOT vNeg THEN
            SELECT IFNULL(d.CurQty, 0) INTO vCur FROM tbl_ProductDetails d WHERE d.ProductID = vStock;
            SELECT IFNULL(SUM(o.Qty * IF(p.DefaultProduct = '-', 1, p.Qty)), 0) INTO vOnCounter
            FROM tbl_SalesOrderItemTemp o
            JOIN tbl_Product p ON p.ProductID = o.ProductID
            WHERE o.Counter = Counter AND o.OrderType = '0'
              AND IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) = vStock;
            IF vOnCounter + Qty * vPack > vCur - ReservedQty THEN
                SET isExceed = 1;
            END IF;
        END IF;

        IF NOT isExceed THEN
            SELECT MIN(o.TempNo) INTO vTemp
            FROM tbl_SalesOrderItemTemp o
            WHERE o.Counter = Counter AND o.OrderType = vType AND o.ProductID = vID AND o.BatchID = vBatch
              AND o.OrderItemNo = IFNULL(OrderItemNo, '-');
            IF vTemp IS NULL THEN
                INSERT INTO tbl_SalesOrderItemTemp (Counter, OrderType, ProductID, BatchID, EXPDate, Qty, MRP, CostPrice,
                                                    CostPriceX, CostPriceFOC, UnitPrice, Price, GST1, GST2, Discount,
                                                    SalespersonID, MemberID, OrderNo, OrderItemNo)
                SELECT Counter, vType, p.ProductID, vBatch, EXPDate, Qty, p.MRP, p.UnitPrice, p.UnitPriceX, p.UnitPriceFOC,
                       vPrice, IF(vInc, vPrice / (1 + (vG1 + vG2) / 100), vPrice), vG1, vG2, 0,
                       IFNULL(NULLIF(SalespersonID, ''), '-'), IFNULL(NULLIF(MemberID, ''), '-'), IFNULL(OrderNo, '-'),
                       IFNULL(OrderItemNo, '-')
                FROM tbl_Product p
                WHERE p.ProductID = vID;
                SET vTemp = LAST_INSERT_ID();
            ELSE
                UPDATE tbl_SalesOrderItemTemp o SET o.Qty = o.Qty + Qty WHERE o.TempNo = vTemp;
            END IF;
            UPDATE tbl_SalesOrderItemTemp o
            SET o.CGST = o.Qty * o.Price * (1 - o.Discount / 100) * o.GST1 / 100,
                o.SGST = o.Qty * o.Price * (1 - o.Discount / 100) * o.GST2 / 100
            WHERE o.TempNo = vTemp;
        END IF;
    END IF;
END //

-- The counter's order lines as the sales grid shows them (OrderType NULL: every line of the counter).
CREATE PROCEDURE spOrderTempList(IN Counter VARCHAR(10), IN OrderType CHAR(1))
BEGIN
    SELECT o.ProductID AS PLU, p.SalesDescription AS ProductName, p.Unit, o.Qty, o.UnitPrice, o.Discount AS Disc,
           CAST(o.Qty * o.Price * (1 - o.Discount / 100) + o.CGST + o.SGST AS DECIMAL(18,2)) AS Total,
           CAST(IFNULL(d.CurQty, 0) - fnOrderReservedQty(IFNULL(d.ProductID, o.ProductID), o.OrderNo) AS DECIMAL(18,3)) AS Stock,
           o.CostPrice, o.CostPriceX, o.CostPriceFOC, o.GST1, o.GST2, o.MRP, o.Price, o.CGST, o.SGST,
           o.BatchID, IFNULL(b.BatchNo, o.BatchID) AS BatchNo, o.EXPDate, o.TempNo, p.Barcode,
           o.SalespersonID AS ServedBy, p.TaxCode1
    FROM tbl_SalesOrderItemTemp o
    JOIN tbl_Product p ON p.ProductID = o.ProductID
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct)
    LEFT JOIN tbl_Batch b ON b.BatchID = o.BatchID
    WHERE o.Counter = Counter AND (OrderType IS NULL OR o.OrderType = OrderType)
    ORDER BY o.TempNo;
END //

-- ---------------------------------------------------------------------------------------------
-- frmSalesOrder: the order or quotation being entered
-- ---------------------------------------------------------------------------------------------

-- Sync mode of a screen's table: [0] the branch syncs with a cloud database at all (a table is set to sync), then
-- [0] the table named is synced (the cloud owns it and the screen is read only); no row: not synced.
CREATE PROCEDURE spSyncModeFilter(IN NameTable VARCHAR(50))
BEGIN
    SELECT EXISTS (SELECT 1 FROM tbl_SyncSettings s WHERE s.isSync = 1) AS isSync;

    SELECT s.isSync
    FROM tbl_SyncSettings s
    WHERE s.NameTable = NameTable;
END //

-- The counter's sales-order lines.
CREATE PROCEDURE spTempSalesOrder(IN Counter VARCHAR(10))
BEGIN
    CALL spOrderTempList(Counter, NULL);
END //

-- The counter's lines of one order type ('0' order, '1' quotation).
CREATE PROCEDURE spTempSalesOrder1(IN Counter VARCHAR(10), IN OrderType CHAR(1))
BEGIN
    CALL spOrderTempList(Counter, IFNULL(OrderType, '0'));
END //

-- Scanned code (product id or barcode), with the batch picked (or "-").
CREATE PROCEDURE spInsertSalesItemOrderTemp(IN ProductID VARCHAR(20), IN BatchID VARCHAR(20), IN EXPDate DATETIME,
                                            IN Qty DECIMAL(18,3), IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10),
                                            IN isIncGST BOOLEAN, IN isWholeSale BOOLEAN, IN isNegativeStock BOOLEAN,
                                            IN OrderNo VARCHAR(20), IN MemberID VARCHAR(20),
                                            OUT isExist BOOLEAN, OUT isExceed BOOLEAN, OUT ReservedQty DECIMAL(18,3))
BEGIN
    CALL spOrderTempAdd(ProductID, BatchID, EXPDate, IFNULL(Qty, 1), SalespersonID, Counter, '0', isIncGST, isWholeSale,
                        isNegativeStock, OrderNo, MemberID, '-', 1, isExist, isExceed, ReservedQty);
END //

-- Weighing-scale label: mPrice is the weight read from the label, taken as the quantity.
CREATE PROCEDURE spInsertSalesItemOrderTempW(IN ProductID VARCHAR(20), IN mPrice DECIMAL(18,3),
                                             IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10), IN isIncGST BOOLEAN,
                                             IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20), IN MemberID VARCHAR(20),
                                             OUT isExist BOOLEAN, OUT isExceed BOOLEAN, OUT ReservedQty DECIMAL(18,3))
BEGIN
    CALL spOrderTempAdd(ProductID, '-', NULL, mPrice, SalespersonID, Counter, '0', isIncGST, 1,
                        isNegativeStock, OrderNo, MemberID, '-', 1, isExist, isExceed, ReservedQty);
END //

-- Product picked from the price list (one unit).
CREATE PROCEDURE spInsertSalesItemOrderTempList(IN ProductID VARCHAR(20), IN BatchID VARCHAR(20), IN EXPDate DATETIME,
                                                IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10), IN isIncGST BOOLEAN,
                                                IN isWholeSale BOOLEAN, IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20),
                                                IN MemberID VARCHAR(20),
                                                OUT isExist BOOLEAN, OUT isExceed BOOLEAN, OUT ReservedQty DECIMAL(18,3))
BEGIN
    CALL spOrderTempAdd(ProductID, BatchID, EXPDate, 1, SalespersonID, Counter, '0', isIncGST, isWholeSale,
                        isNegativeStock, OrderNo, MemberID, '-', 1, isExist, isExceed, ReservedQty);
END //

-- Quotation line by code: no stock check.
CREATE PROCEDURE spInsertSalesItemOrderTemp1(IN ProductID VARCHAR(20), IN BatchID VARCHAR(20), IN EXPDate DATETIME,
                                             IN Qty DECIMAL(18,3), IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10),
                                             IN OrderType CHAR(1), IN isIncGST BOOLEAN, OUT isExist BOOLEAN)
BEGIN
    DECLARE vExceed BOOLEAN;
    DECLARE vReserved DECIMAL(18,3);
    CALL spOrderTempAdd(ProductID, BatchID, EXPDate, IFNULL(Qty, 1), SalespersonID, Counter, IFNULL(OrderType, '1'),
                        isIncGST, 0, 1, '-', '-', '-', 0, isExist, vExceed, vReserved);
END //

-- Quotation line from the price list.
CREATE PROCEDURE spInsertSalesItemOrderTempList1(IN ProductID VARCHAR(20), IN BatchID VARCHAR(20), IN EXPDate DATETIME,
                                                 IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10),
                                                 IN OrderType CHAR(1), IN isIncGST BOOLEAN, OUT isExist BOOLEAN)
BEGIN
    DECLARE vExceed BOOLEAN;
    DECLARE vReserved DECIMAL(18,3);
    CALL spOrderTempAdd(ProductID, BatchID, EXPDate, 1, SalespersonID, Counter, IFNULL(OrderType, '1'),
                        isIncGST, 0, 1, '-', '-', '-', 0, isExist, vExceed, vReserved);
END //

-- One line of the saved order OrderID (its line ItemNo) loaded back for editing; what the order itself reserves
-- does not count against it. SalesDescription: the product's name, for the out-of-stock list.
CREATE PROCEDURE spInsertSalesItemOrderTempByOrderList(IN OrderID VARCHAR(20), IN ItemNo VARCHAR(20),
                                                       IN ProductID VARCHAR(20), IN EXPDate DATETIME,
                                                       IN Qty DECIMAL(18,3), IN Counter VARCHAR(10),
                                                       IN isIncGST BOOLEAN, IN isNegativeStock BOOLEAN,
                                                       OUT isExist BOOLEAN, OUT isExceed BOOLEAN,
                                                       OUT ReservedQty DECIMAL(18,3), OUT SalesDescription VARCHAR(100))
BEGIN
    DECLARE vType CHAR(1) DEFAULT IFNULL((SELECT o.OrderType FROM tbl_SalesOrder o WHERE o.RecNo = OrderID), '0');
    DECLARE vBatch VARCHAR(20) DEFAULT IFNULL((SELECT i.BatchNo FROM tbl_SalesOrderItem i WHERE i.ItemNo = ItemNo), '-');
    DECLARE vTemp INT;

    SET SalesDescription = (SELECT LEFT(p.SalesDescription, 100) FROM tbl_Product p WHERE p.ProductID = ProductID);
    CALL spOrderTempAdd(ProductID, vBatch, EXPDate, Qty, '-', Counter, vType, isIncGST, 0, isNegativeStock,
                        OrderID, '-', ItemNo, 1, isExist, isExceed, ReservedQty);
    IF isExist AND NOT isExceed THEN
        -- The saved line keeps its price, discount and salesperson.
        SELECT MAX(o.TempNo) INTO vTemp
        FROM tbl_SalesOrderItemTemp o
        WHERE o.Counter = Counter AND o.OrderItemNo = ItemNo;
        UPDATE tbl_SalesOrderItemTemp o
        JOIN tbl_SalesOrderItem i ON i.ItemNo = ItemNo
        SET o.Price = i.UnitPrice, o.GST1 = i.CGST, o.GST2 = i.SGST, o.Discount = i.Discount,
            o.UnitPrice = IF(IFNULL(isIncGST, 0), i.UnitPrice * (1 + (i.CGST + i.SGST) / 100), i.UnitPrice),
            o.SalespersonID = i.SalespersonID, o.MRP = i.MRP, o.CostPrice = i.CostPrice, o.CostPriceX = i.CostPriceX
        WHERE o.TempNo = vTemp;
        UPDATE tbl_SalesOrderItemTemp o
        SET o.CGST = o.Qty * o.Price * (1 - o.Discount / 100) * o.GST1 / 100,
            o.SGST = o.Qty * o.Price * (1 - o.Discount / 100) * o.GST2 / 100
        WHERE o.TempNo = vTemp;
    END IF;
END //

-- An edited order line: quantity, rate and discount. isExist '0' line not found, '1' done, '3' rate below the
-- product's minimum selling price (the rate is kept). isExceed: the new quantity needs more stock than is free
-- (the quantity is kept).
CREATE PROCEDURE spOrderTempChange(IN TempNo VARCHAR(20), IN Qty DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                   IN Discount DECIMAL(18,3), IN Counter VARCHAR(10), IN isIncGST BOOLEAN,
                                   IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20), IN CheckStock BOOLEAN,
                                   OUT isExist CHAR(1), OUT isExceed BOOLEAN, OUT ReservedQty DECIMAL(18,3))
BEGIN
    DECLARE vStock VARCHAR(20);
    DECLARE vPack, vMin, vCur, vOthers, vOld DECIMAL(18,3) DEFAULT 0;
    DECLARE vNeg, vGoods BOOLEAN DEFAULT 0;
    DECLARE vType CHAR(1);
    DECLARE vInc BOOLEAN DEFAULT IFNULL(isIncGST, (SELECT s.isIncGST FROM tbl_Setup s ORDER BY s.SetupID LIMIT 1));

    SET isExist = '0', isExceed = 0, ReservedQty = 0;
    SELECT IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct), IF(p.DefaultProduct = '-', 1, p.Qty), p.MinPrice,
           IFNULL(d.isNegative, 0), p.isGoods, o.OrderType, o.Qty
    INTO vStock, vPack, vMin, vNeg, vGoods, vType, vOld
    FROM tbl_SalesOrderItemTemp o
    JOIN tbl_Product p ON p.ProductID = o.ProductID
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    WHERE o.TempNo = TempNo AND o.Counter = Counter;

    IF vType IS NOT NULL THEN
        SET isExist = '1';
        IF vType = '0' THEN
            SET ReservedQty = fnOrderReservedQty(vStock, OrderNo);
        END IF;
        IF CheckStock AND vType = '0' AND vGoods AND NOT IFNULL(isNegativeStock, 0) AND NOT vNeg AND Qty > vOld THEN
            SELECT IFNULL(d.CurQty, 0) INTO vCur FROM tbl_ProductDetails d WHERE d.ProductID = vStock;
            SELECT IFNULL(SUM(o.Qty * IF(p.DefaultProduct = '-', 1, p.Qty)), 0) INTO vOthers
            FROM tbl_SalesOrderItemTemp o
            JOIN tbl_Product p ON p.ProductID = o.ProductID
            WHERE o.Counter = Counter AND o.OrderType = '0' AND o.TempNo <> TempNo
              AND IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) = vStock;
            IF vOthers + Qty * vPack > vCur - ReservedQty THEN
                SET isExceed = 1;
            END IF;
        END IF;
        IF vMin > 0 AND UnitPrice < vMin THEN
            SET isExist = '3';
        END IF;
        UPDATE tbl_SalesOrderItemTemp o
        SET o.Qty = IF(isExceed, o.Qty, Qty),
            o.UnitPrice = IF(isExist = '3', o.UnitPrice, UnitPrice),
            o.Price = IF(isExist = '3', o.Price, IF(vInc, UnitPrice / (1 + (o.GST1 + o.GST2) / 100), UnitPrice)),
            o.Discount = IFNULL(Discount, o.Discount)
        WHERE o.TempNo = TempNo;
        UPDATE tbl_SalesOrderItemTemp o
        SET o.CGST = o.Qty * o.Price * (1 - o.Discount / 100) * o.GST1 / 100,
            o.SGST = o.Qty * o.Price * (1 - o.Discount / 100) * o.GST2 / 100
        WHERE o.TempNo = TempNo;
    END IF;
END //

CREATE PROCEDURE spSalesOrderCellChanged(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN Qty DECIMAL(18,3),
                                         IN UnitPrice DECIMAL(18,3), IN Discount DECIMAL(18,3), IN Counter VARCHAR(10),
                                         IN isIncGST BOOLEAN, IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20),
                                         OUT isExist CHAR(1), OUT isExceed BOOLEAN, OUT ReservedQty DECIMAL(18,3))
BEGIN
    CALL spOrderTempChange(TempNo, Qty, UnitPrice, Discount, Counter, isIncGST, isNegativeStock, OrderNo, 1,
                           isExist, isExceed, ReservedQty);
END //

-- The same for a line with a batch (business type 2).
CREATE PROCEDURE spSalesOrderCellChangedPharmacy(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchID VARCHAR(20),
                                                 IN Qty DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                                 IN Discount DECIMAL(18,3), IN Counter VARCHAR(10), IN isIncGST BOOLEAN,
                                                 IN isNegativeStock BOOLEAN, IN OrderNo VARCHAR(20),
                                                 OUT isExist CHAR(1), OUT isExceed BOOLEAN,
                                                 OUT ReservedQty DECIMAL(18,3))
BEGIN
    CALL spOrderTempChange(TempNo, Qty, UnitPrice, Discount, Counter, isIncGST, isNegativeStock, OrderNo, 1,
                           isExist, isExceed, ReservedQty);
END //

-- A quotation line: no stock check.
CREATE PROCEDURE spSalesOrderCellChanged1(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN Qty DECIMAL(18,3),
                                          IN UnitPrice DECIMAL(18,3), IN Discount DECIMAL(18,3), IN Counter VARCHAR(10),
                                          IN isIncGST BOOLEAN, OUT isExist CHAR(1))
BEGIN
    DECLARE vExceed BOOLEAN;
    DECLARE vReserved DECIMAL(18,3);
    CALL spOrderTempChange(TempNo, Qty, UnitPrice, Discount, Counter, isIncGST, 1, '-', 0, isExist, vExceed, vReserved);
END //

-- +1 / -1 on a line: sets its quantity (a quantity of 0 or less leaves the line as it is).
CREATE PROCEDURE spAddSalesOrderTempItem(IN TempNo VARCHAR(20), IN Qty DECIMAL(18,3))
BEGIN
    UPDATE tbl_SalesOrderItemTemp o
    SET o.Qty = Qty,
        o.CGST = Qty * o.Price * (1 - o.Discount / 100) * o.GST1 / 100,
        o.SGST = Qty * o.Price * (1 - o.Discount / 100) * o.GST2 / 100
    WHERE o.TempNo = TempNo AND Qty > 0;
END //

CREATE PROCEDURE spDeleteSalesOrderTempItem(IN TempNo VARCHAR(20))
BEGIN
    DELETE FROM tbl_SalesOrderItemTemp WHERE tbl_SalesOrderItemTemp.TempNo = TempNo;
END //

-- Clears the counter's order or quotation.
CREATE PROCEDURE spDeleteSalesOrderTemp(IN Counter VARCHAR(10))
BEGIN
    DELETE FROM tbl_SalesOrderItemTemp WHERE tbl_SalesOrderItemTemp.Counter = Counter;
END //

-- ---------------------------------------------------------------------------------------------
-- frmSalesOrder: saving, editing and printing an order
-- ---------------------------------------------------------------------------------------------

-- A new order (OrderType '0') or quotation ('1'): @id gets its number, "yySO00001" / "yyQT00001".
CREATE PROCEDURE spInsertSalesOrder(IN CustomerID VARCHAR(20), IN Customer VARCHAR(200), IN SalespersonID VARCHAR(20),
                                    IN DoctorID VARCHAR(20), IN RefID VARCHAR(50), IN Reason VARCHAR(200),
                                    IN Rnd DECIMAL(18,3), IN OrderTitle1 VARCHAR(200), IN OrderTitle2 VARCHAR(200),
                                    IN Counter VARCHAR(10), IN OrderType CHAR(1), IN OrderNo VARCHAR(20),
                                    IN AC VARCHAR(50), IN EditBy VARCHAR(20), OUT id VARCHAR(20))
BEGIN
    DECLARE vPrefix VARCHAR(10) DEFAULT CONCAT(DATE_FORMAT(NOW(), '%y'), IF(OrderType = '1', 'QT', 'SO'));
    DECLARE vNext INT;

    SELECT IFNULL(MAX(CAST(SUBSTRING(o.RecNo, 5) AS UNSIGNED)), 0) + 1 INTO vNext
    FROM tbl_SalesOrder o
    WHERE o.RecNo LIKE CONCAT(vPrefix, '%');
    SET id = CONCAT(vPrefix, LPAD(vNext, 5, '0'));

    INSERT INTO tbl_SalesOrder (RecNo, OrderNo, CurDated, OrderType, CustomerID, Customer, SalespersonID, DoctorID, RefID,
                                Reason, Total, Rnd, OrderTitle1, OrderTitle2, Counter, AC, StatusLevel, EditBy, Dated)
    VALUES (id, id, NOW(), IFNULL(OrderType, '0'), IFNULL(NULLIF(CustomerID, ''), '-'), Customer,
            IFNULL(NULLIF(SalespersonID, ''), '-'), IFNULL(NULLIF(DoctorID, ''), '-'), IFNULL(NULLIF(RefID, ''), '-'),
            Reason, 0, IFNULL(Rnd, 0), OrderTitle1, OrderTitle2, Counter, AC, '0', EditBy, NOW());
END //

-- An edited order: new header values and status ('0' pending, '2' cancelled). A pending order's lines are
-- replaced by the lines saved after this call; a cancelled order keeps them but reserves nothing.
CREATE PROCEDURE spUpdateSalesOrder(IN RecNo VARCHAR(20), IN CustomerID VARCHAR(20), IN Customer VARCHAR(200),
                                    IN SalespersonID VARCHAR(20), IN Reason VARCHAR(200), IN Rnd DECIMAL(18,3),
                                    IN StatusLevel CHAR(1), IN Counter VARCHAR(10), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_SalesOrder o
    SET o.CustomerID = IFNULL(NULLIF(CustomerID, ''), '-'), o.Customer = Customer,
        o.SalespersonID = IFNULL(NULLIF(SalespersonID, ''), '-'), o.Reason = Reason, o.Rnd = IFNULL(Rnd, 0),
        o.StatusLevel = IFNULL(StatusLevel, '0'), o.Counter = Counter, o.EditBy = EditBy, o.Dated = NOW()
    WHERE o.RecNo = RecNo;
    IF IFNULL(StatusLevel, '0') = '0' THEN
        DELETE FROM tbl_SalesOrderItem WHERE tbl_SalesOrderItem.RecNo = RecNo;
        UPDATE tbl_SalesOrder o SET o.Total = o.Rnd WHERE o.RecNo = RecNo;
    END IF;
END //

-- One line of the order RecNo. UnitPrice is the rate without tax, CGST/SGST the tax rates, IGST the free-goods
-- cost. The order's Total follows its lines. isHamper: the product is a hamper.
CREATE PROCEDURE spInsertSalesItemOrderNew(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchNo VARCHAR(50),
                                           IN ItemQty DECIMAL(18,3), IN MRP DECIMAL(18,3), IN CostPrice DECIMAL(18,3),
                                           IN CostPriceX DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                           IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3),
                                           IN Discount DECIMAL(18,3), IN SalespersonID VARCHAR(20),
                                           IN EditBy VARCHAR(20), IN OrderNo VARCHAR(20), OUT isHamper BOOLEAN)
BEGIN
    INSERT INTO tbl_SalesOrderItem (RecNo, ProductID, BatchNo, ItemQty, MRP, CostPrice, CostPriceX, UnitPrice, CGST, SGST,
                                    IGST, Discount, SalespersonID, OrderNo, SoldQty, Life, EditBy, Dated)
    VALUES (RecNo, ProductID, IFNULL(NULLIF(BatchNo, ''), '-'), ItemQty, IFNULL(MRP, 0), IFNULL(CostPrice, 0),
            IFNULL(CostPriceX, 0), IFNULL(UnitPrice, 0), IFNULL(CGST, 0), IFNULL(SGST, 0), IFNULL(IGST, 0),
            IFNULL(Discount, 0), IFNULL(NULLIF(SalespersonID, ''), '-'), IFNULL(OrderNo, '-'), 0, '1', EditBy, NOW());

    UPDATE tbl_SalesOrder o
    SET o.Total = o.Rnd + (SELECT IFNULL(SUM(CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * (1 + (i.CGST + i.SGST) / 100)
                                                  AS DECIMAL(18,2))), 0)
                           FROM tbl_SalesOrderItem i
                           WHERE i.RecNo = RecNo AND i.Life = '1')
    WHERE o.RecNo = RecNo;

    SET isHamper = IFNULL((SELECT p.isHamper FROM tbl_Product p WHERE p.ProductID = ProductID), 0);
END //

-- The batches of a product on the order: [0] batch.
CREATE PROCEDURE spOrderListBatchDefaultByRecNo(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20))
BEGIN
    SELECT DISTINCT i.BatchNo
    FROM tbl_SalesOrderItem i
    WHERE i.RecNo = RecNo AND i.ProductID = ProductID AND i.BatchNo <> '-' AND i.Life = '1';
END //

-- The products of the order RecNo: [0] product id (RecalculateQty after an order is edited; frmSalespot calls it
-- too, it is here because editing an order needs it).
CREATE PROCEDURE spOrderListDefaultByRecNo(IN RecNo VARCHAR(20))
BEGIN
    SELECT DISTINCT i.ProductID
    FROM tbl_SalesOrderItem i
    WHERE i.RecNo = RecNo AND i.Life = '1';
END //

-- Recounts a product's stock after an order is edited (frmSalespot calls it too, after billing an order). What the
-- pending orders reserve is worked out from them whenever stock is checked, and CurQty moves with every sale,
-- purchase and return, so no figure needs changing: the product's details note who last recounted it.
CREATE PROCEDURE spCurrentStockQty(IN ProductID VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_ProductDetails d SET d.EditBy = EditBy
    WHERE d.ProductID = ProductID;
END //

-- The same for a batch: stock is held per product, not per batch, so the batch's record notes who last looked at it.
CREATE PROCEDURE spCurrentStockQtyBatch(IN ProductID VARCHAR(20), IN BatchID VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Batch b SET b.EditBy = EditBy, b.Dated = NOW()
    WHERE b.BatchID = BatchID AND b.ProductID = ProductID;
END //

-- An order or quotation for its slip and report.
-- Header: [0] number, [1] date, [2] customer id, [3] customer name, [4] salesperson id, [5] type, [6]-[7] titles,
-- [8] rounding (the India layout reads [8] as paid and [9] as rounding: both carry the rounding, an order has no
-- payment), [10] total, [11] status, [12] reason, [13] counter, [17] and [19] the name of the user who saved it.
-- Lines: [0] product id, [1] barcode, [2] name, [3] batch, [5] unit, [6] tax rate, [7] quantity, [8] rate without
-- tax, [9] rate with tax, [10] tax, [11] second tax, [12] first tax, [13] line total, [14] discount %, [15] tax
-- code, [20] amount without tax.
-- Totals: [0] without tax, [1] first tax, [2] second tax, [3] with tax. By tax rate: [0] rate, [1] amount without
-- tax, [2] first tax, [3] second tax, [4] total.
CREATE PROCEDURE spSalesOrder(IN RecNo VARCHAR(20))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_SalesOrderLine;
    CREATE TEMPORARY TABLE tmp_SalesOrderLine AS
        SELECT i.ItemNo, i.ProductID, p.Barcode, IFNULL(NULLIF(p.PrintDescription, ''), p.SalesDescription) AS ProductName,
               i.BatchNo, p.Unit, i.CGST AS Rate1, i.SGST AS Rate2, i.ItemQty, i.UnitPrice, i.Discount, p.TaxCode1,
               i.CostPrice, i.MRP, i.SalespersonID, i.SoldQty,
               CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) AS DECIMAL(18,3)) AS Amount,
               CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * i.CGST / 100 AS DECIMAL(18,3)) AS Tax1,
               CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * i.SGST / 100 AS DECIMAL(18,3)) AS Tax2
        FROM tbl_SalesOrderItem i
        LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
        WHERE i.RecNo = RecNo AND i.Life = '1';

    SELECT o.RecNo, o.CurDated, o.CustomerID, o.Customer, o.SalespersonID, o.OrderType, o.OrderTitle1, o.OrderTitle2,
           o.Rnd, o.Rnd AS Rounding, o.Total, o.StatusLevel, o.Reason, o.Counter, o.RefID, o.DoctorID, o.EditBy,
           IFNULL(u.Name, o.EditBy) AS UserName, o.Dated, IFNULL(u.Name, o.EditBy) AS Cashier
    FROM tbl_SalesOrder o
    LEFT JOIN tbl_UserAccount u ON u.UserID = o.EditBy
    WHERE o.RecNo = RecNo;

    SELECT l.ProductID, l.Barcode, l.ProductName, l.BatchNo, l.ItemNo, l.Unit, l.Rate1 + l.Rate2 AS GST, l.ItemQty,
           l.UnitPrice, CAST(l.UnitPrice * (1 + (l.Rate1 + l.Rate2) / 100) AS DECIMAL(18,3)) AS RateIncTax,
           l.Tax1 + l.Tax2 AS Tax, l.Tax2, l.Tax1, l.Amount + l.Tax1 + l.Tax2 AS Total, l.Discount, l.TaxCode1,
           l.CostPrice, l.MRP, l.SalespersonID, l.SoldQty, l.Amount
    FROM tmp_SalesOrderLine l
    ORDER BY l.ItemNo;

    SELECT CAST(IFNULL(SUM(l.Amount), 0) AS DECIMAL(18,3)) AS Amount, CAST(IFNULL(SUM(l.Tax1), 0) AS DECIMAL(18,3)) AS Tax1,
           CAST(IFNULL(SUM(l.Tax2), 0) AS DECIMAL(18,3)) AS Tax2,
           CAST(IFNULL(SUM(l.Amount + l.Tax1 + l.Tax2), 0) AS DECIMAL(18,3)) AS Total
    FROM tmp_SalesOrderLine l;

    SELECT l.Rate1, SUM(l.Amount) AS Amount, SUM(l.Tax1) AS Tax1, SUM(l.Tax2) AS Tax2,
           SUM(l.Amount + l.Tax1 + l.Tax2) AS Total
    FROM tmp_SalesOrderLine l
    GROUP BY l.Rate1
    ORDER BY l.Rate1;

    DROP TEMPORARY TABLE tmp_SalesOrderLine;
END //

-- ---------------------------------------------------------------------------------------------
-- frmMemo: the sale being returned
-- ---------------------------------------------------------------------------------------------

-- A sale to return against, for Counter's return screen. Header: [0] number, [1] date, [2] customer id, [3] customer
-- name, [4] salesperson id. Lines: [0] product, [3] batch, [4] expiry, [5] unit, [6] MRP, [7] quantity sold, [8]-[9]
-- costs, [10] rate charged, [11] rate without tax, [12]-[13] tax rates (from the line's tax amounts), [14] discount %,
-- [18] salesperson.
-- Then [0] paid by several modes. Then the customer: [2] member type, [3] name, [4] contact (the name when there is
-- none), [5] and [7] registration no, [8] GST no, [9] phone, [11]-[13] address lines.
CREATE PROCEDURE spSalesMemoInitial(IN RecNo VARCHAR(20), IN Counter VARCHAR(10))
BEGIN
    DECLARE vInc BOOLEAN DEFAULT IFNULL((SELECT s.isIncGST FROM tbl_Setup s ORDER BY s.SetupID LIMIT 1), 0);

    SELECT s.RecNo, s.CurDated, s.CustomerID, s.Customer, s.SalespersonID
    FROM tbl_Sales s
    WHERE s.RecNo = RecNo AND s.Life = '1';

    SELECT i.ProductID, p.SalesDescription, p.Barcode, i.BatchNo, b.ExpDate, p.Unit, i.MRP, i.ItemQty, i.CostPrice,
           i.CostPriceX,
           IF(vInc AND i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) <> 0,
              i.UnitPrice * (1 + (i.CGST + i.SGST) / (i.ItemQty * i.UnitPrice * (1 - i.Discount / 100))), i.UnitPrice) AS Rate,
           i.UnitPrice,
           IF(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) <> 0,
              i.CGST * 100 / (i.ItemQty * i.UnitPrice * (1 - i.Discount / 100)), 0) AS CGST,
           IF(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) <> 0,
              i.SGST * 100 / (i.ItemQty * i.UnitPrice * (1 - i.Discount / 100)), 0) AS SGST,
           i.Discount, i.ItemNo, i.RefNo, i.OrderNo, i.SalespersonID
    FROM tbl_SalesItem i
    JOIN tbl_Sales s ON s.RecNo = i.RecNo AND s.Life = '1'
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Batch b ON b.BatchID = i.BatchNo
    WHERE i.RecNo = RecNo AND i.Life = '1'
    ORDER BY i.ItemNo;

    SELECT IF(s.Payment = 'Multi Pay', 1, 0) AS isMulti
    FROM tbl_Sales s
    WHERE s.RecNo = RecNo AND s.Life = '1';

    SELECT m.MemberID, m.CurDated, m.MemberType, m.Company, IFNULL(NULLIF(m.Name, ''), m.Company) AS Name, m.REGNo,
           m.IDProof1, m.REGNo AS RegNo, m.GSTNo, m.PH1, m.PH2, m.Address1, m.Address2, m.Address3, m.Address4
    FROM tbl_Member m
    JOIN tbl_Sales s ON s.CustomerID = m.MemberID
    WHERE s.RecNo = RecNo;
END //

CREATE PROCEDURE spInsertSalesItemMemoTempInit(IN InvoiceNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchNo VARCHAR(50),
                                               IN ExpDate DATETIME, IN MRP DECIMAL(18,3), IN Qty DECIMAL(18,3),
                                               IN CostPrice DECIMAL(18,3), IN CostPriceX DECIMAL(18,3),
                                               IN UnitPrice DECIMAL(18,3), IN Price DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                               IN SGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                               IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10), IN isMulti BOOLEAN)
BEGIN
    INSERT INTO tbl_SalesItemMemoTemp (Counter, InvoiceNo, ProductID, BatchNo, EXPDate, MRP, Qty, RetQty, CostPrice,
                                       CostPriceX, UnitPrice, Price, CGST, SGST, Discount, SalespersonID, ReturnLevel,
                                       isMulti)
    VALUES (Counter, InvoiceNo, ProductID, IFNULL(NULLIF(BatchNo, ''), '-'), ExpDate, IFNULL(MRP, 0), IFNULL(Qty, 0), 0,
            IFNULL(CostPrice, 0), IFNULL(CostPriceX, 0), IFNULL(UnitPrice, 0), IFNULL(Price, 0), IFNULL(CGST, 0),
            IFNULL(SGST, 0), IFNULL(Discount, 0), IFNULL(NULLIF(SalespersonID, ''), '-'), 'Qty', IFNULL(isMulti, 0));
END //

-- The counter's return lines as the grid shows them: Qty sold, RetdQty already returned on earlier notes against
-- the same sale, RetQty to return now; Total (and the tax values) for RetQty at Price.
CREATE PROCEDURE spTempSalesItemMemo(IN Counter VARCHAR(10))
BEGIN
    SELECT t.ProductID AS PLU, p.SalesDescription AS ProductName, p.Unit, t.Qty,
           CAST(IFNULL((SELECT SUM(mi.ItemQty)
                        FROM tbl_SalesItemMemo mi
                        JOIN tbl_SalesMemo m ON m.RecNo = mi.RecNo
                        WHERE m.InvoiceNo = t.InvoiceNo AND m.Life = '1' AND mi.Life = '1'
                          AND mi.ProductID = t.ProductID AND mi.BatchNo = t.BatchNo AND mi.ReturnLevel <> '1'), 0)
                AS DECIMAL(18,3)) AS RetdQty,
           t.RetQty, t.UnitPrice, t.Discount AS Disc,
           CAST(t.RetQty * t.Price * (1 - t.Discount / 100) * (1 + (t.CGST + t.SGST) / 100) AS DECIMAL(18,2)) AS Total,
           t.ReturnLevel, t.Price, t.MRP, t.CGST AS GST1, t.SGST AS GST2,
           CAST(t.RetQty * t.Price * (1 - t.Discount / 100) * t.CGST / 100 AS DECIMAL(18,3)) AS CGSTValue,
           CAST(t.RetQty * t.Price * (1 - t.Discount / 100) * t.SGST / 100 AS DECIMAL(18,3)) AS SGSTValue,
           t.CostPrice, t.CostPriceX, t.BatchNo AS BatchID, t.BatchNo, t.EXPDate, t.TempNo, p.Barcode,
           t.SalespersonID AS ServedBy, p.TaxCode1
    FROM tbl_SalesItemMemoTemp t
    LEFT JOIN tbl_Product p ON p.ProductID = t.ProductID
    WHERE t.Counter = Counter
    ORDER BY t.TempNo;
END //

-- Totals of the counter's return: [0] quantity, [1] amount without tax, [2]-[3] taxes, [4] total.
CREATE PROCEDURE spTempSalesSumMemo(IN Counter VARCHAR(10))
BEGIN
    SELECT CAST(SUM(t.RetQty) AS DECIMAL(18,3)) AS RetQty,
           CAST(SUM(t.RetQty * t.Price * (1 - t.Discount / 100)) AS DECIMAL(18,3)) AS Amount,
           CAST(SUM(t.RetQty * t.Price * (1 - t.Discount / 100) * t.CGST / 100) AS DECIMAL(18,3)) AS CGST,
           CAST(SUM(t.RetQty * t.Price * (1 - t.Discount / 100) * t.SGST / 100) AS DECIMAL(18,3)) AS SGST,
           CAST(SUM(CAST(t.RetQty * t.Price * (1 - t.Discount / 100) * (1 + (t.CGST + t.SGST) / 100) AS DECIMAL(18,2)))
                AS DECIMAL(18,2)) AS Total
    FROM tbl_SalesItemMemoTemp t
    WHERE t.Counter = Counter;
END //

-- The quantity to return, the refund rate (Price) and the level of one line. "Both" also changes the rate shown.
CREATE PROCEDURE spUpdateTempSalesMemo(IN Counter VARCHAR(10), IN TempNo VARCHAR(20), IN ProductID VARCHAR(20),
                                       IN RetQty DECIMAL(18,3), IN Price DECIMAL(18,3), IN ReturnLevel VARCHAR(10))
BEGIN
    UPDATE tbl_SalesItemMemoTemp t
    SET t.RetQty = IFNULL(RetQty, 0), t.Price = IFNULL(Price, t.Price),
        t.UnitPrice = IF(ReturnLevel = 'Both', IFNULL(Price, t.UnitPrice), t.UnitPrice),
        t.ReturnLevel = IFNULL(NULLIF(ReturnLevel, ''), t.ReturnLevel)
    WHERE t.Counter = Counter AND t.TempNo = TempNo AND t.ProductID = ProductID;
END //

CREATE PROCEDURE spDeleteTempMemoByID(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN Counter VARCHAR(10))
BEGIN
    DELETE FROM tbl_SalesItemMemoTemp
    WHERE tbl_SalesItemMemoTemp.TempNo = TempNo AND tbl_SalesItemMemoTemp.ProductID = ProductID
      AND tbl_SalesItemMemoTemp.Counter = Counter;
END //

CREATE PROCEDURE spDeleteTempMemo(IN Counter VARCHAR(10))
BEGIN
    DELETE FROM tbl_SalesItemMemoTemp WHERE tbl_SalesItemMemoTemp.Counter = Counter;
END //

-- A customer for the return: [0] id, [2] name, [3] registration no, [4] phone, [6]-[8] address lines, [13] 0 a
-- person, 1 a company (a customer with a contact person).
CREATE PROCEDURE spCustomer(IN CustomerID VARCHAR(20))
BEGIN
    SELECT m.MemberID, m.MemberType, m.Company, m.REGNo, m.PH1, m.PH2, m.Address1, m.Address2, m.Address3,
           m.Address4, m.GSTNo, m.EMail, m.StateName, IF(IFNULL(m.Name, '') = '', 0, 1) AS CustomerKind
    FROM tbl_Member m
    WHERE m.MemberID = CustomerID;
END //

-- ---------------------------------------------------------------------------------------------
-- frmMemo: saving and printing the credit note
-- ---------------------------------------------------------------------------------------------

-- A credit note (Memo '1', the default) or debit note ('0') against the sale InvoiceNo: @id gets its number
-- ("yyCN00001" / "yyDN00001", counted per kind as spIDSalesMemo counts), @idx the same (the number its lines
-- refer to). A credit refund to a member (Transaction) books Credit/Debit on the member's account; @TransNo gets
-- that entry's number (the ledger's "T0000001" numbering). The note's Total follows its lines.
CREATE PROCEDURE spInsertSalesMemo(IN InvoiceNo VARCHAR(20), IN CustomerID VARCHAR(20), IN CustomerName VARCHAR(200),
                                   IN AttenderName VARCHAR(200), IN RegNo VARCHAR(50), IN GSTNo VARCHAR(50),
                                   IN Address1 VARCHAR(200), IN Address2 VARCHAR(200), IN PH VARCHAR(50),
                                   IN SalespersonID VARCHAR(20), IN DoctorID VARCHAR(20), IN RefID VARCHAR(50),
                                   IN Payment VARCHAR(50), IN Cheque VARCHAR(50), IN Reason VARCHAR(200),
                                   IN Paid DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Printed BOOLEAN, IN Counter VARCHAR(10),
                                   IN AC VARCHAR(50), IN EditBy VARCHAR(20), IN `Transaction` BOOLEAN,
                                   IN MultiTransaction BOOLEAN, IN Mode CHAR(1), IN Debit DECIMAL(18,3),
                                   IN Credit DECIMAL(18,3), IN AC1 VARCHAR(50), IN Memo CHAR(1),
                                   OUT id VARCHAR(20), OUT idx VARCHAR(20), OUT TransNo VARCHAR(20))
BEGIN
    DECLARE vMemo CHAR(1) DEFAULT IFNULL(Memo, '1');
    DECLARE vPrefix VARCHAR(10) DEFAULT CONCAT(DATE_FORMAT(NOW(), '%y'), IF(vMemo = '0', 'DN', 'CN'));
    DECLARE vNext INT;

    SELECT COUNT(*) + 1 INTO vNext
    FROM tbl_SalesMemo m
    WHERE m.Memo = vMemo AND LEFT(m.RecNo, 2) = DATE_FORMAT(NOW(), '%y');
    SET id = CONCAT(vPrefix, LPAD(vNext, 5, '0'));
    SET idx = id, TransNo = '-';

    IF IFNULL(`Transaction`, 0) AND IFNULL(CustomerID, '-') <> '-' THEN
        SELECT CONCAT('T', LPAD(IFNULL(MAX(CAST(SUBSTRING(a.TransNo, 2) AS UNSIGNED)), 0) + 1, 7, '0'))
        INTO TransNo
        FROM tbl_MemberAccount a
        WHERE a.TransNo REGEXP '^T[0-9]{7}$';
        INSERT INTO tbl_MemberAccount (TransNo, MemberID, MemberType, Dated, RecNo, Description, Cheque, Reason, Debit,
                                       Credit, Payment, AC, Counter, Life, EditBy)
        VALUES (TransNo, CustomerID, 'Customer', NOW(), id, CONCAT(IF(vMemo = '0', 'Debit Note ', 'Credit Note '), id),
                Cheque, Reason, IFNULL(Debit, 0), IFNULL(Credit, 0), Payment, AC, Counter, '1', EditBy);
    END IF;

    INSERT INTO tbl_SalesMemo (RecNo, SalesRecNo, Memo, InvoiceNo, CurDated, CustomerType, CustomerID, CustomerName,
                               AttenderName, RegNo, GSTNo, Address1, Address2, PH, SalespersonID, DoctorID, RefID, Payment,
                               Cheque, Reason, Total, Paid, Rnd, Printed, Counter, AC, Mode, TransNo, Sign, SoldBy, Life,
                               EditBy, Dated)
    VALUES (id, idx, vMemo, IFNULL(InvoiceNo, '-'), NOW(), IF(IFNULL(CustomerID, '-') = '-', '0', '1'),
            IFNULL(NULLIF(CustomerID, ''), '-'), CustomerName, AttenderName, RegNo, GSTNo, Address1, Address2, PH,
            IFNULL(NULLIF(SalespersonID, ''), '-'), IFNULL(NULLIF(DoctorID, ''), '-'), IFNULL(NULLIF(RefID, ''), '-'),
            Payment, Cheque, Reason, 0, IFNULL(Paid, 0), IFNULL(Rnd, 0), IFNULL(Printed, 0), Counter, AC,
            IFNULL(Mode, '0'), TransNo, EditBy, EditBy, '1', EditBy, NOW());
END //

-- One line of the credit note RecNo: ItemQty returned at UnitPrice (the rate without tax), CGST/SGST the tax rates
-- (GST their sum), ReturnLevel '0' quantity, '1' price, '2' both. Goods that come back ('0', '2') go back into stock.
CREATE PROCEDURE spInsertSalesItemMemo(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchNo VARCHAR(50),
                                       IN ItemQty DECIMAL(18,3), IN MRP DECIMAL(18,3), IN CostPrice DECIMAL(18,3),
                                       IN CostPriceX DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                       IN SGST DECIMAL(18,3), IN Discount DECIMAL(18,3), IN SalespersonID VARCHAR(20),
                                       IN ReturnLevel CHAR(1), IN EditBy VARCHAR(20), IN RefNo VARCHAR(20),
                                       OUT isHamper BOOLEAN)
BEGIN
    DECLARE vStock VARCHAR(20);
    DECLARE vPack DECIMAL(18,3);

    SET isHamper = 0;
    IF IFNULL(ItemQty, 0) <> 0 OR IFNULL(ReturnLevel, '0') = '1' THEN
        INSERT INTO tbl_SalesItemMemo (RecNo, ProductID, BatchNo, ItemQty, MRP, CostPrice, CostPriceX, UnitPrice, GST, CGST,
                                       SGST, Discount, SalespersonID, ReturnLevel, RefNo, isHamper, Life, EditBy, Dated)
        SELECT RecNo, ProductID, IFNULL(NULLIF(BatchNo, ''), '-'), IFNULL(ItemQty, 0), IFNULL(MRP, 0),
               IFNULL(CostPrice, 0), IFNULL(CostPriceX, 0), IFNULL(UnitPrice, 0), IFNULL(CGST, 0) + IFNULL(SGST, 0),
               IFNULL(CGST, 0), IFNULL(SGST, 0), IFNULL(Discount, 0), IFNULL(NULLIF(SalespersonID, ''), '-'),
               IFNULL(ReturnLevel, '0'), IFNULL(RefNo, '-'), IFNULL(p.isHamper, 0), '1', EditBy, NOW()
        FROM (SELECT 1) x
        LEFT JOIN tbl_Product p ON p.ProductID = ProductID;

        SELECT IFNULL(p.isHamper, 0), IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct),
               IF(p.DefaultProduct = '-', 1, p.Qty)
        INTO isHamper, vStock, vPack
        FROM tbl_Product p
        WHERE p.ProductID = ProductID;

        IF IFNULL(ReturnLevel, '0') <> '1' AND vStock IS NOT NULL AND NOT isHamper THEN
            UPDATE tbl_ProductDetails d
            SET d.CurQty = d.CurQty + ItemQty * vPack, d.CurDate = NOW(), d.EditBy = EditBy
            WHERE d.ProductID = vStock;
        END IF;

        UPDATE tbl_SalesMemo m
        SET m.Total = m.Rnd + (SELECT IFNULL(SUM(CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * (1 + (i.CGST + i.SGST) / 100)
                                                       AS DECIMAL(18,2))), 0)
                               FROM tbl_SalesItemMemo i
                               WHERE i.RecNo = RecNo AND i.Life = '1')
        WHERE m.RecNo = RecNo;
    END IF;
END //

-- The same, used when the company's version is 24.08.
CREATE PROCEDURE spInsertSalesItemMemoNew(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchNo VARCHAR(50),
                                          IN ItemQty DECIMAL(18,3), IN MRP DECIMAL(18,3), IN CostPrice DECIMAL(18,3),
                                          IN CostPriceX DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                          IN SGST DECIMAL(18,3), IN Discount DECIMAL(18,3), IN SalespersonID VARCHAR(20),
                                          IN ReturnLevel CHAR(1), IN EditBy VARCHAR(20), IN RefNo VARCHAR(20),
                                          OUT isHamper BOOLEAN)
BEGIN
    CALL spInsertSalesItemMemo(RecNo, ProductID, BatchNo, ItemQty, MRP, CostPrice, CostPriceX, UnitPrice, CGST, SGST,
                               Discount, SalespersonID, ReturnLevel, EditBy, RefNo, isHamper);
END //

-- A credit note for its slip and report.
-- Header: [0] number, [1] sale returned against, [2] date, [3] customer id, [4] name, [5] attender, [6] registration
-- no, [7] GST no, [8]-[9] address, [10] phone, [11] salesperson, [12] note kind, [13] customer type, [14] payment,
-- [15] cheque / reference, [16] reason, [17] rounding, [18] paid, [19] total, [24] the name of the user who saved it.
-- Lines, totals and the by-rate summary as spSalesOrder gives them.
CREATE PROCEDURE spSalesReturn(IN RecNo VARCHAR(20))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_SalesReturnLine;
    CREATE TEMPORARY TABLE tmp_SalesReturnLine AS
        SELECT i.ItemNo, i.ProductID, p.Barcode, IFNULL(NULLIF(p.PrintDescription, ''), p.SalesDescription) AS ProductName,
               i.BatchNo, p.Unit, i.CGST AS Rate1, i.SGST AS Rate2, i.ItemQty, i.UnitPrice, i.Discount, p.TaxCode1,
               i.CostPrice, i.MRP, i.SalespersonID, i.ReturnLevel,
               CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) AS DECIMAL(18,3)) AS Amount,
               CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * i.CGST / 100 AS DECIMAL(18,3)) AS Tax1,
               CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * i.SGST / 100 AS DECIMAL(18,3)) AS Tax2
        FROM tbl_SalesItemMemo i
        LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
        WHERE i.RecNo = RecNo AND i.Life = '1';

    SELECT m.RecNo, m.InvoiceNo, m.CurDated, m.CustomerID, m.CustomerName, m.AttenderName, m.RegNo, m.GSTNo,
           m.Address1, m.Address2, m.PH, m.SalespersonID, m.Memo, m.CustomerType, m.Payment, m.Cheque, m.Reason,
           m.Rnd, m.Paid, m.Total, m.Printed, m.Counter, m.TransNo, m.EditBy, IFNULL(u.Name, m.EditBy) AS Cashier
    FROM tbl_SalesMemo m
    LEFT JOIN tbl_UserAccount u ON u.UserID = m.EditBy
    WHERE m.RecNo = RecNo;

    SELECT l.ProductID, l.Barcode, l.ProductName, l.BatchNo, l.ItemNo, l.Unit, l.Rate1 + l.Rate2 AS GST, l.ItemQty,
           l.UnitPrice, CAST(l.UnitPrice * (1 + (l.Rate1 + l.Rate2) / 100) AS DECIMAL(18,3)) AS RateIncTax,
           l.Tax1 + l.Tax2 AS Tax, l.Tax2, l.Tax1, l.Amount + l.Tax1 + l.Tax2 AS Total, l.Discount, l.TaxCode1,
           l.CostPrice, l.MRP, l.SalespersonID, l.ReturnLevel, l.Amount
    FROM tmp_SalesReturnLine l
    ORDER BY l.ItemNo;

    SELECT CAST(IFNULL(SUM(l.Amount), 0) AS DECIMAL(18,3)) AS Amount, CAST(IFNULL(SUM(l.Tax1), 0) AS DECIMAL(18,3)) AS Tax1,
           CAST(IFNULL(SUM(l.Tax2), 0) AS DECIMAL(18,3)) AS Tax2,
           CAST(IFNULL(SUM(l.Amount + l.Tax1 + l.Tax2), 0) AS DECIMAL(18,3)) AS Total
    FROM tmp_SalesReturnLine l;

    SELECT l.Rate1, SUM(l.Amount) AS Amount, SUM(l.Tax1) AS Tax1, SUM(l.Tax2) AS Tax2,
           SUM(l.Amount + l.Tax1 + l.Tax2) AS Total
    FROM tmp_SalesReturnLine l
    GROUP BY l.Rate1
    ORDER BY l.Rate1;

    DROP TEMPORARY TABLE tmp_SalesReturnLine;
END //

-- ---------------------------------------------------------------------------------------------
-- frmReference: document and address lists ("InvoiceNo" / "Invoice" is the number handed back)
-- ---------------------------------------------------------------------------------------------

-- "Sales": every sale, newest first (also frmMiscInvoice and frmTaxInvoice's latest invoice).
CREATE PROCEDURE spListSales()
BEGIN
    SELECT s.RecNo AS InvoiceNo, s.CurDated AS Date,
           IF(s.CustomerID = '-', IFNULL(NULLIF(s.Customer, ''), 'Walk-In'), CONCAT(IFNULL(s.Customer, ''), ' - ', s.CustomerID))
               AS Customer,
           s.Payment, s.Total
    FROM tbl_Sales s
    WHERE s.Life = '1'
    ORDER BY s.CurDated DESC, s.RecNo DESC;
END //

-- "Sales List": a member's sales.
CREATE PROCEDURE spListSalesByMember(IN MemberID VARCHAR(20))
BEGIN
    SELECT s.RecNo AS InvoiceNo, s.CurDated AS `Paid On`, s.Payment, s.Total
    FROM tbl_Sales s
    WHERE s.CustomerID = MemberID AND s.Life = '1'
    ORDER BY s.CurDated DESC, s.RecNo DESC;
END //

-- "Sales Return": every credit note not yet used against a sale, newest first.
CREATE PROCEDURE spListSalesReturn()
BEGIN
    SELECT m.RecNo AS InvoiceNo, m.CurDated AS Date,
           IF(m.CustomerID = '-', IFNULL(NULLIF(m.CustomerName, ''), 'Walk-In'),
              CONCAT(IFNULL(m.CustomerName, ''), ' - ', m.CustomerID)) AS Customer,
           m.InvoiceNo AS Sale, m.Total
    FROM tbl_SalesMemo m
    WHERE m.Memo = '1' AND m.Life = '1'
      AND NOT EXISTS (SELECT 1 FROM tbl_Sales s WHERE s.RefID = m.RecNo AND s.Life = '1')
    ORDER BY m.CurDated DESC, m.RecNo DESC;
END //

-- "Purchase": every purchase entry.
CREATE PROCEDURE spListPurchase()
BEGIN
    SELECT s.RecNo AS InvoiceNo, s.CurDated AS Date, CONCAT(IFNULL(m.Company, ''), ' - ', s.VendorID) AS Supplier,
           s.BillNo, s.Total
    FROM tbl_Stock s
    LEFT JOIN tbl_Member m ON m.MemberID = s.VendorID
    WHERE s.CreditNotes = '0' AND s.Status = '1'
    ORDER BY s.CurDated DESC, s.RecNo DESC;
END //

-- "Purchase List": a supplier's purchases.
CREATE PROCEDURE spListPurchaseByMember(IN MemberID VARCHAR(20))
BEGIN
    SELECT s.RecNo AS InvoiceNo, s.CurDated AS `Paid On`, s.BillNo, s.Total
    FROM tbl_Stock s
    WHERE s.VendorID = MemberID AND s.CreditNotes = '0' AND s.Status = '1'
    ORDER BY s.CurDated DESC, s.RecNo DESC;
END //

-- "Purchase Return": every purchase return ("Invoice").
CREATE PROCEDURE spListPurchaseReturn()
BEGIN
    SELECT s.RecNo AS Invoice, s.CurDated AS Date, CONCAT(IFNULL(m.Company, ''), ' - ', s.VendorID) AS Supplier,
           s.RefInvoiceNo, s.Total
    FROM tbl_Stock s
    LEFT JOIN tbl_Member m ON m.MemberID = s.VendorID
    WHERE s.CreditNotes = '1' AND s.Status = '1'
    ORDER BY s.CurDated DESC, s.RecNo DESC;
END //

-- "Purchase Order": every purchase order.
CREATE PROCEDURE spListPurchaseOrder()
BEGIN
    SELECT o.RecNo AS InvoiceNo, o.CurDated AS Date, CONCAT(IFNULL(m.Company, ''), ' - ', o.VendorID) AS Supplier, o.Total
    FROM tbl_PurchaseOrder o
    LEFT JOIN tbl_Member m ON m.MemberID = o.VendorID
    WHERE o.Status = '1'
    ORDER BY o.CurDated DESC, o.RecNo DESC;
END //

-- "Shipping Address": "ID" is the member the order ships to (frmPurchaseOrder saves it as ShipID and
-- reloads the address with spSelectAllMember); the address as frmPurchaseOrder.GoPurchase shows it.
CREATE PROCEDURE spListShippingAddress()
BEGIN
    SELECT m.MemberID AS ID, m.Name, m.PH1,
           CONCAT(IFNULL(m.Company, ''), '\r\n', IFNULL(m.Address1, ''), ' ', IFNULL(m.Address2, ''), '\r\n',
                  IFNULL(m.Address3, ''), ' ', IFNULL(m.Address4, '')) AS `Shipping Address`
    FROM tbl_Member m
    WHERE m.Life = '1'
    ORDER BY m.Company, m.MemberID;
END //

DELIMITER ;
