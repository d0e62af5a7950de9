-- Branch database: procedures of the log-in screen (frmLogIn1*) and of Drop's licence, company,
-- counter, setup and user methods, MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns in
-- the order the callers read them by index. Positions no caller reads are NULL columns named
-- ReservedN. Columns are always qualified, so a parameter never stands for a column.

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Licence (Drop.LicenceType, Drop.LicenceTable, frmLogIn1.GoRegister, lblCompanyName_DoubleClick,
-- lblHardDiskNo_DoubleClick). The values are stored as the program encrypts them.
-- ---------------------------------------------------------------------------------------------

-- [1] last check date, [2] day count, [3] expiry date, [4] client id, [5] machine serial.
CREATE PROCEDURE spBranch(IN a1 VARCHAR(20))
BEGIN
    SELECT b.BID, b.TopUp, b.CountNo, b.xDate, b.ClientID, b.IOS
    FROM tbl_Branch b
    WHERE b.BID = a1;
END //

-- Forgets every licence value of the branch (after the machine serial changed).
CREATE PROCEDURE spClearKey(IN BID VARCHAR(20))
BEGIN
    UPDATE tbl_Branch b
    SET b.TopUp = NULL, b.CountNo = NULL, b.xDate = NULL, b.ClientID = NULL
    WHERE b.BID = BID;
END //

CREATE PROCEDURE spSelectIOS(IN BID VARCHAR(20))
BEGIN
    SELECT b.IOS
    FROM tbl_Branch b
    WHERE b.BID = BID;
END //

CREATE PROCEDURE spUpdateBID(IN BID VARCHAR(20), IN IOS VARCHAR(100))
BEGIN
    UPDATE tbl_Branch b
    SET b.IOS = IOS
    WHERE b.BID = BID;
END //

-- a1 = client id, a2 = branch.
CREATE PROCEDURE spUpdateClientID(IN a1 VARCHAR(100), IN a2 VARCHAR(20))
BEGIN
    UPDATE tbl_Branch b
    SET b.ClientID = a1
    WHERE b.BID = a2;
END //

CREATE PROCEDURE spUpdateRegister(IN TopUp VARCHAR(100), IN CountNo VARCHAR(100), IN xDate VARCHAR(100),
                                  IN BID VARCHAR(20))
BEGIN
    UPDATE tbl_Branch b
    SET b.TopUp = TopUp, b.CountNo = CountNo, b.xDate = xDate
    WHERE b.BID = BID;
END //

-- a1 = new expiry date, a2 = branch.
CREATE PROCEDURE spUpdateRenewal(IN a1 VARCHAR(100), IN a2 VARCHAR(20))
BEGIN
    UPDATE tbl_Branch b
    SET b.xDate = a1
    WHERE b.BID = a2;
END //

-- a1 = check date, a2 = branch.
CREATE PROCEDURE spUpdateReset(IN a1 VARCHAR(100), IN a2 VARCHAR(20))
BEGIN
    UPDATE tbl_Branch b
    SET b.TopUp = a1
    WHERE b.BID = a2;
END //

-- ---------------------------------------------------------------------------------------------
-- Settings (Drop.KeyValue, Drop.Setup, Drop.Setting, Drop.SetupCounter, frmLogIn1.GoQuateTro and
-- the forms' own Setting/Setup methods).
-- ---------------------------------------------------------------------------------------------

-- [0] value of KeyName, for counter Counters when isCounter, else the general one.
CREATE PROCEDURE spConfigSearch(IN KeyName VARCHAR(50), IN Counters VARCHAR(10), IN isCounter BOOLEAN)
BEGIN
    SELECT c.KeyValue
    FROM tbl_Config c
    WHERE c.KeyName = KeyName
      AND c.CounterID = IF(IFNULL(isCounter, 0), IFNULL(Counters, ''), '');
END //

-- General settings: [1] business type, [2] dollar, [3] cent, [4] country, [5] currency,
-- [6] language, [7] state code, [8]-[10] id lengths (int), [11] GST registered, [12] prices include
-- GST, [13] member points, [14] warehouse, [17] discount, [37] scan option ("1" = back to scan).
-- Some callers also pass Counter (Drop.Setup(int), frmPayment.print); the settings are the same for
-- every counter, so it is not a parameter (a parameter every caller does not pass cannot be bound).
CREATE PROCEDURE spSetup()
BEGIN
    SELECT s.SetupID, s.BusinessType, s.Dollar, s.Cent, s.Country, s.Currency, s.Language,
           s.StateCode, s.LengthInvoice, s.LengthMemberID, s.LengthProductID, s.isGSTRegistered,
           s.isIncGST, s.isPoints, s.isWarehouse,
           CAST(NULL AS CHAR(1)) AS Reserved15, CAST(NULL AS CHAR(1)) AS Reserved16,
           s.isDiscount,
           CAST(NULL AS CHAR(1)) AS Reserved18, CAST(NULL AS CHAR(1)) AS Reserved19,
           CAST(NULL AS CHAR(1)) AS Reserved20, CAST(NULL AS CHAR(1)) AS Reserved21,
           CAST(NULL AS CHAR(1)) AS Reserved22, CAST(NULL AS CHAR(1)) AS Reserved23,
           CAST(NULL AS CHAR(1)) AS Reserved24, CAST(NULL AS CHAR(1)) AS Reserved25,
           CAST(NULL AS CHAR(1)) AS Reserved26, CAST(NULL AS CHAR(1)) AS Reserved27,
           CAST(NULL AS CHAR(1)) AS Reserved28, CAST(NULL AS CHAR(1)) AS Reserved29,
           CAST(NULL AS CHAR(1)) AS Reserved30, CAST(NULL AS CHAR(1)) AS Reserved31,
           CAST(NULL AS CHAR(1)) AS Reserved32, CAST(NULL AS CHAR(1)) AS Reserved33,
           CAST(NULL AS CHAR(1)) AS Reserved34, CAST(NULL AS CHAR(1)) AS Reserved35,
           CAST(NULL AS CHAR(1)) AS Reserved36,
           s.ScanOption
    FROM tbl_Setup s
    ORDER BY s.SetupID
    LIMIT 1;
END //

-- Counter settings, in the order frmSetup reads them and spUpdateSetup writes them:
-- [0] id, [1] name, [2] cash sales title, [3] invoice name, [4] pole display port,
-- [5]-[8] printers, [9] port, [10] printer brand, [11]-[12] header fonts, [13]-[18] sizes and
-- offsets (int), [19]-[22] paths, [25]-[31] device flags, [32] shift time, [33]-[41] flags,
-- [42] page, [43] copies, [44]-[45] default payments, [46] customer print mode,
-- [48] salesperson print mode, [52]-[53] welcome lines, [54]-[63] footers, [64] show product list,
-- [65] show stock.
-- Nine callers pass CounterID; Drop.SetupCounter alone passes Counter (and reads an older column
-- order), so Counter is not a parameter (a parameter every caller does not pass cannot be bound).
CREATE PROCEDURE spSetupCounter(IN CounterID VARCHAR(10))
BEGIN
    SELECT c.CounterID, c.CounterName, c.TitleCashSales, c.InvoiceName, c.DisplayPort,
           c.ReceiptPrinter, c.BarcodePrinter, c.A4Printer, c.DotMatrixPrinter, c.Port,
           c.PrinterBrand, c.HeaderFont1, c.HeaderFont2, c.HeaderFontSize, c.AddressSize,
           c.Offset1, c.Offset2, c.Offset3, c.Offset4,
           c.ImagePath, c.LogoPath, c.BackupPath, c.PLUPath,
           CAST(NULL AS CHAR(1)) AS Reserved23, CAST(NULL AS CHAR(1)) AS Reserved24,
           c.isTouchScreen, c.isDrawer, c.isWeightScale, c.isDualScreen, c.isPort, c.isDotMatrix,
           c.isShifting, c.ShiftTime,
           c.isPrintPoints, c.isPrintBarcode, c.isShowSalesperson, c.isShowMember,
           c.isShowMemberPrice, c.isShowSalesType, c.isRetail, c.isNegativeStock, c.isSmartPwd,
           c.PrintPage, c.PrintCopy, c.DefaultPaymentSales, c.DefaultPaymentPurchase,
           c.PrintCustomerMode,
           CAST(NULL AS CHAR(1)) AS Reserved47,
           c.PrintSalespersonMode,
           CAST(NULL AS CHAR(1)) AS Reserved49, CAST(NULL AS CHAR(1)) AS Reserved50,
           CAST(NULL AS CHAR(1)) AS Reserved51,
           c.Welcome1, c.Welcome2,
           c.Footer1, c.Footer2, c.Footer3, c.Footer4, c.Footer5,
           c.Footer6, c.Footer7, c.Footer8, c.Footer9, c.Footer10,
           c.isShowProduct, c.isShowStock
    FROM tbl_Counter c
    WHERE c.CounterID = CounterID;
END //

-- Drop.CounterName lists "CounterName".
CREATE PROCEDURE spCounterName()
BEGIN
    SELECT c.CounterName
    FROM tbl_Counter c
    ORDER BY c.CounterID;
END //

-- Drop.CounterList lists "CounterID".
CREATE PROCEDURE spCounterList()
BEGIN
    SELECT c.CounterID
    FROM tbl_Counter c
    ORDER BY c.CounterID;
END //

-- ---------------------------------------------------------------------------------------------
-- Company profile (Drop.VersionInfo, Drop.CompanyInfoBackup, forms' Setup, reports).
-- ---------------------------------------------------------------------------------------------

-- [1] name, [2] second name line, [3] registration no, [4] GST no, [5]-[8] address lines,
-- [13] phone, [14] phone 2, [15] fax, [16] e-mail, [17] web site, [22] version,
-- [24] logo print, [25] sync id (not NULL = sync offered).
CREATE PROCEDURE spCompany()
BEGIN
    SELECT c.CompanyID, c.CompanyName, c.CompanyName1, c.RegdNo, c.GSTNo,
           c.Address1, c.Address2, c.Address3, c.Address4,
           CAST(NULL AS CHAR(1)) AS Reserved9, CAST(NULL AS CHAR(1)) AS Reserved10,
           CAST(NULL AS CHAR(1)) AS Reserved11, CAST(NULL AS CHAR(1)) AS Reserved12,
           c.Phone1, c.Phone2, c.Fax, c.Email, c.Website,
           CAST(NULL AS CHAR(1)) AS Reserved18, CAST(NULL AS CHAR(1)) AS Reserved19,
           CAST(NULL AS CHAR(1)) AS Reserved20, CAST(NULL AS CHAR(1)) AS Reserved21,
           c.VersionNo,
           CAST(NULL AS CHAR(1)) AS Reserved23,
           c.LogoPrint, c.SyncID
    FROM tbl_Company c
    ORDER BY c.CompanyID
    LIMIT 1;
END //

-- [0] name, [1]-[4] address lines, [5] registration no, [6] GST no, [7] phone, [8] phone 2,
-- [9] fax, [10] e-mail, [11] web site, [14] e-mail subject, [15] e-mail from, [16] e-mail body.
CREATE PROCEDURE spCompanySetup()
BEGIN
    SELECT c.CompanyName, c.Address1, c.Address2, c.Address3, c.Address4, c.RegdNo, c.GSTNo,
           c.Phone1, c.Phone2, c.Fax, c.Email, c.Website,
           CAST(NULL AS CHAR(1)) AS Reserved12, CAST(NULL AS CHAR(1)) AS Reserved13,
           c.EmailSubject, c.EmailFrom, c.EmailBody
    FROM tbl_Company c
    ORDER BY c.CompanyID
    LIMIT 1;
END //

-- ---------------------------------------------------------------------------------------------
-- Users (Drop.AdminAccount, Drop.UserAccess, Drop.UserList, frmChangePwd).
-- ---------------------------------------------------------------------------------------------

-- [0] the encrypted administrator flag; NULL (not administrator) for an unknown user.
CREATE PROCEDURE spFindUserType(IN UserID VARCHAR(20))
BEGIN
    SELECT (SELECT u.UserLevel FROM tbl_UserAccount u WHERE u.UserID = UserID) AS UserLevel;
END //

-- [0] user, [1] edit, [2] edit bills, [3] edit date, [4] edit price, [5] add customer,
-- [6] sales order (rights "1"/"0"), [36] start-up screen, [37] menu bar, [38] full screen.
CREATE PROCEDURE spUserAccess(IN UserID VARCHAR(20))
BEGIN
    SELECT a.UserID, a.isEdit, a.isEditBills, a.isEditDate, a.isEditPrice, a.isAddCustomer,
           a.isSalesOrder,
           CAST(NULL AS CHAR(1)) AS Reserved7,  CAST(NULL AS CHAR(1)) AS Reserved8,
           CAST(NULL AS CHAR(1)) AS Reserved9,  CAST(NULL AS CHAR(1)) AS Reserved10,
           CAST(NULL AS CHAR(1)) AS Reserved11, CAST(NULL AS CHAR(1)) AS Reserved12,
           CAST(NULL AS CHAR(1)) AS Reserved13, CAST(NULL AS CHAR(1)) AS Reserved14,
           CAST(NULL AS CHAR(1)) AS Reserved15, CAST(NULL AS CHAR(1)) AS Reserved16,
           CAST(NULL AS CHAR(1)) AS Reserved17, CAST(NULL AS CHAR(1)) AS Reserved18,
           CAST(NULL AS CHAR(1)) AS Reserved19, CAST(NULL AS CHAR(1)) AS Reserved20,
           CAST(NULL AS CHAR(1)) AS Reserved21, CAST(NULL AS CHAR(1)) AS Reserved22,
           CAST(NULL AS CHAR(1)) AS Reserved23, CAST(NULL AS CHAR(1)) AS Reserved24,
           CAST(NULL AS CHAR(1)) AS Reserved25, CAST(NULL AS CHAR(1)) AS Reserved26,
           CAST(NULL AS CHAR(1)) AS Reserved27, CAST(NULL AS CHAR(1)) AS Reserved28,
           CAST(NULL AS CHAR(1)) AS Reserved29, CAST(NULL AS CHAR(1)) AS Reserved30,
           CAST(NULL AS CHAR(1)) AS Reserved31, CAST(NULL AS CHAR(1)) AS Reserved32,
           CAST(NULL AS CHAR(1)) AS Reserved33, CAST(NULL AS CHAR(1)) AS Reserved34,
           CAST(NULL AS CHAR(1)) AS Reserved35,
           a.StartUp, a.isMenuBar, a.isFullScreen
    FROM tbl_UserAccess a
    WHERE a.UserID = UserID;
END //

-- Drop.UserList lists "UserID" of the active users.
CREATE PROCEDURE spUserID()
BEGIN
    SELECT u.UserID
    FROM tbl_UserAccount u
    WHERE u.Life = '1'
    ORDER BY u.UserID;
END //

DELIMITER ;
