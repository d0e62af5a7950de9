-- Branch database: purchasing and stock procedures (purchase entry frmStockEntry, purchase orders
-- frmPurchaseOrder, purchase returns frmPurchaseReturn, stock adjustment frmStockAdjust, opening
-- stock frmPreStock, the stock reports of frmStockSummary and the purchase bill rptPurchaseInvoice),
-- MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns
-- in the order the callers read them by index and with the names they read by name. Columns are
-- always qualified, so a parameter never stands for a column.
--
-- Stock: a product's stock is kept in tbl_ProductDetails.CurQty of its stock product (the main
-- product; a sub-product counts Qty units of it). Its cost per unit is tbl_Product.UnitPrice of
-- the main product, a running average over what was bought (UnitPriceFOC counts free goods too);
-- a sub-product's cost is the main cost times its Qty. Purchases add stock, purchase returns take
-- it away, adjustments set it to the counted quantity, opening stock adds PreQty.
-- Numbers: purchase "yyPI00001" (InvoiceNo "yyGR00001"), purchase return "yyPR00001" (InvoiceNo
-- "yyDN00001"), purchase order "yyPO00001", batch "B000001".
-- Not here: spListPurchase, spListPurchaseReturn, spListPurchaseOrder, spListShippingAddress
-- (frmReference) and spSyncModeFilter (orders.sql); spSelectAllMember (members.sql);
-- spActiveMemberDropdown, spCompany, spSetup, spSetupCounter, spConfigSearch (common.sql).

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Shared by the purchasing screens
-- ---------------------------------------------------------------------------------------------

-- The products a purchase may take: isMode 1 the stock products (main products and the packs
-- marked to be bought), isMode 0 every active product.
CREATE PROCEDURE spActiveProductListPurchase(IN isMode BOOLEAN)
BEGIN
    SELECT p.ProductID, IFNULL(NULLIF(p.PurchaseDescription, ''), p.SalesDescription) AS ProductName,
           p.Barcode, p.isExpire, p.Unit
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.isHamper = 0
      AND (IFNULL(isMode, 0) = 0 OR p.DefaultProduct = '-' OR p.isPurchase = 1)
    ORDER BY ProductName, p.ProductID;
END //

-- The products a supplier delivers (tbl_SupplierItem), under the supplier's own name if it has one.
CREATE PROCEDURE spActiveSupplierItem(IN MemberID VARCHAR(20))
BEGIN
    SELECT p.ProductID,
           IFNULL(NULLIF(s.ProductName, ''), IFNULL(NULLIF(p.PurchaseDescription, ''), p.SalesDescription)) AS ProductName,
           p.Barcode, IFNULL(NULLIF(s.UOM, ''), p.Unit) AS Unit, p.isExpire
    FROM tbl_SupplierItem s
    JOIN tbl_Product p ON p.ProductID = s.ProductID
    WHERE s.MemberID = MemberID AND p.Life = '1'
    ORDER BY ProductName, p.ProductID;
END //

-- One product for a purchase line: [0] id, [1] barcode, [2] pack quantity, [3] purchase unit,
-- [4] cost per unit, [5] CGST rate, [6] SGST rate (percent, purchase tax code, else sales tax
-- code), [7] MRP, [8] sales price.
CREATE PROCEDURE spProductInfoByID(IN ProductID VARCHAR(20))
BEGIN
    SELECT p.ProductID, p.Barcode, IF(p.DefaultProduct = '-', CAST(1 AS DECIMAL(18,3)), p.Qty) AS PackQty,
           p.Unit, p.UnitPrice,
           IFNULL(t.CGST, 0) AS CGST, IFNULL(t.SGST, 0) AS SGST, p.MRP, p.Price
    FROM tbl_Product p
    LEFT JOIN tbl_TaxCode t ON t.TaxCode = IFNULL(NULLIF(p.TaxCode2, ''), p.TaxCode1)
    WHERE p.ProductID = ProductID;
END //

-- The family of a product (its main product and every sub-product of it), one row each:
-- [0] id, [1] units of the main product it holds, [2] bought, [3] sold by default, [4] loose,
-- [5] retail profit %, [6] minimum-price %, [7] wholesale profit %, [8]-[10] automatic retail,
-- wholesale and minimum price. Second result: [0] the pack quantity of the product itself.
CREATE PROCEDURE spSelectSubProducts(IN ProductID VARCHAR(20))
BEGIN
    DECLARE vMain VARCHAR(20);
    SELECT IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) INTO vMain
    FROM tbl_Product p WHERE p.ProductID = ProductID;

    SELECT p.ProductID, IF(p.ProductID = vMain, CAST(1 AS DECIMAL(18,3)), p.Qty) AS ContainQty,
           p.isPurchase, p.isDefault, p.isLoose,
           IFNULL(d.ProfitPercent, 0) AS ProfitPercent, IFNULL(d.MinPricePercent, 0) AS MinPricePercent,
           IFNULL(d.ProfitPercentw, 0) AS WPricePercent,
           IFNULL(d.isAutoPrice, 0) AS isAutoPrice, IFNULL(d.isAutoWPrice, 0) AS isAutoWPrice,
           IFNULL(d.isAutoMinPrice, 0) AS isAutoMinPrice
    FROM tbl_Product p
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    WHERE p.ProductID = vMain OR p.DefaultProduct = vMain
    ORDER BY (p.ProductID <> vMain), p.ProductID;

    SELECT IF(p.DefaultProduct = '-', CAST(1 AS DECIMAL(18,3)), p.Qty) AS PackQty
    FROM tbl_Product p WHERE p.ProductID = ProductID;
END //

-- Stock and cost of a purchase line (a purchase Category '0', an edit of a saved one '1'): Qty
-- units of ProductID come in (or go out, when negative) at the line cost UnitPrice (all units
-- together; negative when a line is taken back). The stock product (the main product) gets
-- Qty x pack units; its cost becomes the running average (free goods, isFOC, count only in
-- UnitPriceFOC), and its automatic prices follow the cost (a locked automatic retail price is
-- not changed: the price book gets it as a pending price to approve). MRP and the rate before tax
-- (UnitPriceX, per unit bought) are kept. Hands back the stock product (SProductID), the units
-- it got (CQty) and its cost per unit (CPrice) for spSetPriceSub.
CREATE PROCEDURE spSetPriceDefault(IN ProductID VARCHAR(20), IN RecNo VARCHAR(20), IN BatchID VARCHAR(20),
                                   IN Category CHAR(1), IN Mode CHAR(1), IN MRP DECIMAL(18,3),
                                   IN Qty DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN UnitPriceX DECIMAL(18,3),
                                   IN isFOC BOOLEAN, IN EditBy VARCHAR(20),
                                   OUT SProductID VARCHAR(20), OUT CQty DECIMAL(18,3), OUT CPrice DECIMAL(18,3))
BEGIN
    DECLARE vPack, vQ0, vC0, vF0, vCost, vFOCCost, vOldPrice DECIMAL(18,3) DEFAULT 0;

    SELECT IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct), IF(p.DefaultProduct = '-', 1, p.Qty)
    INTO SProductID, vPack
    FROM tbl_Product p WHERE p.ProductID = ProductID;

    IF SProductID IS NOT NULL THEN
        INSERT IGNORE INTO tbl_ProductDetails (ProductID) VALUES (SProductID);
        SELECT d.CurQty, p.UnitPrice, p.UnitPriceFOC, p.Price INTO vQ0, vC0, vF0, vOldPrice
        FROM tbl_Product p JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        WHERE p.ProductID = SProductID;

        SET CQty = IFNULL(Qty, 0) * vPack;
        SET vCost = vC0, vFOCCost = vF0;
        IF vQ0 + CQty > 0 THEN
            IF NOT IFNULL(isFOC, 0) THEN
                SET vCost = IF(vQ0 > 0, (vQ0 * vC0 + IFNULL(UnitPrice, 0)) / (vQ0 + CQty), IFNULL(UnitPrice, 0) / CQty);
            END IF;
            SET vFOCCost = IF(vQ0 > 0, (vQ0 * vF0 + IF(IFNULL(isFOC, 0), 0, IFNULL(UnitPrice, 0))) / (vQ0 + CQty),
                              IF(IFNULL(isFOC, 0), 0, IFNULL(UnitPrice, 0)) / CQty);
        END IF;
        IF vCost < 0 THEN SET vCost = vC0; END IF;
        IF vFOCCost < 0 THEN SET vFOCCost = vF0; END IF;
        SET CPrice = vCost;

        UPDATE tbl_ProductDetails d
        SET d.CurQty = d.CurQty + CQty, d.CurDate = NOW(), d.EditBy = EditBy
        WHERE d.ProductID = SProductID;

        UPDATE tbl_Product p JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
        SET p.UnitPrice = vCost, p.UnitPriceFOC = vFOCCost,
            p.UnitPriceX = IF(IFNULL(isFOC, 0) OR CQty <= 0 OR UnitPriceX IS NULL, p.UnitPriceX, UnitPriceX / vPack),
            p.Price = IF(d.isAutoPrice AND NOT d.isPriceLock, ROUND(vCost * (1 + d.ProfitPercent / 100), 2), p.Price),
            p.WPrice = IF(d.isAutoWPrice AND NOT d.isPriceLock, ROUND(vCost * (1 + d.ProfitPercentw / 100), 2), p.WPrice),
            p.MinPrice = IF(d.isAutoMinPrice AND NOT d.isPriceLock, ROUND(vCost * (1 + d.MinPricePercent / 100), 2), p.MinPrice),
            p.Dated = NOW(), p.SyncUpdate = 1, p.EditBy = EditBy
        WHERE p.ProductID = SProductID;

        UPDATE tbl_Product p SET p.MRP = MRP WHERE p.ProductID = ProductID AND IFNULL(MRP, 0) > 0;

        INSERT INTO tbl_Price (ProductID, PurchaseNo, BatchID, Category, Mode, Qty, OldCost, OldPrice,
                               NewCost, NewPrice, isPending, EditBy)
        SELECT SProductID, IFNULL(RecNo, '-'), IFNULL(NULLIF(BatchID, ''), '-'), IFNULL(Category, '0'),
               IFNULL(Mode, '0'), CQty, vC0, vOldPrice, vCost,
               IF(d.isAutoPrice AND d.isPriceLock, ROUND(vCost * (1 + d.ProfitPercent / 100), 2), p.Price),
               d.isAutoPrice AND d.isPriceLock, EditBy
        FROM tbl_Product p JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID WHERE p.ProductID = SProductID;
    ELSE
        SET SProductID = '', CQty = 0, CPrice = 0;
    END IF;
END //

-- Cost and automatic prices of one sub-product (ProductID) of the stock product StockID, whose
-- cost per unit is now UnitPrice: the sub-product holds ContainQty units (a locked automatic
-- retail price goes to the price book as pending, as in spSetPriceDefault).
CREATE PROCEDURE spSetPriceSub(IN ProductID VARCHAR(20), IN RecNo VARCHAR(20), IN Category CHAR(1),
                               IN Mode CHAR(1), IN StockID VARCHAR(20), IN Qty DECIMAL(18,3),
                               IN UnitPrice DECIMAL(18,3), IN ContainQty DECIMAL(18,3),
                               IN isPurchase BOOLEAN, IN isDefault BOOLEAN, IN isLoose BOOLEAN, IN isFOC BOOLEAN,
                               IN ProfitPercent DECIMAL(18,3), IN MinPricePercent DECIMAL(18,3),
                               IN WPricePercent DECIMAL(18,3), IN isAutoPrice BOOLEAN, IN isAutoWPrice BOOLEAN,
                               IN isAutoMinPrice BOOLEAN, IN EditBy VARCHAR(20))
BEGIN
    DECLARE vCost DECIMAL(18,3) DEFAULT IFNULL(UnitPrice, 0) * IFNULL(ContainQty, 1);
    DECLARE vOldCost, vOldPrice DECIMAL(18,3);

    SELECT p.UnitPrice, p.Price INTO vOldCost, vOldPrice FROM tbl_Product p WHERE p.ProductID = ProductID;

    UPDATE tbl_Product p LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    SET p.UnitPrice = vCost,
        p.Price = IF(isAutoPrice AND NOT IFNULL(d.isPriceLock, 0), ROUND(vCost * (1 + ProfitPercent / 100), 2), p.Price),
        p.WPrice = IF(isAutoWPrice AND NOT IFNULL(d.isPriceLock, 0), ROUND(vCost * (1 + WPricePercent / 100), 2), p.WPrice),
        p.MinPrice = IF(isAutoMinPrice AND NOT IFNULL(d.isPriceLock, 0), ROUND(vCost * (1 + MinPricePercent / 100), 2), p.MinPrice),
        p.Dated = NOW(), p.SyncUpdate = 1, p.EditBy = EditBy
    WHERE p.ProductID = ProductID;

    INSERT INTO tbl_Price (ProductID, PurchaseNo, Category, Mode, Qty, OldCost, OldPrice, NewCost, NewPrice, isPending, EditBy)
    SELECT p.ProductID, IFNULL(RecNo, '-'), IFNULL(Category, '0'), IFNULL(Mode, '0'),
           IFNULL(Qty, 0) / IFNULL(NULLIF(ContainQty, 0), 1), vOldCost, vOldPrice, p.UnitPrice,
           IF(isAutoPrice AND d.isPriceLock, ROUND(vCost * (1 + ProfitPercent / 100), 2), p.Price),
           isAutoPrice AND IFNULL(d.isPriceLock, 0), EditBy
    FROM tbl_Product p LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID WHERE p.ProductID = ProductID;
END //

-- Sales lines sold before their product had a cost take the cost it has now.
CREATE PROCEDURE spUpdateSalesCost()
BEGIN
    UPDATE tbl_SalesItem s JOIN tbl_Product p ON p.ProductID = s.ProductID
    SET s.CostPrice = p.UnitPrice, s.CostPriceX = p.UnitPriceX, s.CostPriceFOC = p.UnitPriceFOC
    WHERE s.CostPrice = 0 AND p.UnitPrice > 0;
END //

-- ---------------------------------------------------------------------------------------------
-- Lines being entered on a counter (purchase and purchase return share tbl_StockItemTemp)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE spDeletePurchaseTemp(IN Counter VARCHAR(10))
BEGIN
    DELETE FROM tbl_StockItemTemp WHERE tbl_StockItemTemp.Counter = Counter;
END //

CREATE PROCEDURE spDeletePurchaseItemTemp(IN TempNo VARCHAR(20))
BEGIN
    DELETE FROM tbl_StockItemTemp WHERE tbl_StockItemTemp.TempNo = TempNo;
END //

-- Adds a product to the counter's lines: one unit at its cost, with the tax of its tax code.
-- isExist: the product is already on the lines (it is not added again); isPurchase: it may be
-- bought (a main product, a pack marked to be bought, or negative stock allowed); isSuccess: it
-- was added or is already there.
CREATE PROCEDURE spInsertPurchaseItemTemp(IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                          IN Unit VARCHAR(25), IN isNegativeStock BOOLEAN,
                                          IN isWarehouse BOOLEAN, IN Counter VARCHAR(10),
                                          OUT isSuccess BOOLEAN, OUT isExist BOOLEAN, OUT isPurchase BOOLEAN)
BEGIN
    DECLARE vFound INT DEFAULT 0;
    SET isSuccess = 0;
    SET isExist = EXISTS (SELECT 1 FROM tbl_StockItemTemp t WHERE t.Counter = Counter AND t.ProductID = ProductID);
    SELECT COUNT(*), IFNULL(MAX(p.DefaultProduct = '-' OR p.isPurchase = 1 OR IFNULL(isNegativeStock, 0)), 0)
    INTO vFound, isPurchase
    FROM tbl_Product p WHERE p.ProductID = ProductID AND p.Life = '1';
    IF vFound = 0 THEN
        SET isPurchase = 1;
    ELSEIF isExist THEN
        SET isSuccess = 1;
    ELSEIF isPurchase THEN
        INSERT INTO tbl_StockItemTemp (Counter, ProductID, ProductName, Unit, TaxCode, PurchaseQty, MRP,
                                       UnitPrice, CGST, SGST, Amt, isWarehouse, isStock, isFOC, isNew)
        SELECT Counter, p.ProductID,
               IFNULL(NULLIF(ProductName, ''), IFNULL(NULLIF(p.PurchaseDescription, ''), p.SalesDescription)),
               IFNULL(NULLIF(Unit, ''), p.Unit), IFNULL(NULLIF(p.TaxCode2, ''), p.TaxCode1), 1, p.MRP,
               p.UnitPriceX, ROUND(p.UnitPriceX * IFNULL(t.CGST, 0) / 100, 2),
               ROUND(p.UnitPriceX * IFNULL(t.SGST, 0) / 100, 2), p.UnitPriceX,
               IFNULL(isWarehouse, 0), p.isGoods, 0, 1
        FROM tbl_Product p
        LEFT JOIN tbl_TaxCode t ON t.TaxCode = IFNULL(NULLIF(p.TaxCode2, ''), p.TaxCode1)
        WHERE p.ProductID = ProductID;
        SET isSuccess = 1;
    END IF;
END //

-- Writes the grid's values of one line back (the forms do it for every line before they reload).
CREATE PROCEDURE spUpdatePurchaseItemTemp(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchID VARCHAR(20),
                                          IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                          IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3),
                                          IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                          IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                          IN isWarehouse BOOLEAN, IN isStock BOOLEAN, IN isFOC BOOLEAN,
                                          IN Counter VARCHAR(10))
BEGIN
    UPDATE tbl_StockItemTemp t
    SET t.BatchID = IFNULL(NULLIF(BatchID, ''), '-'), t.BatchNo = IFNULL(NULLIF(BatchNo, ''), '-'),
        t.PurchaseQty = IFNULL(PurchaseQty, 0), t.MRP = IFNULL(MRP, 0), t.UnitPrice = IFNULL(UnitPrice, 0),
        t.CGST = IFNULL(CGST, 0), t.SGST = IFNULL(SGST, 0), t.IGST = IFNULL(IGST, 0),
        t.Discount = IFNULL(Discount, 0), t.OtherCharges = IFNULL(OtherCharges, 0), t.Rnd = IFNULL(Rnd, 0),
        t.Amt = IFNULL(Amt, 0), t.isWarehouse = IFNULL(isWarehouse, 0), t.isStock = IFNULL(isStock, 1),
        t.isFOC = IFNULL(isFOC, 0)
    WHERE t.TempNo = TempNo;
END //

-- The counter's purchase lines as the grid shows them; RecNo is the saved line (ItemNo) a line
-- was loaded from, "-" for a new line. Total = Amt - Discount + taxes.
CREATE PROCEDURE spTempPurchase(IN Counter VARCHAR(10))
BEGIN
    SELECT t.ProductName, t.ProductID, t.BatchNo, t.TaxCode, t.PurchaseQty, t.Unit, t.UnitPrice, t.Amt,
           t.CGST, t.Discount, t.OtherCharges, t.Amt - t.Discount + t.CGST + t.SGST AS Total,
           t.isWarehouse, t.isStock, t.isFOC, t.ItemNo AS RecNo, p.Barcode, t.BatchID, t.Rnd, t.IGST,
           t.TempNo, IFNULL(p.isExpire, 0) AS isExpire, t.MRP, t.SGST
    FROM tbl_StockItemTemp t
    LEFT JOIN tbl_Product p ON p.ProductID = t.ProductID
    WHERE t.Counter = Counter
    ORDER BY t.TempNo;
END //

-- The stored item list of a supplier (btnItemList): [0] product, [2] quantity, [3] unit,
-- [7] cost, [8] tax code.
CREATE PROCEDURE spProductInfoByVendor(IN VendorID VARCHAR(20))
BEGIN
    SELECT p.ProductID, IFNULL(NULLIF(s.ProductName, ''), p.SalesDescription) AS ProductName,
           CAST(1 AS DECIMAL(18,3)) AS Qty, IFNULL(NULLIF(s.UOM, ''), p.Unit) AS Unit, p.Barcode, p.MRP,
           p.Price, p.UnitPriceX AS Rate, IFNULL(NULLIF(p.TaxCode2, ''), p.TaxCode1) AS TaxCode
    FROM tbl_SupplierItem s
    JOIN tbl_Product p ON p.ProductID = s.ProductID
    WHERE s.MemberID = VendorID AND p.Life = '1'
    ORDER BY ProductName, p.ProductID;
END //

-- Every stock product with its stock (the "Available Stock" item list): [0] product, [1] stock,
-- [2] unit, [3] cost, [4] tax code.
CREATE PROCEDURE spProductListTemp()
BEGIN
    SELECT p.ProductID, IFNULL(d.CurQty, 0) AS Qty, p.Unit, p.UnitPriceX AS Rate,
           IFNULL(NULLIF(p.TaxCode2, ''), p.TaxCode1) AS TaxCode
    FROM tbl_Product p
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    WHERE p.Life = '1' AND p.DefaultProduct = '-' AND p.isHamper = 0
    ORDER BY p.ProductID;
END //

-- A line of the item list: Qty of ProductID at Rate, with the tax of TaxCode.
CREATE PROCEDURE spInsertTempStock(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN Qty DECIMAL(18,3),
                                   IN Unit VARCHAR(25), IN Rate DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                   IN GST DECIMAL(18,3), IN Discount DECIMAL(18,3), IN Counter VARCHAR(10),
                                   IN TaxCode VARCHAR(20))
BEGIN
    INSERT INTO tbl_StockItemTemp (Counter, ProductID, ProductName, Unit, TaxCode, PurchaseQty, MRP, UnitPrice,
                                   CGST, SGST, Discount, Amt, isStock, isNew)
    SELECT Counter, p.ProductID, IFNULL(NULLIF(p.PurchaseDescription, ''), p.SalesDescription),
           IFNULL(NULLIF(Unit, ''), p.Unit), IFNULL(NULLIF(TaxCode, ''), p.TaxCode2), IFNULL(Qty, 0), p.MRP,
           IFNULL(Rate, 0), ROUND(IFNULL(Qty, 0) * IFNULL(Rate, 0) * IFNULL(t.CGST, 0) / 100, 2),
           ROUND(IFNULL(Qty, 0) * IFNULL(Rate, 0) * IFNULL(t.SGST, 0) / 100, 2), IFNULL(Discount, 0),
           IFNULL(Qty, 0) * IFNULL(Rate, 0), p.isGoods, 1
    FROM tbl_Product p
    LEFT JOIN tbl_TaxCode t ON t.TaxCode = IFNULL(NULLIF(TaxCode, ''), p.TaxCode2)
    WHERE p.ProductID = ProductID;
END //

-- ---------------------------------------------------------------------------------------------
-- Batches
-- ---------------------------------------------------------------------------------------------

-- [0] how many batches have this number (for the product, when one is given).
CREATE PROCEDURE spExistBatch(IN BatchNo VARCHAR(50), IN ProductID VARCHAR(20))
BEGIN
    SELECT COUNT(*) AS Total FROM tbl_Batch b
    WHERE b.BatchNo = BatchNo AND b.Life = '1' AND (IFNULL(ProductID, '') = '' OR b.ProductID = ProductID);
END //

CREATE PROCEDURE spInsertBatch(IN BatchNo VARCHAR(50), IN VendorID VARCHAR(20), IN SalesmanID VARCHAR(20),
                               IN MfgDate DATE, IN ExpDate DATE, IN Notes VARCHAR(500), IN EditBy VARCHAR(20),
                               OUT id VARCHAR(15), IN ProductID VARCHAR(20))
BEGIN
    SELECT CONCAT('B', LPAD(IFNULL(MAX(CAST(SUBSTRING(b.BatchID, 2) AS UNSIGNED)), 0) + 1, 6, '0')) INTO id
    FROM tbl_Batch b WHERE b.BatchID LIKE 'B%';
    INSERT INTO tbl_Batch (BatchID, BatchNo, ProductID, VendorID, SalesmanID, MfgDate, ExpDate, Notes, EditBy, Dated)
    VALUES (id, IFNULL(NULLIF(BatchNo, ''), '-'), IFNULL(NULLIF(ProductID, ''), '-'), IFNULL(NULLIF(VendorID, ''), '-'),
            IFNULL(NULLIF(SalesmanID, ''), '-'), MfgDate, ExpDate, Notes, EditBy, NOW());
END //

-- Edits a batch's number and dates (Mode '1'); empty ids leave product, supplier and salesman.
CREATE PROCEDURE spUpdateBatch(IN BatchID VARCHAR(20), IN BatchNo VARCHAR(50), IN ProductID VARCHAR(20),
                               IN VendorID VARCHAR(20), IN SalesmanID VARCHAR(20), IN MfgDate DATE,
                               IN ExpDate DATE, IN Notes VARCHAR(500), IN Mode CHAR(1), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Batch b
    SET b.BatchNo = BatchNo, b.MfgDate = MfgDate, b.ExpDate = ExpDate,
        b.ProductID = IFNULL(NULLIF(ProductID, ''), b.ProductID),
        b.VendorID = IFNULL(NULLIF(VendorID, ''), b.VendorID),
        b.SalesmanID = IFNULL(NULLIF(SalesmanID, ''), b.SalesmanID),
        b.Notes = IFNULL(NULLIF(Notes, ''), b.Notes), b.EditBy = EditBy, b.Dated = NOW()
    WHERE b.BatchID = BatchID;
END //

-- Batches of a product (or of a supplier): "ID", "Batch.No" / "BatchNo" (the number), dates and
-- the sales representative.
CREATE PROCEDURE spBatchListByVendor(IN VendorID VARCHAR(20), IN ProductID VARCHAR(20))
BEGIN
    SELECT b.BatchID AS ID, b.BatchNo AS `Batch.No`, b.MfgDate AS `MFG Date`, b.ExpDate AS `EXP Date`,
           b.SalesmanID AS `Sales Rep`, b.BatchNo
    FROM tbl_Batch b
    WHERE b.Life = '1'
      AND (IFNULL(ProductID, '') = '' OR b.ProductID = ProductID)
      AND (IFNULL(VendorID, '') = '' OR b.VendorID = VendorID)
    ORDER BY b.ExpDate, b.BatchID;
END //

-- ---------------------------------------------------------------------------------------------
-- Purchase entry (frmStockEntry)
-- ---------------------------------------------------------------------------------------------

-- isExist: the supplier already has an active purchase with this bill number.
CREATE PROCEDURE spExistBillNo(IN VendorID VARCHAR(20), IN BillNo VARCHAR(50), OUT isExist BOOLEAN)
BEGIN
    SET isExist = EXISTS (SELECT 1 FROM tbl_Stock s
                          WHERE s.VendorID = VendorID AND s.BillNo = BillNo AND s.CreditNotes = '0' AND s.Status = '1');
END //

-- A purchase: header, and the supplier's account entry (a credit purchase is owed to the
-- supplier; any other payment mode is paid at once, so it is debited as well). id: the purchase
-- (RecNo), idx: its goods-received number (InvoiceNo).
CREATE PROCEDURE spInsertPurchase(IN CurDated DATE, IN BillNo VARCHAR(50), IN VendorID VARCHAR(20),
                                  IN SalespersonID VARCHAR(20), IN PayMode VARCHAR(50), IN Total DECIMAL(18,3),
                                  IN Rnd DECIMAL(18,3), IN Remark VARCHAR(500), IN Counter VARCHAR(10),
                                  IN AC VARCHAR(50), IN EditBy VARCHAR(20), IN Mode CHAR(1), IN Reason VARCHAR(200),
                                  IN Debit DECIMAL(18,3), IN Credit DECIMAL(18,3), IN DueDate DATE,
                                  IN DueDateStatus CHAR(1), IN AC1 VARCHAR(50),
                                  OUT id VARCHAR(20), OUT idx VARCHAR(20))
BEGIN
    DECLARE vYear CHAR(2) DEFAULT DATE_FORMAT(NOW(), '%y');
    DECLARE vNext INT;
    SELECT IFNULL(MAX(CAST(SUBSTRING(s.RecNo, 5) AS UNSIGNED)), 0) + 1 INTO vNext
    FROM tbl_Stock s WHERE s.RecNo LIKE CONCAT(vYear, 'PI%');
    SET id = CONCAT(vYear, 'PI', LPAD(vNext, 5, '0')), idx = CONCAT(vYear, 'GR', LPAD(vNext, 5, '0'));

    INSERT INTO tbl_Stock (RecNo, InvoiceNo, CreditNotes, CurDated, BillNo, VendorID, SalespersonID, PayMode,
                           Total, Rnd, Remark, Reason, Mode, AC, DueDateStatus, DueDate, Counter, Status, EditBy)
    VALUES (id, idx, '0', IFNULL(CurDated, CURDATE()), IFNULL(NULLIF(BillNo, ''), '-'), VendorID,
            IFNULL(NULLIF(SalespersonID, ''), '-'), PayMode, IFNULL(Total, 0), IFNULL(Rnd, 0), Remark, Reason,
            IFNULL(Mode, '0'), AC, IFNULL(DueDateStatus, '0'), DueDate, Counter, '1', EditBy);

    INSERT INTO tbl_MemberAccount (TransNo, MemberID, MemberType, Dated, RecNo, Description, Reason, Debit, Credit,
                                   Payment, AC, Counter, DueDateStatus, DueDate, EditBy)
    VALUES (CONCAT('T', id), VendorID, 'Supplier', IFNULL(CurDated, CURDATE()), id,
            CONCAT('Purchase Bill ', IFNULL(NULLIF(BillNo, ''), '-')), Reason,
            IFNULL(Debit, 0) + IF(PayMode = 'Credit', 0, IFNULL(Credit, 0)), IFNULL(Credit, 0), PayMode, AC1,
            Counter, IFNULL(DueDateStatus, '0'), DueDate, EditBy);
END //

-- A line of a purchase. BatchNo is the batch the line carries (the batch id the grid holds).
CREATE PROCEDURE spInsertPurchaseItem(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                      IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                      IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3),
                                      IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3), IN OtherCharges DECIMAL(18,3),
                                      IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3), IN isWarehouse BOOLEAN,
                                      IN isStock BOOLEAN, IN isFOC BOOLEAN, IN RefNo VARCHAR(20))
BEGIN
    INSERT INTO tbl_StockItem (RecNo, ProductID, ProductName, BatchID, BatchNo, PurchaseQty, MRP, UnitPrice, CGST,
                               SGST, IGST, Discount, OtherCharges, Rnd, Amt, isWarehouse, isStock, isFOC, RefNo)
    VALUES (RecNo, ProductID, ProductName, IFNULL(NULLIF(BatchNo, ''), '-'),
            IFNULL((SELECT b.BatchNo FROM tbl_Batch b WHERE b.BatchID = BatchNo), IFNULL(NULLIF(BatchNo, ''), '-')),
            IFNULL(PurchaseQty, 0), IFNULL(MRP, 0), IFNULL(UnitPrice, 0), IFNULL(CGST, 0), IFNULL(SGST, 0),
            IFNULL(IGST, 0), IFNULL(Discount, 0), IFNULL(OtherCharges, 0), IFNULL(Rnd, 0), IFNULL(Amt, 0),
            IFNULL(isWarehouse, 0), IFNULL(isStock, 1), IFNULL(isFOC, 0), RefNo);
END //

-- The same line for the 24.08 screens, which leave stock, cost and prices to this procedure.
CREATE PROCEDURE spInsertPurchaseItemNew(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                         IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                         IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3),
                                         IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                         IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                         IN isWarehouse BOOLEAN, IN isStock BOOLEAN, IN isFOC BOOLEAN,
                                         IN RefNo VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    CALL spInsertPurchaseItem(RecNo, ProductID, ProductName, BatchNo, PurchaseQty, MRP, UnitPrice, CGST, SGST,
                              IGST, Discount, OtherCharges, Rnd, Amt, isWarehouse, isStock, isFOC, RefNo);
    IF NOT IFNULL(isWarehouse, 0) AND IFNULL(isStock, 1) THEN
        CALL spPurchaseLineStock(ProductID, RecNo, BatchNo, '0', MRP, PurchaseQty,
                                 IFNULL(Amt, 0) + IFNULL(CGST, 0) + IFNULL(SGST, 0) - IFNULL(Discount, 0) - IFNULL(OtherCharges, 0),
                                 UnitPrice, isFOC, EditBy);
    END IF;
END //

-- spSetPriceDefault and then spSetPriceSub for every other product of the family, in one call
-- (the 24.08 procedures).
CREATE PROCEDURE spPurchaseLineStock(IN ProductID VARCHAR(20), IN RecNo VARCHAR(20), IN BatchID VARCHAR(20),
                                     IN Category CHAR(1), IN MRP DECIMAL(18,3), IN Qty DECIMAL(18,3),
                                     IN LineCost DECIMAL(18,3), IN UnitPriceX DECIMAL(18,3), IN isFOC BOOLEAN,
                                     IN EditBy VARCHAR(20))
BEGIN
    DECLARE vStock VARCHAR(20);
    DECLARE vQty, vCost DECIMAL(18,3);
    CALL spSetPriceDefault(ProductID, RecNo, BatchID, Category, '0', MRP, Qty, LineCost, UnitPriceX, isFOC, EditBy,
                           vStock, vQty, vCost);
    FOR s IN (SELECT p.ProductID, p.Qty, p.isPurchase, p.isDefault, p.isLoose, d.ProfitPercent, d.MinPricePercent,
                     d.ProfitPercentw, d.isAutoPrice, d.isAutoWPrice, d.isAutoMinPrice
              FROM tbl_Product p LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
              WHERE p.DefaultProduct = vStock AND vStock <> '') DO
        CALL spSetPriceSub(s.ProductID, RecNo, Category, '0', vStock, vQty, vCost, s.Qty, s.isPurchase, s.isDefault,
                           s.isLoose, isFOC, s.ProfitPercent, s.MinPricePercent, s.ProfitPercentw, s.isAutoPrice,
                           s.isAutoWPrice, s.isAutoMinPrice, EditBy);
    END FOR;
END //

-- A saved purchase to edit: header [0] date, [1] bill no, [2] the supplier as its list text,
-- [3] supplier id, [4] payment mode, [5] remark, [6] supplier id; its active lines [0] ItemNo,
-- [1] ProductID; the due date [0] status, [1] date.
CREATE PROCEDURE spPurchaseOldInitial(IN RecNo VARCHAR(20))
BEGIN
    SELECT s.CurDated, s.BillNo, CONCAT(IFNULL(m.Company, ''), ' - ', s.VendorID) AS Supplier, s.VendorID,
           s.PayMode, s.Remark, s.VendorID AS MemberID
    FROM tbl_Stock s LEFT JOIN tbl_Member m ON m.MemberID = s.VendorID
    WHERE s.RecNo = RecNo AND s.CreditNotes = '0' AND s.Status = '1';
    SELECT i.ItemNo, i.ProductID FROM tbl_StockItem i
    WHERE i.RecNo = RecNo AND i.Status = '1' ORDER BY i.ItemNo;
    SELECT s.DueDateStatus, s.DueDate FROM tbl_Stock s
    WHERE s.RecNo = RecNo AND s.CreditNotes = '0' AND s.Status = '1';
END //

-- Copies a saved line onto the counter's lines for editing (RecNo / ItemNo mark where it came from).
CREATE PROCEDURE spPurchaseItemOldInitial(IN RecNo VARCHAR(20), IN ItemNo VARCHAR(20), IN MemberID VARCHAR(20),
                                          IN ProductID VARCHAR(20), IN Counter VARCHAR(10))
BEGIN
    INSERT INTO tbl_StockItemTemp (Counter, RecNo, ItemNo, ProductID, ProductName, Unit, TaxCode, BatchID, BatchNo,
                                   PurchaseQty, MRP, UnitPrice, CGST, SGST, IGST, Discount, OtherCharges, Rnd, Amt,
                                   isWarehouse, isStock, isFOC, ReturnLevel, isNew)
    SELECT Counter, i.RecNo, i.ItemNo, i.ProductID, i.ProductName, p.Unit, IFNULL(NULLIF(p.TaxCode2, ''), p.TaxCode1),
           i.BatchID, i.BatchNo, i.PurchaseQty, i.MRP, i.UnitPrice, i.CGST, i.SGST, i.IGST, i.Discount,
           i.OtherCharges, i.Rnd, i.Amt, i.isWarehouse, i.isStock, i.isFOC, i.ReturnLevel, 0
    FROM tbl_StockItem i LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE i.ItemNo = ItemNo AND i.RecNo = RecNo;
END //

-- A saved purchase line as it moved stock: [0] quantity, [1] line cost (amount + taxes -
-- discount - other charges), [2] free goods.
CREATE PROCEDURE spPurchaseItemByID(IN ItemNo VARCHAR(20))
BEGIN
    SELECT i.PurchaseQty, i.Amt + i.CGST + i.SGST - i.Discount - i.OtherCharges AS LineCost, i.isFOC
    FROM tbl_StockItem i WHERE i.ItemNo = ItemNo;
END //

-- Saves one edited line of a saved purchase (isNew: a line added while editing); the caller then
-- moves stock and cost with spSetPriceDefault.
CREATE PROCEDURE spUpdatePurchaseItem(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                      IN BatchID VARCHAR(20), IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3),
                                      IN MRP DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                      IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                      IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                      IN isWarehouse BOOLEAN, IN isStock BOOLEAN, IN isFOC BOOLEAN, IN Life CHAR(1),
                                      IN isNew BOOLEAN, IN ItemNo VARCHAR(20), IN TempNo VARCHAR(20),
                                      IN Counter VARCHAR(10))
BEGIN
    IF IFNULL(isNew, 0) THEN
        CALL spInsertPurchaseItem(RecNo, ProductID, ProductName, BatchID, PurchaseQty, MRP, UnitPrice, CGST, SGST,
                                  IGST, Discount, OtherCharges, Rnd, Amt, isWarehouse, isStock, isFOC,
                                  (SELECT s.InvoiceNo FROM tbl_Stock s WHERE s.RecNo = RecNo));
        UPDATE tbl_StockItemTemp t SET t.RecNo = RecNo, t.ItemNo = LAST_INSERT_ID(), t.isNew = 0
        WHERE t.TempNo = TempNo;
    ELSE
        UPDATE tbl_StockItem i
        SET i.BatchID = IFNULL(NULLIF(BatchID, ''), '-'),
            i.BatchNo = IFNULL((SELECT b.BatchNo FROM tbl_Batch b WHERE b.BatchID = BatchID), '-'),
            i.PurchaseQty = PurchaseQty, i.MRP = MRP, i.UnitPrice = UnitPrice, i.CGST = CGST, i.SGST = SGST,
            i.IGST = IGST, i.Discount = Discount, i.OtherCharges = OtherCharges, i.Rnd = Rnd, i.Amt = Amt,
            i.isWarehouse = isWarehouse, i.isStock = isStock, i.isFOC = isFOC, i.Dated = NOW()
        WHERE i.ItemNo = ItemNo;
    END IF;
END //

-- Header of an edited purchase, and its supplier account entry.
CREATE PROCEDURE spUpdatePurchase(IN CurDated DATE, IN BillNo VARCHAR(50), IN VendorID VARCHAR(20),
                                  IN SalespersonID VARCHAR(20), IN PayMode VARCHAR(50), IN Total DECIMAL(18,3),
                                  IN Rnd DECIMAL(18,3), IN Remark VARCHAR(500), IN Counter VARCHAR(10),
                                  IN AC VARCHAR(50), IN EditBy VARCHAR(20), IN Mode CHAR(1), IN RecNo VARCHAR(20),
                                  IN DueDate DATE, IN DueDateStatus CHAR(1))
BEGIN
    UPDATE tbl_Stock s
    SET s.CurDated = IFNULL(CurDated, s.CurDated), s.BillNo = IFNULL(NULLIF(BillNo, ''), '-'), s.VendorID = VendorID,
        s.SalespersonID = IFNULL(NULLIF(SalespersonID, ''), '-'), s.PayMode = PayMode, s.Total = IFNULL(Total, 0),
        s.Rnd = IFNULL(Rnd, 0), s.Remark = Remark, s.Counter = Counter, s.AC = AC, s.EditBy = EditBy,
        s.DueDate = DueDate, s.DueDateStatus = IFNULL(DueDateStatus, '0'), s.Dated = NOW()
    WHERE s.RecNo = RecNo;
    UPDATE tbl_MemberAccount a
    SET a.MemberID = VendorID, a.Credit = IFNULL(Total, 0), a.Debit = IF(PayMode = 'Credit', 0, IFNULL(Total, 0)),
        a.Payment = PayMode, a.Description = CONCAT('Purchase Bill ', IFNULL(NULLIF(BillNo, ''), '-')),
        a.DueDate = DueDate, a.DueDateStatus = IFNULL(DueDateStatus, '0'), a.EditBy = EditBy
    WHERE a.TransNo = CONCAT('T', RecNo);
END //

-- A saved purchase whose lines were all taken out while editing.
CREATE PROCEDURE spDeletePurchase(IN RecNo VARCHAR(20), IN Remark VARCHAR(500), IN Counter VARCHAR(10),
                                  IN AC VARCHAR(50), IN EditBy VARCHAR(20), IN Mode CHAR(1))
BEGIN
    UPDATE tbl_Stock s SET s.Status = '2', s.Remark = Remark, s.EditBy = EditBy, s.Dated = NOW()
    WHERE s.RecNo = RecNo;
    UPDATE tbl_MemberAccount a SET a.Life = '2', a.EditBy = EditBy WHERE a.TransNo = CONCAT('T', RecNo);
END //

-- Takes one line out of a saved purchase (the caller moves the stock back with spSetPriceDefault).
CREATE PROCEDURE spDeletePurchaseItemSelected(IN ItemNo VARCHAR(20))
BEGIN
    DELETE FROM tbl_StockItem WHERE tbl_StockItem.ItemNo = ItemNo;
END //

-- The 24.08 screens: takes one line out of the counter's lines and, when it was saved, out of the
-- purchase, moving its stock and cost back.
CREATE PROCEDURE spDeletePurchaseItemSelectedNew(IN TempNo VARCHAR(20), IN ItemNo VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    DECLARE vRecNo, vProduct, vBatch VARCHAR(20);
    DECLARE vQty, vCost, vMRP, vRate DECIMAL(18,3);
    DECLARE vMoves, vFOC BOOLEAN;
    SELECT i.RecNo, i.ProductID, i.BatchID, i.PurchaseQty, i.Amt + i.CGST + i.SGST - i.Discount - i.OtherCharges,
           i.MRP, i.UnitPrice, i.isFOC, (i.isStock AND NOT i.isWarehouse)
    INTO vRecNo, vProduct, vBatch, vQty, vCost, vMRP, vRate, vFOC, vMoves
    FROM tbl_StockItem i WHERE i.ItemNo = ItemNo AND i.Status = '1';
    IF vRecNo IS NOT NULL THEN
        DELETE FROM tbl_StockItem WHERE tbl_StockItem.ItemNo = ItemNo;
        IF vMoves THEN
            CALL spPurchaseLineStock(vProduct, vRecNo, vBatch, '1', vMRP,
                                     IF((SELECT s.CreditNotes FROM tbl_Stock s WHERE s.RecNo = vRecNo) = '1', vQty, -vQty),
                                     IF((SELECT s.CreditNotes FROM tbl_Stock s WHERE s.RecNo = vRecNo) = '1', vCost, -vCost),
                                     vRate, vFOC, EditBy);
        END IF;
    END IF;
    DELETE FROM tbl_StockItemTemp WHERE tbl_StockItemTemp.TempNo = TempNo;
END //

-- The 24.08 screens: saves one edited line of a saved purchase and moves stock and cost by the
-- difference. Status '1' saved, '0' free goods may not be switched, '2' the stock is gone.
CREATE PROCEDURE spUpdatePurchaseItemNew(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                         IN BatchID VARCHAR(20), IN BatchNo VARCHAR(50), IN Qty DECIMAL(18,3),
                                         IN MRP DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                         IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                         IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                         IN isStock BOOLEAN, IN isFOC BOOLEAN, IN ItemNo VARCHAR(20),
                                         IN TempNo VARCHAR(20), IN Counter VARCHAR(10), IN EditBy VARCHAR(20),
                                         OUT Status CHAR(1))
BEGIN
    DECLARE vQty, vCost DECIMAL(18,3);
    DECLARE vFOC BOOLEAN;
    DECLARE vNew BOOLEAN DEFAULT (IFNULL(ItemNo, '-') = '-');
    SELECT i.PurchaseQty, i.Amt + i.CGST + i.SGST - i.Discount - i.OtherCharges, i.isFOC INTO vQty, vCost, vFOC
    FROM tbl_StockItem i WHERE i.ItemNo = ItemNo;
    IF NOT vNew AND vFOC <> IFNULL(isFOC, 0) THEN
        SET Status = '0';
    ELSE
        CALL spUpdatePurchaseItem(RecNo, ProductID, ProductName, BatchID, BatchNo, Qty, MRP, UnitPrice, CGST, SGST,
                                  IGST, Discount, OtherCharges, Rnd, Amt, 0, isStock, isFOC, '1', vNew, ItemNo,
                                  TempNo, Counter);
        IF IFNULL(isStock, 1) THEN
            IF NOT vNew THEN
                CALL spPurchaseLineStock(ProductID, RecNo, BatchID, '1', MRP, -vQty, -vCost, UnitPrice, isFOC, EditBy);
            END IF;
            CALL spPurchaseLineStock(ProductID, RecNo, BatchID, '1', MRP, Qty,
                                     IFNULL(Amt, 0) + IFNULL(CGST, 0) + IFNULL(SGST, 0) - IFNULL(Discount, 0) - IFNULL(OtherCharges, 0),
                                     UnitPrice, isFOC, EditBy);
        END IF;
        SET Status = '1';
    END IF;
END //


-- ---------------------------------------------------------------------------------------------
-- Purchase returns (frmPurchaseReturn): the lines go back to the supplier, so stock goes down
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE spDeletePurchaseMemoTemp(IN Counter VARCHAR(10))
BEGIN
    DELETE FROM tbl_StockItemTemp WHERE tbl_StockItemTemp.Counter = Counter;
END //

CREATE PROCEDURE spDeletePurchaseItemMemoTemp(IN TempNo VARCHAR(20))
BEGIN
    DELETE FROM tbl_StockItemTemp WHERE tbl_StockItemTemp.TempNo = TempNo;
END //

CREATE PROCEDURE spUpdatePurchaseItemMemoTemp(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchID VARCHAR(20),
                                              IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                              IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3),
                                              IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                              IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                              IN isWarehouse BOOLEAN, IN isStock BOOLEAN, IN isFOC BOOLEAN,
                                              IN Counter VARCHAR(10))
BEGIN
    CALL spUpdatePurchaseItemTemp(TempNo, ProductID, BatchID, BatchNo, PurchaseQty, MRP, UnitPrice, CGST, SGST, IGST,
                                  Discount, OtherCharges, Rnd, Amt, isWarehouse, isStock, isFOC, Counter);
END //

-- The counter's return lines; ReturnLevel as the grid's choice text (Qty, Price, Both).
CREATE PROCEDURE spTempPurchaseMemo(IN Counter VARCHAR(10))
BEGIN
    SELECT t.ProductName, CASE t.ReturnLevel WHEN '1' THEN 'Price' WHEN '2' THEN 'Both' ELSE 'Qty' END AS ReturnLevel,
           t.ProductID, t.BatchNo, t.TaxCode, t.PurchaseQty, t.Unit, t.UnitPrice, t.Amt, t.CGST,
           t.Amt - t.Discount + t.CGST + t.SGST AS Total, t.IGST, t.TempNo, t.Rnd, t.BatchID, p.Barcode,
           t.isWarehouse, t.ItemNo AS RecNo, t.isStock, t.isFOC, t.OtherCharges, t.Discount, t.MRP, t.SGST
    FROM tbl_StockItemTemp t
    LEFT JOIN tbl_Product p ON p.ProductID = t.ProductID
    WHERE t.Counter = Counter
    ORDER BY t.TempNo;
END //

-- A purchase return: header (InvoiceNo: the purchase it returns against, if one was loaded) and
-- the supplier's account entry (the return is taken off what is owed; a refund in any other
-- payment mode is credited back as well). id: the return, idx: its debit-note number.
CREATE PROCEDURE spInsertPurchaseMemo(IN CurDated DATE, IN BillNo VARCHAR(50), IN VendorID VARCHAR(20),
                                      IN SalespersonID VARCHAR(20), IN PayMode VARCHAR(50), IN Total DECIMAL(18,3),
                                      IN Rnd DECIMAL(18,3), IN Remark VARCHAR(500), IN Counter VARCHAR(10),
                                      IN AC VARCHAR(50), IN EditBy VARCHAR(20), IN InvoiceNo VARCHAR(20),
                                      IN Mode CHAR(1), IN Reason VARCHAR(200), IN Debit DECIMAL(18,3),
                                      IN Credit DECIMAL(18,3), IN AC1 VARCHAR(50),
                                      OUT id VARCHAR(20), OUT idx VARCHAR(20))
BEGIN
    DECLARE vYear CHAR(2) DEFAULT DATE_FORMAT(NOW(), '%y');
    DECLARE vNext INT;
    SELECT IFNULL(MAX(CAST(SUBSTRING(s.RecNo, 5) AS UNSIGNED)), 0) + 1 INTO vNext
    FROM tbl_Stock s WHERE s.RecNo LIKE CONCAT(vYear, 'PR%');
    SET id = CONCAT(vYear, 'PR', LPAD(vNext, 5, '0')), idx = CONCAT(vYear, 'DN', LPAD(vNext, 5, '0'));

    INSERT INTO tbl_Stock (RecNo, InvoiceNo, CreditNotes, CurDated, BillNo, RefInvoiceNo, VendorID, SalespersonID,
                           PayMode, Total, Rnd, Remark, Reason, Mode, AC, Counter, Status, EditBy)
    VALUES (id, idx, '1', IFNULL(CurDated, CURDATE()), IFNULL(NULLIF(BillNo, ''), '-'), IFNULL(NULLIF(InvoiceNo, ''), '-'),
            VendorID, IFNULL(NULLIF(SalespersonID, ''), '-'), PayMode, IFNULL(Total, 0), IFNULL(Rnd, 0), Remark,
            Reason, IFNULL(Mode, '0'), AC, Counter, '1', EditBy);

    INSERT INTO tbl_MemberAccount (TransNo, MemberID, MemberType, Dated, RecNo, Description, Reason, Debit, Credit,
                                   Payment, AC, Counter, EditBy)
    VALUES (CONCAT('T', id), VendorID, 'Supplier', IFNULL(CurDated, CURDATE()), id,
            CONCAT('Purchase Return ', idx), Reason, IFNULL(Debit, 0),
            IFNULL(Credit, 0) + IF(PayMode = 'Credit', 0, IFNULL(Debit, 0)), PayMode, AC1, Counter, EditBy);
END //

CREATE PROCEDURE spInsertPurchaseItemMemo(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                          IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                          IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3),
                                          IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                          IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                          IN isWarehouse BOOLEAN, IN isStock BOOLEAN, IN isFOC BOOLEAN,
                                          IN ReturnLevel CHAR(1), IN RefNo VARCHAR(20))
BEGIN
    CALL spInsertPurchaseItem(RecNo, ProductID, ProductName, BatchNo, PurchaseQty, MRP, UnitPrice, CGST, SGST, IGST,
                              Discount, OtherCharges, Rnd, Amt, isWarehouse, isStock, isFOC, RefNo);
    UPDATE tbl_StockItem i SET i.ReturnLevel = IFNULL(ReturnLevel, '0') WHERE i.ItemNo = LAST_INSERT_ID();
END //

-- The 24.08 screens: the same line, with its stock and cost.
CREATE PROCEDURE spInsertPurchaseItemMemoNew(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20),
                                             IN ProductName VARCHAR(200), IN BatchNo VARCHAR(50),
                                             IN PurchaseQty DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                             IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3),
                                             IN Discount DECIMAL(18,3), IN OtherCharges DECIMAL(18,3),
                                             IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3), IN isStock BOOLEAN,
                                             IN isFOC BOOLEAN, IN ReturnLevel CHAR(1), IN RefNo VARCHAR(20),
                                             IN EditBy VARCHAR(20))
BEGIN
    CALL spInsertPurchaseItemMemo(RecNo, ProductID, ProductName, BatchNo, PurchaseQty, 0, UnitPrice, CGST, SGST, IGST,
                                  Discount, OtherCharges, Rnd, Amt, 0, isStock, isFOC, ReturnLevel, RefNo);
    IF IFNULL(isStock, 1) THEN
        CALL spPurchaseLineStock(ProductID, RecNo, BatchNo, '2', 0, -IFNULL(PurchaseQty, 0),
                                 -(IFNULL(Amt, 0) + IFNULL(CGST, 0) + IFNULL(SGST, 0) - IFNULL(Discount, 0) - IFNULL(OtherCharges, 0)),
                                 UnitPrice, isFOC, EditBy);
    END IF;
END //

-- Stock and cost of a return line: Qty units of ProductID go back to the supplier at the line
-- cost UnitPrice (negative to take a return line back) - spSetPriceDefault the other way round.
-- CQty: the units of the stock product returned.
CREATE PROCEDURE spSetPriceDefaultReturn(IN ProductID VARCHAR(20), IN RecNo VARCHAR(20), IN BatchID VARCHAR(20),
                                         IN Category CHAR(1), IN Mode CHAR(1), IN Qty DECIMAL(18,3),
                                         IN UnitPrice DECIMAL(18,3), IN UnitPriceX DECIMAL(18,3), IN isFOC BOOLEAN,
                                         IN EditBy VARCHAR(20), OUT SProductID VARCHAR(20), OUT CQty DECIMAL(18,3),
                                         OUT CPrice DECIMAL(18,3))
BEGIN
    CALL spSetPriceDefault(ProductID, RecNo, BatchID, Category, Mode, 0, -IFNULL(Qty, 0), -IFNULL(UnitPrice, 0),
                           UnitPriceX, isFOC, EditBy, SProductID, CQty, CPrice);
    SET CQty = -CQty;
END //

-- Cost and automatic prices (as the product's details set them) of a sub-product after a return.
CREATE PROCEDURE spSetPriceReturn1(IN ProductID VARCHAR(20), IN RecNo VARCHAR(20), IN Category CHAR(1),
                                   IN Mode CHAR(1), IN StockID VARCHAR(20), IN Qty DECIMAL(18,3),
                                   IN UnitPrice DECIMAL(18,3), IN ContainQty DECIMAL(18,3), IN isPurchase BOOLEAN,
                                   IN isDefault BOOLEAN, IN isLoose BOOLEAN, IN isFOC BOOLEAN, IN EditBy VARCHAR(20))
BEGIN
    DECLARE vProfit, vMin, vW DECIMAL(18,3) DEFAULT 0;
    DECLARE vAuto, vAutoW, vAutoMin BOOLEAN DEFAULT 0;
    SELECT d.ProfitPercent, d.MinPricePercent, d.ProfitPercentw, d.isAutoPrice, d.isAutoWPrice, d.isAutoMinPrice
    INTO vProfit, vMin, vW, vAuto, vAutoW, vAutoMin
    FROM tbl_ProductDetails d WHERE d.ProductID = ProductID;
    CALL spSetPriceSub(ProductID, RecNo, Category, Mode, StockID, Qty, UnitPrice, ContainQty, isPurchase, isDefault,
                       isLoose, isFOC, vProfit, vMin, vW, vAuto, vAutoW, vAutoMin, EditBy);
END //

-- A purchase to return against (isEdit 0), or a saved return to edit (isEdit 1): header [0] date,
-- [1] bill no, [2] supplier list text, [3] supplier id, [4] payment mode, [5] remark, [6] the
-- number the screen continues with (the purchase, or the return being edited), [7] supplier id;
-- active lines [0] ItemNo, [1] ProductID; the last return against the purchase [0] return no,
-- [1] debit-note no, [2] date, [3] total.
CREATE PROCEDURE spPurchaseMemoOldInitial(IN RecNo VARCHAR(20), IN isEdit BOOLEAN)
BEGIN
    SELECT s.CurDated, s.BillNo, CONCAT(IFNULL(m.Company, ''), ' - ', s.VendorID) AS Supplier, s.VendorID,
           s.PayMode, s.Remark, s.RecNo, s.VendorID AS MemberID
    FROM tbl_Stock s LEFT JOIN tbl_Member m ON m.MemberID = s.VendorID
    WHERE s.RecNo = RecNo AND s.CreditNotes = IF(isEdit, '1', '0') AND s.Status = '1';
    SELECT i.ItemNo, i.ProductID FROM tbl_StockItem i
    WHERE i.RecNo = RecNo AND i.Status = '1' ORDER BY i.ItemNo;
    SELECT r.RecNo, r.InvoiceNo, r.CurDated, r.Total
    FROM tbl_Stock r
    WHERE NOT IFNULL(isEdit, 0) AND r.RefInvoiceNo = RecNo AND r.CreditNotes = '1' AND r.Status = '1'
    ORDER BY r.Dated DESC, r.RecNo DESC LIMIT 1;
END //

-- A line onto the counter's return lines: from the purchase (a new return line, "-" as its
-- saved line) or from the return being edited.
CREATE PROCEDURE spPurchaseItemMemoOldInitial(IN RecNo VARCHAR(20), IN ItemNo VARCHAR(20), IN MemberID VARCHAR(20),
                                              IN ProductID VARCHAR(20), IN Counter VARCHAR(10), IN isEdit BOOLEAN)
BEGIN
    CALL spPurchaseItemOldInitial(RecNo, ItemNo, MemberID, ProductID, Counter);
    IF NOT IFNULL(isEdit, 0) THEN
        UPDATE tbl_StockItemTemp t SET t.RecNo = '-', t.ItemNo = '-', t.isNew = 1
        WHERE t.TempNo = LAST_INSERT_ID();
    END IF;
END //

-- A saved return line: [0] quantity, [1] line cost, [2] free goods.
CREATE PROCEDURE spPurchaseItemMemoByID(IN ItemNo VARCHAR(20))
BEGIN
    CALL spPurchaseItemByID(ItemNo);
END //

CREATE PROCEDURE spUpdatePurchaseItemMemo1(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                           IN BatchID VARCHAR(20), IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3),
                                           IN MRP DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                           IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                           IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                           IN isWarehouse BOOLEAN, IN isStock BOOLEAN, IN isFOC BOOLEAN,
                                           IN Life CHAR(1), IN isNew BOOLEAN, IN ItemNo VARCHAR(20),
                                           IN TempNo VARCHAR(20), IN Counter VARCHAR(10))
BEGIN
    CALL spUpdatePurchaseItem(RecNo, ProductID, ProductName, BatchID, BatchNo, PurchaseQty, MRP, UnitPrice, CGST,
                              SGST, IGST, Discount, OtherCharges, Rnd, Amt, isWarehouse, isStock, isFOC, Life, isNew,
                              ItemNo, TempNo, Counter);
END //

-- Header of an edited return, and its supplier account entry.
CREATE PROCEDURE spUpdatePurchaseReturn1(IN CurDated DATE, IN BillNo VARCHAR(50), IN VendorID VARCHAR(20),
                                         IN SalespersonID VARCHAR(20), IN PayMode VARCHAR(50), IN Total DECIMAL(18,3),
                                         IN Rnd DECIMAL(18,3), IN Remark VARCHAR(500), IN Counter VARCHAR(10),
                                         IN AC VARCHAR(50), IN EditBy VARCHAR(20), IN Mode CHAR(1), IN RecNo VARCHAR(20))
BEGIN
    UPDATE tbl_Stock s
    SET s.CurDated = IFNULL(CurDated, s.CurDated), s.BillNo = IFNULL(NULLIF(BillNo, ''), '-'), s.VendorID = VendorID,
        s.SalespersonID = IFNULL(NULLIF(SalespersonID, ''), '-'), s.PayMode = PayMode, s.Total = IFNULL(Total, 0),
        s.Rnd = IFNULL(Rnd, 0), s.Counter = Counter, s.AC = AC, s.EditBy = EditBy, s.Dated = NOW()
    WHERE s.RecNo = RecNo;
    UPDATE tbl_MemberAccount a
    SET a.MemberID = VendorID, a.Debit = IFNULL(Total, 0), a.Credit = IF(PayMode = 'Credit', 0, IFNULL(Total, 0)),
        a.Payment = PayMode, a.EditBy = EditBy
    WHERE a.TransNo = CONCAT('T', RecNo);
END //

CREATE PROCEDURE spDeletePurchaseReturn(IN RecNo VARCHAR(20), IN Remark VARCHAR(500), IN Counter VARCHAR(10),
                                        IN AC VARCHAR(50), IN EditBy VARCHAR(20), IN Mode CHAR(1))
BEGIN
    CALL spDeletePurchase(RecNo, Remark, Counter, AC, EditBy, Mode);
END //

CREATE PROCEDURE spDeletePurchaseItemMemoSelected(IN ItemNo VARCHAR(20))
BEGIN
    DELETE FROM tbl_StockItem WHERE tbl_StockItem.ItemNo = ItemNo;
END //

CREATE PROCEDURE spDeletePurchaseItemMemoSelectedNew(IN TempNo VARCHAR(20), IN ItemNo VARCHAR(20), IN EditBy VARCHAR(20))
BEGIN
    CALL spDeletePurchaseItemSelectedNew(TempNo, ItemNo, EditBy);
END //

-- The 24.08 screens: saves one edited return line and moves stock by the difference (Status as
-- spUpdatePurchaseItemNew).
CREATE PROCEDURE spUpdatePurchaseItemMemoNew(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20),
                                             IN ProductName VARCHAR(200), IN BatchID VARCHAR(20),
                                             IN BatchNo VARCHAR(50), IN Qty DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                             IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3),
                                             IN Discount DECIMAL(18,3), IN OtherCharges DECIMAL(18,3),
                                             IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3), IN isStock BOOLEAN,
                                             IN isFOC BOOLEAN, IN ItemNo VARCHAR(20), IN TempNo VARCHAR(20),
                                             IN Counter VARCHAR(10), IN EditBy VARCHAR(20), OUT Status CHAR(1))
BEGIN
    DECLARE vQty, vCost DECIMAL(18,3);
    DECLARE vFOC BOOLEAN;
    DECLARE vNew BOOLEAN DEFAULT (IFNULL(ItemNo, '-') = '-');
    SELECT i.PurchaseQty, i.Amt + i.CGST + i.SGST - i.Discount - i.OtherCharges, i.isFOC INTO vQty, vCost, vFOC
    FROM tbl_StockItem i WHERE i.ItemNo = ItemNo;
    IF NOT vNew AND vFOC <> IFNULL(isFOC, 0) THEN
        SET Status = '0';
    ELSE
        CALL spUpdatePurchaseItem(RecNo, ProductID, ProductName, BatchID, BatchNo, Qty, 0, UnitPrice, CGST, SGST, IGST,
                                  Discount, OtherCharges, Rnd, Amt, 0, isStock, isFOC, '1', vNew, ItemNo, TempNo, Counter);
        IF IFNULL(isStock, 1) THEN
            IF NOT vNew THEN
                CALL spPurchaseLineStock(ProductID, RecNo, BatchID, '3', 0, vQty, vCost, UnitPrice, isFOC, EditBy);
            END IF;
            CALL spPurchaseLineStock(ProductID, RecNo, BatchID, '3', 0, -IFNULL(Qty, 0),
                                     -(IFNULL(Amt, 0) + IFNULL(CGST, 0) + IFNULL(SGST, 0) - IFNULL(Discount, 0) - IFNULL(OtherCharges, 0)),
                                     UnitPrice, isFOC, EditBy);
        END IF;
        SET Status = '1';
    END IF;
END //

-- ---------------------------------------------------------------------------------------------
-- Purchase orders (frmPurchaseOrder): no stock moves
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE spDeletePurchaseOrderTemp(IN Counter VARCHAR(10))
BEGIN
    DELETE FROM tbl_PurchaseOrderItemTemp WHERE tbl_PurchaseOrderItemTemp.Counter = Counter;
END //

CREATE PROCEDURE spDeletePurchaseOrderItemTemp(IN TempNo VARCHAR(20))
BEGIN
    DELETE FROM tbl_PurchaseOrderItemTemp WHERE tbl_PurchaseOrderItemTemp.TempNo = TempNo;
END //

-- The counter's order lines; RecNo is the saved line (ItemNo), "-" for a new line.
CREATE PROCEDURE spTempPurchaseOrder(IN Counter VARCHAR(10))
BEGIN
    SELECT t.ProductName, t.ProductID, t.BatchNo, IFNULL(NULLIF(p.TaxCode2, ''), p.TaxCode1) AS TaxCode,
           t.PurchaseQty, p.Unit, t.UnitPrice, t.Amt, t.CGST, t.Amt - t.Discount + t.CGST + t.SGST AS Total,
           t.Discount, t.OtherCharges, t.isStock, t.isFOC, t.ItemNo AS RecNo, t.isWarehouse, p.Barcode, t.BatchID,
           t.Rnd, t.IGST, t.TempNo, IFNULL(p.isExpire, 0) AS isExpire, t.MRP, t.SGST
    FROM tbl_PurchaseOrderItemTemp t
    LEFT JOIN tbl_Product p ON p.ProductID = t.ProductID
    WHERE t.Counter = Counter
    ORDER BY t.TempNo;
END //

-- Adds a product to the counter's order: one unit at its cost rate, with the tax of its tax code.
-- isExist: it is on the order already (not added again).
CREATE PROCEDURE spInsertPurchaseOrderItemTemp(IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                               IN Counter VARCHAR(10), OUT isExist BOOLEAN)
BEGIN
    SET isExist = EXISTS (SELECT 1 FROM tbl_PurchaseOrderItemTemp t WHERE t.Counter = Counter AND t.ProductID = ProductID);
    IF NOT isExist THEN
        INSERT INTO tbl_PurchaseOrderItemTemp (Counter, ProductID, ProductName, PurchaseQty, MRP, UnitPrice, CGST, SGST,
                                               Amt, isStock, isNew)
        SELECT Counter, p.ProductID,
               IFNULL(NULLIF(ProductName, ''), IFNULL(NULLIF(p.PurchaseDescription, ''), p.SalesDescription)), 1, p.MRP,
               p.UnitPriceX, ROUND(p.UnitPriceX * IFNULL(t.CGST, 0) / 100, 2), ROUND(p.UnitPriceX * IFNULL(t.SGST, 0) / 100, 2),
               p.UnitPriceX, p.isGoods, 1
        FROM tbl_Product p
        LEFT JOIN tbl_TaxCode t ON t.TaxCode = IFNULL(NULLIF(p.TaxCode2, ''), p.TaxCode1)
        WHERE p.ProductID = ProductID;
    END IF;
END //

CREATE PROCEDURE spUpdatePurchaseOrderItemTemp(IN TempNo VARCHAR(20), IN ProductID VARCHAR(20), IN BatchID VARCHAR(20),
                                               IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3),
                                               IN MRP DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                               IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3),
                                               IN Discount DECIMAL(18,3), IN OtherCharges DECIMAL(18,3),
                                               IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3), IN isWarehouse BOOLEAN,
                                               IN isStock BOOLEAN, IN isFOC BOOLEAN, IN Counter VARCHAR(10))
BEGIN
    UPDATE tbl_PurchaseOrderItemTemp t
    SET t.BatchID = IFNULL(NULLIF(BatchID, ''), '-'), t.BatchNo = IFNULL(NULLIF(BatchNo, ''), '-'),
        t.PurchaseQty = IFNULL(PurchaseQty, 0), t.MRP = IFNULL(MRP, 0), t.UnitPrice = IFNULL(UnitPrice, 0),
        t.CGST = IFNULL(CGST, 0), t.SGST = IFNULL(SGST, 0), t.IGST = IFNULL(IGST, 0),
        t.Discount = IFNULL(Discount, 0), t.OtherCharges = IFNULL(OtherCharges, 0), t.Rnd = IFNULL(Rnd, 0),
        t.Amt = IFNULL(Amt, 0), t.isWarehouse = IFNULL(isWarehouse, 0), t.isStock = IFNULL(isStock, 1),
        t.isFOC = IFNULL(isFOC, 0)
    WHERE t.TempNo = TempNo;
END //

-- A purchase order (id "yyPO00001"); isBillingAddress and ShipID as the screen sends them.
CREATE PROCEDURE spInsertPurchaseOrder(IN CurDated DATE, IN VendorID VARCHAR(20), IN Total DECIMAL(18,3),
                                       IN Rnd DECIMAL(18,3), IN Remark VARCHAR(500), IN isBillingAddress BOOLEAN,
                                       IN ShipID VARCHAR(20), IN Counter VARCHAR(10), IN EditBy VARCHAR(20),
                                       OUT id VARCHAR(20))
BEGIN
    DECLARE vYear CHAR(2) DEFAULT DATE_FORMAT(NOW(), '%y');
    SELECT CONCAT(vYear, 'PO', LPAD(IFNULL(MAX(CAST(SUBSTRING(o.RecNo, 5) AS UNSIGNED)), 0) + 1, 5, '0')) INTO id
    FROM tbl_PurchaseOrder o WHERE o.RecNo LIKE CONCAT(vYear, 'PO%');
    INSERT INTO tbl_PurchaseOrder (RecNo, CurDated, VendorID, Total, Rnd, Remark, isBillingAddress, ShipID, Counter,
                                   Status, EditBy)
    VALUES (id, IFNULL(CurDated, CURDATE()), VendorID, IFNULL(Total, 0), IFNULL(Rnd, 0), Remark,
            IFNULL(isBillingAddress, 0), IFNULL(NULLIF(ShipID, ''), '-'), Counter, '1', EditBy);
END //

CREATE PROCEDURE spInsertPurchaseOrderItem(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                           IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3), IN MRP DECIMAL(18,3),
                                           IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3),
                                           IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                           IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                           IN isWarehouse BOOLEAN, IN isStock BOOLEAN, IN isFOC BOOLEAN)
BEGIN
    INSERT INTO tbl_PurchaseOrderItem (RecNo, ProductID, ProductName, BatchNo, PurchaseQty, MRP, UnitPrice, CGST, SGST,
                                       IGST, Discount, OtherCharges, Rnd, Amt, isWarehouse, isStock, isFOC)
    VALUES (RecNo, ProductID, ProductName, IFNULL(NULLIF(BatchNo, ''), '-'), IFNULL(PurchaseQty, 0), IFNULL(MRP, 0),
            IFNULL(UnitPrice, 0), IFNULL(CGST, 0), IFNULL(SGST, 0), IFNULL(IGST, 0), IFNULL(Discount, 0),
            IFNULL(OtherCharges, 0), IFNULL(Rnd, 0), IFNULL(Amt, 0), IFNULL(isWarehouse, 0), IFNULL(isStock, 1),
            IFNULL(isFOC, 0));
END //

-- A saved order to edit: [0] date, [1] supplier list text, [2] remark, [3] isBillingAddress,
-- [4] ShipID; its active lines [0] ItemNo.
CREATE PROCEDURE spPurchaseOrderOldInitial(IN RecNo VARCHAR(20))
BEGIN
    SELECT o.CurDated, CONCAT(IFNULL(m.Company, ''), ' - ', o.VendorID) AS Supplier, o.Remark, o.isBillingAddress, o.ShipID
    FROM tbl_PurchaseOrder o LEFT JOIN tbl_Member m ON m.MemberID = o.VendorID
    WHERE o.RecNo = RecNo AND o.Status = '1';
    SELECT i.ItemNo FROM tbl_PurchaseOrderItem i WHERE i.RecNo = RecNo AND i.Status = '1' ORDER BY i.ItemNo;
END //

CREATE PROCEDURE spPurchaseOrderItemOldInitial(IN RecNo VARCHAR(20), IN ItemNo VARCHAR(20), IN Counter VARCHAR(10))
BEGIN
    INSERT INTO tbl_PurchaseOrderItemTemp (Counter, RecNo, ItemNo, ProductID, ProductName, BatchID, BatchNo, PurchaseQty,
                                           MRP, UnitPrice, CGST, SGST, IGST, Discount, OtherCharges, Rnd, Amt,
                                           isWarehouse, isStock, isFOC, isNew)
    SELECT Counter, i.RecNo, i.ItemNo, i.ProductID, i.ProductName, i.BatchID, i.BatchNo, i.PurchaseQty, i.MRP,
           i.UnitPrice, i.CGST, i.SGST, i.IGST, i.Discount, i.OtherCharges, i.Rnd, i.Amt, i.isWarehouse, i.isStock,
           i.isFOC, 0
    FROM tbl_PurchaseOrderItem i WHERE i.ItemNo = ItemNo AND i.RecNo = RecNo;
END //

-- Saves one edited line of a saved order (isNew: a line added while editing).
CREATE PROCEDURE spUpdatePurchaseOrderItem(IN RecNo VARCHAR(20), IN ProductID VARCHAR(20), IN ProductName VARCHAR(200),
                                           IN BatchID VARCHAR(20), IN BatchNo VARCHAR(50), IN PurchaseQty DECIMAL(18,3),
                                           IN MRP DECIMAL(18,3), IN UnitPrice DECIMAL(18,3), IN CGST DECIMAL(18,3),
                                           IN SGST DECIMAL(18,3), IN IGST DECIMAL(18,3), IN Discount DECIMAL(18,3),
                                           IN OtherCharges DECIMAL(18,3), IN Rnd DECIMAL(18,3), IN Amt DECIMAL(18,3),
                                           IN isWarehouse BOOLEAN, IN isStock BOOLEAN, IN isFOC BOOLEAN,
                                           IN Life CHAR(1), IN isNew BOOLEAN, IN ItemNo VARCHAR(20),
                                           IN TempNo VARCHAR(20), IN Counter VARCHAR(10))
BEGIN
    IF IFNULL(isNew, 0) THEN
        CALL spInsertPurchaseOrderItem(RecNo, ProductID, ProductName, BatchNo, PurchaseQty, MRP, UnitPrice, CGST, SGST,
                                       IGST, Discount, OtherCharges, Rnd, Amt, isWarehouse, isStock, isFOC);
        UPDATE tbl_PurchaseOrderItemTemp t SET t.RecNo = RecNo, t.ItemNo = LAST_INSERT_ID(), t.isNew = 0
        WHERE t.TempNo = TempNo;
    ELSE
        UPDATE tbl_PurchaseOrderItem i
        SET i.PurchaseQty = IFNULL(PurchaseQty, 0), i.MRP = IFNULL(MRP, 0), i.UnitPrice = IFNULL(UnitPrice, 0),
            i.CGST = IFNULL(CGST, 0), i.SGST = IFNULL(SGST, 0), i.IGST = IFNULL(IGST, 0),
            i.Discount = IFNULL(Discount, 0), i.OtherCharges = IFNULL(OtherCharges, 0), i.Rnd = IFNULL(Rnd, 0),
            i.Amt = IFNULL(Amt, 0), i.isWarehouse = IFNULL(isWarehouse, 0), i.isStock = IFNULL(isStock, 1),
            i.isFOC = IFNULL(isFOC, 0)
        WHERE i.ItemNo = ItemNo;
        UPDATE tbl_PurchaseOrderItemTemp t
        SET t.PurchaseQty = IFNULL(PurchaseQty, 0), t.UnitPrice = IFNULL(UnitPrice, 0), t.Amt = IFNULL(Amt, 0),
            t.CGST = IFNULL(CGST, 0), t.SGST = IFNULL(SGST, 0), t.Discount = IFNULL(Discount, 0)
        WHERE t.TempNo = TempNo;
    END IF;
END //

CREATE PROCEDURE spUpdatePurchaseOrder(IN CurDated DATE, IN VendorID VARCHAR(20), IN Total DECIMAL(18,3),
                                       IN Rnd DECIMAL(18,3), IN Remark VARCHAR(500), IN isBillingAddress BOOLEAN,
                                       IN ShipID VARCHAR(20), IN Counter VARCHAR(10), IN EditBy VARCHAR(20),
                                       IN RecNo VARCHAR(20))
BEGIN
    UPDATE tbl_PurchaseOrder o
    SET o.CurDated = IFNULL(CurDated, o.CurDated), o.VendorID = VendorID, o.Total = IFNULL(Total, 0),
        o.Rnd = IFNULL(Rnd, 0), o.Remark = Remark, o.isBillingAddress = IFNULL(isBillingAddress, 0),
        o.ShipID = IFNULL(NULLIF(ShipID, ''), '-'), o.Counter = Counter, o.EditBy = EditBy, o.Dated = NOW()
    WHERE o.RecNo = RecNo;
END //

-- An order whose lines were all taken out while editing.
CREATE PROCEDURE spDeletePurchaseOrder(IN RecNo VARCHAR(20), IN Remark VARCHAR(500), IN Counter VARCHAR(10),
                                       IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_PurchaseOrder o SET o.Status = '2', o.Remark = Remark, o.EditBy = EditBy, o.Dated = NOW()
    WHERE o.RecNo = RecNo;
END //

CREATE PROCEDURE spDeletePurchaseOrderItemSelected(IN ItemNo VARCHAR(20))
BEGIN
    UPDATE tbl_PurchaseOrderItem i SET i.Status = '2' WHERE i.ItemNo = ItemNo;
END //

-- The purchase order document (rptPurchaseOrder): the order [1] date, [2] supplier, [4] rounding,
-- [5] remark, [7] ship-to member, [15] user; its active lines [1] name, [2] unit, [4] qty,
-- [6] rate, [10] total (amount less discount plus tax, as the order screen shows it); their sums,
-- [3] the total before rounding.
CREATE PROCEDURE spPurchaseOrder(IN RecNo VARCHAR(20))
BEGIN
    SELECT o.RecNo, o.CurDated, o.VendorID, m.Company AS Supplier, o.Rnd, o.Remark, o.isBillingAddress, o.ShipID,
           s.Company AS ShipTo, o.Total, o.Counter, o.Status, o.Dated, u.Name AS UserName,
           (SELECT COUNT(*) FROM tbl_PurchaseOrderItem i WHERE i.RecNo = o.RecNo AND i.Status = '1') AS ItemCount,
           o.EditBy
    FROM tbl_PurchaseOrder o
    LEFT JOIN tbl_Member m ON m.MemberID = o.VendorID
    LEFT JOIN tbl_Member s ON s.MemberID = o.ShipID
    LEFT JOIN tbl_UserAccount u ON u.UserID = o.EditBy
    WHERE o.RecNo = RecNo;
    SELECT i.ProductID, i.ProductName, p.Unit, i.BatchNo, i.PurchaseQty, i.MRP, i.UnitPrice, i.Amt, i.Discount,
           i.CGST + i.SGST AS Tax, i.Amt - i.Discount + i.CGST + i.SGST AS Total
    FROM tbl_PurchaseOrderItem i LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE i.RecNo = RecNo AND i.Status = '1'
    ORDER BY i.ItemNo;
    SELECT IFNULL(SUM(i.Amt - i.Discount), 0) AS Amount, IFNULL(SUM(i.CGST), 0) AS CGST,
           IFNULL(SUM(i.SGST), 0) AS SGST, IFNULL(SUM(i.Amt - i.Discount + i.CGST + i.SGST), 0) AS Total
    FROM tbl_PurchaseOrderItem i
    WHERE i.RecNo = RecNo AND i.Status = '1';
END //

-- ---------------------------------------------------------------------------------------------
-- Stock adjustment (frmStockAdjust)
-- ---------------------------------------------------------------------------------------------

-- The products to count: "PLU Code", name, barcode, unit, "UpdatedOn" (last adjustment), isExpire.
CREATE PROCEDURE spAdjustList()
BEGIN
    SELECT p.ProductID AS `PLU Code`, p.SalesDescription AS `Product Name`, p.Barcode, p.Unit,
           (SELECT MAX(a.Dated) FROM tbl_StockAdjustment a WHERE a.ProductID = p.ProductID) AS UpdatedOn,
           p.isExpire
    FROM tbl_Product p
    WHERE p.Life = '1' AND p.isHamper = 0 AND p.isGoods = 1
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- The latest adjustments: PLU, product, computed (C) and counted (M) stock, value of the
-- difference (Total = (C - M) x price), date, reason.
CREATE PROCEDURE spStockAdjustmentLatest()
BEGIN
    SELECT a.ProductID AS PLU, p.SalesDescription AS Product, a.ComputerStock AS C, a.ManualStock AS M,
           (a.ComputerStock - a.ManualStock) * a.Price AS Total, a.Dated AS Date, a.Reason
    FROM tbl_StockAdjustment a LEFT JOIN tbl_Product p ON p.ProductID = a.ProductID
    ORDER BY a.AdjustNo DESC LIMIT 50;
END //

-- Stock of a product in its own units (its stock product's stock over its pack quantity) and its
-- cost; Available is the same stock (what is not yet taken is counted by the caller's hampers).
CREATE PROCEDURE spCurrentStock(IN ProductID VARCHAR(20), OUT CurrentStock DECIMAL(18,3),
                                OUT CurrentCost DECIMAL(18,3), OUT Available DECIMAL(18,3))
BEGIN
    SELECT IFNULL(d.CurQty, 0) / IF(p.DefaultProduct = '-', 1, IFNULL(NULLIF(p.Qty, 0), 1)), p.UnitPrice
    INTO CurrentStock, CurrentCost
    FROM tbl_Product p
    LEFT JOIN tbl_ProductDetails d ON d.ProductID = IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct)
    WHERE p.ProductID = ProductID;
    SET CurrentStock = IFNULL(CurrentStock, 0), CurrentCost = IFNULL(CurrentCost, 0), Available = CurrentStock;
END //

-- Stock of one batch of a product: bought less returned, sold and adjusted in that batch.
CREATE PROCEDURE spCurrentStockBatch(IN ProductID VARCHAR(20), IN BatchID VARCHAR(20),
                                     OUT CurrentStock DECIMAL(18,3), OUT CurrentCost DECIMAL(18,3))
BEGIN
    SELECT IFNULL(SUM(IF(s.CreditNotes = '1', -i.PurchaseQty, i.PurchaseQty)), 0) INTO CurrentStock
    FROM tbl_StockItem i JOIN tbl_Stock s ON s.RecNo = i.RecNo
    WHERE i.ProductID = ProductID AND i.BatchID = BatchID AND i.Status = '1' AND s.Status = '1';
    SET CurrentStock = CurrentStock
        - IFNULL((SELECT SUM(si.ItemQty) FROM tbl_SalesItem si
                  WHERE si.ProductID = ProductID AND si.BatchNo = BatchID AND si.Life = '1'), 0)
        + IFNULL((SELECT SUM(a.ManualStock - a.ComputerStock) FROM tbl_StockAdjustment a
                  WHERE a.ProductID = ProductID AND a.BatchID = BatchID), 0);
    SELECT IFNULL(MAX(p.UnitPrice), 0) INTO CurrentCost FROM tbl_Product p WHERE p.ProductID = ProductID;
END //

-- Hampers that hold the product: [0] product, [1] hamper, [2] hamper name, [3] quantity per hamper.
CREATE PROCEDURE spCurrentStockFindHamper(IN ProductID VARCHAR(20))
BEGIN
    SELECT h.ProductID, h.HamperID, p.SalesDescription, h.Qty
    FROM tbl_Hamper h JOIN tbl_Product p ON p.ProductID = h.HamperID
    WHERE h.ProductID = ProductID AND p.Life = '1';
END //

-- HamperQty: units of a component (Qty per hamper) held by hampers ProductID now on the counters'
-- sales.
CREATE PROCEDURE spCurrentStockFindHamperOnSales(IN ProductID VARCHAR(20), IN Qty DECIMAL(18,3),
                                                 OUT HamperQty DECIMAL(18,3))
BEGIN
    SELECT IFNULL(SUM(t.Qty), 0) * IFNULL(Qty, 0) INTO HamperQty
    FROM tbl_SalesItemTemp t WHERE t.ProductID = ProductID;
END //

-- Records a stock take of a product (or batch) and sets its stock to the counted quantity: the
-- stock product moves by (ManualStock - ComputerStock) x pack quantity.
CREATE PROCEDURE spInsertStockAdjustment(IN ProductID VARCHAR(20), IN BatchID VARCHAR(20),
                                         IN ComputerStock DECIMAL(18,3), IN ManualStock DECIMAL(18,3),
                                         IN Price DECIMAL(18,3), IN CGST DECIMAL(18,3), IN SGST DECIMAL(18,3),
                                         IN Reason VARCHAR(200), IN AC VARCHAR(50), IN EditBy VARCHAR(20))
BEGIN
    INSERT INTO tbl_StockAdjustment (ProductID, BatchID, ComputerStock, ManualStock, Price, CGST, SGST, Reason, AC,
                                     EditBy)
    VALUES (ProductID, IFNULL(NULLIF(BatchID, ''), '-'), IFNULL(ComputerStock, 0), IFNULL(ManualStock, 0),
            IFNULL(Price, 0), IFNULL(CGST, 0), IFNULL(SGST, 0), Reason, AC, EditBy);
    INSERT IGNORE INTO tbl_ProductDetails (ProductID)
    SELECT IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct) FROM tbl_Product p WHERE p.ProductID = ProductID;
    UPDATE tbl_ProductDetails d JOIN tbl_Product p ON d.ProductID = IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct)
    SET d.CurQty = d.CurQty + (IFNULL(ManualStock, 0) - IFNULL(ComputerStock, 0)) * IF(p.DefaultProduct = '-', 1, p.Qty),
        d.CurDate = NOW(), d.EditBy = EditBy
    WHERE p.ProductID = ProductID;
END //

-- ---------------------------------------------------------------------------------------------
-- Opening stock (frmPreStock)
-- ---------------------------------------------------------------------------------------------

-- Stock products with their opening stock: Qty, PreRate, Total, ProductID, TaxCode1, Barcode,
-- Group, "Product Name", UOM, UpdatedOn (as the text dd-MM-yyyy the screen writes into it after a save).
CREATE PROCEDURE spPreStock()
BEGIN
    SELECT IFNULL(d.PreQty, 0) AS Qty, IFNULL(d.PreRate, 0) AS PreRate,
           IFNULL(d.PreQty, 0) * IFNULL(d.PreRate, 0) AS Total, p.ProductID, p.TaxCode1, p.Barcode, p.`Group`,
           p.SalesDescription AS `Product Name`, p.Unit AS UOM, DATE_FORMAT(d.PreDate, '%d-%m-%Y') AS UpdatedOn
    FROM tbl_Product p LEFT JOIN tbl_ProductDetails d ON d.ProductID = p.ProductID
    WHERE p.Life = '1' AND p.DefaultProduct = '-' AND p.isHamper = 0 AND p.isGoods = 1
    ORDER BY p.SalesDescription, p.ProductID;
END //

-- The opening stock saved for a product: [0] quantity, [1] its value (quantity x rate), which
-- is what spSetPriceDefaultPreStock takes back out.
CREATE PROCEDURE spPreRate(IN ProductID VARCHAR(20))
BEGIN
    SELECT d.PreQty, d.PreQty * d.PreRate AS PreValue FROM tbl_ProductDetails d WHERE d.ProductID = ProductID;
END //

CREATE PROCEDURE spUpdatePreQty(IN ProductID VARCHAR(20), IN PreQty DECIMAL(18,3), IN PreRate DECIMAL(18,3),
                                IN EditBy VARCHAR(20))
BEGIN
    INSERT IGNORE INTO tbl_ProductDetails (ProductID) VALUES (ProductID);
    UPDATE tbl_ProductDetails d
    SET d.PreQty = IFNULL(PreQty, 0), d.PreRate = IFNULL(PreRate, 0), d.PreDate = NOW(), d.EditBy = EditBy
    WHERE d.ProductID = ProductID;
END //

-- Opening stock into (or, negative, back out of) stock and cost: Qty units worth UnitPrice in
-- all, as a purchase would. CPrice: the product's cost per unit now.
CREATE PROCEDURE spSetPriceDefaultPreStock(IN ProductID VARCHAR(20), IN Qty DECIMAL(18,3), IN UnitPrice DECIMAL(18,3),
                                           IN EditBy VARCHAR(20), OUT CPrice DECIMAL(18,3))
BEGIN
    DECLARE vStock VARCHAR(20);
    DECLARE vQty DECIMAL(18,3);
    CALL spSetPriceDefault(ProductID, '-', '-', '4', '0', 0, Qty, UnitPrice, NULL, 0, EditBy, vStock, vQty, CPrice);
END //

-- Cost and automatic prices of a sub-product after the opening stock of its stock product.
CREATE PROCEDURE spSetPriceSubPreStock(IN ProductID VARCHAR(20), IN StockID VARCHAR(20), IN UnitPrice DECIMAL(18,3),
                                       IN ContainQty DECIMAL(18,3), IN isPurchase BOOLEAN, IN isDefault BOOLEAN,
                                       IN isLoose BOOLEAN, IN EditBy VARCHAR(20))
BEGIN
    CALL spSetPriceReturn1(ProductID, '-', '4', '0', StockID, 0, UnitPrice, ContainQty, isPurchase, isDefault, isLoose,
                           0, EditBy);
END //

-- ---------------------------------------------------------------------------------------------
-- Stock reports (frmStockSummary) and the purchase bill (rptPurchaseInvoice)
-- ---------------------------------------------------------------------------------------------

-- Lines of the purchases (CreditNotes '0') or returns ('1') of a month (isDate 0: Year, Month)
-- or of a date range (isDate 1: Date1 to Date2), active only or with the cancelled ones (isAll,
-- which then adds a Status column).
CREATE PROCEDURE spStockLineReport(IN CreditNotes CHAR(1), IN isAll BOOLEAN, IN Date1 DATETIME, IN Date2 DATETIME,
                                   IN Year INT, IN Month INT, IN isDate BOOLEAN)
BEGIN
    SELECT s.RecNo, s.CurDated AS Date, s.BillNo, CONCAT(IFNULL(m.Company, ''), ' - ', s.VendorID) AS Supplier,
           i.ProductID, i.ProductName AS `Product Name`, i.BatchNo, p.TaxCode1, i.PurchaseQty AS Qty,
           i.UnitPrice AS Rate, i.Amt, i.CGST, i.SGST, i.Discount, i.OtherCharges,
           i.Amt - i.Discount + i.CGST + i.SGST AS Total, s.EditBy,
           IF(s.Status = '1' AND i.Status = '1', 'Active', 'Cancelled') AS Status
    FROM tbl_Stock s
    JOIN tbl_StockItem i ON i.RecNo = s.RecNo
    LEFT JOIN tbl_Member m ON m.MemberID = s.VendorID
    LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE s.CreditNotes = CreditNotes AND (isAll OR (s.Status = '1' AND i.Status = '1'))
      AND IF(IFNULL(isDate, 0), s.CurDated BETWEEN DATE(Date1) AND DATE(Date2),
             YEAR(s.CurDated) = Year AND MONTH(s.CurDated) = Month)
    ORDER BY s.CurDated, s.RecNo, i.ItemNo;
END //

CREATE PROCEDURE spPurchaseSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN Year INT, IN Month INT, IN isDate BOOLEAN)
BEGIN
    CALL spStockLineReport('0', 0, Date1, Date2, Year, Month, isDate);
END //

CREATE PROCEDURE spPurchaseSummaryAll(IN Date1 DATETIME, IN Date2 DATETIME, IN Year INT, IN Month INT, IN isDate BOOLEAN)
BEGIN
    CALL spStockLineReport('0', 1, Date1, Date2, Year, Month, isDate);
END //

CREATE PROCEDURE spPurchaseReturnSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN Year INT, IN Month INT,
                                         IN isDate BOOLEAN)
BEGIN
    CALL spStockLineReport('1', 0, Date1, Date2, Year, Month, isDate);
END //

CREATE PROCEDURE spPurchaseReturnSummaryAll(IN Date1 DATETIME, IN Date2 DATETIME, IN Year INT, IN Month INT,
                                            IN isDate BOOLEAN)
BEGIN
    CALL spStockLineReport('1', 1, Date1, Date2, Year, Month, isDate);
END //

-- Stock takes of the period: "PLU Code", product, Date, "Computerized Stock", ManualStock,
-- Difference (counted - computed), Rate, Total (value of the difference), reason, user.
CREATE PROCEDURE spStockAdjustmentSummary(IN Date1 DATETIME, IN Date2 DATETIME, IN Year INT, IN Month INT,
                                          IN isDate BOOLEAN)
BEGIN
    SELECT a.ProductID AS `PLU Code`, p.SalesDescription AS `Product Name`, a.Dated AS Date,
           a.ComputerStock AS `Computerized Stock`, a.ManualStock, a.ManualStock - a.ComputerStock AS Difference,
           a.Price AS Rate, (a.ManualStock - a.ComputerStock) * a.Price AS Total, a.Reason, a.EditBy
    FROM tbl_StockAdjustment a LEFT JOIN tbl_Product p ON p.ProductID = a.ProductID
    WHERE IF(IFNULL(isDate, 0), DATE(a.Dated) BETWEEN DATE(Date1) AND DATE(Date2),
             YEAR(a.Dated) = Year AND MONTH(a.Dated) = Month)
    ORDER BY a.Dated, a.AdjustNo;
END //

-- A purchase or purchase return for its bill: header [0] number, [1] date, [2] supplier's bill
-- no, [3] supplier id, [4] supplier, [5] payment, [6] total, [7] rounding, ... [16] user;
-- lines [0] product, [1] description, [2] unit, [3] qty, [4] rate, [5] amount, [6] tax,
-- [7] line total.
CREATE PROCEDURE spPurchase(IN RecNo VARCHAR(20))
BEGIN
    SELECT s.RecNo, s.CurDated, s.BillNo, s.VendorID, m.Company AS Supplier, s.PayMode, s.Total, s.Rnd, s.Remark,
           s.InvoiceNo, s.RefInvoiceNo, s.SalespersonID, s.DueDate, s.Mode, s.Counter, s.Status, s.EditBy
    FROM tbl_Stock s LEFT JOIN tbl_Member m ON m.MemberID = s.VendorID
    WHERE s.RecNo = RecNo;
    SELECT i.ProductID, i.ProductName, p.Unit, i.PurchaseQty, i.UnitPrice, i.Amt, i.CGST + i.SGST AS Tax,
           i.Amt - i.Discount + i.CGST + i.SGST AS Total
    FROM tbl_StockItem i LEFT JOIN tbl_Product p ON p.ProductID = i.ProductID
    WHERE i.RecNo = RecNo AND i.Status = '1'
    ORDER BY i.ItemNo;
END //

-- Cancelling a saved purchase or purchase return (the screens' inline UPDATE ... SET Status = '2')
-- takes its stock back out (a purchase) or puts it back (a return), and retires the supplier's
-- account entry as spDeletePurchase does.
CREATE TRIGGER trgStockItemCancel AFTER UPDATE ON tbl_StockItem FOR EACH ROW
BEGIN
    IF OLD.Status = '1' AND NEW.Status = '2' THEN
        UPDATE tbl_MemberAccount a SET a.Life = '2' WHERE a.TransNo = CONCAT('T', NEW.RecNo);
    END IF;
    IF OLD.Status = '1' AND NEW.Status = '2' AND NEW.isStock AND NOT NEW.isWarehouse THEN
        UPDATE tbl_ProductDetails d JOIN tbl_Product p ON d.ProductID = IF(p.DefaultProduct = '-', p.ProductID, p.DefaultProduct)
        SET d.CurQty = d.CurQty + IF((SELECT s.CreditNotes FROM tbl_Stock s WHERE s.RecNo = NEW.RecNo) = '1', 1, -1)
                                  * NEW.PurchaseQty * IF(p.DefaultProduct = '-', 1, p.Qty),
            d.CurDate = NOW()
        WHERE p.ProductID = NEW.ProductID;
    END IF;
END //

-- frmReference "DownloadPurchase" (frmStockEntry "Receive"): the purchases of the target database
-- DB, listed as spListPurchase lists them. Target (DBTarget) must be empty: the target database is
-- on this same server, so the picked purchase then loads as any saved purchase.
CREATE PROCEDURE spListPurchaseDownload(IN Target VARCHAR(100), IN DB VARCHAR(64))
BEGIN
    SET @q = CONCAT('SELECT s.RecNo AS InvoiceNo, s.CurDated AS Date, CONCAT(IFNULL(m.Company, ''''), '' - '', s.VendorID) AS Supplier, s.BillNo, s.Total FROM `',
                    REPLACE(DB, '`', '``'), '`.tbl_Stock s LEFT JOIN `', REPLACE(DB, '`', '``'),
                    '`.tbl_Member m ON m.MemberID = s.VendorID WHERE s.CreditNotes = ''0'' AND s.Status = ''1'' ORDER BY s.CurDated DESC, s.RecNo DESC');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END //

DELIMITER ;
