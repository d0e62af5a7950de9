-- Branch database (the catalog a company row names, POS here): every table, one definition each, MariaDB dialect.
-- Only the columns the procedures and the program's inline SQL use. The server runs with
-- lower-case-table-names=1, so table names may be written in any case.
--
-- Conventions shared by every procedure file (branch/*.sql):
--   * Flags read with Convert.ToBoolean are BOOLEAN; values the callers compare with "1" are CHAR(1).
--   * Life: '1' active, '0' inactive (retired, held bill released), '2' deleted (frmCustomers writes '2';
--     the status combos write their index, 0 = inactive, 1 = active).
--     Status (tbl_Stock, tbl_StockItem): '1' active, '2' deleted (the forms' inline UPDATE writes '2').
--   * "-" stands for "none" in id columns the callers fill (customer, salesperson, batch, order, main product).
--   * Amounts and quantities are DECIMAL(18,3).
--   * Key numbers the procedures hand back (@id, @idx, @HandNo, ...) are VARCHAR(20); line keys
--     (ItemNo, TempNo) are AUTO_INCREMENT numbers: callers pass them back as text, which compares
--     equal in MariaDB.
--   * Display texts that callers cut an id from: a member's list text ends with its MemberID
--     (the callers take the last tbl_Setup.LengthMemberID characters), a product's "Product Name"
--     text ends with its 8-character ProductID (the callers take the last 8 characters).
--     Procedures build them as CONCAT(name, ' - ', id).
--   * Sync: tables that frmSync copies between the branch and the cloud database (tbl_Member,
--     tbl_Product, tbl_ProductDetails) keep two sync flags, SyncNew (row not yet sent) and
--     SyncUpdate (row changed since sent), at the positions frmSync skips in spSyncGetData's
--     SELECT * order; the column order of those three tables is the order frmSync reads.

-- =============================================================================================
-- Licence, company, settings
-- =============================================================================================

-- Branch licence record (spBranch, spClearKey, spSelectIOS, spUpdateBID, spUpdateClientID,
-- spUpdateRegister, spUpdateRenewal, spUpdateReset). The program stores every licence value
-- encrypted with the machine serial (IOS) as key; NULL means "not registered".
CREATE TABLE tbl_Branch (
    BID         VARCHAR(20)  NOT NULL PRIMARY KEY,
    BranchName  VARCHAR(100) NULL,
    TopUp       VARCHAR(100) NULL,   -- last check date
    CountNo     VARCHAR(100) NULL,   -- registered day count
    xDate       VARCHAR(100) NULL,   -- expiry date
    ClientID    VARCHAR(100) NULL,   -- client id (licence salt key)
    IOS         VARCHAR(100) NULL    -- machine serial
);

-- Company profile printed on receipts and reports (spCompany, spCompanySetup).
-- EmailSubject, EmailFrom and EmailBody are spCompanySetup's [14]-[16], which frmBackUp
-- (Drop.CompanyInfoBackup) also uses as catalog, user and password of its second database.
CREATE TABLE tbl_Company (
    CompanyID     VARCHAR(20)   NOT NULL PRIMARY KEY,
    CompanyName   VARCHAR(200)  NOT NULL,
    CompanyName1  VARCHAR(200)  NULL,
    RegdNo        VARCHAR(50)   NULL,
    GSTNo         VARCHAR(50)   NULL,
    Address1      VARCHAR(200)  NULL,
    Address2      VARCHAR(200)  NULL,
    Address3      VARCHAR(200)  NULL,
    Address4      VARCHAR(200)  NULL,
    Phone1        VARCHAR(50)   NULL,
    Phone2        VARCHAR(50)   NULL,
    Fax           VARCHAR(50)   NULL,
    Email         VARCHAR(100)  NULL,
    Website       VARCHAR(100)  NULL,
    VersionNo     VARCHAR(20)   NULL,
    LogoPrint     VARCHAR(200)  NULL,
    SyncID        VARCHAR(50)   NULL,
    EmailSubject  VARCHAR(200)  NULL,
    EmailFrom     VARCHAR(100)  NULL,
    EmailBody     VARCHAR(2000) NULL
);

-- General settings, one row (spSetup, spSetupNew, spUpdateSetup*).
CREATE TABLE tbl_Setup (
    SetupID          INT          NOT NULL PRIMARY KEY,
    BusinessType     CHAR(1)      NOT NULL DEFAULT '0',
    Dollar           VARCHAR(20)  NULL,
    Cent             VARCHAR(20)  NULL,
    Country          VARCHAR(50)  NULL,
    Currency         VARCHAR(10)  NULL,
    Language         VARCHAR(20)  NULL,
    StateCode        VARCHAR(10)  NULL,
    LengthInvoice    INT          NOT NULL DEFAULT 8,
    LengthMemberID   INT          NOT NULL DEFAULT 6,
    LengthProductID  INT          NOT NULL DEFAULT 6,
    isGSTRegistered  BOOLEAN      NOT NULL DEFAULT 0,
    isIncGST         BOOLEAN      NOT NULL DEFAULT 0,
    isPoints         BOOLEAN      NOT NULL DEFAULT 0,
    isWarehouse      BOOLEAN      NOT NULL DEFAULT 0,
    isDiscount       BOOLEAN      NOT NULL DEFAULT 0,
    ScanOption       CHAR(1)      NOT NULL DEFAULT '0',
    BarcodeFlag      VARCHAR(10)  NULL,                 -- weighing-scale barcode prefix (spSetupNew [45])
    PLUName          VARCHAR(100) NULL,                 -- PLU export file name (spSetupNew [47])
    PLUSeparator     VARCHAR(5)   NULL,                 -- PLU export separator (spSetupNew [48])
    isPrintHeader    BOOLEAN      NOT NULL DEFAULT 0    -- PLU export header line (spSetupNew [49])
);

-- Counter (till) settings, one row per counter (spSetupCounter, spSetupCounterNew, spCounterName,
-- spCounterList, spUpdateSetup, spUpdateSetupNew).
CREATE TABLE tbl_Counter (
    CounterID               VARCHAR(10)  NOT NULL PRIMARY KEY,
    CounterName             VARCHAR(100) NULL,
    TitleCashSales          VARCHAR(100) NULL,
    InvoiceName             VARCHAR(100) NULL,
    DisplayPort             VARCHAR(20)  NULL,   -- pole display serial port, '' = none
    ReceiptPrinter          VARCHAR(200) NULL,
    BarcodePrinter          VARCHAR(200) NULL,
    A4Printer               VARCHAR(200) NULL,
    DotMatrixPrinter        VARCHAR(200) NULL,
    Port                    VARCHAR(20)  NULL,
    PrinterBrand            CHAR(1)      NOT NULL DEFAULT '0',
    HeaderFont1             VARCHAR(50)  NULL,
    HeaderFont2             VARCHAR(50)  NULL,
    HeaderFontSize          INT          NOT NULL DEFAULT 0,
    AddressSize             INT          NOT NULL DEFAULT 0,
    Offset1                 INT          NOT NULL DEFAULT 0,
    Offset2                 INT          NOT NULL DEFAULT 0,
    Offset3                 INT          NOT NULL DEFAULT 0,
    Offset4                 INT          NOT NULL DEFAULT 0,
    ImagePath               VARCHAR(260) NULL,
    LogoPath                VARCHAR(260) NULL,
    BackupPath              VARCHAR(260) NULL,
    PLUPath                 VARCHAR(260) NULL,
    isTouchScreen           BOOLEAN      NOT NULL DEFAULT 0,
    isDrawer                BOOLEAN      NOT NULL DEFAULT 0,
    isWeightScale           BOOLEAN      NOT NULL DEFAULT 0,
    isDualScreen            BOOLEAN      NOT NULL DEFAULT 0,
    isPort                  BOOLEAN      NOT NULL DEFAULT 0,
    isDotMatrix             BOOLEAN      NOT NULL DEFAULT 0,
    isShifting              BOOLEAN      NOT NULL DEFAULT 0,
    ShiftTime               TIME         NULL,
    isPrintPoints           BOOLEAN      NOT NULL DEFAULT 0,
    isPrintBarcode          BOOLEAN      NOT NULL DEFAULT 0,
    isShowSalesperson       BOOLEAN      NOT NULL DEFAULT 0,
    isShowMember            BOOLEAN      NOT NULL DEFAULT 0,
    isShowMemberPrice       BOOLEAN      NOT NULL DEFAULT 0,
    isShowSalesType         BOOLEAN      NOT NULL DEFAULT 0,
    isRetail                BOOLEAN      NOT NULL DEFAULT 0,
    isNegativeStock         BOOLEAN      NOT NULL DEFAULT 0,
    isSmartPwd              BOOLEAN      NOT NULL DEFAULT 0,
    PrintPage               CHAR(1)      NOT NULL DEFAULT '0',
    PrintCopy               INT          NOT NULL DEFAULT 1,
    DefaultPaymentSales     VARCHAR(50)  NULL,
    DefaultPaymentPurchase  VARCHAR(50)  NULL,
    PrintCustomerMode       CHAR(1)      NOT NULL DEFAULT '0',
    PrintSalespersonMode    CHAR(1)      NOT NULL DEFAULT '0',
    Welcome1                VARCHAR(100) NULL,
    Welcome2                VARCHAR(100) NULL,
    Footer1                 VARCHAR(200) NULL,
    Footer2                 VARCHAR(200) NULL,
    Footer3                 VARCHAR(200) NULL,
    Footer4                 VARCHAR(200) NULL,
    Footer5                 VARCHAR(200) NULL,
    Footer6                 VARCHAR(200) NULL,
    Footer7                 VARCHAR(200) NULL,
    Footer8                 VARCHAR(200) NULL,
    Footer9                 VARCHAR(200) NULL,
    Footer10                VARCHAR(200) NULL,
    isShowProduct           BOOLEAN      NOT NULL DEFAULT 0,
    isShowStock             BOOLEAN      NOT NULL DEFAULT 0,
    isDiscountRules         BOOLEAN      NOT NULL DEFAULT 0,   -- spSetupCounterNew [65]
    isShowCostPrice         BOOLEAN      NOT NULL DEFAULT 0,   -- spSetupCounterNew [87]
    isSelfOrder             BOOLEAN      NOT NULL DEFAULT 0,   -- spSetupCounterNew [92] (F&B self order)
    isAddOn                 BOOLEAN      NOT NULL DEFAULT 0    -- spSetupCounterNew [93] (F&B add-on)
);

-- Key/value settings, general (CounterID '') or per counter (spConfigSearch).
CREATE TABLE tbl_Config (
    KeyName    VARCHAR(50)  NOT NULL,
    CounterID  VARCHAR(10)  NOT NULL DEFAULT '',
    KeyValue   VARCHAR(200) NULL,
    PRIMARY KEY (KeyName, CounterID)
);

-- Shifts opened on a counter (spInsertShift): one open shift (CloseDate NULL) per counter.
CREATE TABLE tbl_Shift (
    ShiftNo    INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CounterID  VARCHAR(10)  NOT NULL,
    UserID     VARCHAR(20)  NOT NULL,
    OpenDate   DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CloseDate  DATETIME     NULL,
    KEY (CounterID, CloseDate)
);

-- Receipt and kitchen printers (spPrinterList: Mode '1' all, '0' active only; spUpdateMultiPrinter).
CREATE TABLE tbl_Printer (
    PrinterName  VARCHAR(200) NOT NULL PRIMARY KEY,
    isActive     BOOLEAN      NOT NULL DEFAULT 1
);

-- Report titles offered per report group, with the layout file of each (spReportTitleList,
-- spReportFileName).
CREATE TABLE tbl_Report (
    ReportGroup  VARCHAR(50)  NOT NULL,
    ReportTitle  VARCHAR(100) NOT NULL,
    FileName     VARCHAR(260) NULL,
    isDefault    BOOLEAN      NOT NULL DEFAULT 0,
    PRIMARY KEY (ReportGroup, ReportTitle)
);

-- Which tables are synchronised with the cloud database, and in which direction (spSyncList,
-- spSyncMode, spSyncModeFilter, spSyncUptoDate, spUpdateSyncSettings). NameTable is the name
-- frmSync passes (Member, Product, ProductDetails, ProductDetailSales, Sales, ...).
CREATE TABLE tbl_SyncSettings (
    NameTable      VARCHAR(50)  NOT NULL PRIMARY KEY,
    Category       VARCHAR(50)  NULL,                   -- caption shown in the sync lists
    isSync         BOOLEAN      NOT NULL DEFAULT 0,
    SyncDirection  CHAR(1)      NOT NULL DEFAULT '0',
    SyncDate       DATETIME     NULL,                   -- last time the table was up to date
    EditBy         VARCHAR(20)  NULL,
    Dated          DATETIME     NULL
);

-- =============================================================================================
-- Users
-- =============================================================================================

-- Users. Pwd and UserLevel are stored as the program's Drop.Encrypt(value, true, UserID + "1988");
-- UserLevel decrypts to "1" for an administrator (Drop.AdminAccount), "0" otherwise.
-- Inline SQL: frmLogIn1 (Pwd, UserID, Name, Life), Drop.UserName (UserID, Status, UserType).
CREATE TABLE tbl_UserAccount (
    UserID     VARCHAR(20)  NOT NULL PRIMARY KEY,
    Name       VARCHAR(100) NULL,
    Pwd        VARCHAR(200) NULL,
    UserLevel  VARCHAR(200) NULL,
    UserType   CHAR(1)      NOT NULL DEFAULT '1',
    Status     CHAR(1)      NOT NULL DEFAULT '1',
    Life       CHAR(1)      NOT NULL DEFAULT '1',
    EditBy     VARCHAR(20)  NULL,
    Dated      DATETIME     NULL
);

-- Per-user rights ("1"/"0") and preferences (spUserAccess, spUserSetup, spUpdateUserAccess2).
CREATE TABLE tbl_UserAccess (
    UserID         VARCHAR(20) NOT NULL PRIMARY KEY,
    isEdit         CHAR(1)     NOT NULL DEFAULT '0',
    isEditBills    CHAR(1)     NOT NULL DEFAULT '0',
    isEditDate     CHAR(1)     NOT NULL DEFAULT '0',
    isEditPrice    CHAR(1)     NOT NULL DEFAULT '0',
    isAddCustomer  CHAR(1)     NOT NULL DEFAULT '0',
    isSalesOrder   CHAR(1)     NOT NULL DEFAULT '0',
    StartUp        CHAR(1)     NOT NULL DEFAULT '0',  -- start-up screen: 0 none, 1 sales, 2 sales order, 3 purchase entry
    isMenuBar      CHAR(1)     NOT NULL DEFAULT '0',
    isFullScreen   CHAR(1)     NOT NULL DEFAULT '0',
    isOpenDrawer   CHAR(1)     NOT NULL DEFAULT '0'   -- may open the cash drawer (spUserSetup [6])
);

-- Password-change log (spInsertInfo); frmChangePwd sends every value encrypted.
CREATE TABLE tbl_Info (
    InfoNo  INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID  VARCHAR(200) NULL,
    Dated   VARCHAR(200) NULL,
    EditBy  VARCHAR(200) NULL
);

-- =============================================================================================
-- Groups and lookup lists
-- =============================================================================================

-- Named groups by type (spListGroup, spInsertGroup, spDeleteGroup, spGroupProduct, spSalesPay,
-- spCreditLimit). GroupType as the callers pass it: 'Product' (product groups), 'Unit', 'Bank',
-- 'Sales Pay' (payment modes of sales; ShortKey = key that picks it, CreditLimit), 'Member Pay'.
-- PrinterName: kitchen printer that prints a product group's order lines (F&B).
-- Inline SQL: Drop.GroupRep (GroupName).
CREATE TABLE tbl_Group (
    GroupType    VARCHAR(50)   NOT NULL,
    GroupName    VARCHAR(100)  NOT NULL,
    ShortKey     VARCHAR(20)   NULL,
    CreditLimit  DECIMAL(18,3) NOT NULL DEFAULT 0,
    PrinterName  VARCHAR(200)  NULL,
    Life         CHAR(1)       NOT NULL DEFAULT '1',
    EditBy       VARCHAR(20)   NULL,
    Dated        DATETIME      NULL,
    PRIMARY KEY (GroupType, GroupName)
);

-- Fixed lookup lists: one row per item of a list (category). spReasonCN lists category
-- 'Credit Note Reason'; Drop's inline lists read 'Nationality', 'Department', 'Currency', ...
CREATE TABLE tbl_Category1 (
    category  VARCHAR(50)  NOT NULL,
    item      VARCHAR(100) NOT NULL,
    PRIMARY KEY (category, item)
);

-- Lookup lists keyed by a parent item (Drop.State/District/Village/Item pass the parent as category).
CREATE TABLE tbl_Category2 (
    category  VARCHAR(100) NOT NULL,
    item      VARCHAR(100) NOT NULL,
    PRIMARY KEY (category, item)
);

-- Tax codes (spTaxCode, spTaxCodeList, spTaxCodeSearch, spInsertTaxCode, spUpdateTaxCode,
-- spDeleteTaxCode, spPurchaseTaxCode). CGST/SGST are rates in percent. Type is what
-- spInsertTaxCode's @TaxCodeFor stores (frmSetup sends "0"); Drop.TaxCode filters on it.
CREATE TABLE tbl_TaxCode (
    TaxCode       VARCHAR(20)   NOT NULL PRIMARY KEY,
    Description1  VARCHAR(200)  NULL,
    Description2  VARCHAR(200)  NULL,
    Type          VARCHAR(10)   NOT NULL DEFAULT '0',
    CGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Life          CHAR(1)       NOT NULL DEFAULT '1',
    EditBy        VARCHAR(20)   NULL,
    Dated         DATETIME      NULL
);

-- =============================================================================================
-- Products
-- =============================================================================================

-- Products. Column order = spSyncGetData's SELECT * order that frmSync reads (0-33).
-- A sub-product (a pack or loose unit of a main product) is a product whose DefaultProduct is
-- the main product's ProductID and whose Qty is the quantity of main product it holds
-- ("Qty Per Pack"); a main product has DefaultProduct '-'. isDefault / isPurchase / isLoose
-- mark the sub-product sold by default, bought, or sold loose. isHamper marks a hamper
-- (components in tbl_Hamper).
-- Prices: Price (retail), WPrice (wholesale), MinPrice, MRP; cost: UnitPrice (latest cost),
-- UnitPriceX (cost before tax/discount), UnitPriceFOC (cost counting free goods).
-- TaxCode1 = sales tax code, TaxCode2 = purchase tax code.
-- Inline SQL: Drop.FOC reads Description and Status (generated from SalesDescription and Life).
CREATE TABLE tbl_Product (
    ProductID            VARCHAR(20)   NOT NULL PRIMARY KEY,
    Barcode              VARCHAR(50)   NULL,
    `Group`              VARCHAR(100)  NULL,
    SalesDescription     VARCHAR(200)  NULL,
    PurchaseDescription  VARCHAR(200)  NULL,
    SalesDescriptionTA   VARCHAR(200)  NULL,
    PrintDescription     VARCHAR(200)  NULL,
    Qty                  DECIMAL(18,3) NOT NULL DEFAULT 1,
    Unit                 VARCHAR(25)   NULL,
    Discount             DECIMAL(18,3) NOT NULL DEFAULT 0,
    Price                DECIMAL(18,3) NOT NULL DEFAULT 0,
    WPrice               DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP                  DECIMAL(18,3) NOT NULL DEFAULT 0,
    MinPrice             DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice            DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPriceX           DECIMAL(18,3) NOT NULL DEFAULT 0,
    TaxCode1             VARCHAR(20)   NULL,
    TaxCode2             VARCHAR(20)   NULL,
    DefaultProduct       VARCHAR(20)   NOT NULL DEFAULT '-',
    isOwnProduct         BOOLEAN       NOT NULL DEFAULT 0,
    isDefault            BOOLEAN       NOT NULL DEFAULT 0,
    isPurchase           BOOLEAN       NOT NULL DEFAULT 0,
    isLoose              BOOLEAN       NOT NULL DEFAULT 0,
    isHamper             BOOLEAN       NOT NULL DEFAULT 0,
    isExpire             BOOLEAN       NOT NULL DEFAULT 0,
    isFavourite          BOOLEAN       NOT NULL DEFAULT 0,
    isWeight             BOOLEAN       NOT NULL DEFAULT 0,
    isGoods              BOOLEAN       NOT NULL DEFAULT 1,
    Dated                DATETIME      NULL,
    SyncNew              BOOLEAN       NOT NULL DEFAULT 1,
    SyncUpdate           BOOLEAN       NOT NULL DEFAULT 0,
    Life                 CHAR(1)       NOT NULL DEFAULT '1',
    EditBy               VARCHAR(20)   NULL,
    UnitPriceFOC         DECIMAL(18,3) NOT NULL DEFAULT 0,
    Description          VARCHAR(200)  AS (SalesDescription) VIRTUAL,
    Status               CHAR(1)       AS (Life) VIRTUAL,
    KEY (Barcode),
    KEY (DefaultProduct)
);

-- Product details, one row per product. Column order = spSyncGetData's SELECT * order that
-- frmSync reads (0-47). Stock: CurQty (current stock, CurDate last movement), WarehouseQty,
-- PreQty/PreRate/PreDate (opening stock and its rate); Value2/Date2/Charges are the sales
-- figures spSyncProductDetailSales sends to the cloud. ProfitPercent (retail), ProfitPercentw
-- (wholesale) and MinPricePercent drive the automatic prices when isAutoPrice / isAutoWPrice /
-- isAutoMinPrice. RemindQty / RemindExpDate: low-stock and expiry reminders.
CREATE TABLE tbl_ProductDetails (
    ProductID        VARCHAR(20)   NOT NULL PRIMARY KEY,
    Model            VARCHAR(100)  NULL,
    Brand            VARCHAR(100)  NULL,
    Color            VARCHAR(50)   NULL,
    Size             VARCHAR(50)   NULL,
    Width            VARCHAR(20)   NULL,
    Height           VARCHAR(20)   NULL,
    Depth            VARCHAR(20)   NULL,
    Weigh            VARCHAR(20)   NULL,
    Warranty         VARCHAR(100)  NULL,
    Manufacture      VARCHAR(100)  NULL,
    Charges          DECIMAL(18,3) NOT NULL DEFAULT 0,
    ProfitPercent    DECIMAL(18,3) NOT NULL DEFAULT 0,
    ProfitPercentw   DECIMAL(18,3) NOT NULL DEFAULT 0,
    MinPricePercent  DECIMAL(18,3) NOT NULL DEFAULT 0,
    isAutoPrice      BOOLEAN       NOT NULL DEFAULT 0,
    isAutoWPrice     BOOLEAN       NOT NULL DEFAULT 0,
    isAutoMinPrice   BOOLEAN       NOT NULL DEFAULT 0,
    isPriceLock      BOOLEAN       NOT NULL DEFAULT 0,
    isAge            BOOLEAN       NOT NULL DEFAULT 0,
    PreQty           DECIMAL(18,3) NOT NULL DEFAULT 0,
    PreRate          DECIMAL(18,3) NOT NULL DEFAULT 0,
    PreDate          DATETIME      NULL,
    WarehouseQty     DECIMAL(18,3) NOT NULL DEFAULT 0,
    CurQty           DECIMAL(18,3) NOT NULL DEFAULT 0,
    CurDate          DATETIME      NULL,
    RemindQty        DECIMAL(18,3) NOT NULL DEFAULT 0,
    FloorNo          VARCHAR(50)   NULL,
    RackNo           VARCHAR(50)   NULL,
    DiskNo           VARCHAR(50)   NULL,
    isNegative       BOOLEAN       NOT NULL DEFAULT 0,
    isPoison         BOOLEAN       NOT NULL DEFAULT 0,
    Remark           VARCHAR(500)  NULL,
    Dated            DATETIME      NULL,
    SyncNew          BOOLEAN       NOT NULL DEFAULT 1,
    SyncUpdate       BOOLEAN       NOT NULL DEFAULT 0,
    EditBy           VARCHAR(20)   NULL,
    RemindExpDate    INT           NOT NULL DEFAULT 0,
    EstimateTime     INT           NOT NULL DEFAULT 0,
    isRenameProduct  BOOLEAN       NOT NULL DEFAULT 0,
    isField1         BOOLEAN       NOT NULL DEFAULT 0,
    isField2         BOOLEAN       NOT NULL DEFAULT 0,
    Value1           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Value2           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Date1            DATETIME      NULL,
    Date2            DATETIME      NULL,
    Remark1          VARCHAR(500)  NULL,
    Remark2          VARCHAR(500)  NULL
);

-- Hamper components: HamperID (a product with isHamper) holds Qty of ProductID, priced Price
-- (spSelectHamperProducts, spUpdateHamper, spDeleteHamperItem, spInsertSalesItemHamper*).
CREATE TABLE tbl_Hamper (
    HamperID   VARCHAR(20)   NOT NULL,
    ProductID  VARCHAR(20)   NOT NULL,
    Qty        DECIMAL(18,3) NOT NULL DEFAULT 1,
    Price      DECIMAL(18,3) NOT NULL DEFAULT 0,
    EditBy     VARCHAR(20)   NULL,
    Dated      DATETIME      NULL,
    PRIMARY KEY (HamperID, ProductID)
);

-- A supplier's own name, unit and item code for a product (spInsertSupplierItem, spSupplierItem,
-- spDeleteSupplierItem, spActiveSupplierItem).
CREATE TABLE tbl_SupplierItem (
    MemberID     VARCHAR(20)  NOT NULL,
    ProductID    VARCHAR(20)  NOT NULL,
    ProductName  VARCHAR(200) NULL,
    UOM          VARCHAR(25)  NULL,
    ItemCode     VARCHAR(50)  NULL,
    EditBy       VARCHAR(20)  NULL,
    Dated        DATETIME     NULL,
    PRIMARY KEY (MemberID, ProductID)
);

-- Products waiting to be imported (filled outside the program): frmProduct's bulk import
-- (spXProduct, spProductListImport) and its barcode check (spExistProduct with @isImport).
CREATE TABLE tbl_ProductImport (
    Barcode      VARCHAR(50)   NOT NULL PRIMARY KEY,
    Description  VARCHAR(200)  NULL,
    Brand        VARCHAR(100)  NULL,
    Unit         VARCHAR(25)   NULL,
    Price        DECIMAL(18,3) NULL,
    TaxCode1     VARCHAR(20)   NULL,
    TaxCode2     VARCHAR(20)   NULL,
    GroupName    VARCHAR(100)  NULL
);

-- Discount schemes (spInsertDiscount, spUpdateDiscount, spDeleteDiscount, spDiscountByProduct,
-- spDiscountSchemeList, spInsertSalesItemDiscount). ProductIDY is the product given (or '-');
-- quantity range FromQty-ToQty, stock AvailableQty/CurQty given so far, AmtSpent threshold,
-- date range StartDate-EndDate; CustomerType/MemberID restrict who gets it.
CREATE TABLE tbl_Discount (
    GroupID            INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    DiscountName       VARCHAR(100)  NULL,
    ProductID          VARCHAR(20)   NOT NULL,
    ProductIDY         VARCHAR(20)   NOT NULL DEFAULT '-',
    FromQty            DECIMAL(18,3) NOT NULL DEFAULT 0,
    ToQty              DECIMAL(18,3) NOT NULL DEFAULT 0,
    AvailableQty       DECIMAL(18,3) NOT NULL DEFAULT 0,
    CurQty             DECIMAL(18,3) NOT NULL DEFAULT 0,
    AmtSpent           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount           DECIMAL(18,3) NOT NULL DEFAULT 0,
    StartDate          DATETIME      NULL,
    EndDate            DATETIME      NULL,
    DiscountType       CHAR(1)       NOT NULL DEFAULT '0',
    isPercentage       BOOLEAN       NOT NULL DEFAULT 0,
    isQtyRange         BOOLEAN       NOT NULL DEFAULT 0,
    isAvailableQty     BOOLEAN       NOT NULL DEFAULT 0,
    isDateRange        BOOLEAN       NOT NULL DEFAULT 0,
    isSpecificProduct  BOOLEAN       NOT NULL DEFAULT 0,
    isAmtSpent         BOOLEAN       NOT NULL DEFAULT 0,
    CustomerType       CHAR(1)       NOT NULL DEFAULT '0',
    MemberID           VARCHAR(20)   NOT NULL DEFAULT '-',
    Life               CHAR(1)       NOT NULL DEFAULT '1',
    EditBy             VARCHAR(20)   NULL,
    Dated              DATETIME      NULL,
    KEY (ProductID)
);

-- Price book: every price change of a product, and the changes a purchase proposes that wait
-- for approval (isPending) (spSetPriceDefault*, spSetPriceSub*, spPriceEntry, spPriceList,
-- spPricePending, spUpdatePrice, spUpdatePrice1, spUpdatePriceAuto).
-- Category / Mode: what caused the entry (the @Category / @Mode the pricing procedures get);
-- PurchaseNo: the purchase (tbl_Stock.RecNo) behind it; Location: counter.
CREATE TABLE tbl_Price (
    PriceNo        INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductID      VARCHAR(20)   NOT NULL,
    PurchaseNo     VARCHAR(20)   NOT NULL DEFAULT '-',
    BatchID        VARCHAR(20)   NOT NULL DEFAULT '-',
    Category       CHAR(1)       NOT NULL DEFAULT '0',
    Mode           CHAR(1)       NOT NULL DEFAULT '0',
    Location       VARCHAR(50)   NULL,
    Qty            DECIMAL(18,3) NOT NULL DEFAULT 0,
    OldCost        DECIMAL(18,3) NOT NULL DEFAULT 0,
    OldPrice       DECIMAL(18,3) NOT NULL DEFAULT 0,
    NewCost        DECIMAL(18,3) NOT NULL DEFAULT 0,
    NewPrice       DECIMAL(18,3) NOT NULL DEFAULT 0,
    ProfitPercent  DECIMAL(18,3) NOT NULL DEFAULT 0,
    MinPrice       DECIMAL(18,3) NOT NULL DEFAULT 0,
    isPending      BOOLEAN       NOT NULL DEFAULT 0,
    Remarks        VARCHAR(200)  NULL,
    Life           CHAR(1)       NOT NULL DEFAULT '1',
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (ProductID),
    KEY (isPending)
);

-- Batches of a product, with expiry (spInsertBatch, spUpdateBatch, spExistBatch,
-- spBatchListByVendor, spBatchListSales). BatchID is the key the procedures hand back (@id);
-- BatchNo the number printed on the goods.
CREATE TABLE tbl_Batch (
    BatchID    VARCHAR(20)  NOT NULL PRIMARY KEY,
    BatchNo    VARCHAR(50)  NOT NULL,
    ProductID  VARCHAR(20)  NOT NULL DEFAULT '-',
    VendorID   VARCHAR(20)  NOT NULL DEFAULT '-',
    SalesmanID VARCHAR(20)  NOT NULL DEFAULT '-',
    MfgDate    DATE         NULL,
    ExpDate    DATE         NULL,
    Notes      VARCHAR(500) NULL,
    Life       CHAR(1)      NOT NULL DEFAULT '1',
    EditBy     VARCHAR(20)  NULL,
    Dated      DATETIME     NULL,
    KEY (ProductID),
    KEY (BatchNo)
);

-- =============================================================================================
-- Stock: purchases (stock entries), purchase returns, adjustments
-- =============================================================================================

-- Purchase (stock entry) and purchase return headers: CreditNotes '0' purchase, '1' purchase
-- return (spPurchaseItemQty / spPurchaseDailyReport @CreditNotes). RecNo = @id of
-- spInsertPurchase / spInsertPurchaseMemo, InvoiceNo = @idx (a return also keeps the supplier
-- bill it returns against in RefInvoiceNo). Payment terms as spInsertPurchase gets them; the
-- supplier's account entry itself goes to tbl_MemberAccount.
-- Inline SQL: frmStockEntry / frmPurchaseReturn btnDelete (Status, Remark, RecNo).
CREATE TABLE tbl_Stock (
    RecNo          VARCHAR(20)   NOT NULL PRIMARY KEY,
    InvoiceNo      VARCHAR(20)   NULL,
    CreditNotes    CHAR(1)       NOT NULL DEFAULT '0',
    CurDated       DATE          NOT NULL,
    BillNo         VARCHAR(50)   NULL,
    RefInvoiceNo   VARCHAR(50)   NULL,
    VendorID       VARCHAR(20)   NOT NULL DEFAULT '-',
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    PayMode        VARCHAR(50)   NULL,
    Total          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd            DECIMAL(18,3) NOT NULL DEFAULT 0,
    Remark         VARCHAR(500)  NULL,
    Reason         VARCHAR(200)  NULL,
    Mode           CHAR(1)       NOT NULL DEFAULT '0',
    AC             VARCHAR(50)   NULL,
    DueDateStatus  CHAR(1)       NOT NULL DEFAULT '0',
    DueDate        DATE          NULL,
    Counter        VARCHAR(10)   NULL,
    Status         CHAR(1)       NOT NULL DEFAULT '1',
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (VendorID),
    KEY (CurDated)
);

-- Lines of a purchase or purchase return. PurchaseQty in the product's own unit; UnitPrice is
-- the cost per unit, CGST/SGST/IGST the line's tax amounts, Amt the line total. isStock: the
-- line moves stock; isFOC: free goods; isWarehouse: goes to the warehouse stock.
-- ReturnLevel (returns only): '0' quantity, '1' price, '2' other.
-- Inline SQL: frmStockEntry / frmPurchaseReturn btnDelete (Status, RecNo).
CREATE TABLE tbl_StockItem (
    ItemNo        INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RecNo         VARCHAR(20)   NOT NULL,
    ProductID     VARCHAR(20)   NOT NULL,
    ProductName   VARCHAR(200)  NULL,
    BatchID       VARCHAR(20)   NOT NULL DEFAULT '-',
    BatchNo       VARCHAR(50)   NOT NULL DEFAULT '-',
    PurchaseQty   DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP           DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice     DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    IGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount      DECIMAL(18,3) NOT NULL DEFAULT 0,
    OtherCharges  DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Amt           DECIMAL(18,3) NOT NULL DEFAULT 0,
    isWarehouse   BOOLEAN       NOT NULL DEFAULT 0,
    isStock       BOOLEAN       NOT NULL DEFAULT 1,
    isFOC         BOOLEAN       NOT NULL DEFAULT 0,
    ReturnLevel   CHAR(1)       NOT NULL DEFAULT '0',
    RefNo         VARCHAR(20)   NULL,
    Status        CHAR(1)       NOT NULL DEFAULT '1',
    EditBy        VARCHAR(20)   NULL,
    Dated         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (RecNo),
    KEY (ProductID)
);

-- Purchase and purchase-return lines being entered on a counter (spTempPurchase,
-- spTempPurchaseMemo, spInsertPurchaseItemTemp, spUpdatePurchaseItemTemp,
-- spUpdatePurchaseItemMemoTemp, spInsertTempStock, spDeletePurchase*Temp, ...). RecNo / ItemNo
-- are set when the lines were copied from a saved purchase to edit it (spPurchaseItemOldInitial,
-- spPurchaseItemMemoOldInitial); isNew marks lines added during such an edit.
CREATE TABLE tbl_StockItemTemp (
    TempNo        INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Counter       VARCHAR(10)   NOT NULL,
    RecNo         VARCHAR(20)   NOT NULL DEFAULT '-',
    ItemNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    ProductID     VARCHAR(20)   NOT NULL,
    ProductName   VARCHAR(200)  NULL,
    Unit          VARCHAR(25)   NULL,
    TaxCode       VARCHAR(20)   NULL,
    BatchID       VARCHAR(20)   NOT NULL DEFAULT '-',
    BatchNo       VARCHAR(50)   NOT NULL DEFAULT '-',
    PurchaseQty   DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP           DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice     DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    IGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount      DECIMAL(18,3) NOT NULL DEFAULT 0,
    OtherCharges  DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Amt           DECIMAL(18,3) NOT NULL DEFAULT 0,
    isWarehouse   BOOLEAN       NOT NULL DEFAULT 0,
    isStock       BOOLEAN       NOT NULL DEFAULT 1,
    isFOC         BOOLEAN       NOT NULL DEFAULT 0,
    ReturnLevel   CHAR(1)       NOT NULL DEFAULT '0',
    isNew         BOOLEAN       NOT NULL DEFAULT 1,
    KEY (Counter)
);

-- Stock adjustments: counted (ManualStock) against computed (ComputerStock) stock of a product
-- or batch, valued at Price with tax rates CGST/SGST (spInsertStockAdjustment,
-- spStockAdjustmentLatest, spStockAdjustmentItemQty, spStockAdjustmentSummary, spAdjustList).
CREATE TABLE tbl_StockAdjustment (
    AdjustNo       INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductID      VARCHAR(20)   NOT NULL,
    BatchID        VARCHAR(20)   NOT NULL DEFAULT '-',
    ComputerStock  DECIMAL(18,3) NOT NULL DEFAULT 0,
    ManualStock    DECIMAL(18,3) NOT NULL DEFAULT 0,
    Price          DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Reason         VARCHAR(200)  NULL,
    AC             VARCHAR(50)   NULL,
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (ProductID)
);

-- =============================================================================================
-- Purchase orders
-- =============================================================================================

-- Purchase orders to a supplier, delivered to the billing address or to a shipping address
-- (ShipID) (spInsertPurchaseOrder, spUpdatePurchaseOrder, spDeletePurchaseOrder,
-- spPurchaseOrder, spListPurchaseOrder).
CREATE TABLE tbl_PurchaseOrder (
    RecNo             VARCHAR(20)   NOT NULL PRIMARY KEY,
    CurDated          DATE          NOT NULL,
    VendorID          VARCHAR(20)   NOT NULL DEFAULT '-',
    Total             DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd               DECIMAL(18,3) NOT NULL DEFAULT 0,
    Remark            VARCHAR(500)  NULL,
    isBillingAddress  BOOLEAN       NOT NULL DEFAULT 1,
    ShipID            VARCHAR(20)   NOT NULL DEFAULT '-',
    Counter           VARCHAR(10)   NULL,
    Status            CHAR(1)       NOT NULL DEFAULT '1',
    EditBy            VARCHAR(20)   NULL,
    Dated             DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Lines of a purchase order (spInsertPurchaseOrderItem, spUpdatePurchaseOrderItem,
-- spDeletePurchaseOrderItem*).
CREATE TABLE tbl_PurchaseOrderItem (
    ItemNo        INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RecNo         VARCHAR(20)   NOT NULL,
    ProductID     VARCHAR(20)   NOT NULL,
    ProductName   VARCHAR(200)  NULL,
    BatchID       VARCHAR(20)   NOT NULL DEFAULT '-',
    BatchNo       VARCHAR(50)   NOT NULL DEFAULT '-',
    PurchaseQty   DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP           DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice     DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    IGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount      DECIMAL(18,3) NOT NULL DEFAULT 0,
    OtherCharges  DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Amt           DECIMAL(18,3) NOT NULL DEFAULT 0,
    isWarehouse   BOOLEAN       NOT NULL DEFAULT 0,
    isStock       BOOLEAN       NOT NULL DEFAULT 1,
    isFOC         BOOLEAN       NOT NULL DEFAULT 0,
    Status        CHAR(1)       NOT NULL DEFAULT '1',
    KEY (RecNo)
);

-- Purchase-order lines being entered on a counter (spTempPurchaseOrder,
-- spInsertPurchaseOrderItemTemp, spUpdatePurchaseOrderItemTemp, spDeletePurchaseOrder*Temp,
-- spPurchaseOrderItemOldInitial).
CREATE TABLE tbl_PurchaseOrderItemTemp (
    TempNo        INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Counter       VARCHAR(10)   NOT NULL,
    RecNo         VARCHAR(20)   NOT NULL DEFAULT '-',
    ItemNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    ProductID     VARCHAR(20)   NOT NULL,
    ProductName   VARCHAR(200)  NULL,
    BatchID       VARCHAR(20)   NOT NULL DEFAULT '-',
    BatchNo       VARCHAR(50)   NOT NULL DEFAULT '-',
    PurchaseQty   DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP           DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice     DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    IGST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount      DECIMAL(18,3) NOT NULL DEFAULT 0,
    OtherCharges  DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Amt           DECIMAL(18,3) NOT NULL DEFAULT 0,
    isWarehouse   BOOLEAN       NOT NULL DEFAULT 0,
    isStock       BOOLEAN       NOT NULL DEFAULT 1,
    isFOC         BOOLEAN       NOT NULL DEFAULT 0,
    isNew         BOOLEAN       NOT NULL DEFAULT 1,
    KEY (Counter)
);

-- =============================================================================================
-- Members: customers, suppliers, representatives (salespersons), doctors
-- =============================================================================================

-- Members. Column order = spSyncGetData's SELECT * order that frmSync reads (0-29).
-- MemberType as the callers pass it: 'Customer', 'Supplier', 'Representative' (also 'Doctor').
-- Company is the member's name (a customer's or representative's own name, a supplier's
-- company); Name is a supplier's contact person. MemberID is tbl_Setup.LengthMemberID long.
-- Inline SQL: frmCustomers.DeleteMember (Life, MemberID).
CREATE TABLE tbl_Member (
    MemberID    VARCHAR(20)  NOT NULL PRIMARY KEY,
    CurDated    DATE         NULL,
    MemberType  VARCHAR(20)  NOT NULL,
    Company     VARCHAR(200) NULL,
    Name        VARCHAR(200) NULL,
    IDProof1    VARCHAR(50)  NULL,
    IDProof2    VARCHAR(50)  NULL,
    REGNo       VARCHAR(50)  NULL,
    GSTNo       VARCHAR(50)  NULL,
    PH1         VARCHAR(50)  NULL,
    PH2         VARCHAR(50)  NULL,
    Address1    VARCHAR(200) NULL,
    Address2    VARCHAR(200) NULL,
    Address3    VARCHAR(200) NULL,
    Address4    VARCHAR(200) NULL,
    StateName   VARCHAR(100) NULL,
    EMail       VARCHAR(100) NULL,
    Website     VARCHAR(100) NULL,
    ACName      VARCHAR(100) NULL,
    ACNo        VARCHAR(50)  NULL,
    Bank        VARCHAR(100) NULL,
    IFSC        VARCHAR(50)  NULL,
    BranchName  VARCHAR(100) NULL,
    ACType      CHAR(1)      NULL,
    isEligible  BOOLEAN      NOT NULL DEFAULT 0,
    Dated       DATETIME     NULL,
    SyncNew     BOOLEAN      NOT NULL DEFAULT 1,
    SyncUpdate  BOOLEAN      NOT NULL DEFAULT 0,
    Life        CHAR(1)      NOT NULL DEFAULT '1',
    EditBy      VARCHAR(20)  NULL,
    KEY (MemberType),
    KEY (PH1)
);

-- Member ledger (spInsertMemberAccount, spMemberAccountByID*, spMemberAccountByTransNo,
-- spDeleteTransNo, spMemberDue, and the sales/purchase procedures' @Transaction entries).
-- A customer owes SUM(Debit - Credit) (a credit sale debits, a payment credits); a supplier is
-- owed SUM(Credit - Debit). RecNo: the sale, memo or purchase behind the entry, or '-'.
-- Inline SQL: frmCustomers.DeleteMember (Credit, Debit, MemberID).
CREATE TABLE tbl_MemberAccount (
    TransNo        VARCHAR(20)   NOT NULL PRIMARY KEY,
    MemberID       VARCHAR(20)   NOT NULL,
    MemberType     VARCHAR(20)   NULL,
    Dated          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    RecNo          VARCHAR(20)   NOT NULL DEFAULT '-',
    Description    VARCHAR(500)  NULL,
    Cheque         VARCHAR(50)   NULL,
    Reason         VARCHAR(200)  NULL,
    Debit          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Credit         DECIMAL(18,3) NOT NULL DEFAULT 0,
    Payment        VARCHAR(50)   NULL,
    Sign           VARCHAR(20)   NULL,
    AC             VARCHAR(50)   NULL,
    Counter        VARCHAR(10)   NULL,
    DueDateStatus  CHAR(1)       NOT NULL DEFAULT '0',
    DueDate        DATETIME      NULL,
    DueDateCheque  DATETIME      NULL,
    Updated        CHAR(1)       NOT NULL DEFAULT '0',
    Life           CHAR(1)       NOT NULL DEFAULT '1',
    EditBy         VARCHAR(20)   NULL,
    KEY (MemberID),
    KEY (RecNo)
);

-- =============================================================================================
-- Sales
-- =============================================================================================

-- Sales (receipts / invoices) (spInsertSales, spInsertSalesFNB, spSales, spListSales*,
-- spRecListSales*, spSalesSummary*, spUpdateSalesReprint, spChangePaymode, spClosingSales, ...).
-- RecNo = spInsertSales' @id, InvoiceNo = its @idx (a second number, '-' in Mode '1').
-- Payment: the payment mode (a 'Sales Pay' group name: 'Cash', 'Credit', 'Multi Pay', ...);
-- a 'Multi Pay' sale's split payments are in tbl_Payment. Paid: amount tendered; Total: the
-- bill total after rounding Rnd. OrderNo: the sales order the sale completes, or '-'.
-- ReprintCount / EditBy: spUpdateSalesReprint counts reprints.
CREATE TABLE tbl_Sales (
    RecNo          VARCHAR(20)   NOT NULL PRIMARY KEY,
    InvoiceNo      VARCHAR(20)   NOT NULL DEFAULT '-',
    CurDated       DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CustomerID     VARCHAR(20)   NOT NULL DEFAULT '-',
    Customer       VARCHAR(200)  NULL,
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    DoctorID       VARCHAR(20)   NOT NULL DEFAULT '-',
    RefID          VARCHAR(50)   NOT NULL DEFAULT '-',
    Payment        VARCHAR(50)   NULL,
    Cheque         VARCHAR(50)   NULL,
    Total          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Paid           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd            DECIMAL(18,3) NOT NULL DEFAULT 0,
    Remark         VARCHAR(500)  NULL,
    Printed        BOOLEAN       NOT NULL DEFAULT 0,
    ReprintCount   INT           NOT NULL DEFAULT 0,
    Counter        VARCHAR(10)   NULL,
    OrderNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    AC             VARCHAR(50)   NULL,
    Mode           CHAR(1)       NOT NULL DEFAULT '0',
    Reason         VARCHAR(200)  NULL,
    DueDateStatus  CHAR(1)       NOT NULL DEFAULT '0',
    DueDate        DATETIME      NULL,
    TransNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    isFNB          BOOLEAN       NOT NULL DEFAULT 0,
    Life           CHAR(1)       NOT NULL DEFAULT '1',
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NULL,
    KEY (CurDated),
    KEY (CustomerID)
);

-- Lines of a sale (spInsertSalesItem*, spSalesItemByRecNo1, spSalesItemQty, spSales, ...).
-- ItemQty sold at UnitPrice (per unit, before Discount); CGST/SGST/IGST the line's tax amounts;
-- CostPrice / CostPriceX / CostPriceFOC the unit costs (frmSalespot passes the FOC cost in
-- @IGST). RefNo: the sale's InvoiceNo (@idx); OrderNo / OrderItemNo: the order line it comes from.
CREATE TABLE tbl_SalesItem (
    ItemNo         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RecNo          VARCHAR(20)   NOT NULL,
    ProductID      VARCHAR(20)   NOT NULL,
    BatchNo        VARCHAR(50)   NOT NULL DEFAULT '-',
    ItemQty        DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP            DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceX     DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceFOC   DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    IGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount       DECIMAL(18,3) NOT NULL DEFAULT 0,
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    RefNo          VARCHAR(20)   NOT NULL DEFAULT '-',
    OrderNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    isHamper       BOOLEAN       NOT NULL DEFAULT 0,
    Life           CHAR(1)       NOT NULL DEFAULT '1',
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (RecNo),
    KEY (ProductID)
);

-- The sale being rung up on each counter (spTempSales, spInsertSalesItemTemp*, spSalesCellChanged*,
-- spAddSalesTempItem, spDeleteSalesTemp*, spTempSalesSum, spTempSalesByID, spUpdateTempSalesPrice,
-- spDeleteTempSalesByID, spInsertSalesItemTempByHoldList/ByOrderList, fspInsertSalesItemTempByOrderFNB,
-- spInsertSalesItemDiscount, spTempSalesDualScreen, spSalesTempSummary).
-- The grid shows Qty at UnitPrice (the rate typed/charged per unit), Price (rate without tax),
-- GST1/GST2 (tax rates in percent) and CGST/SGST (the line's tax amounts), Disc(ount).
-- PriceLevel: '0' retail, '1' wholesale, '2' member price. OrderNo / OrderItemNo: the sales-order
-- line imported; HoldNo: the held bill it was recalled from; DiscountScheme: the discount scheme
-- (tbl_Discount.GroupID) that added the line.
CREATE TABLE tbl_SalesItemTemp (
    TempNo          INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Counter         VARCHAR(10)   NOT NULL,
    ProductID       VARCHAR(20)   NOT NULL,
    BatchID         VARCHAR(20)   NOT NULL DEFAULT '-',
    EXPDate         DATETIME      NULL,
    Qty             DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP             DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPrice       DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceX      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceFOC    DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice       DECIMAL(18,3) NOT NULL DEFAULT 0,
    Price           DECIMAL(18,3) NOT NULL DEFAULT 0,
    GST1            DECIMAL(18,3) NOT NULL DEFAULT 0,
    GST2            DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST            DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST            DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount        DECIMAL(18,3) NOT NULL DEFAULT 0,
    PriceLevel      CHAR(1)       NOT NULL DEFAULT '0',
    SalespersonID   VARCHAR(20)   NOT NULL DEFAULT '-',
    MemberID        VARCHAR(20)   NOT NULL DEFAULT '-',
    OrderNo         VARCHAR(20)   NOT NULL DEFAULT '-',
    OrderItemNo     VARCHAR(20)   NOT NULL DEFAULT '-',
    HoldNo          VARCHAR(20)   NOT NULL DEFAULT '-',
    DiscountScheme  VARCHAR(20)   NOT NULL DEFAULT '-',
    PrintName       VARCHAR(100)  NULL,
    Dated           DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (Counter),
    KEY (Counter, ProductID)
);

-- Payments of a sale or credit note: the split payments of 'Multi Pay' (isMultiPay)
-- (spInsertPayment, spSales, spClosingSales, spPaymentUpdate).
CREATE TABLE tbl_Payment (
    PaymentNo   INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RecNo       VARCHAR(20)   NOT NULL,
    Payment     VARCHAR(50)   NOT NULL,
    Cheque      VARCHAR(50)   NULL,
    Amt         DECIMAL(18,3) NOT NULL DEFAULT 0,
    isMultiPay  BOOLEAN       NOT NULL DEFAULT 0,
    Dated       DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (RecNo)
);

-- Cash put into (CashIn) or taken out of (CashOut) a counter's drawer (spInsertCashInHand,
-- spCashInHand, spCashInHandMini, spClosingSales). HandNo = @HandNo.
CREATE TABLE tbl_CashInHand (
    HandNo       VARCHAR(20)   NOT NULL PRIMARY KEY,
    Dated        DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Description  VARCHAR(500)  NULL,
    CashIn       DECIMAL(18,3) NOT NULL DEFAULT 0,
    CashOut      DECIMAL(18,3) NOT NULL DEFAULT 0,
    Counter      VARCHAR(10)   NULL,
    EditBy       VARCHAR(20)   NULL,
    KEY (Dated)
);

-- =============================================================================================
-- Held (parked) bills
-- =============================================================================================

-- A held bill of a counter (spInsertHold, spListHold, spHoldItem, spDeleteHoldInActive,
-- spDeleteHold). Life '1' held, '0' retrieved or discarded (then removed by spDeleteHold* when
-- the sales screen opens).
CREATE TABLE tbl_Hold (
    HoldNo      VARCHAR(20)  NOT NULL PRIMARY KEY,
    Counter     VARCHAR(10)  NOT NULL,
    CustomerID  VARCHAR(20)  NOT NULL DEFAULT '-',
    Customer    VARCHAR(200) NULL,
    Life        CHAR(1)      NOT NULL DEFAULT '1',
    Dated       DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (Counter)
);

-- Lines of a held bill (spInsertHoldItem, spHoldItem, spDeleteHoldItem): the sale grid's line as
-- held; the sales screens pass the grid's Price as both UnitPrice and Price and its tax rates
-- GST1/GST2 as CGST/SGST.
CREATE TABLE tbl_HoldItem (
    ItemNo         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    HoldNo         VARCHAR(20)   NOT NULL,
    ProductID      VARCHAR(20)   NOT NULL,
    BatchID        VARCHAR(20)   NOT NULL DEFAULT '-',
    EXPDate        DATETIME      NULL,
    Qty            DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP            DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceX     DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceFOC   DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    Price          DECIMAL(18,3) NOT NULL DEFAULT 0,
    GST            DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount       DECIMAL(18,3) NOT NULL DEFAULT 0,
    PriceLevel     CHAR(1)       NOT NULL DEFAULT '0',
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    KEY (HoldNo)
);

-- =============================================================================================
-- Sales orders, quotations and table (F&B) orders
-- =============================================================================================

-- Sales orders (spInsertSalesOrder, spUpdateSalesOrder, spSalesOrder, spListOrder,
-- spSalesOrderSummary*, fspOrderScan1, ...). OrderType: '0' sales order, '1' quotation
-- (frmSalesOrder's @OrderType). StatusLevel: '0' pending, '1' completed (sold), '2' cancelled.
-- F&B table orders also carry the table (TableNo), the order ticket scanned at the counter
-- (SmartID), the payment type chosen and a void flag (fspOrderScan1).
CREATE TABLE tbl_SalesOrder (
    RecNo          VARCHAR(20)   NOT NULL PRIMARY KEY,
    OrderNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    CurDated       DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    OrderType      CHAR(1)       NOT NULL DEFAULT '0',
    CustomerID     VARCHAR(20)   NOT NULL DEFAULT '-',
    Customer       VARCHAR(200)  NULL,
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    DoctorID       VARCHAR(20)   NOT NULL DEFAULT '-',
    RefID          VARCHAR(50)   NOT NULL DEFAULT '-',
    Reason         VARCHAR(200)  NULL,
    Total          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd            DECIMAL(18,3) NOT NULL DEFAULT 0,
    OrderTitle1    VARCHAR(200)  NULL,
    OrderTitle2    VARCHAR(200)  NULL,
    Counter        VARCHAR(10)   NULL,
    AC             VARCHAR(50)   NULL,
    StatusLevel    CHAR(1)       NOT NULL DEFAULT '0',
    TableNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    SmartID        VARCHAR(50)   NULL,
    Payment        VARCHAR(50)   NULL,
    isVoid         BOOLEAN       NOT NULL DEFAULT 0,
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NULL,
    KEY (StatusLevel),
    KEY (SmartID)
);

-- Lines of a sales order (spInsertSalesItemOrderNew, spOrderList*ByRecNo, spSalesOrder, ...).
-- Kitchen printing (F&B): Comments go to the kitchen with the line; isPrint is set once the
-- line has been printed on its group's kitchen printer (fspSalesOrderPrint, fspUpdateOrderPrint);
-- PrintStatus is the status frmPrintStatus shows and can force (fspForcePrint, fspUpdateForcePrint).
CREATE TABLE tbl_SalesOrderItem (
    ItemNo         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RecNo          VARCHAR(20)   NOT NULL,
    ProductID      VARCHAR(20)   NOT NULL,
    BatchNo        VARCHAR(50)   NOT NULL DEFAULT '-',
    ItemQty        DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP            DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceX     DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    IGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount       DECIMAL(18,3) NOT NULL DEFAULT 0,
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    OrderNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    SoldQty        DECIMAL(18,3) NOT NULL DEFAULT 0,      -- quantity already taken into sales
    Comments       VARCHAR(500)  NULL,
    isPrint        BOOLEAN       NOT NULL DEFAULT 0,
    PrintStatus    CHAR(1)       NOT NULL DEFAULT '0',
    PrintDate      DATETIME      NULL,
    Life           CHAR(1)       NOT NULL DEFAULT '1',
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (RecNo),
    KEY (ProductID)
);

-- The order or quotation being entered on each counter (spTempSalesOrder, spTempSalesOrder1,
-- spInsertSalesItemOrderTemp*, spSalesOrderCellChanged*, spAddSalesOrderTempItem,
-- spDeleteSalesOrderTemp*). Same line layout as tbl_SalesItemTemp, plus OrderType.
CREATE TABLE tbl_SalesOrderItemTemp (
    TempNo          INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Counter         VARCHAR(10)   NOT NULL,
    OrderType       CHAR(1)       NOT NULL DEFAULT '0',
    ProductID       VARCHAR(20)   NOT NULL,
    BatchID         VARCHAR(20)   NOT NULL DEFAULT '-',
    EXPDate         DATETIME      NULL,
    Qty             DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP             DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPrice       DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceX      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceFOC    DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice       DECIMAL(18,3) NOT NULL DEFAULT 0,
    Price           DECIMAL(18,3) NOT NULL DEFAULT 0,
    GST1            DECIMAL(18,3) NOT NULL DEFAULT 0,
    GST2            DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST            DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST            DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount        DECIMAL(18,3) NOT NULL DEFAULT 0,
    SalespersonID   VARCHAR(20)   NOT NULL DEFAULT '-',
    MemberID        VARCHAR(20)   NOT NULL DEFAULT '-',
    OrderNo         VARCHAR(20)   NOT NULL DEFAULT '-',
    OrderItemNo     VARCHAR(20)   NOT NULL DEFAULT '-',
    Dated           DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (Counter)
);

-- =============================================================================================
-- Sales returns: credit notes (Memo '1') and debit notes (Memo '0')
-- =============================================================================================

-- Credit / debit notes against a sale (spInsertSalesMemo, spSalesMemo, spSalesReturn,
-- spSalesMemoInitial, spIDSalesMemo, spListSalesReturn, spSalesMemoSummary*).
-- RecNo: "yyCN00001" / "yyDN00001" (Drop.CNNo, or @id of spInsertSalesMemo); SalesRecNo: @idx;
-- InvoiceNo: the sale returned against. CustomerType '0' walk-in, '1' member.
CREATE TABLE tbl_SalesMemo (
    RecNo          VARCHAR(20)   NOT NULL PRIMARY KEY,
    SalesRecNo     VARCHAR(20)   NOT NULL DEFAULT '-',
    Memo           CHAR(1)       NOT NULL DEFAULT '1',
    InvoiceNo      VARCHAR(20)   NOT NULL DEFAULT '-',
    CurDated       DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CustomerType   CHAR(1)       NOT NULL DEFAULT '0',
    CustomerID     VARCHAR(20)   NOT NULL DEFAULT '-',
    CustomerName   VARCHAR(200)  NULL,
    AttenderName   VARCHAR(200)  NULL,
    RegNo          VARCHAR(50)   NULL,
    GSTNo          VARCHAR(50)   NULL,
    Address1       VARCHAR(200)  NULL,
    Address2       VARCHAR(200)  NULL,
    PH             VARCHAR(50)   NULL,
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    DoctorID       VARCHAR(20)   NOT NULL DEFAULT '-',
    RefID          VARCHAR(50)   NOT NULL DEFAULT '-',
    Payment        VARCHAR(50)   NULL,
    Cheque         VARCHAR(50)   NULL,
    Reason         VARCHAR(200)  NULL,
    Total          DECIMAL(18,3) NOT NULL DEFAULT 0,
    Paid           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rnd            DECIMAL(18,3) NOT NULL DEFAULT 0,
    Printed        BOOLEAN       NOT NULL DEFAULT 0,
    Counter        VARCHAR(10)   NULL,
    AC             VARCHAR(50)   NULL,
    Mode           CHAR(1)       NOT NULL DEFAULT '0',
    TransNo        VARCHAR(20)   NOT NULL DEFAULT '-',
    Sign           VARCHAR(20)   NULL,
    SoldBy         VARCHAR(20)   NULL,
    Updated        CHAR(1)       NOT NULL DEFAULT '0',
    Life           CHAR(1)       NOT NULL DEFAULT '1',
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NULL,
    KEY (InvoiceNo),
    KEY (CurDated)
);

-- Lines of a credit / debit note (spInsertSalesItemMemo*, spSalesItemMemo*, spDamagedItemQty,
-- spExchangeableItemQty, spExchangeClearItemQty). ReturnLevel: '0' goods back (quantity),
-- '1' price adjustment only, '2' other (frmMemo). RefNo: the note's SalesRecNo.
CREATE TABLE tbl_SalesItemMemo (
    ItemNo         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RecNo          VARCHAR(20)   NOT NULL,
    ProductID      VARCHAR(20)   NOT NULL,
    BatchNo        VARCHAR(50)   NOT NULL DEFAULT '-',
    ItemQty        DECIMAL(18,3) NOT NULL DEFAULT 0,
    MRP            DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceX     DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    GST            DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount       DECIMAL(18,3) NOT NULL DEFAULT 0,
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    ReturnLevel    CHAR(1)       NOT NULL DEFAULT '0',
    RefNo          VARCHAR(20)   NOT NULL DEFAULT '-',
    isHamper       BOOLEAN       NOT NULL DEFAULT 0,
    Life           CHAR(1)       NOT NULL DEFAULT '1',
    EditBy         VARCHAR(20)   NULL,
    Dated          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (RecNo),
    KEY (ProductID)
);

-- The sale being returned on each counter (spInsertSalesItemMemoTempInit, spTempSalesItemMemo,
-- spTempSalesSumMemo, spUpdateTempSalesMemo, spDeleteTempMemo, spDeleteTempMemoByID):
-- InvoiceNo's lines as sold (Qty at UnitPrice / Price) with RetQty to return and the
-- ReturnLevel text the grid shows ('Qty', 'Price', ...).
CREATE TABLE tbl_SalesItemMemoTemp (
    TempNo         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Counter        VARCHAR(10)   NOT NULL,
    InvoiceNo      VARCHAR(20)   NOT NULL,
    ProductID      VARCHAR(20)   NOT NULL,
    BatchNo        VARCHAR(50)   NOT NULL DEFAULT '-',
    EXPDate        DATETIME      NULL,
    MRP            DECIMAL(18,3) NOT NULL DEFAULT 0,
    Qty            DECIMAL(18,3) NOT NULL DEFAULT 0,
    RetQty         DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    CostPriceX     DECIMAL(18,3) NOT NULL DEFAULT 0,
    UnitPrice      DECIMAL(18,3) NOT NULL DEFAULT 0,
    Price          DECIMAL(18,3) NOT NULL DEFAULT 0,
    CGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    SGST           DECIMAL(18,3) NOT NULL DEFAULT 0,
    Discount       DECIMAL(18,3) NOT NULL DEFAULT 0,
    SalespersonID  VARCHAR(20)   NOT NULL DEFAULT '-',
    ReturnLevel    VARCHAR(10)   NOT NULL DEFAULT 'Qty',
    isMulti        BOOLEAN       NOT NULL DEFAULT 0,
    KEY (Counter)
);

-- Exchange numbers issued (Drop.ExchangeNo counts this year's "yyEX" numbers).
CREATE TABLE tbl_Exchange (
    RecNo  VARCHAR(20) NOT NULL PRIMARY KEY,
    Dated  DATETIME    NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- =============================================================================================
-- F&B dining places and tables
-- =============================================================================================

-- Dining areas (spPlace: [0] Place, [1] Description).
CREATE TABLE tbl_Place (
    Place        VARCHAR(50)  NOT NULL PRIMARY KEY,
    Description  VARCHAR(100) NULL,
    Life         CHAR(1)      NOT NULL DEFAULT '1'
);

-- Tables of a dining area (spDinig(@Place, @Life): [0] TableNo, [1] TableName).
CREATE TABLE tbl_Dining (
    TableNo    VARCHAR(20)  NOT NULL PRIMARY KEY,
    TableName  VARCHAR(100) NULL,
    Place      VARCHAR(50)  NOT NULL,
    Life       CHAR(1)      NOT NULL DEFAULT '1',
    KEY (Place)
);

-- =============================================================================================
-- Names the program's inline SQL gives to members (read-only views over tbl_Member)
-- =============================================================================================

-- Drop.VendorList: active suppliers.
CREATE VIEW tbl_VendorProfile AS
    SELECT m.MemberID, m.Company, m.Name, m.Life AS Status
    FROM tbl_Member m
    WHERE m.MemberType = 'Supplier';

-- Drop.StaffList: the representatives (salespersons).
CREATE VIEW tbl_StaffProfile AS
    SELECT m.MemberID, m.Company AS Name, m.Life AS Status
    FROM tbl_Member m
    WHERE m.MemberType = 'Representative';

-- =============================================================================================
-- Tables named only by inline SQL in Drop methods that nothing calls (balances, expenses,
-- staff and student registers). Kept so those statements run; no procedure uses them.
-- =============================================================================================

CREATE TABLE tbl_ReceiptPeople (
    ReceiptNo  INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Date       DATETIME      NOT NULL,
    Mode       VARCHAR(50)   NULL,
    Total      DECIMAL(18,3) NOT NULL DEFAULT 0,
    Status     CHAR(1)       NOT NULL DEFAULT '1'
);

CREATE TABLE tbl_DailyExpense (
    Sign      VARCHAR(20)   NOT NULL PRIMARY KEY,
    Date      DATETIME      NOT NULL,
    Category  VARCHAR(50)   NULL,
    Amt       DECIMAL(18,3) NOT NULL DEFAULT 0,
    Status    CHAR(1)       NOT NULL DEFAULT '1'
);

CREATE TABLE tbl_PreBalance (
    Description  VARCHAR(50)   NOT NULL PRIMARY KEY,
    PreBalance   DECIMAL(18,3) NOT NULL DEFAULT 0,
    Date         DATETIME      NULL
);

CREATE TABLE tbl_StaffRegistration (
    name  VARCHAR(100) NOT NULL PRIMARY KEY
);

CREATE TABLE tbl_StudentRegistration (
    name     VARCHAR(100) NOT NULL PRIMARY KEY,
    cur_std  VARCHAR(20)  NULL,
    date     DATETIME     NULL
);
