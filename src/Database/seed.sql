-- The plainest data a start needs, MariaDB dialect; loaded into the branch database (POS) after
-- every branch/*.sql. The company directory row is written into POSCompany by its full name, the
-- cloud copy's sync categories into POSCloud.
-- A new installation: the branch has NO licence (every licence value NULL), so the log-in screen
-- shows the licence panel "Product Key - Client ID".

-- Company 001 (App.config Company, group CID G001) -> branch database POS, integrated security
-- (the SQL Server stand-in then logs in with the SqlServerStandIn user).
INSERT INTO POSCompany.tbl_Company
    (CompanyID, BranchName, GroupID, ServerName, DBName, isWindows, isPersist, UserName, Password, DBPassword)
VALUES
    ('001', 'Main Branch', 'G001', '.\\SQLEXPRESS', 'POS', 1, 0, NULL, NULL, NULL);

-- Branch B001 (App.config BID), not registered: only its installation serial (IOS) is recorded.
INSERT INTO tbl_Branch (BID, BranchName, TopUp, CountNo, xDate, ClientID, IOS)
VALUES ('B001', 'Main Branch', NULL, NULL, NULL, NULL, 'LOCAL-0001');

-- The reasons a credit note may give (frmMemo).
INSERT INTO tbl_Category1 (category, item) VALUES ('Credit Note Reason', 'Damaged'), ('Credit Note Reason', 'Wrong Item');

-- The F&B till refuses a product tile priced zero (frmFnb reads ZeroSales: '1' refuse, '0' allow).
INSERT INTO tbl_Config (KeyName, CounterID, KeyValue) VALUES ('ZeroSales', '', '1');

INSERT INTO tbl_Company (CompanyID, CompanyName, CompanyName1, RegdNo, GSTNo,
                         Address1, Address2, Address3, Address4, Phone1, Phone2, Fax, Email, Website,
                         VersionNo, LogoPrint, SyncID, EmailSubject, EmailFrom, EmailBody)
VALUES ('C001', 'Point of Sale', '', '', '',
        '', '', '', '', '', '', '', '', '',
        '24.08', NULL, 'CLOUD', '', '', '');

-- Weighed items' barcodes start with "20", the prefix the quotation path reads too.
INSERT INTO tbl_Setup (SetupID, BusinessType, Dollar, Cent, Country, Currency, Language, StateCode,
                       LengthInvoice, LengthMemberID, LengthProductID,
                       isGSTRegistered, isIncGST, isPoints, isWarehouse, isDiscount, ScanOption,
                       PLUName, PLUSeparator, BarcodeFlag)
VALUES (1, '0', 'Ringgit', 'Sen', 'Malaysia', 'RM', 'English', '',
        8, 6, 6,
        0, 0, 0, 0, 0, '0',
        'plu.csv', ',', '20');

-- Counter 01 (App.config Counter): no pole display, default printer, cash by default, retail prices,
-- customer and salesperson boxes shown (a sales order needs both).
INSERT INTO tbl_Counter (CounterID, CounterName, TitleCashSales, InvoiceName, DisplayPort,
                         ReceiptPrinter, BarcodePrinter, A4Printer, DotMatrixPrinter, Port, PrinterBrand,
                         HeaderFont1, HeaderFont2, HeaderFontSize, AddressSize,
                         Offset1, Offset2, Offset3, Offset4,
                         ImagePath, LogoPath, BackupPath, PLUPath,
                         PrintPage, PrintCopy, DefaultPaymentSales, DefaultPaymentPurchase,
                         PrintCustomerMode, PrintSalespersonMode, isRetail, isShowMember, isShowSalesperson,
                         Welcome1, Welcome2, Footer1, Footer2, Footer3, Footer4, Footer5,
                         Footer6, Footer7, Footer8, Footer9, Footer10)
VALUES ('01', 'Counter 01', 'Cash Sales', 'Invoice', '',
        '', '', '', '', '', '0',
        'FontA1x1', 'FontA1x1', 10, 8,
        0, 0, 0, 0,
        '', '', '', '',
        '0', 1, 'Cash', 'Cash',
        '0', '0', 1, 1, 1,
        '', '', '', '', '', '', '', '', '', '', '', '');

-- Payment modes of the sales screens ('Sales Pay'), "Cash" first: the payment combo falls back
-- to its first mode. F7 / F8 pick a mode on the payment panel; a mode with a credit limit takes
-- the whole amount (a card).
INSERT INTO tbl_Group (GroupType, GroupName, ShortKey, CreditLimit)
VALUES ('Sales Pay', 'Cash', 'F7', 0), ('Sales Pay', 'Cash+', NULL, 0), ('Sales Pay', 'Credit', NULL, 0),
       ('Sales Pay', 'Debit Card', 'F8', 1), ('Sales Pay', 'Multi Pay', NULL, 0);
-- The F&B till's six pay buttons name Cash, Debit Card, Cheque, Multi Pay, Credit and E-Wallet;
-- a cheque and an e-wallet take the whole amount too.
INSERT INTO tbl_Group (GroupType, GroupName, ShortKey, CreditLimit) VALUES ('Sales Pay', 'Cheque', NULL, 1), ('Sales Pay', 'E-Wallet', NULL, 1);

-- Administrator ADMIN, password "admin".
-- Pwd       = Drop.Encrypt("admin", true, "ADMIN1988")  (computed once with the program's Encrypt)
-- UserLevel = Drop.Encrypt("1", true, "ADMIN1988")      (administrator, Drop.AdminAccount)
INSERT INTO tbl_UserAccount (UserID, Name, Pwd, UserLevel, UserType, Status, Life)
VALUES ('ADMIN', 'Administrator', 'x0YZZt77L5Q=', '08twi1XlQJA=', '1', '1', '1');

INSERT INTO tbl_UserAccess (UserID, isEdit, isEditBills, isEditDate, isEditPrice, isAddCustomer,
                            isSalesOrder, StartUp, isMenuBar, isFullScreen)
VALUES ('ADMIN', '1', '1', '1', '1', '1', '1', '0', '1', '0');

-- Payment modes of member account entries (frmMemberAccount picks "Cash" by default).
INSERT INTO tbl_Group (GroupType, GroupName) VALUES ('Member Pay', 'Cash'), ('Member Pay', 'Cheque'), ('Member Pay', 'Card');

-- A product group and a unit, so the product screens can save a first product.
INSERT INTO tbl_Group (GroupType, GroupName, Life) VALUES ('Product', 'GENERAL', '1'), ('Unit', 'UNIT', '1');

-- The named layout of the full sales report (frmSalesSummary "Sales Full", file SalesSummaryFull.xml).
INSERT INTO tbl_Report (ReportGroup, ReportTitle, FileName, isDefault) VALUES ('Sales', 'Sales Full', 'SalesSummaryFull', 1);

-- Categories frmSync offers, on this branch and on the cloud copy (POSCloud, written by its full
-- name): switched off, so a new installation synchronises nothing until one is switched on.
INSERT INTO tbl_SyncSettings (NameTable, Category, isSync, SyncDirection)
VALUES ('Member', 'Member', 0, '0'), ('Product', 'Product', 0, '0'), ('ProductDetails', 'ProductDetails', 0, '0');
INSERT INTO POSCloud.tbl_SyncSettings (NameTable, Category, isSync, SyncDirection)
SELECT NameTable, Category, isSync, SyncDirection FROM tbl_SyncSettings;
