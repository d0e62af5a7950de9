-- Company directory database (ConStrCompany, Initial Catalog POSCompany), MariaDB dialect, and the
-- databases beside it that the program names:
--   * the cloud copy frmSync synchronises with (POSCloud): a branch-schema database, created and
--     loaded by stubs/mariadb/start with branch/*.sql; its directory row is 'CLOUD' below
--     (frmSync.OpenCompany looks up the appSettings key CloudID);
--   * the online product catalogue of Drop.Open1 (Drop.conStr1, Initial Catalog PrileVel, created
--     by stubs/mariadb/start): tbl_ProductOnline, defined at the end of this file.
-- Written from the callers: Drop.OpenCompany (spFindCompany), frmSync.OpenOnline (spFindCompany),
-- frmLogIn1.LoadApplication (spCompanyListGroup), Drop.CompanyList (spCompanyList),
-- frmProduct.btnGo_Click (tbl_ProductOnline).
-- Load with the mariadb client (DELIMITER).

-- One row per company/branch: where its branch database is and how to log in to it.
--   isWindows <> 0: integrated security (UserName/Password unused);
--   isWindows =  0: SQL login UserName with password "1203" + Password (Drop.OpenCompany adds the prefix).
CREATE TABLE tbl_Company (
    CompanyID   VARCHAR(20)  NOT NULL PRIMARY KEY,
    BranchName  VARCHAR(100) NOT NULL,
    GroupID     VARCHAR(20)  NULL,
    ServerName  VARCHAR(100) NULL,
    DBName      VARCHAR(100) NULL,
    isWindows   INT          NOT NULL DEFAULT 0,
    isPersist   INT          NOT NULL DEFAULT 0,
    UserName    VARCHAR(100) NULL,
    Password    VARCHAR(100) NULL,
    DBPassword  VARCHAR(100) NULL
);

DELIMITER //

-- Drop.OpenCompany reads [1] branch name, [2] server, [3] database, [4] integrated-security flag (int),
-- [5] persist flag (int), [6] user, [7] password, [8] (only tested for NULL).
CREATE PROCEDURE spFindCompany(IN CompanyID VARCHAR(20))
BEGIN
    SELECT c.CompanyID, c.BranchName, c.ServerName, c.DBName, c.isWindows, c.isPersist,
           c.UserName, c.Password, c.DBPassword
    FROM tbl_Company c
    WHERE c.CompanyID = CompanyID;
END //

-- frmLogIn1.LoadApplication lists [0] in cmbCompany; GoQuateTro takes the last three characters
-- of the chosen item as the company id, so the item ends with the id.
CREATE PROCEDURE spCompanyListGroup(IN GID VARCHAR(20))
BEGIN
    SELECT CONCAT(c.BranchName, ' - ', c.CompanyID) AS Company
    FROM tbl_Company c
    WHERE c.GroupID = GID
    ORDER BY c.BranchName, c.CompanyID;
END //

-- Drop.CompanyList lists [0] of every company.
CREATE PROCEDURE spCompanyList()
BEGIN
    SELECT CONCAT(c.BranchName, ' - ', c.CompanyID) AS Company
    FROM tbl_Company c
    ORDER BY c.BranchName, c.CompanyID;
END //

DELIMITER ;

-- The cloud database frmSync copies members and products to and from (CloudID 'CLOUD'): no
-- group, so the log-in list does not offer it; integrated security (the stand-in's user).
INSERT INTO tbl_Company
    (CompanyID, BranchName, GroupID, ServerName, DBName, isWindows, isPersist, UserName, Password, DBPassword)
VALUES
    ('CLOUD', 'Cloud', NULL, 'cloud', 'POSCloud', 1, 0, NULL, NULL, NULL);

-- Online product catalogue (Drop.Open1): frmProduct looks a barcode up and reads, by position,
-- [1] Photo and [2] Description of
--   SELECT Barcode,Photo,Description,Manufacture,Brand,GST,TaxCode,TaxCodeP,Discount,[Group],Qty,Unit
-- GST and Discount are rates in percent; TaxCode / TaxCodeP the sales / purchase tax codes.
CREATE TABLE PrileVel.tbl_ProductOnline (
    Barcode      VARCHAR(50)   NOT NULL PRIMARY KEY,
    Photo        LONGBLOB      NULL,
    Description  VARCHAR(200)  NULL,
    Manufacture  VARCHAR(100)  NULL,
    Brand        VARCHAR(100)  NULL,
    GST          DECIMAL(18,3) NOT NULL DEFAULT 0,
    TaxCode      VARCHAR(20)   NULL,
    TaxCodeP     VARCHAR(20)   NULL,
    Discount     DECIMAL(18,3) NOT NULL DEFAULT 0,
    `Group`      VARCHAR(100)  NULL,
    Qty          DECIMAL(18,3) NOT NULL DEFAULT 1,
    Unit         VARCHAR(25)   NULL
);
