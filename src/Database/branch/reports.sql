-- Branch database: the reports' procedures (sales summary frmSalesSummary, dashboard frmDashBoard,
-- the invoice, credit-note and closing reports rpt*), MariaDB dialect. Load with the mariadb
-- client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns
-- in the order the callers read them by index and with the names they read by name or bind to
-- grid columns. Columns are always qualified, so a parameter never stands for a column.
--
-- Amounts, as tables.sql keeps them:
--   * a sale, credit-note or order line: ItemQty at UnitPrice (per unit, without tax) is the
--     line's amount Amt; Discount is taken off it and the tax amounts CGST + SGST are added:
--     line total = Amt - Discount + CGST + SGST. Its cost is ItemQty * CostPrice
--     (CostPriceFOC counting free goods); IGST of a sale line carries the FOC cost, not tax.
--   * a purchase line: Amt is the line's amount, Discount is taken off it, CGST + SGST are added.
--   * a document's Total is its bill total after the rounding Rnd.
-- Active documents: tbl_Sales / tbl_SalesMemo Life '1', tbl_Stock Status '1'; sales orders that
-- are not cancelled (StatusLevel '2').
-- Not here: spCompany, spCompanySetup, spSetup, spSetupCounter (login.sql), spReportTitleList
-- (common.sql), spSelectAllMember (members.sql); spDBProfitDay/Month/Year are left out (only
-- frmDashBoard.ProfitValue, which nothing calls, reaches them).

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Sales summary (frmSalesSummary)
-- ---------------------------------------------------------------------------------------------

-- Multi Pay sales whose split payments all went one way: [0] RecNo, [1] InvoiceNo, [2] that
-- payment mode. frmSalesSummary hands each row to spChangePaymode when it opens.
CREATE PROCEDURE spPaymentUpdate()
BEGIN
    SELECT s.RecNo, s.InvoiceNo, MIN(p.Payment) AS Payment
    FROM tbl_Sales s
    JOIN tbl_Payment p ON p.RecNo = s.RecNo AND p.isMultiPay = 1
    WHERE s.Payment = 'Multi Pay' AND s.Life = '1'
    GROUP BY s.RecNo, s.InvoiceNo
    HAVING COUNT(DISTINCT p.Payment) = 1;
END //

-- The sale's payment mode becomes Payment; its payment rows are no longer a split.
CREATE PROCEDURE spChangePaymode(IN RecNo VARCHAR(20), IN InvoiceNo VARCHAR(20), IN Payment VARCHAR(50))
BEGIN
    UPDATE tbl_Sales s SET s.Payment = Payment
    WHERE s.RecNo = RecNo AND s.InvoiceNo = InvoiceNo;
    UPDATE tbl_Payment p SET p.isMultiPay = 0
    WHERE p.RecNo = RecNo;
END //

-- The layout file of a named report: [0] file name (without ".xml").
CREATE PROCEDURE spReportFileName(IN ReportGroup VARCHAR(50), IN ReportTitle VARCHAR(100))
BEGIN
    SELECT r.FileName
    FROM tbl_Report r
    WHERE r.ReportGroup = ReportGroup AND r.ReportTitle = ReportTitle;
END //

-- Sales lines of the month (isDate false) or between the two times, grouped by the grid on
-- Invoice (the sale's RecNo, which frmTaxInvoice prints) and Date. CN No: the credit note a
-- "Cash+" sale was paid with.
CREATE PROCEDURE spSalesSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                IN isDate BOOLEAN)
BEGIN
    SELECT s.RecNo AS Invoice, DATE(s.CurDated) AS `Date`, i.ProductID AS `PLU Code`,
           i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST AS Total, i.Discount,
           i.ItemQty * i.UnitPrice AS Amt, i.SGST, i.CGST, i.UnitPrice AS Rate,
           i.CostPrice AS `Cost Price`, i.ItemQty * i.CostPrice AS `Cost Total`,
           i.ItemQty * (i.UnitPrice - i.CostPrice) - i.Discount AS Profit, i.ItemQty AS Qty,
           IFNULL(p.TaxCode1, '') AS `HSN Code`, i.BatchNo, DATE_FORMAT(s.CurDated, '%H:%i') AS `Time`,
           i.ItemQty * (i.UnitPrice - i.CostPriceFOC) - i.Discount AS `Profit With FOC`,
           i.ItemQty * i.CostPriceFOC AS `Cost Total FOC`, i.CostPriceFOC AS `Cost Price FOC`,
           IF(i.CostPrice * i.ItemQty = 0, 0,
              (i.ItemQty * (i.UnitPrice - i.CostPrice) - i.Discount) * 100 / (i.CostPrice * i.ItemQty)) AS `Profit Percent`,
           IFNULL(sp.Company, i.SalespersonID) AS Salesperson, s.RefID AS `CN No`, s.OrderNo AS `Order No`,
           s.Counter
    FROM tbl_Sales s
    JOIN tbl_SalesItem i ON i.RecNo = s.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE s.Life = '1'
      AND IF(isDate, s.CurDated BETWEEN Date1 AND Date2, YEAR(s.CurDated) = `Year` AND MONTH(s.CurDated) = `Month`)
    ORDER BY s.CurDated, s.RecNo, i.ItemNo;
END //

-- The same lines, every column in its own place (no grouping), time first.
CREATE PROCEDURE spSalesSummaryFull(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                    IN isDate BOOLEAN)
BEGIN
    SELECT s.RecNo AS Invoice, DATE_FORMAT(s.CurDated, '%H:%i') AS `Time`, DATE(s.CurDated) AS `Date`,
           i.ProductID AS `PLU Code`, i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST AS Total,
           i.Discount, i.ItemQty * i.UnitPrice AS Amt, i.SGST, i.CGST, i.UnitPrice AS Rate,
           i.ItemQty * (i.UnitPrice - i.CostPriceFOC) - i.Discount AS `Profit With FOC`,
           i.ItemQty * i.CostPriceFOC AS `Cost Total FOC`, i.CostPriceFOC AS `Cost Price FOC`,
           IF(i.CostPrice * i.ItemQty = 0, 0,
              (i.ItemQty * (i.UnitPrice - i.CostPrice) - i.Discount) * 100 / (i.CostPrice * i.ItemQty)) AS `Profit Percent`,
           i.ItemQty * (i.UnitPrice - i.CostPrice) - i.Discount AS Profit,
           i.ItemQty * i.CostPrice AS `Cost Total`, i.CostPrice AS `Cost Price`, i.ItemQty AS Qty,
           IFNULL(p.TaxCode1, '') AS `HSN Code`, IFNULL(sp.Company, i.SalespersonID) AS Salesperson,
           i.BatchNo, s.RefID AS `CN No`, s.OrderNo AS `Order No`, s.Counter
    FROM tbl_Sales s
    JOIN tbl_SalesItem i ON i.RecNo = s.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE s.Life = '1'
      AND IF(isDate, s.CurDated BETWEEN Date1 AND Date2, YEAR(s.CurDated) = `Year` AND MONTH(s.CurDated) = `Month`)
    ORDER BY s.CurDated, s.RecNo, i.ItemNo;
END //

-- Credit-note lines (Memo '1'), grouped by the grid on CN No (the note's RecNo, which
-- frmTaxInvoice prints) and Date. Order No: the order of the sale returned against.
CREATE PROCEDURE spSalesMemoSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                    IN isDate BOOLEAN)
BEGIN
    SELECT m.RecNo AS `CN No`, DATE(m.CurDated) AS `Date`, i.ProductID AS `PLU Code`,
           i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST AS Total, i.Discount,
           i.ItemQty * i.UnitPrice AS Amt, i.SGST, i.CGST, i.UnitPrice AS Rate, i.ItemQty AS Qty,
           IFNULL(p.TaxCode1, '') AS `HSN Code`, i.BatchNo, DATE_FORMAT(m.CurDated, '%H:%i') AS `Time`,
           i.ItemQty * (i.UnitPrice - i.CostPrice) - i.Discount AS `Profit With FOC`,
           i.ItemQty * (i.UnitPrice - i.CostPrice) - i.Discount AS Profit,
           IFNULL(sp.Company, i.SalespersonID) AS Salesperson, IFNULL(s.OrderNo, '-') AS `Order No`,
           i.CostPrice AS `Cost Price`, m.Counter
    FROM tbl_SalesMemo m
    JOIN tbl_SalesItemMemo i ON i.RecNo = m.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Sales s ON s.RecNo = m.InvoiceNo
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE m.Memo = '1' AND m.Life = '1'
      AND IF(isDate, m.CurDated BETWEEN Date1 AND Date2, YEAR(m.CurDated) = `Year` AND MONTH(m.CurDated) = `Month`)
    ORDER BY m.CurDated, m.RecNo, i.ItemNo;
END //

CREATE PROCEDURE spSalesMemoSummaryFull(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                        IN isDate BOOLEAN)
BEGIN
    SELECT m.RecNo AS `CN No`, DATE_FORMAT(m.CurDated, '%H:%i') AS `Time`, DATE(m.CurDated) AS `Date`,
           i.ProductID AS `PLU Code`, i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST AS Total,
           i.Discount, i.ItemQty * i.UnitPrice AS Amt, i.SGST, i.CGST, i.UnitPrice AS Rate,
           i.ItemQty * (i.UnitPrice - i.CostPrice) - i.Discount AS `Profit With FOC`,
           i.ItemQty * (i.UnitPrice - i.CostPrice) - i.Discount AS Profit, i.ItemQty AS Qty,
           IFNULL(p.TaxCode1, '') AS `HSN Code`, IFNULL(sp.Company, i.SalespersonID) AS Salesperson,
           i.BatchNo, IFNULL(s.OrderNo, '-') AS `Order No`, i.CostPrice AS `Cost Price`, m.Counter
    FROM tbl_SalesMemo m
    JOIN tbl_SalesItemMemo i ON i.RecNo = m.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Sales s ON s.RecNo = m.InvoiceNo
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE m.Memo = '1' AND m.Life = '1'
      AND IF(isDate, m.CurDated BETWEEN Date1 AND Date2, YEAR(m.CurDated) = `Year` AND MONTH(m.CurDated) = `Month`)
    ORDER BY m.CurDated, m.RecNo, i.ItemNo;
END //

-- Sales-order lines (OrderType '0', not cancelled), grouped by the grid on Order No (the order's
-- RecNo) and Date.
CREATE PROCEDURE spSalesOrderSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                     IN isDate BOOLEAN)
BEGIN
    SELECT o.RecNo AS `Order No`, DATE(o.CurDated) AS `Date`, i.ProductID AS `PLU Code`,
           i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST AS Total, i.Discount,
           i.ItemQty * i.UnitPrice AS Amt, i.SGST, i.CGST, i.UnitPrice AS Rate,
           i.CostPrice AS `Cost Price`, i.ItemQty AS Qty, IFNULL(p.TaxCode1, '') AS `HSN Code`, i.BatchNo,
           DATE_FORMAT(o.CurDated, '%H:%i') AS `Time`, IFNULL(sp.Company, i.SalespersonID) AS Salesperson,
           o.Counter
    FROM tbl_SalesOrder o
    JOIN tbl_SalesOrderItem i ON i.RecNo = o.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE o.OrderType = '0' AND o.StatusLevel <> '2'
      AND IF(isDate, o.CurDated BETWEEN Date1 AND Date2, YEAR(o.CurDated) = `Year` AND MONTH(o.CurDated) = `Month`)
    ORDER BY o.CurDated, o.RecNo, i.ItemNo;
END //

CREATE PROCEDURE spSalesOrderSummaryFull(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                         IN isDate BOOLEAN)
BEGIN
    SELECT o.RecNo AS `Order No`, DATE_FORMAT(o.CurDated, '%H:%i') AS `Time`, DATE(o.CurDated) AS `Date`,
           i.ProductID AS `PLU Code`, i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST AS Total,
           i.Discount, i.ItemQty * i.UnitPrice AS Amt, i.SGST, i.CGST, i.UnitPrice AS Rate,
           i.CostPrice AS `Cost Price`, i.ItemQty AS Qty, IFNULL(p.TaxCode1, '') AS `HSN Code`,
           IFNULL(sp.Company, i.SalespersonID) AS Salesperson, i.BatchNo, o.Counter
    FROM tbl_SalesOrder o
    JOIN tbl_SalesOrderItem i ON i.RecNo = o.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE o.OrderType = '0' AND o.StatusLevel <> '2'
      AND IF(isDate, o.CurDated BETWEEN Date1 AND Date2, YEAR(o.CurDated) = `Year` AND MONTH(o.CurDated) = `Month`)
    ORDER BY o.CurDated, o.RecNo, i.ItemNo;
END //

-- Reserved items: the lines being rung up on the counters now, Qty at UnitPrice, grouped by the
-- grid on Counter.
CREATE PROCEDURE spSalesTempSummary()
BEGIN
    SELECT t.ProductID AS `PLU Code`, t.Qty * t.UnitPrice AS Total, t.UnitPrice AS Rate, t.Qty, t.Counter
    FROM tbl_SalesItemTemp t
    ORDER BY t.Counter, t.TempNo;
END //

-- ---------------------------------------------------------------------------------------------
-- Dashboard (frmDashBoard): one row, [0] the figure (NULL when there is nothing to add up)
-- ---------------------------------------------------------------------------------------------

-- Sales: the bill totals of the day, month or year.
CREATE PROCEDURE spDBdailySales(IN `Date` DATE)
BEGIN
    SELECT SUM(s.Total) FROM tbl_Sales s WHERE s.Life = '1' AND DATE(s.CurDated) = `Date`;
END //

CREATE PROCEDURE spDBMonthlySales(IN `Month` VARCHAR(2), IN `Year` VARCHAR(4))
BEGIN
    SELECT SUM(s.Total) FROM tbl_Sales s
    WHERE s.Life = '1' AND MONTH(s.CurDated) = CAST(`Month` AS UNSIGNED) AND YEAR(s.CurDated) = CAST(`Year` AS UNSIGNED);
END //

CREATE PROCEDURE spDBYearlySales(IN `Year` VARCHAR(4))
BEGIN
    SELECT SUM(s.Total) FROM tbl_Sales s WHERE s.Life = '1' AND YEAR(s.CurDated) = CAST(`Year` AS UNSIGNED);
END //

-- Purchases: the bill totals of the purchase entries (not returns).
CREATE PROCEDURE spDBdailyPurchase(IN `Date` DATE)
BEGIN
    SELECT SUM(s.Total) FROM tbl_Stock s WHERE s.CreditNotes = '0' AND s.Status = '1' AND s.CurDated = `Date`;
END //

CREATE PROCEDURE spDBMonthlyPurchase(IN `Month` VARCHAR(2), IN `Year` VARCHAR(4))
BEGIN
    SELECT SUM(s.Total) FROM tbl_Stock s
    WHERE s.CreditNotes = '0' AND s.Status = '1'
      AND MONTH(s.CurDated) = CAST(`Month` AS UNSIGNED) AND YEAR(s.CurDated) = CAST(`Year` AS UNSIGNED);
END //

CREATE PROCEDURE spDBYearlyPurchase(IN `Year` VARCHAR(4))
BEGIN
    SELECT SUM(s.Total) FROM tbl_Stock s
    WHERE s.CreditNotes = '0' AND s.Status = '1' AND YEAR(s.CurDated) = CAST(`Year` AS UNSIGNED);
END //

-- GST collected from consumers: the tax amounts of the sales lines of the day, month or term.
CREATE PROCEDURE spDBperDayGST(IN `Date` DATE)
BEGIN
    SELECT SUM(i.CGST + i.SGST) FROM tbl_Sales s JOIN tbl_SalesItem i ON i.RecNo = s.RecNo AND i.Life = '1'
    WHERE s.Life = '1' AND DATE(s.CurDated) = `Date`;
END //

CREATE PROCEDURE spDBperMonthGST(IN `Month` VARCHAR(2), IN `Year` VARCHAR(4))
BEGIN
    SELECT SUM(i.CGST + i.SGST) FROM tbl_Sales s JOIN tbl_SalesItem i ON i.RecNo = s.RecNo AND i.Life = '1'
    WHERE s.Life = '1' AND MONTH(s.CurDated) = CAST(`Month` AS UNSIGNED) AND YEAR(s.CurDated) = CAST(`Year` AS UNSIGNED);
END //

CREATE PROCEDURE spDBperTermGST(IN Date1 DATE, IN Date2 DATE)
BEGIN
    SELECT SUM(i.CGST + i.SGST) FROM tbl_Sales s JOIN tbl_SalesItem i ON i.RecNo = s.RecNo AND i.Life = '1'
    WHERE s.Life = '1' AND DATE(s.CurDated) BETWEEN Date1 AND Date2;
END //

-- GST paid to vendors: the tax amounts of the purchase lines of the day, month or term.
CREATE PROCEDURE spDBperDayGSTVendor(IN `Date` DATE)
BEGIN
    SELECT SUM(i.CGST + i.SGST) FROM tbl_Stock s JOIN tbl_StockItem i ON i.RecNo = s.RecNo AND i.Status = '1'
    WHERE s.CreditNotes = '0' AND s.Status = '1' AND s.CurDated = `Date`;
END //

CREATE PROCEDURE spDBperMonthGSTVendor(IN `Month` VARCHAR(2), IN `Year` VARCHAR(4))
BEGIN
    SELECT SUM(i.CGST + i.SGST) FROM tbl_Stock s JOIN tbl_StockItem i ON i.RecNo = s.RecNo AND i.Status = '1'
    WHERE s.CreditNotes = '0' AND s.Status = '1'
      AND MONTH(s.CurDated) = CAST(`Month` AS UNSIGNED) AND YEAR(s.CurDated) = CAST(`Year` AS UNSIGNED);
END //

CREATE PROCEDURE spDBperTermGSTVendor(IN Date1 DATE, IN Date2 DATE)
BEGIN
    SELECT SUM(i.CGST + i.SGST) FROM tbl_Stock s JOIN tbl_StockItem i ON i.RecNo = s.RecNo AND i.Status = '1'
    WHERE s.CreditNotes = '0' AND s.Status = '1' AND s.CurDated BETWEEN Date1 AND Date2;
END //

-- ---------------------------------------------------------------------------------------------
-- Daily closing (rptClosingReport): 18 one-cell results, read by position
-- ---------------------------------------------------------------------------------------------

-- Between Date1 and Date2; Mode '0' every counter and cashier, '1' the cashier EditBy, '2' the
-- counter Counter, '3' both. Cash-in-hand entries: the first cash in is the float [0], later ones
-- added amounts [1], cash out is drop cash [3]. Sales and credit notes: [2] / [14] the bills paid
-- one way, [13] / [17] the Multi Pay bills; [11]-[12] / [15]-[16] the first and last number.
-- [8] / [9] cheque, [10] / [7] cashless (card and any mode but cash, cheque and credit) of single
-- and Multi Pay sales; [6] credit sales (customer debit); [5] payments from customers and [4]
-- payments to suppliers entered in the member accounts.
CREATE PROCEDURE spClosingSales(IN Date1 DATETIME, IN Date2 DATETIME, IN Counter VARCHAR(10), IN `Mode` CHAR(1),
                                IN EditBy VARCHAR(20))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmpClosingSales;
    CREATE TEMPORARY TABLE tmpClosingSales AS
        SELECT s.RecNo, s.InvoiceNo, s.Payment, s.Total
        FROM tbl_Sales s
        WHERE s.Life = '1' AND s.CurDated BETWEEN Date1 AND Date2
          AND (`Mode` IN ('0', '1') OR s.Counter = Counter) AND (`Mode` IN ('0', '2') OR s.EditBy = EditBy);
    DROP TEMPORARY TABLE IF EXISTS tmpClosingCash;
    CREATE TEMPORARY TABLE tmpClosingCash AS
        SELECT h.HandNo, h.Dated, h.CashIn, h.CashOut
        FROM tbl_CashInHand h
        WHERE h.Dated BETWEEN Date1 AND Date2
          AND (`Mode` IN ('0', '1') OR h.Counter = Counter) AND (`Mode` IN ('0', '2') OR h.EditBy = EditBy);

    -- [0] float, [1] added amounts
    SELECT (SELECT c.CashIn FROM tmpClosingCash c WHERE c.CashIn > 0 ORDER BY c.Dated, c.HandNo LIMIT 1);
    SELECT SUM(c.CashIn) - (SELECT c2.CashIn FROM tmpClosingCash c2 WHERE c2.CashIn > 0 ORDER BY c2.Dated, c2.HandNo LIMIT 1)
    FROM tmpClosingCash c;
    -- [2] sales paid one way, [3] drop cash
    SELECT SUM(t.Total) FROM tmpClosingSales t WHERE t.Payment <> 'Multi Pay';
    SELECT SUM(c.CashOut) FROM tmpClosingCash c;
    -- [4] paid to suppliers, [5] received from customers
    SELECT SUM(a.Debit) FROM tbl_MemberAccount a
    WHERE a.MemberType = 'Supplier' AND a.RecNo = '-' AND a.Life = '1' AND a.Dated BETWEEN Date1 AND Date2
      AND (`Mode` IN ('0', '1') OR a.Counter = Counter) AND (`Mode` IN ('0', '2') OR a.EditBy = EditBy);
    SELECT SUM(a.Credit) FROM tbl_MemberAccount a
    WHERE a.MemberType = 'Customer' AND a.RecNo = '-' AND a.Life = '1' AND a.Dated BETWEEN Date1 AND Date2
      AND (`Mode` IN ('0', '1') OR a.Counter = Counter) AND (`Mode` IN ('0', '2') OR a.EditBy = EditBy);
    -- [6] credit sales, [7] cashless parts of Multi Pay, [8] cheque sales, [9] cheque parts of Multi Pay,
    -- [10] cashless sales
    SELECT SUM(t.Total) FROM tmpClosingSales t WHERE t.Payment = 'Credit';
    SELECT SUM(p.Amt) FROM tmpClosingSales t JOIN tbl_Payment p ON p.RecNo = t.RecNo AND p.isMultiPay = 1
    WHERE t.Payment = 'Multi Pay' AND p.Payment NOT IN ('Cash', 'Cheque', 'Credit');
    SELECT SUM(t.Total) FROM tmpClosingSales t WHERE t.Payment = 'Cheque';
    SELECT SUM(p.Amt) FROM tmpClosingSales t JOIN tbl_Payment p ON p.RecNo = t.RecNo AND p.isMultiPay = 1
    WHERE t.Payment = 'Multi Pay' AND p.Payment = 'Cheque';
    SELECT SUM(t.Total) FROM tmpClosingSales t
    WHERE t.Payment NOT IN ('Cash', 'Cash+', 'Cheque', 'Credit', 'Multi Pay');
    -- [11] first and [12] last sale number, [13] Multi Pay sales
    SELECT MIN(t.RecNo) FROM tmpClosingSales t;
    SELECT MAX(t.RecNo) FROM tmpClosingSales t;
    SELECT SUM(t.Total) FROM tmpClosingSales t WHERE t.Payment = 'Multi Pay';
    -- credit notes: [14] paid one way, [15] first and [16] last number, [17] Multi Pay
    SELECT SUM(m.Total) FROM tbl_SalesMemo m
    WHERE m.Memo = '1' AND m.Life = '1' AND m.Payment <> 'Multi Pay' AND m.CurDated BETWEEN Date1 AND Date2
      AND (`Mode` IN ('0', '1') OR m.Counter = Counter) AND (`Mode` IN ('0', '2') OR m.EditBy = EditBy);
    SELECT MIN(m.RecNo) FROM tbl_SalesMemo m
    WHERE m.Memo = '1' AND m.Life = '1' AND m.CurDated BETWEEN Date1 AND Date2
      AND (`Mode` IN ('0', '1') OR m.Counter = Counter) AND (`Mode` IN ('0', '2') OR m.EditBy = EditBy);
    SELECT MAX(m.RecNo) FROM tbl_SalesMemo m
    WHERE m.Memo = '1' AND m.Life = '1' AND m.CurDated BETWEEN Date1 AND Date2
      AND (`Mode` IN ('0', '1') OR m.Counter = Counter) AND (`Mode` IN ('0', '2') OR m.EditBy = EditBy);
    SELECT SUM(m.Total) FROM tbl_SalesMemo m
    WHERE m.Memo = '1' AND m.Life = '1' AND m.Payment = 'Multi Pay' AND m.CurDated BETWEEN Date1 AND Date2
      AND (`Mode` IN ('0', '1') OR m.Counter = Counter) AND (`Mode` IN ('0', '2') OR m.EditBy = EditBy);

    DROP TEMPORARY TABLE tmpClosingSales;
    DROP TEMPORARY TABLE tmpClosingCash;
END //

-- ---------------------------------------------------------------------------------------------
-- Daily sales report (rptExpense) and daily purchase report (rptIncome)
-- ---------------------------------------------------------------------------------------------

-- The sales between the two times: [0] number, [1] date, [2] total before tax, [3] tax, [4]
-- rounding, [5] bill total, [6] "[Deleted]" for a deleted sale.
CREATE PROCEDURE spSalesDailyReport(IN Date1 DATETIME, IN Date2 DATETIME)
BEGIN
    SELECT s.RecNo, DATE_FORMAT(s.CurDated, '%d-%m-%Y') AS `Date`,
           s.Total - s.Rnd - IFNULL(x.Tax, 0) AS Total, IFNULL(x.Tax, 0) AS SST, s.Rnd, s.Total AS GTotal,
           IF(s.Life = '2', '[Deleted]', '') AS Status
    FROM tbl_Sales s
    LEFT JOIN (SELECT i.RecNo, SUM(i.CGST + i.SGST) AS Tax FROM tbl_SalesItem i WHERE i.Life = '1' GROUP BY i.RecNo) x
           ON x.RecNo = s.RecNo
    WHERE s.CurDated BETWEEN Date1 AND Date2 AND s.Life IN ('1', '2')
    ORDER BY s.CurDated, s.RecNo;
END //

-- Totals of the active sales: [0] before tax, [1] tax, [2] with tax before rounding.
CREATE PROCEDURE spSalesDailyReportSum(IN Date1 DATETIME, IN Date2 DATETIME)
BEGIN
    SELECT IFNULL(SUM(s.Total - s.Rnd), 0) - IFNULL(SUM(x.Tax), 0) AS Total, IFNULL(SUM(x.Tax), 0) AS SST,
           IFNULL(SUM(s.Total - s.Rnd), 0) AS GTotal
    FROM tbl_Sales s
    LEFT JOIN (SELECT i.RecNo, SUM(i.CGST + i.SGST) AS Tax FROM tbl_SalesItem i WHERE i.Life = '1' GROUP BY i.RecNo) x
           ON x.RecNo = s.RecNo
    WHERE s.CurDated BETWEEN Date1 AND Date2 AND s.Life = '1';
END //

-- [0] the rounding of the active sales.
CREATE PROCEDURE spSalesDailyReportRndSum(IN Date1 DATETIME, IN Date2 DATETIME)
BEGIN
    SELECT IFNULL(SUM(s.Rnd), 0) AS Rnd
    FROM tbl_Sales s
    WHERE s.CurDated BETWEEN Date1 AND Date2 AND s.Life = '1';
END //

-- Purchases (CreditNotes '0') or purchase returns ('1') of the days: [0] number, [1] date,
-- [2] supplier's bill, [3] supplier, [4] total after discount before tax, [5] tax, [6] discount,
-- [7] bill total, [8] status ('2' deleted).
CREATE PROCEDURE spPurchaseDailyReport(IN Date1 DATETIME, IN Date2 DATETIME, IN CreditNotes CHAR(1))
BEGIN
    SELECT s.RecNo, s.CurDated, s.BillNo, IFNULL(v.Company, s.VendorID) AS Vendor,
           IFNULL(x.Amt, 0) AS Total, IFNULL(x.Tax, 0) AS SST, IFNULL(x.Disc, 0) AS Disc, s.Total AS GTotal,
           s.Status
    FROM tbl_Stock s
    LEFT JOIN tbl_Member v ON v.MemberID = s.VendorID
    LEFT JOIN (SELECT i.RecNo, SUM(i.Amt - i.Discount) AS Amt, SUM(i.CGST + i.SGST) AS Tax, SUM(i.Discount) AS Disc
               FROM tbl_StockItem i GROUP BY i.RecNo) x ON x.RecNo = s.RecNo
    WHERE s.CreditNotes = CreditNotes AND s.CurDated BETWEEN DATE(Date1) AND DATE(Date2)
    ORDER BY s.CurDated, s.RecNo;
END //

-- Totals of the active ones: [0] total before tax, [1] tax, [2] discount, [3] bill total.
CREATE PROCEDURE spPurchaseDailyReportSum(IN Date1 DATETIME, IN Date2 DATETIME, IN CreditNotes CHAR(1))
BEGIN
    SELECT IFNULL(SUM(x.Amt), 0) AS Total, IFNULL(SUM(x.Tax), 0) AS SST, IFNULL(SUM(x.Disc), 0) AS Disc,
           IFNULL(SUM(s.Total), 0) AS GTotal
    FROM tbl_Stock s
    LEFT JOIN (SELECT i.RecNo, SUM(i.Amt - i.Discount) AS Amt, SUM(i.CGST + i.SGST) AS Tax, SUM(i.Discount) AS Disc
               FROM tbl_StockItem i GROUP BY i.RecNo) x ON x.RecNo = s.RecNo
    WHERE s.CreditNotes = CreditNotes AND s.Status = '1' AND s.CurDated BETWEEN DATE(Date1) AND DATE(Date2);
END //

-- ---------------------------------------------------------------------------------------------
-- The documents the invoice and credit-note reports print (rptTaxInvoice*, rptDotMatrix1,
-- rptSalesDotMatrix1, rptCreditNotes*), also read by the receipt printouts.
-- ---------------------------------------------------------------------------------------------

-- A sale (RecNo): header, lines, totals, tax by rate, sales-order reference.
-- Header: [0] RecNo, [1] date, [2] customer id, [3] customer name, [4] salesperson id, [7] payment
-- mode, [8] amount paid, [9] rounding, [10] total, [12] second number, [13] counter, [14] order,
-- [17] cashier.
-- Lines: [0] product, [2] description, [5] unit, [6] tax rate (percent), [7] quantity, [8] unit
-- price, [9] unit price with tax, [10] tax, [12] discount, [13] line total, [15] salesperson,
-- [20] amount after discount before tax.
-- Totals: [0] before tax, [1] tax, [2] SGST, [3] with tax before rounding, [4] discount.
-- Tax by rate: [0] rate, [1] amount before tax, [2] CGST, [3] SGST, [4] with tax.
-- Order: [0] the sales order the sale completes (no row without one).
CREATE PROCEDURE spSales(IN RecNo VARCHAR(20))
BEGIN
    SELECT s.RecNo, s.CurDated, s.CustomerID, IFNULL(s.Customer, '') AS Customer, s.SalespersonID, s.DoctorID,
           s.RefID, s.Payment, s.Paid, s.Rnd, s.Total, s.Cheque, s.InvoiceNo, s.Counter, s.OrderNo, s.Remark,
           s.Mode, s.EditBy
    FROM tbl_Sales s
    WHERE s.RecNo = RecNo;

    SELECT i.ProductID, p.Barcode, IFNULL(NULLIF(p.PrintDescription, ''), p.SalesDescription) AS Description,
           i.BatchNo, p.TaxCode1 AS TaxCode, p.Unit,
           IF(i.ItemQty * i.UnitPrice - i.Discount = 0, 0,
              ROUND((i.CGST + i.SGST) * 100 / (i.ItemQty * i.UnitPrice - i.Discount), 2)) AS Rate,
           i.ItemQty, i.UnitPrice,
           IF(i.ItemQty = 0, 0, (i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST) / i.ItemQty) AS PriceWithTax,
           i.CGST + i.SGST AS Tax, i.CGST, i.Discount, i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST AS Total,
           i.MRP, i.SalespersonID, i.CostPrice, i.OrderNo, i.ItemNo, i.SGST,
           i.ItemQty * i.UnitPrice - i.Discount AS Amt
    FROM tbl_SalesItem i
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE i.RecNo = RecNo AND i.Life = '1'
    ORDER BY i.ItemNo;

    SELECT IFNULL(SUM(i.ItemQty * i.UnitPrice - i.Discount), 0) AS Amt, IFNULL(SUM(i.CGST + i.SGST), 0) AS Tax,
           IFNULL(SUM(i.SGST), 0) AS SGST, IFNULL(SUM(i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST), 0) AS Total,
           IFNULL(SUM(i.Discount), 0) AS Discount
    FROM tbl_SalesItem i
    WHERE i.RecNo = RecNo AND i.Life = '1';

    SELECT x.Rate, SUM(x.Amt) AS Amt, SUM(x.CGST) AS CGST, SUM(x.SGST) AS SGST, SUM(x.Amt + x.CGST + x.SGST) AS Total
    FROM (SELECT IF(i.ItemQty * i.UnitPrice - i.Discount = 0, 0,
                    ROUND((i.CGST + i.SGST) * 100 / (i.ItemQty * i.UnitPrice - i.Discount), 2)) AS Rate,
                 i.ItemQty * i.UnitPrice - i.Discount AS Amt, i.CGST, i.SGST
          FROM tbl_SalesItem i
          WHERE i.RecNo = RecNo AND i.Life = '1') x
    GROUP BY x.Rate
    ORDER BY x.Rate;

    SELECT s.OrderNo FROM tbl_Sales s WHERE s.RecNo = RecNo AND s.OrderNo <> '-';
END //

-- A credit or debit note (RecNo): header, lines (as spSales' lines), totals (as spSales').
-- Header: [0] RecNo, [1] the sale returned against, [2] date, [3] customer id, [4] customer name,
-- [5] attender, [8]-[9] address, [10] phone, [11] salesperson id, [14] phone, [15] GST number,
-- [16] payment mode, [17] rounding, [18] paid, [19] total, [24] user.
CREATE PROCEDURE spSalesReturn(IN RecNo VARCHAR(20))
BEGIN
    SELECT m.RecNo, m.InvoiceNo, m.CurDated, m.CustomerID, IFNULL(m.CustomerName, '') AS CustomerName,
           IFNULL(m.AttenderName, '') AS AttenderName, m.RegNo, m.GSTNo, IFNULL(m.Address1, '') AS Address1,
           IFNULL(m.Address2, '') AS Address2, IFNULL(m.PH, '') AS PH, m.SalespersonID, m.DoctorID, m.RefID,
           m.PH AS Phone, m.GSTNo AS GSTNumber, m.Payment, m.Rnd, m.Paid, m.Total, m.Reason, m.Counter, m.Sign,
           m.SoldBy, m.EditBy
    FROM tbl_SalesMemo m
    WHERE m.RecNo = RecNo;

    SELECT i.ProductID, p.Barcode, IFNULL(NULLIF(p.PrintDescription, ''), p.SalesDescription) AS Description,
           i.BatchNo, p.TaxCode1 AS TaxCode, p.Unit,
           IF(i.ItemQty * i.UnitPrice - i.Discount = 0, 0,
              ROUND((i.CGST + i.SGST) * 100 / (i.ItemQty * i.UnitPrice - i.Discount), 2)) AS Rate,
           i.ItemQty, i.UnitPrice,
           IF(i.ItemQty = 0, 0, (i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST) / i.ItemQty) AS PriceWithTax,
           i.CGST + i.SGST AS Tax, i.CGST, i.Discount, i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST AS Total,
           i.MRP, i.SalespersonID, i.CostPrice, i.ReturnLevel, i.ItemNo, i.SGST,
           i.ItemQty * i.UnitPrice - i.Discount AS Amt
    FROM tbl_SalesItemMemo i
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE i.RecNo = RecNo AND i.Life = '1'
    ORDER BY i.ItemNo;

    SELECT IFNULL(SUM(i.ItemQty * i.UnitPrice - i.Discount), 0) AS Amt, IFNULL(SUM(i.CGST + i.SGST), 0) AS Tax,
           IFNULL(SUM(i.SGST), 0) AS SGST, IFNULL(SUM(i.ItemQty * i.UnitPrice - i.Discount + i.CGST + i.SGST), 0) AS Total,
           IFNULL(SUM(i.Discount), 0) AS Discount
    FROM tbl_SalesItemMemo i
    WHERE i.RecNo = RecNo AND i.Life = '1';
END //

DELIMITER ;
