-- Branch database: members and money (frmCustomers, frmMemberAccount, frmCashInHand and the
-- statement of account rptAgingReport), MariaDB dialect. Load with the mariadb client (DELIMITER).
-- Written from the callers: parameter names as the code passes them (without @), result columns
-- in the order the callers read them by index and with the names they read by name. Columns are
-- always qualified, so a parameter never stands for a column. Shared conventions (member ids,
-- ledger signs, Life) are described at the top of tables.sql.
-- Also here because these screens' jobs need them: spSyncMode and spInsertMember (frmCustomer
-- calls them too), spSelectAllMember (many receipts and reports read it too).
-- Not here: spListMember, spListGroup (common.sql), spSetup, spSetupCounter, spConfigSearch,
-- spCompany (login.sql); spListSalesByMember and spListPurchaseByMember belong to frmReference.

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Members (frmCustomers, frmCustomer, frmMemberAccount)
-- ---------------------------------------------------------------------------------------------

-- [0] the member table's sync setting; [1] customers, [2] suppliers, [3] representatives may be
-- written here: true unless members are synchronised with the cloud database as the master
-- (SyncDirection '1', cloud to local), where the branch only receives them.
CREATE PROCEDURE spSyncMode()
BEGIN
    DECLARE isLocal BOOLEAN DEFAULT TRUE;
    SELECT NOT (s.isSync AND s.SyncDirection = '1') INTO isLocal
    FROM tbl_SyncSettings s
    WHERE s.NameTable = 'Member';

    SELECT s.isSync, s.SyncDirection
    FROM tbl_SyncSettings s
    WHERE s.NameTable = 'Member';
    SELECT isLocal AS isCustomer;
    SELECT isLocal AS isSupplier;
    SELECT isLocal AS isRepresentative;
END //

-- Registers a member with the next MemberID (tbl_Setup.LengthMemberID digits). isExist: another
-- member of the same type (not deleted) already has the phone number PH1; nothing is written.
CREATE PROCEDURE spInsertMember(IN MemberType VARCHAR(20), IN Company VARCHAR(200), IN Name VARCHAR(200),
    IN IDProof1 VARCHAR(50), IN IDProof2 VARCHAR(50), IN REGNo VARCHAR(50), IN GSTNo VARCHAR(50),
    IN PH1 VARCHAR(50), IN PH2 VARCHAR(50), IN Address1 VARCHAR(200), IN Address2 VARCHAR(200),
    IN Address3 VARCHAR(200), IN Address4 VARCHAR(200), IN StateName VARCHAR(100), IN EMail VARCHAR(100),
    IN Website VARCHAR(100), IN ACName VARCHAR(100), IN ACNo VARCHAR(50), IN Bank VARCHAR(100),
    IN IFSC VARCHAR(50), IN BranchName VARCHAR(100), IN ACType CHAR(1), IN isEligible BOOLEAN,
    IN EditBy VARCHAR(20), OUT isExist BOOLEAN)
BEGIN
    DECLARE idLength INT DEFAULT 6;
    DECLARE nextNo BIGINT;

    SET isExist = EXISTS (SELECT 1 FROM tbl_Member m
                          WHERE m.MemberType = MemberType AND m.PH1 = PH1 AND m.Life <> '2');
    IF NOT isExist THEN
        SELECT IFNULL(MAX(s.LengthMemberID), 6) INTO idLength FROM tbl_Setup s;
        SELECT IFNULL(MAX(CAST(m.MemberID AS UNSIGNED)), 0) + 1 INTO nextNo FROM tbl_Member m;
        INSERT INTO tbl_Member (MemberID, CurDated, MemberType, Company, Name, IDProof1, IDProof2,
                                REGNo, GSTNo, PH1, PH2, Address1, Address2, Address3, Address4,
                                StateName, EMail, Website, ACName, ACNo, Bank, IFSC, BranchName,
                                ACType, isEligible, Dated, SyncNew, SyncUpdate, Life, EditBy)
        VALUES (LPAD(nextNo, idLength, '0'), CURDATE(), MemberType, Company, Name, IDProof1, IDProof2,
                REGNo, GSTNo, PH1, PH2, Address1, Address2, Address3, Address4,
                StateName, EMail, Website, ACName, ACNo, Bank, IFSC, BranchName,
                ACType, IFNULL(isEligible, 0), NOW(), 1, 0, '1', EditBy);
    END IF;
END //

-- frmCustomers.UpdateMember (EXEC, by position): every field and the status (Life '0'/'1').
CREATE PROCEDURE spUpdateMember(IN MemberID VARCHAR(20), IN MemberType VARCHAR(20), IN Company VARCHAR(200),
    IN Name VARCHAR(200), IN IDProof1 VARCHAR(50), IN IDProof2 VARCHAR(50), IN REGNo VARCHAR(50),
    IN GSTNo VARCHAR(50), IN PH1 VARCHAR(50), IN PH2 VARCHAR(50), IN Address1 VARCHAR(200),
    IN Address2 VARCHAR(200), IN Address3 VARCHAR(200), IN Address4 VARCHAR(200), IN StateName VARCHAR(100),
    IN EMail VARCHAR(100), IN Website VARCHAR(100), IN ACName VARCHAR(100), IN ACNo VARCHAR(50),
    IN Bank VARCHAR(100), IN IFSC VARCHAR(50), IN BranchName VARCHAR(100), IN ACType CHAR(1),
    IN isEligible BOOLEAN, IN Life CHAR(1), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_Member m
    SET m.MemberType = MemberType, m.Company = Company, m.Name = Name, m.IDProof1 = IDProof1,
        m.IDProof2 = IDProof2, m.REGNo = REGNo, m.GSTNo = GSTNo, m.PH1 = PH1, m.PH2 = PH2,
        m.Address1 = Address1, m.Address2 = Address2, m.Address3 = Address3, m.Address4 = Address4,
        m.StateName = StateName, m.EMail = EMail, m.Website = Website, m.ACName = ACName,
        m.ACNo = ACNo, m.Bank = Bank, m.IFSC = IFSC, m.BranchName = BranchName, m.ACType = ACType,
        m.isEligible = IFNULL(isEligible, 0), m.Life = IFNULL(Life, m.Life), m.EditBy = EditBy,
        m.Dated = NOW(), m.SyncUpdate = 1
    WHERE m.MemberID = MemberID;
END //

-- One member, every column in the table's order: [3] company, [4] name, [5]-[6] id proofs,
-- [7] reg no, [8] GST no, [9]-[10] phones, [11]-[14] address, [15] state, [16] e-mail,
-- [18] account name, [19] account no, [20] bank, [21] IFSC, [23] account type, [24] eligible,
-- [28] Life.
CREATE PROCEDURE spSelectAllMember(IN MemberID VARCHAR(20))
BEGIN
    SELECT m.MemberID, m.CurDated, m.MemberType, m.Company, m.Name, m.IDProof1, m.IDProof2,
           m.REGNo, m.GSTNo, m.PH1, m.PH2, m.Address1, m.Address2, m.Address3, m.Address4,
           m.StateName, m.EMail, m.Website, m.ACName, m.ACNo, m.Bank, m.IFSC, m.BranchName,
           m.ACType, m.isEligible, m.Dated, m.SyncNew, m.SyncUpdate, m.Life, m.EditBy
    FROM tbl_Member m
    WHERE m.MemberID = MemberID;
END //

-- ---------------------------------------------------------------------------------------------
-- Member accounts (frmMemberAccount; frmPayment posts credit/debit notes)
-- ---------------------------------------------------------------------------------------------

-- The total due of every member of the type (a customer owes Debit - Credit, a supplier is owed
-- Credit - Debit), as spListMember's second result.
CREATE PROCEDURE spMemberDue(IN MemberType VARCHAR(20))
BEGIN
    SELECT CAST(IFNULL(SUM(IF(m.MemberType = 'Supplier', a.Credit - a.Debit, a.Debit - a.Credit)), 0)
                AS DECIMAL(18,3)) AS Due
    FROM tbl_MemberAccount a
    JOIN tbl_Member m ON m.MemberID = a.MemberID
    WHERE m.MemberType = MemberType AND m.Life IN ('0', '1') AND a.Life = '1';
END //

-- Posts a ledger entry. frmPayment passes the first fifteen by position (EXEC), frmMemberAccount
-- names its own (the others arrive as NULL). TransNo: the one given, or the next 'T' number.
-- Dated: @Dated, else @Date, else now.
CREATE PROCEDURE spInsertMemberAccount(IN TransNo VARCHAR(20), IN MemberID VARCHAR(20), IN MemberType VARCHAR(20),
    IN `Date` DATETIME, IN RecNo VARCHAR(20), IN Description VARCHAR(500), IN Cheque VARCHAR(50),
    IN Reason VARCHAR(200), IN Debit DECIMAL(18,3), IN Credit DECIMAL(18,3), IN Sign VARCHAR(20),
    IN AC VARCHAR(50), IN Counter VARCHAR(10), IN Updated CHAR(1), IN Payment VARCHAR(50),
    IN Dated DATETIME, IN EditBy VARCHAR(20), IN DueDateStatus CHAR(1), IN DueDate DATETIME,
    IN DueDateCheque DATETIME)
BEGIN
    DECLARE newNo VARCHAR(20) DEFAULT TransNo;
    IF newNo IS NULL OR newNo = '' OR EXISTS (SELECT 1 FROM tbl_MemberAccount a WHERE a.TransNo = newNo) THEN
        SELECT CONCAT('T', LPAD(IFNULL(MAX(CAST(SUBSTRING(a.TransNo, 2) AS UNSIGNED)), 0) + 1, 7, '0'))
        INTO newNo
        FROM tbl_MemberAccount a
        WHERE a.TransNo REGEXP '^T[0-9]{7}$';
    END IF;
    INSERT INTO tbl_MemberAccount (TransNo, MemberID, MemberType, Dated, RecNo, Description, Cheque,
                                   Reason, Debit, Credit, Payment, Sign, AC, Counter, DueDateStatus,
                                   DueDate, DueDateCheque, Updated, Life, EditBy)
    VALUES (newNo, MemberID, IFNULL(MemberType, (SELECT m.MemberType FROM tbl_Member m WHERE m.MemberID = MemberID)),
            COALESCE(Dated, `Date`, NOW()), IFNULL(NULLIF(RecNo, ''), '-'), Description, Cheque,
            Reason, IFNULL(Debit, 0), IFNULL(Credit, 0), Payment, Sign, AC, Counter,
            IFNULL(DueDateStatus, '0'), DueDate, DueDateCheque, IFNULL(Updated, '0'), '1', EditBy);
END //

-- A customer's (or representative's) ledger with its running balance (Debit - Credit).
CREATE PROCEDURE spMemberAccountByID(IN MemberID VARCHAR(20))
BEGIN
    SELECT a.TransNo AS `Trans.No`, a.Dated AS `Date`, a.Description, a.Debit, a.Credit,
           CAST(SUM(a.Debit - a.Credit) OVER (ORDER BY a.Dated, a.TransNo) AS DECIMAL(18,3)) AS Balance
    FROM tbl_MemberAccount a
    WHERE a.MemberID = MemberID AND a.Life = '1'
    ORDER BY a.Dated, a.TransNo;
END //

-- A supplier's ledger with its running balance (Credit - Debit).
CREATE PROCEDURE spMemberAccountByID1(IN MemberID VARCHAR(20))
BEGIN
    SELECT a.TransNo AS `Trans.No`, a.Dated AS `Date`, a.Description, a.Debit, a.Credit,
           CAST(SUM(a.Credit - a.Debit) OVER (ORDER BY a.Dated, a.TransNo) AS DECIMAL(18,3)) AS Balance
    FROM tbl_MemberAccount a
    WHERE a.MemberID = MemberID AND a.Life = '1'
    ORDER BY a.Dated, a.TransNo;
END //

-- One entry: [0] TransNo, [1] member, [2] date, [3] RecNo, [4] description, [5] cheque,
-- [6] reason, [7] debit, [8] credit, [9] payment code ('0' cash, '1' cheque, '2' card).
CREATE PROCEDURE spMemberAccountByTransNo(IN TransNo VARCHAR(20))
BEGIN
    SELECT a.TransNo, CONCAT(IFNULL(m.Company, ''), ' - ', a.MemberID) AS Member, a.Dated, a.RecNo,
           a.Description, a.Cheque, a.Reason, a.Debit, a.Credit,
           CASE a.Payment WHEN 'Cash' THEN '0' WHEN 'Cheque' THEN '1' WHEN 'Card' THEN '2'
                          ELSE a.Payment END AS Payment
    FROM tbl_MemberAccount a
    LEFT JOIN tbl_Member m ON m.MemberID = a.MemberID
    WHERE a.TransNo = TransNo AND a.Life = '1';
END //

-- Retires an entry ("Deleted Permanently") with the reason and the user, so no balance counts it any more.
CREATE PROCEDURE spDeleteTransNo(IN TransNo VARCHAR(20), IN Reason VARCHAR(200), IN EditBy VARCHAR(20))
BEGIN
    UPDATE tbl_MemberAccount a SET a.Life = '2', a.Reason = Reason, a.EditBy = EditBy WHERE a.TransNo = TransNo;
END //

-- ---------------------------------------------------------------------------------------------
-- Statement of account (rptAgingReport): the period is Date1..Date2 (whole days) when isDate,
-- else the month Month of Year. [0] entries of the period with the running balance, [1] balance
-- brought forward, [2] the member (spSelectAllMember's columns), [3] closing balance.
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE spMemberAccountByIDReport(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT,
    IN `Month` INT, IN isDate BOOLEAN, IN MemberID VARCHAR(20))
BEGIN
    CALL spMemberStatement(Date1, Date2, `Year`, `Month`, isDate, MemberID, 1);
END //

CREATE PROCEDURE spMemberAccountByIDReportSupplier(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT,
    IN `Month` INT, IN isDate BOOLEAN, IN MemberID VARCHAR(20))
BEGIN
    CALL spMemberStatement(Date1, Date2, `Year`, `Month`, isDate, MemberID, -1);
END //

-- Shared by the two above: Sign 1 counts Debit - Credit (customer), -1 Credit - Debit (supplier).
CREATE PROCEDURE spMemberStatement(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT,
    IN `Month` INT, IN isDate BOOLEAN, IN MemberID VARCHAR(20), IN Sign INT)
BEGIN
    DECLARE fromDay DATE;
    DECLARE toDay DATE;
    DECLARE opening DECIMAL(18,3);
    IF isDate THEN
        SET fromDay = DATE(Date1), toDay = DATE(Date2);
    ELSE
        SET fromDay = MAKEDATE(`Year`, 1) + INTERVAL (`Month` - 1) MONTH;
        SET toDay = LAST_DAY(fromDay);
    END IF;

    SELECT CAST(IFNULL(SUM(Sign * (a.Debit - a.Credit)), 0) AS DECIMAL(18,3)) INTO opening
    FROM tbl_MemberAccount a
    WHERE a.MemberID = MemberID AND a.Life = '1' AND a.Dated < fromDay;

    SELECT DATE_FORMAT(a.Dated, '%d-%b-%Y') AS `Date`, IF(a.RecNo = '-', a.TransNo, a.RecNo) AS `Ref.No`,
           a.Description, a.Debit, a.Credit,
           CAST(opening + SUM(Sign * (a.Debit - a.Credit)) OVER (ORDER BY a.Dated, a.TransNo)
                AS DECIMAL(18,3)) AS Balance
    FROM tbl_MemberAccount a
    WHERE a.MemberID = MemberID AND a.Life = '1'
      AND a.Dated >= fromDay AND a.Dated < toDay + INTERVAL 1 DAY
    ORDER BY a.Dated, a.TransNo;

    SELECT opening AS Opening;

    CALL spSelectAllMember(MemberID);

    SELECT CAST(IFNULL(SUM(Sign * (a.Debit - a.Credit)), 0) AS DECIMAL(18,3)) AS Closing
    FROM tbl_MemberAccount a
    WHERE a.MemberID = MemberID AND a.Life = '1' AND a.Dated < toDay + INTERVAL 1 DAY;
END //

-- ---------------------------------------------------------------------------------------------
-- Cash in hand (frmCashInHand)
-- ---------------------------------------------------------------------------------------------

-- Records cash put into (CashIn) or taken out of (CashOut) the drawer; HandNo: the next 'CH'
-- number (9 characters).
CREATE PROCEDURE spInsertCashInHand(IN Description VARCHAR(500), IN CashIn DECIMAL(18,3),
    IN CashOut DECIMAL(18,3), IN Counter VARCHAR(10), IN EditBy VARCHAR(20), OUT HandNo VARCHAR(9))
BEGIN
    SELECT CONCAT('CH', LPAD(IFNULL(MAX(CAST(SUBSTRING(h.HandNo, 3) AS UNSIGNED)), 0) + 1, 7, '0'))
    INTO HandNo
    FROM tbl_CashInHand h
    WHERE h.HandNo LIKE 'CH%';
    INSERT INTO tbl_CashInHand (HandNo, Dated, Description, CashIn, CashOut, Counter, EditBy)
    VALUES (HandNo, NOW(), Description, IFNULL(CashIn, 0), IFNULL(CashOut, 0), Counter, EditBy);
END //

-- The slip of one movement: [1] date, [2] reason, [3] cash in, [4] cash out, [5] cashier,
-- [6] counter.
CREATE PROCEDURE spCashInHand(IN HandNo VARCHAR(20))
BEGIN
    SELECT h.HandNo, h.Dated, h.Description, h.CashIn, h.CashOut, h.EditBy, h.Counter
    FROM tbl_CashInHand h
    WHERE h.HandNo = HandNo;
END //

-- The user's movements on the counter in the month (isDate false) or between the two times.
CREATE PROCEDURE spCashInHandMini(IN Date1 DATETIME, IN Date2 DATETIME, IN `Year` INT, IN `Month` INT,
    IN isDate BOOLEAN, IN Counter VARCHAR(10), IN EditBy VARCHAR(20))
BEGIN
    SELECT h.HandNo AS `Rec.No`, h.Dated, h.Description, h.CashIn, h.CashOut
    FROM tbl_CashInHand h
    WHERE h.Counter = Counter AND h.EditBy = EditBy
      AND IF(isDate, h.Dated BETWEEN Date1 AND Date2,
                     YEAR(h.Dated) = `Year` AND MONTH(h.Dated) = `Month`)
    ORDER BY h.Dated, h.HandNo;
END //

DELIMITER ;
