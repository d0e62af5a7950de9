-- Branch database: Drop's shared procedures (settings lists, lookups, held bills, the counter's
-- temporary sale lines), MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns
-- in the order the callers read them by index and with the names they read by name. Positions no
-- caller reads are named ReservedN. Columns are always qualified, so a parameter never stands for
-- a column. Shared conventions (display texts, "-", Life) are described at the top of tables.sql.
-- Not here: the Drop procedures in login.sql, and those only Drop methods that nothing calls
-- reach (spActiveCustomerList, spActiveProductList, spActiveProductList1, spActiveVendorList,
-- spBarcodeNameList, spCheckBarcodeProfile, spCheckMainProduct, spDamagedItemNo,
-- spDeleteTempSalesItem, spExchangeableNo, spExchangeClearNo, spFindProductID, spIDSales,
-- spIDTempMemo, spIDTempSales, spInsertTempSalesItem, spProductActive, spSalesItemByRecNo1,
-- spTempItemQty, spTempSalesItem, spTempSalesItemC1, spTempSalesItemC2, spUpdateTempSales,
-- spUpdateTempSalesFOC).

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Members (Drop.ActiveCustomer, Drop.GroupMember and the forms' own GroupMember, Drop.MemberList,
-- Drop.MemberListAccount, frmCustomer.MemberList)
-- ---------------------------------------------------------------------------------------------

-- frmCustomerSearch: active customers; the chosen row's "ID" is handed back.
CREATE PROCEDURE spActiveCustomer()
BEGIN
    SELECT m.MemberID AS ID, m.Company AS Customer, m.PH1 AS `Contact No`,
           CONCAT_WS(' ', NULLIF(m.Address1, ''), NULLIF(m.Address2, '')) AS Address
    FROM tbl_Member m
    WHERE m.MemberType = 'Customer' AND m.Life = '1'
    ORDER BY m.Company, m.MemberID;
END //

-- "Name": the list text of each active member of the type; it ends with the MemberID, which the
-- callers cut off with tbl_Setup.LengthMemberID.
CREATE PROCEDURE spActiveMemberDropdown(IN MemberType VARCHAR(20))
BEGIN
    SELECT CONCAT(IFNULL(m.Company, ''), ' - ', m.MemberID) AS Name
    FROM tbl_Member m
    WHERE m.MemberType = MemberType AND m.Life = '1'
    ORDER BY m.Company, m.MemberID;
END //

-- Members of a type that are not deleted: [0] ID, [1] Company (the member's name), Name (a
-- supplier's contact person), "Contact No", Due (what the member owes, or for a supplier what is
-- owed to it). Second result set: [0] the total due of the list.
-- isDue is passed by every caller; the list and its columns are the same either way (the
-- account screen needs members without a due too, to book their first entry).
CREATE PROCEDURE spListMember(IN MemberType VARCHAR(20), IN isDue BOOLEAN)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_ListMember;
    CREATE TEMPORARY TABLE tmp_ListMember AS
        SELECT m.MemberID AS ID, m.Company AS Company, m.Name AS Name, m.PH1 AS `Contact No`,
               CAST(IFNULL((SELECT SUM(IF(m.MemberType = 'Supplier', a.Credit - a.Debit,
                                                                      a.Debit - a.Credit))
                            FROM tbl_MemberAccount a
                            WHERE a.MemberID = m.MemberID AND a.Life = '1'), 0)
                    AS DECIMAL(18,3)) AS Due
        FROM tbl_Member m
        WHERE m.MemberType = MemberType AND m.Life IN ('0', '1');

    SELECT t.ID, t.Company, t.Name, t.`Contact No`, t.Due
    FROM tmp_ListMember t
    ORDER BY t.Company, t.ID;

    SELECT CAST(IFNULL(SUM(t.Due), 0) AS DECIMAL(18,3)) AS TotalDue
    FROM tmp_ListMember t;

    DROP TEMPORARY TABLE tmp_ListMember;
END //

-- ---------------------------------------------------------------------------------------------
-- Products (Drop.searchProductList, Drop.searchProductListLatest, frmPayment.Payment)
-- ---------------------------------------------------------------------------------------------

-- Main products a sub-product can belong to (frmProduct's searchProduct): active products that
-- are neither sub-products nor hampers. "Product Name" ends with the 8-character ProductID.
CREATE PROCEDURE spActiveProductDropdown()
BEGIN
    SELECT p.ProductID AS PLU, CONCAT(IFNULL(p.SalesDescription, ''), ' - ', p.ProductID) AS `Product Name`,
           p.Barcode, p.Unit
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.DefaultProduct = '-' AND p.isHamper = 0
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- The same list for frmProduct.AddProductLatest, with the group shown as well.
CREATE PROCEDURE spActiveProductDropdownNew()
BEGIN
    SELECT p.ProductID AS PLU, CONCAT(IFNULL(p.SalesDescription, ''), ' - ', p.ProductID) AS `Product Name`,
           p.Barcode, p.`Group`, p.Unit
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.DefaultProduct = '-' AND p.isHamper = 0
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- One product: [0] id, [1] name, [5] how many of the stock product one unit holds (1 for a main
-- product, the pack quantity for a sub-product), [15] free-goods quantity and [18] free-goods
-- product (none: 0 and '-'), [31] loose flag, [32] minimum price, [45] the product whose stock
-- the unit counts against (the main product, or the product itself).
CREATE PROCEDURE spProduct(IN ProductID VARCHAR(20))
BEGIN
    SELECT p.ProductID, p.SalesDescription, p.Barcode, p.`Group`, p.Unit,
           IF(p.DefaultProduct = '-', CAST(1 AS DECIMAL(18,3)), p.Qty) AS PackQty,
           p.Price, p.WPrice, p.MRP, p.UnitPrice, p.TaxCode1, p.TaxCode2, p.Discount,
           p.isExpire, p.isWeight,
           CAST(0 AS SIGNED) AS FOCQty,
           p.PurchaseDescription, p.PrintDescription,
           CAST('-' AS CHAR(20)) AS FOCProduct,
           p.UnitPriceX, p.UnitPriceFOC, p.isDefault, p.isPurchase, p.isHamper, p.isFavourite,
           p.isGoods, p.isOwnProduct, p.Life, p.Dated, p.EditBy, p.SalesDescriptionTA,
           CAST(IF(p.isLoose, '1', '0') AS CHAR(1)) AS Loose,
           p.MinPrice,
           CAST(NULL AS CHAR(1)) AS Reserved33, CAST(NULL AS CHAR(1)) AS Reserved34,
           CAST(NULL AS CHAR(1)) AS Reserved35, CAST(NULL AS CHAR(1)) AS Reserved36,
           CAST(NULL AS CHAR(1)) AS Reserved37, CAST(NULL AS CHAR(1)) AS Reserved38,
           CAST(NULL AS CHAR(1)) AS Reserved39, CAST(NULL AS CHAR(1)) AS Reserved40,
           CAST(NULL AS CHAR(1)) AS Reserved41, CAST(NULL AS CHAR(1)) AS Reserved42,
           CAST(NULL AS CHAR(1)) AS Reserved43, CAST(NULL AS CHAR(1)) AS Reserved44,
           IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) AS StockProduct
    FROM tbl_Product p
    WHERE p.ProductID = ProductID;
END //

-- ---------------------------------------------------------------------------------------------
-- Lists and lookups (Drop.Group/GroupMultiPay/GroupList, Drop.GroupTaxCode,
-- Drop.CreditNotesReason, Drop.MultiPrinterList, frmOrderPrint, Drop.GroupReport)
-- ---------------------------------------------------------------------------------------------

-- "GroupName" of every active group of the type ('Product', 'Unit', 'Bank', 'Sales Pay', ...).
CREATE PROCEDURE spListGroup(IN GroupType VARCHAR(50))
BEGIN
    SELECT g.GroupName
    FROM tbl_Group g
    WHERE g.GroupType = GroupType AND g.Life = '1'
    ORDER BY g.GroupName;
END //

-- "TaxCode" of every active tax code.
CREATE PROCEDURE spTaxCode()
BEGIN
    SELECT t.TaxCode
    FROM tbl_TaxCode t
    WHERE t.Life = '1'
    ORDER BY t.TaxCode;
END //

-- "Reason": the reasons offered for a credit note (lookup list 'Credit Note Reason').
CREATE PROCEDURE spReasonCN()
BEGIN
    SELECT c.item AS Reason
    FROM tbl_Category1 c
    WHERE c.category = 'Credit Note Reason'
    ORDER BY c.item;
END //

-- [0] printer name: Mode '1' every printer (to choose one), '0' the active ones (to print on).
CREATE PROCEDURE spPrinterList(IN Mode CHAR(1))
BEGIN
    SELECT p.PrinterName
    FROM tbl_Printer p
    WHERE IFNULL(Mode, '1') <> '0' OR p.isActive = 1
    ORDER BY p.PrinterName;
END //

-- [0] report title, [1] default flag, for the report group.
CREATE PROCEDURE spReportTitleList(IN ReportGroup VARCHAR(50))
BEGIN
    SELECT r.ReportTitle, r.isDefault
    FROM tbl_Report r
    WHERE r.ReportGroup = ReportGroup
    ORDER BY r.ReportTitle;
END //

-- ---------------------------------------------------------------------------------------------
-- Sales and credit notes (frmMemo.InvoiceList, Drop.CNNo, Drop.ReprintSales)
-- ---------------------------------------------------------------------------------------------

-- Every line of every sale, for the invoice lookup of the return screen: [0] invoice ("RecNo",
-- grouped), [1] date, [2] product, [3] quantity, [4] line total.
CREATE PROCEDURE spRecListSalesAll()
BEGIN
    SELECT s.RecNo, s.CurDated AS Date,
           CONCAT(IFNULL(p.SalesDescription, ''), ' - ', i.ProductID) AS `Product Name`,
           i.ItemQty AS Qty,
           CAST(i.ItemQty * i.UnitPrice - i.Discount AS DECIMAL(18,3)) AS Total
    FROM tbl_Sales s
    JOIN tbl_SalesItem i ON i.RecNo = s.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE s.Life = '1'
    ORDER BY s.RecNo DESC, i.ItemNo;
END //

-- [0] how many notes of the kind (Memo '1' credit, '0' debit) the year (ID = "yy") has.
CREATE PROCEDURE spIDSalesMemo(IN ID CHAR(2), IN Memo CHAR(1))
BEGIN
    SELECT COUNT(*) AS Total
    FROM tbl_SalesMemo m
    WHERE m.Memo = Memo AND LEFT(m.RecNo, 2) = ID;
END //

-- Counts one more reprint of the sale.
CREATE PROCEDURE spUpdateSalesReprint(IN RecNo VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Sales s
    SET s.ReprintCount = s.ReprintCount + 1, s.Printed = 1, s.EditBy = EditBy, s.Dated = NOW()
    WHERE s.RecNo = RecNo;
END //

-- ---------------------------------------------------------------------------------------------
-- The counter's temporary sale lines (frmSalespot.AddItem1 / DeleteItem1, Drop.DeleteTempByID)
-- ---------------------------------------------------------------------------------------------

-- Sets quantity, unit price and discount of one line of the counter's sale.
CREATE PROCEDURE spUpdateTempSalesPrice(IN Counter VARCHAR(10), IN ProductID VARCHAR(20),
                                        IN ItemQty DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                        IN Discount DECIMAL(18,3), IN TempNo VARCHAR(20))
BEGIN
    UPDATE tbl_SalesItemTemp t
    SET t.Qty = IFNULL(ItemQty, t.Qty), t.UnitPrice = IFNULL(UnitPrice, t.UnitPrice),
        t.Discount = IFNULL(Discount, t.Discount)
    WHERE t.TempNo = TempNo AND t.Counter = Counter AND t.ProductID = ProductID;
END //

-- Removes one line of the counter's sale.
CREATE PROCEDURE spDeleteTempSalesByID(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20),
                                       IN Counter VARCHAR(10))
BEGIN
    DELETE FROM tbl_SalesItemTemp
    WHERE tbl_SalesItemTemp.TempNo = TempNo
      AND tbl_SalesItemTemp.ProductID = ProductID
      AND tbl_SalesItemTemp.Counter = Counter;
END //

-- ---------------------------------------------------------------------------------------------
-- Held bills (frmSalespot/frmFnb InsertHold, RetrieveHold, DeleteHold, DeleteHoldItem; frmHold)
-- ---------------------------------------------------------------------------------------------

-- Holds a bill: @id gets the new hold number ("H" + counter + "-" + a five-digit sequence).
-- The sales screens pass CounterID, CustomerID and Customer; Drop.InsertHold (by position)
-- passes the hold number and Counter.
CREATE PROCEDURE spInsertHold(IN HoldNo VARCHAR(20), IN Counter VARCHAR(10), IN CounterID VARCHAR(10),
                              IN CustomerID VARCHAR(20), IN Customer VARCHAR(200),
                              OUT id VARCHAR(20))
BEGIN
    DECLARE vCounter VARCHAR(10) DEFAULT IFNULL(CounterID, IFNULL(Counter, ''));
    DECLARE vPrefix VARCHAR(20) DEFAULT CONCAT('H', vCounter, '-');
    DECLARE vNext INT;

    IF IFNULL(HoldNo, '') <> '' THEN
        SET id = HoldNo;
    ELSE
        SELECT IFNULL(MAX(CAST(SUBSTRING(h.HoldNo, CHAR_LENGTH(vPrefix) + 1) AS UNSIGNED)), 0) + 1
        INTO vNext
        FROM tbl_Hold h
        WHERE h.HoldNo LIKE CONCAT(vPrefix, '%');
        SET id = CONCAT(vPrefix, LPAD(vNext, 5, '0'));
    END IF;

    INSERT INTO tbl_Hold (HoldNo, Counter, CustomerID, Customer, Life, Dated)
    VALUES (id, vCounter, IFNULL(NULLIF(CustomerID, ''), '-'), IFNULL(Customer, ''), '1', NOW());
END //

-- One line of a held bill. The sales screens pass RecNo (the hold number), BatchNo (the batch
-- id), ExpDate, Qty, MRP, the costs, UnitPrice = Price, the tax rates as CGST/SGST, Discount and
-- SalespersonID; Drop.InsertHoldItem (by position) passes HoldNo, ProductID, ItemQty, PriceLevel,
-- UnitPrice, GST and Discount.
CREATE PROCEDURE spInsertHoldItem(IN HoldNo VARCHAR(20), IN ProductID VARCHAR(20), IN ItemQty DECIMAL(18,3),
                                  IN PriceLevel CHAR(1), IN UnitPrice DECIMAL(18,3), IN GST DECIMAL(18,3),
                                  IN Discount DECIMAL(18,3), IN RecNo VARCHAR(20), IN BatchNo VARCHAR(20),
                                  IN ExpDate DATETIME, IN Qty DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                  IN CostPrice DECIMAL(18,3), IN CostPriceX DECIMAL(18,3),
                                  IN Price DECIMAL(18,3), IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3),
                                  IN CostPriceFOC DECIMAL(18,3), IN SalespersonID VARCHAR(20))
BEGIN
    INSERT INTO tbl_HoldItem (HoldNo, ProductID, BatchID, EXPDate, Qty, MRP, CostPrice, CostPriceX,
                              CostPriceFOC, UnitPrice, Price, GST, CGST, SGST, Discount, PriceLevel,
                              SalespersonID)
    VALUES (IFNULL(RecNo, HoldNo), ProductID, IFNULL(NULLIF(BatchNo, ''), '-'), ExpDate,
            IFNULL(Qty, IFNULL(ItemQty, 0)), IFNULL(MRP, 0), IFNULL(CostPrice, 0), IFNULL(CostPriceX, 0),
            IFNULL(CostPriceFOC, 0), IFNULL(UnitPrice, 0), IFNULL(Price, IFNULL(UnitPrice, 0)),
            IFNULL(GST, 0), IFNULL(CGST, 0), IFNULL(SGST, 0), IFNULL(Discount, 0),
            IFNULL(PriceLevel, '0'), IFNULL(NULLIF(SalespersonID, ''), '-'));
END //

-- frmHold: the counter's held bills ("HoldNo", date, customer, number of lines, quantity).
CREATE PROCEDURE spListHold(IN Counter VARCHAR(10))
BEGIN
    SELECT h.HoldNo, h.Dated AS Date, IF(h.CustomerID = '-', h.Customer,
                                          CONCAT(IFNULL(h.Customer, ''), ' - ', h.CustomerID)) AS Customer,
           COUNT(i.ItemNo) AS Items, CAST(IFNULL(SUM(i.Qty), 0) AS DECIMAL(18,3)) AS Qty
    FROM tbl_Hold h
    LEFT JOIN tbl_HoldItem i ON i.HoldNo = h.HoldNo
    WHERE h.Counter = Counter AND h.Life = '1'
    GROUP BY h.HoldNo, h.Dated, h.Customer, h.CustomerID
    ORDER BY h.Dated, h.HoldNo;
END //

-- A held bill: [0] its salesperson's list text (as spActiveMemberDropdown gives it) or "-",
-- [1] its customer or "-". Second result set, its lines: [0] line number (passed on as @RecNo of
-- spInsertSalesItemTempByHoldList), [2] product, [3] batch id, [5] quantity, then the held
-- prices.
CREATE PROCEDURE spHoldItem(IN HoldNo VARCHAR(20))
BEGIN
    SELECT IFNULL((SELECT CONCAT(IFNULL(m.Company, ''), ' - ', m.MemberID)
                   FROM tbl_HoldItem i
                   JOIN tbl_Member m ON m.MemberID = i.SalespersonID
                   WHERE i.HoldNo = h.HoldNo AND i.SalespersonID <> '-'
                   ORDER BY i.ItemNo
                   LIMIT 1), '-') AS Salesperson,
           h.CustomerID, h.Customer, h.Counter, h.Dated
    FROM tbl_Hold h
    WHERE h.HoldNo = HoldNo;

    SELECT i.ItemNo, i.HoldNo, i.ProductID, i.BatchID, i.EXPDate, i.Qty, i.MRP, i.CostPrice,
           i.CostPriceX, i.CostPriceFOC, i.UnitPrice, i.Price, i.CGST, i.SGST, i.Discount,
           i.PriceLevel, i.SalespersonID
    FROM tbl_HoldItem i
    WHERE i.HoldNo = HoldNo
    ORDER BY i.ItemNo;
END //

-- Releases a held bill (retrieved or discarded): it leaves the hold list.
CREATE PROCEDURE spDeleteHoldInActive(IN HoldNo VARCHAR(20))
BEGIN
    UPDATE tbl_Hold h
    SET h.Life = '0'
    WHERE h.HoldNo = HoldNo;
END //

-- When a sales screen opens: removes the lines of the counter's released bills ...
CREATE PROCEDURE spDeleteHoldItem(IN Counter VARCHAR(10))
BEGIN
    DELETE i
    FROM tbl_HoldItem i
    JOIN tbl_Hold h ON h.HoldNo = i.HoldNo
    WHERE h.Counter = Counter AND h.Life <> '1';
END //

-- ... and then the released bills themselves.
CREATE PROCEDURE spDeleteHold(IN Counter VARCHAR(10))
BEGIN
    DELETE FROM tbl_Hold
    WHERE tbl_Hold.Counter = Counter AND tbl_Hold.Life <> '1';
END //

DELIMITER ;
