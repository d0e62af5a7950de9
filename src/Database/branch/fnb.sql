-- Branch database: procedures of the food and beverage screens (frmFnb*, frmTable, frmOrderPrint,
-- frmPrintStatus), MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns in
-- the order the callers read them by index and with the names they read by name. Columns are
-- always qualified, so a parameter never stands for a column. Shared conventions (display texts,
-- "-", Life) are described at the top of tables.sql.
-- Kitchen printing: an order line goes to the kitchen printer of its product's group
-- (tbl_Group.PrinterName of the 'Product' group), else to the receipt printer of the counter.
-- tbl_SalesOrderItem.PrintStatus: '0' waiting to print, '1' printed, '2' cancelled.
-- The F&B till rings up and saves its sale as the retail till does: the procedures here hand on
-- to sales.sql (spSalesTempAdd, spInsertSalesItemTempByOrderList, spInsertSales,
-- spInsertSalesItem), so the counter's lines, totals, stock and order billing follow its rules.

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- The F&B till (frmFnb): product tiles, ringing up, table orders, saving, kitchen slips
-- ---------------------------------------------------------------------------------------------

-- The product groups shown as tiles: "GroupName".
CREATE PROCEDURE spListGroupProduct()
BEGIN
    SELECT g.GroupName
    FROM tbl_Group g
    WHERE g.GroupType = 'Product' AND g.Life = '1'
    ORDER BY g.GroupName;
END //

-- The active products of a group as tiles: "PLU Code", "Product Name", "Price".
CREATE PROCEDURE spActiveProductListG(IN `Group` VARCHAR(100))
BEGIN
    SELECT p.ProductID AS `PLU Code`, p.SalesDescription AS `Product Name`, p.Price
    FROM tbl_Product p
    WHERE p.`Group` = `Group` AND p.Life = '1'
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- A tile or keypad pick: Qty of the product at the rate Price (a kitchen item is not held back
-- by stock). @isExist: the product is known (the line is added).
CREATE PROCEDURE spInsertSalesItemTempRest(IN ProductID VARCHAR(50), IN Qty DECIMAL(18,3), IN Price DECIMAL(18,3),
                                           IN SalespersonID VARCHAR(20), IN Counter VARCHAR(10),
                                           IN isIncGST BOOLEAN, OUT isExist BOOLEAN)
BEGIN
    DECLARE oName VARCHAR(100);
    DECLARE oExceed, oZero, oProfit BOOLEAN;
    DECLARE oRsv, oP, oW DECIMAL(18,3);
    CALL spSalesTempAdd(Counter, ProductID, '-', NULL, IFNULL(Qty, 1), IFNULL(Price, 0), 0, isIncGST, 1,
                        SalespersonID, NULL, NULL, NULL, NULL, NULL,
                        oName, isExist, oExceed, oZero, oProfit, oRsv, oP, oW);
END //

-- A table order by its slip (SmartID) or number, if it is open: [0] order number, [1] customer
-- id, [2] customer name, [3] phone, [4] salesperson id, [5] salesperson name, [6] [7] payment
-- type, [8] voided.
CREATE PROCEDURE fspOrderScan1(IN SmartID1 VARCHAR(50))
BEGIN
    SELECT o.RecNo, o.CustomerID, IFNULL(NULLIF(o.Customer, ''), IFNULL(c.Company, '')) AS Customer,
           IFNULL(c.PH1, '') AS Phone, o.SalespersonID, IFNULL(s.Company, '') AS Salesperson,
           IFNULL(o.Payment, '') AS Payment, IFNULL(o.Payment, '') AS PaymentType, o.isVoid
    FROM tbl_SalesOrder o
    LEFT JOIN tbl_Member c ON c.MemberID = o.CustomerID
    LEFT JOIN tbl_Member s ON s.MemberID = o.SalespersonID
    WHERE (o.SmartID = SmartID1 OR o.RecNo = SmartID1)
      AND o.OrderType = '0' AND o.StatusLevel = '0' AND o.isVoid = 0
    ORDER BY o.CurDated DESC
    LIMIT 1;
END //

-- The order's lines still to bill: [0] line (ItemNo). Second result set: [0] what they come to.
CREATE PROCEDURE fspOrderScan2(IN RecNo VARCHAR(20))
BEGIN
    SELECT i.ItemNo
    FROM tbl_SalesOrderItem i
    WHERE i.RecNo = RecNo AND i.Life = '1' AND i.ItemQty > i.SoldQty
    ORDER BY i.ItemNo;
    SELECT CAST(IFNULL(SUM((i.ItemQty - i.SoldQty) * i.UnitPrice * (1 - i.Discount / 100)
                           * (1 + (i.CGST + i.SGST) / 100)), 0) AS DECIMAL(18,3)) AS Total
    FROM tbl_SalesOrderItem i
    WHERE i.RecNo = RecNo AND i.Life = '1' AND i.ItemQty > i.SoldQty;
END //

-- One order line on the counter, what is left of it to bill, as a retail order line is.
CREATE PROCEDURE fspInsertSalesItemTempByOrderFNB(IN ItemNo VARCHAR(20), IN Counter VARCHAR(10))
BEGIN
    DECLARE vOrder, vProduct VARCHAR(20);
    DECLARE vBatch VARCHAR(50);
    DECLARE vQty DECIMAL(18,3);
    DECLARE oExist, oExceed BOOLEAN;
    DECLARE oRsv DECIMAL(18,3);
    DECLARE oName VARCHAR(100);
    SELECT i.RecNo, i.ProductID, i.BatchNo, i.ItemQty - i.SoldQty
    INTO vOrder, vProduct, vBatch, vQty
    FROM tbl_SalesOrderItem i
    WHERE i.ItemNo = ItemNo;
    IF vOrder IS NOT NULL THEN
        CALL spInsertSalesItemTempByOrderList(vOrder, ItemNo, vProduct, vBatch, NOW(), vQty, Counter, NULL, 1,
                                              oExist, oExceed, oRsv, oName);
    END IF;
END //

-- The sale's header, as spInsertSales saves it, marked as an F&B sale.
CREATE PROCEDURE spInsertSalesFNB(IN CustomerID VARCHAR(20), IN Customer VARCHAR(200), IN SalespersonID VARCHAR(20),
                                  IN DoctorID VARCHAR(20), IN RefID VARCHAR(50), IN Payment VARCHAR(50),
                                  IN Cheque VARCHAR(50), IN Paid DECIMAL(18,3), IN Rnd DECIMAL(18,3),
                                  IN Remark VARCHAR(500), IN Printed BOOLEAN, IN Counter VARCHAR(10),
                                  IN OrderNo VARCHAR(20), IN AC VARCHAR(50), IN EditBy VARCHAR(20),
                                  IN `Transaction` BOOLEAN, IN MultiTransaction BOOLEAN, IN Mode CHAR(1),
                                  IN Reason VARCHAR(200), IN Debit DECIMAL(18,3), IN Credit DECIMAL(18,3),
                                  IN AC1 VARCHAR(50), IN DueDateStatus CHAR(1), IN DueDate DATETIME,
                                  OUT id VARCHAR(20), OUT idx VARCHAR(20), OUT TransNo VARCHAR(20))
BEGIN
    CALL spInsertSales(CustomerID, Customer, SalespersonID, DoctorID, RefID, Payment, Cheque, Paid, Rnd, Remark,
                       Printed, Counter, OrderNo, AC, EditBy, `Transaction`, MultiTransaction, Mode, Reason,
                       Debit, Credit, AC1, DueDateStatus, DueDate, id, idx, TransNo);
    UPDATE tbl_Sales s SET s.isFNB = 1 WHERE s.RecNo = id;
END //

-- One line of the F&B sale, as spInsertSalesItem saves it.
CREATE PROCEDURE spInsertSalesItemRest(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchNo VARCHAR(50),
                                       IN ItemQty DECIMAL(18,3), IN MRP DECIMAL(18,3), IN CostPrice DECIMAL(18,3),
                                       IN CostPriceX DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                       IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                       IN SalespersonID VARCHAR(20), IN EditBy VARCHAR(20), IN RefNo VARCHAR(20),
                                       IN OrderNo VARCHAR(20), OUT isHamper BOOLEAN)
BEGIN
    CALL spInsertSalesItem(RecNo, ProductID, BatchNo, ItemQty, MRP, CostPrice, CostPriceX, UnitPrice, CGST,
                           SGST, IGST, Discount, SalespersonID, EditBy, RefNo, OrderNo, isHamper);
END //

-- The kitchen slips of a sale, one per line: [0] invoice number, [1] product, [2] quantity,
-- [3] time, [4] the group's kitchen printer or NULL, [5] the counter's receipt printer, [6] the
-- order it bills, else the sale.
CREATE PROCEDURE fspSalesPrint(IN RecNo VARCHAR(20))
BEGIN
    SELECT IF(s.InvoiceNo = '-', s.RecNo, s.InvoiceNo) AS InvoiceNo,
           IFNULL(NULLIF(p.PrintDescription, ''), p.SalesDescription) AS ProductName, i.ItemQty, s.CurDated,
           NULLIF(g.PrinterName, '') AS KitchenPrinter, c.ReceiptPrinter AS CounterPrinter,
           IF(s.OrderNo = '-', s.RecNo, s.OrderNo) AS OrderID
    FROM tbl_SalesItem i
    JOIN tbl_Sales s ON s.RecNo = i.RecNo
    JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Group g ON g.GroupType = 'Product' AND g.GroupName = p.`Group`
    LEFT JOIN tbl_Counter c ON c.CounterID = s.Counter
    WHERE i.RecNo = RecNo AND i.Life = '1'
    ORDER BY i.ItemNo;
END //

-- ---------------------------------------------------------------------------------------------
-- Dining places and tables (frmTable)
-- ---------------------------------------------------------------------------------------------

-- [0] place, [1] its description: the active dining places.
CREATE PROCEDURE spPlace()
BEGIN
    SELECT p.Place, p.Description
    FROM tbl_Place p
    WHERE p.Life = '1'
    ORDER BY p.Place;
END //

-- [0] table number, [1] table name: the tables of a place with the given Life.
CREATE PROCEDURE spDinig(IN Place VARCHAR(50), IN Life CHAR(1))
BEGIN
    SELECT d.TableNo, d.TableName
    FROM tbl_Dining d
    WHERE d.Place = Place AND d.Life = Life
    ORDER BY d.TableNo;
END //

-- ---------------------------------------------------------------------------------------------
-- Kitchen order printing (frmOrderPrint) and print status (frmPrintStatus)
-- ---------------------------------------------------------------------------------------------

-- The lines of open, not voided orders whose isPrint is the one given (the service asks for the
-- unprinted ones), leaving out lines whose printer is switched off:
-- [0] table number ('0' for none), [1] the order's number (RecNo), [2] product name, [3] quantity,
-- [4] comments, [5] waiter (the order's salesperson, else who entered it), [6] order time,
-- [7] 'TAKE AWAY' or 'DINE IN', [8] the group's kitchen printer or NULL, [9] the counter's
-- receipt printer, [10] the line number (fspUpdateOrderPrint's ItemNo).
CREATE PROCEDURE fspSalesOrderPrint(IN isPrint BOOLEAN)
BEGIN
    SELECT t.TableNo, t.OrderNo, t.ProductName, t.ItemQty, t.Comments, t.Waiter, t.CurDated,
           t.Category, t.KitchenPrinter, t.CounterPrinter, t.ItemNo
    FROM (SELECT IF(o.TableNo = '-', '0', o.TableNo) AS TableNo, o.RecNo AS OrderNo,
                 p.SalesDescription AS ProductName, i.ItemQty, IFNULL(i.Comments, '') AS Comments,
                 IFNULL(s.Company, IFNULL(o.EditBy, '')) AS Waiter, o.CurDated,
                 IF(o.TableNo = '-', 'TAKE AWAY', 'DINE IN') AS Category,
                 NULLIF(g.PrinterName, '') AS KitchenPrinter, c.ReceiptPrinter AS CounterPrinter,
                 i.ItemNo
          FROM tbl_SalesOrderItem i
          JOIN tbl_SalesOrder o ON o.RecNo = i.RecNo
          JOIN tbl_Product p ON p.ProductID = i.ProductID
          LEFT JOIN tbl_Group g ON g.GroupType = 'Product' AND g.GroupName = p.`Group`
          LEFT JOIN tbl_Counter c ON c.CounterID = o.Counter
          LEFT JOIN tbl_Member s ON s.MemberID = o.SalespersonID
          WHERE i.isPrint = isPrint AND i.Life = '1' AND o.StatusLevel = '0' AND o.isVoid = 0) t
    WHERE NOT EXISTS (SELECT 1 FROM tbl_Printer pr
                      WHERE pr.PrinterName = IFNULL(t.KitchenPrinter, t.CounterPrinter)
                        AND pr.isActive = 0)
    ORDER BY t.ItemNo;
END //

-- An order line has been printed.
CREATE PROCEDURE fspUpdateOrderPrint(IN ItemNo VARCHAR(20))
BEGIN
    UPDATE tbl_SalesOrderItem i
    SET i.isPrint = 1, i.PrintStatus = '1', i.PrintDate = NOW()
    WHERE i.ItemNo = ItemNo;
END //

-- The lines of the open orders with what frmPrintStatus shows: ItemNo, ProductName (both hidden),
-- OrderInfo, ProductInfo, WaiterInfo, Qty, PrintStatus; newest first.
CREATE PROCEDURE fspForcePrint()
BEGIN
    SELECT i.ItemNo, p.SalesDescription AS ProductName,
           CONCAT('Order: ', o.RecNo, '\n', IF(o.TableNo = '-', 'TAKE AWAY', CONCAT('Table: ', o.TableNo)),
                  '\n', DATE_FORMAT(o.CurDated, '%d-%b-%Y %h:%i %p')) AS OrderInfo,
           CONCAT(p.SalesDescription, IF(IFNULL(i.Comments, '') = '', '', CONCAT('\n', i.Comments))) AS ProductInfo,
           CONCAT(IFNULL(s.Company, IFNULL(o.EditBy, '')), '\n',
                  IFNULL(NULLIF(g.PrinterName, ''), IFNULL(c.ReceiptPrinter, ''))) AS WaiterInfo,
           i.ItemQty AS Qty,
           CASE i.PrintStatus WHEN '1' THEN 'Printed' WHEN '2' THEN 'Cancelled' ELSE 'Waiting' END AS PrintStatus
    FROM tbl_SalesOrderItem i
    JOIN tbl_SalesOrder o ON o.RecNo = i.RecNo
    JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Group g ON g.GroupType = 'Product' AND g.GroupName = p.`Group`
    LEFT JOIN tbl_Counter c ON c.CounterID = o.Counter
    LEFT JOIN tbl_Member s ON s.MemberID = o.SalespersonID
    WHERE i.Life = '1' AND o.StatusLevel = '0' AND o.isVoid = 0
    ORDER BY o.CurDated DESC, i.ItemNo DESC;
END //

-- "Print" (isPrint 1) sends the line to the kitchen printer again; "Cancel" (0) stops it from
-- printing.
CREATE PROCEDURE fspUpdateForcePrint(IN ItemNo VARCHAR(20), IN isPrint BOOLEAN)
BEGIN
    UPDATE tbl_SalesOrderItem i
    SET i.isPrint = IF(isPrint, 0, 1), i.PrintStatus = IF(isPrint, '0', '2')
    WHERE i.ItemNo = ItemNo;
END //

-- Switches a printer on or off for kitchen printing.
CREATE PROCEDURE spUpdateMultiPrinter(IN PrinterName VARCHAR(200), IN isActive BOOLEAN)
BEGIN
    UPDATE tbl_Printer p
    SET p.isActive = isActive
    WHERE p.PrinterName = PrinterName;
END //

DELIMITER ;
