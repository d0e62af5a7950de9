-- Branch database: procedures of the food and beverage screens (frmFnb*, frmTable, frmOrderPrint,
-- frmPrintStatus), MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns in
-- the order the callers read them by index and with the names they read by name. Columns are
-- always qualified, so a parameter never stands for a column. Shared conventions (display texts,
-- "-", Life) are described at the top of tables.sql.
-- Kitchen printing: an order line goes to the kitchen printer of its product's group
-- (tbl_Group.PrinterName of the 'Product' group), else to the receipt printer of the counter.
-- tbl_SalesOrderItem.PrintStatus: '0' waiting to print, '1' printed, '2' cancelled.

DELIMITER //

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
