-- Branch database: the reports' procedures (sales summary frmSalesSummary, dashboard frmDashBoard,
-- the invoice, credit-note and closing reports rpt*), MariaDB dialect. Load with the mariadb
-- client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns
-- in the order the callers read them by index and with the names they read by name or bind to
-- grid columns. Columns are always qualified, so a parameter never stands for a column.
--
-- Amounts, as the procedures that save them keep them (sales.sql, orders.sql, purchase.sql):
--   * a line of a sale, credit note or sales order: ItemQty at UnitPrice (the rate without tax),
--     less Discount percent, is the amount before tax; a sale line keeps its tax amounts in
--     CGST / SGST (and the FOC cost in IGST), a credit-note or order line keeps tax rates in
--     percent there. Its cost is ItemQty * CostPrice (CostPriceFOC counting free goods).
--   * a purchase line: Amt is the line's amount, Discount is taken off it, CGST + SGST are added.
--   * a document's Total is its bill total after the rounding Rnd.
-- Active documents: tbl_Sales / tbl_SalesMemo Life '1', tbl_Stock Status '1'; sales orders that
-- are not cancelled (StatusLevel '2').
-- Not here: spCompany, spCompanySetup, spSetup, spSetupCounter (login.sql), spReportTitleList
-- (common.sql), spSelectAllMember (members.sql), spSales (sales.sql), spSalesReturn and
-- spSalesOrder (orders.sql); spDBProfitDay/Month/Year are left out (only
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

-- One row per active sold, returned or ordered line, with its money worked out as the files that
-- save them keep it (see the top); the summaries below pick a period's lines and lay them out.
CREATE VIEW vwSummarySalesLine AS
    SELECT s.RecNo AS Invoice, s.CurDated, s.RefID, s.OrderNo, s.Counter, i.ItemNo, i.ProductID, i.BatchNo,
           i.ItemQty AS Qty, i.UnitPrice, i.CostPrice, i.CostPriceFOC, i.CGST, i.SGST,
           CAST(i.ItemQty * i.UnitPrice AS DECIMAL(18,3)) AS Gross,
           CAST(i.ItemQty * i.UnitPrice * i.Discount / 100 AS DECIMAL(18,3)) AS DiscAmt,
           CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) AS DECIMAL(18,3)) AS Net,
           IFNULL(p.TaxCode1, '') AS TaxCode, IFNULL(sp.Company, i.SalespersonID) AS Salesperson
    FROM tbl_Sales s
    JOIN tbl_SalesItem i ON i.RecNo = s.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE s.Life = '1' //

CREATE VIEW vwSummaryMemoLine AS
    SELECT m.RecNo AS CNNo, m.CurDated, m.Counter, IFNULL(s.OrderNo, '-') AS OrderNo, i.ItemNo, i.ProductID,
           i.BatchNo, i.ItemQty AS Qty, i.UnitPrice, i.CostPrice,
           CAST(i.ItemQty * i.UnitPrice AS DECIMAL(18,3)) AS Gross,
           CAST(i.ItemQty * i.UnitPrice * i.Discount / 100 AS DECIMAL(18,3)) AS DiscAmt,
           CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) AS DECIMAL(18,3)) AS Net,
           CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * i.CGST / 100 AS DECIMAL(18,3)) AS CGST,
           CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * i.SGST / 100 AS DECIMAL(18,3)) AS SGST,
           IFNULL(p.TaxCode1, '') AS TaxCode, IFNULL(sp.Company, i.SalespersonID) AS Salesperson
    FROM tbl_SalesMemo m
    JOIN tbl_SalesItemMemo i ON i.RecNo = m.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Sales s ON s.RecNo = m.InvoiceNo
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE m.Memo = '1' AND m.Life = '1' //

CREATE VIEW vwSummaryOrderLine AS
    SELECT o.RecNo AS OrderNo, o.CurDated, o.Counter, i.ItemNo, i.ProductID, i.BatchNo, i.ItemQty AS Qty,
           i.UnitPrice, i.CostPrice,
           CAST(i.ItemQty * i.UnitPrice AS DECIMAL(18,3)) AS Gross,
           CAST(i.ItemQty * i.UnitPrice * i.Discount / 100 AS DECIMAL(18,3)) AS DiscAmt,
           CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) AS DECIMAL(18,3)) AS Net,
           CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * i.CGST / 100 AS DECIMAL(18,3)) AS CGST,
           CAST(i.ItemQty * i.UnitPrice * (1 - i.Discount / 100) * i.SGST / 100 AS DECIMAL(18,3)) AS SGST,
           IFNULL(p.TaxCode1, '') AS TaxCode, IFNULL(sp.Company, i.SalespersonID) AS Salesperson
    FROM tbl_SalesOrder o
    JOIN tbl_SalesOrderItem i ON i.RecNo = o.RecNo AND i.Life = '1'
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    LEFT JOIN tbl_Member sp ON sp.MemberID = i.SalespersonID
    WHERE o.OrderType = '0' AND o.StatusLevel <> '2' //

-- The lines of the month (isDate false) or between the two times.
-- Sales lines: Invoice is the sale's RecNo (frmTaxInvoice prints it), CN No the credit note a
-- "Cash+" sale was paid with; the grid groups on Invoice and Date.
CREATE PROCEDURE spSalesSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                IN isDate BOOLEAN)
BEGIN
    SELECT l.Invoice, DATE(l.CurDated) AS `Date`, l.ProductID AS `PLU Code`, l.Net + l.CGST + l.SGST AS Total,
           l.DiscAmt AS Discount, l.Gross AS Amt, l.SGST, l.CGST, l.UnitPrice AS Rate, l.CostPrice AS `Cost Price`,
           l.Qty * l.CostPrice AS `Cost Total`, l.Net - l.Qty * l.CostPrice AS Profit, l.Qty,
           l.TaxCode AS `HSN Code`, l.BatchNo, DATE_FORMAT(l.CurDated, '%H:%i') AS `Time`,
           l.Net - l.Qty * l.CostPriceFOC AS `Profit With FOC`, l.Qty * l.CostPriceFOC AS `Cost Total FOC`,
           l.CostPriceFOC AS `Cost Price FOC`,
           CAST(IF(l.Qty * l.CostPrice = 0, 0, (l.Net - l.Qty * l.CostPrice) * 100 / (l.Qty * l.CostPrice)) AS DECIMAL(18,2)) AS `Profit Percent`,
           l.Salesperson, l.RefID AS `CN No`, l.OrderNo AS `Order No`, l.Counter
    FROM vwSummarySalesLine l
    WHERE IF(isDate, l.CurDated BETWEEN Date1 AND Date2, YEAR(l.CurDated) = `Year` AND MONTH(l.CurDated) = `Month`)
    ORDER BY l.CurDated, l.Invoice, l.ItemNo;
END //

-- The same lines, every column in its own place (no grouping), time first.
CREATE PROCEDURE spSalesSummaryFull(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                    IN isDate BOOLEAN)
BEGIN
    SELECT l.Invoice, DATE_FORMAT(l.CurDated, '%H:%i') AS `Time`, DATE(l.CurDated) AS `Date`, l.ProductID AS `PLU Code`,
           l.Net + l.CGST + l.SGST AS Total, l.DiscAmt AS Discount, l.Gross AS Amt, l.SGST, l.CGST,
           l.UnitPrice AS Rate, l.Net - l.Qty * l.CostPriceFOC AS `Profit With FOC`,
           l.Qty * l.CostPriceFOC AS `Cost Total FOC`, l.CostPriceFOC AS `Cost Price FOC`,
           CAST(IF(l.Qty * l.CostPrice = 0, 0, (l.Net - l.Qty * l.CostPrice) * 100 / (l.Qty * l.CostPrice)) AS DECIMAL(18,2)) AS `Profit Percent`,
           l.Net - l.Qty * l.CostPrice AS Profit, l.Qty * l.CostPrice AS `Cost Total`, l.CostPrice AS `Cost Price`,
           l.Qty, l.TaxCode AS `HSN Code`, l.Salesperson, l.BatchNo, l.RefID AS `CN No`, l.OrderNo AS `Order No`,
           l.Counter
    FROM vwSummarySalesLine l
    WHERE IF(isDate, l.CurDated BETWEEN Date1 AND Date2, YEAR(l.CurDated) = `Year` AND MONTH(l.CurDated) = `Month`)
    ORDER BY l.CurDated, l.Invoice, l.ItemNo;
END //

-- Credit-note lines (Memo '1'): CN No is the note's RecNo (frmTaxInvoice prints it), Order No the
-- order of the sale returned against; the grid groups on CN No and Date. A credit note keeps no
-- FOC cost, so Profit With FOC is the profit.
CREATE PROCEDURE spSalesMemoSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                    IN isDate BOOLEAN)
BEGIN
    SELECT l.CNNo AS `CN No`, DATE(l.CurDated) AS `Date`, l.ProductID AS `PLU Code`, l.Net + l.CGST + l.SGST AS Total,
           l.DiscAmt AS Discount, l.Gross AS Amt, l.SGST, l.CGST, l.UnitPrice AS Rate, l.Qty, l.TaxCode AS `HSN Code`,
           l.BatchNo, DATE_FORMAT(l.CurDated, '%H:%i') AS `Time`, l.Net - l.Qty * l.CostPrice AS `Profit With FOC`,
           l.Net - l.Qty * l.CostPrice AS Profit, l.Salesperson, l.OrderNo AS `Order No`, l.CostPrice AS `Cost Price`,
           l.Counter
    FROM vwSummaryMemoLine l
    WHERE IF(isDate, l.CurDated BETWEEN Date1 AND Date2, YEAR(l.CurDated) = `Year` AND MONTH(l.CurDated) = `Month`)
    ORDER BY l.CurDated, l.CNNo, l.ItemNo;
END //

CREATE PROCEDURE spSalesMemoSummaryFull(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                        IN isDate BOOLEAN)
BEGIN
    SELECT l.CNNo AS `CN No`, DATE_FORMAT(l.CurDated, '%H:%i') AS `Time`, DATE(l.CurDated) AS `Date`,
           l.ProductID AS `PLU Code`, l.Net + l.CGST + l.SGST AS Total, l.DiscAmt AS Discount, l.Gross AS Amt, l.SGST,
           l.CGST, l.UnitPrice AS Rate, l.Net - l.Qty * l.CostPrice AS `Profit With FOC`,
           l.Net - l.Qty * l.CostPrice AS Profit, l.Qty, l.TaxCode AS `HSN Code`, l.Salesperson, l.BatchNo,
           l.OrderNo AS `Order No`, l.CostPrice AS `Cost Price`, l.Counter
    FROM vwSummaryMemoLine l
    WHERE IF(isDate, l.CurDated BETWEEN Date1 AND Date2, YEAR(l.CurDated) = `Year` AND MONTH(l.CurDated) = `Month`)
    ORDER BY l.CurDated, l.CNNo, l.ItemNo;
END //

-- Sales-order lines (OrderType '0', not cancelled): Order No is the order's RecNo; the grid groups
-- on Order No and Date.
CREATE PROCEDURE spSalesOrderSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                     IN isDate BOOLEAN)
BEGIN
    SELECT l.OrderNo AS `Order No`, DATE(l.CurDated) AS `Date`, l.ProductID AS `PLU Code`,
           l.Net + l.CGST + l.SGST AS Total, l.DiscAmt AS Discount, l.Gross AS Amt, l.SGST, l.CGST,
           l.UnitPrice AS Rate, l.CostPrice AS `Cost Price`, l.Qty, l.TaxCode AS `HSN Code`, l.BatchNo,
           DATE_FORMAT(l.CurDated, '%H:%i') AS `Time`, l.Salesperson, l.Counter
    FROM vwSummaryOrderLine l
    WHERE IF(isDate, l.CurDated BETWEEN Date1 AND Date2, YEAR(l.CurDated) = `Year` AND MONTH(l.CurDated) = `Month`)
    ORDER BY l.CurDated, l.OrderNo, l.ItemNo;
END //

CREATE PROCEDURE spSalesOrderSummaryFull(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
                                         IN isDate BOOLEAN)
BEGIN
    SELECT l.OrderNo AS `Order No`, DATE_FORMAT(l.CurDated, '%H:%i') AS `Time`, DATE(l.CurDated) AS `Date`,
           l.ProductID AS `PLU Code`, l.Net + l.CGST + l.SGST AS Total, l.DiscAmt AS Discount, l.Gross AS Amt,
           l.SGST, l.CGST, l.UnitPrice AS Rate, l.CostPrice AS `Cost Price`, l.Qty, l.TaxCode AS `HSN Code`,
           l.Salesperson, l.BatchNo, l.Counter
    FROM vwSummaryOrderLine l
    WHERE IF(isDate, l.CurDated BETWEEN Date1 AND Date2, YEAR(l.CurDated) = `Year` AND MONTH(l.CurDated) = `Month`)
    ORDER BY l.CurDated, l.OrderNo, l.ItemNo;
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

DELIMITER ;
