-- Branch database (the catalog a company row names, POS here): every table, one definition each, MariaDB dialect.
-- Only the columns the procedures and the program's inline SQL use.
-- Flags read with Convert.ToBoolean are BOOLEAN; values the callers compare with "1" are CHAR(1).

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

-- General settings, one row (spSetup).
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
    ScanOption       CHAR(1)      NOT NULL DEFAULT '0'
);

-- Counter (till) settings, one row per counter (spSetupCounter, spCounterName, spCounterList).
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
    isShowStock             BOOLEAN      NOT NULL DEFAULT 0
);

-- Key/value settings, general (CounterID '') or per counter (spConfigSearch).
CREATE TABLE tbl_Config (
    KeyName    VARCHAR(50)  NOT NULL,
    CounterID  VARCHAR(10)  NOT NULL DEFAULT '',
    KeyValue   VARCHAR(200) NULL,
    PRIMARY KEY (KeyName, CounterID)
);

-- Users. Pwd and UserLevel are stored as the program's Drop.Encrypt(value, true, UserID + "1988");
-- UserLevel decrypts to "1" for an administrator (Drop.AdminAccount), "0" otherwise.
CREATE TABLE tbl_UserAccount (
    UserID     VARCHAR(20)  NOT NULL PRIMARY KEY,
    Name       VARCHAR(100) NULL,
    Pwd        VARCHAR(200) NULL,
    UserLevel  VARCHAR(200) NULL,
    UserType   CHAR(1)      NOT NULL DEFAULT '1',
    Status     CHAR(1)      NOT NULL DEFAULT '1',
    Life       CHAR(1)      NOT NULL DEFAULT '1'
);

-- Per-user rights ("1"/"0") and preferences (spUserAccess).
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
    isFullScreen   CHAR(1)     NOT NULL DEFAULT '0'
);
