-- Company directory database (ConStrCompany, Initial Catalog POSCompany), MariaDB dialect.
-- Written from the callers: Drop.OpenCompany (spFindCompany), frmSync.OpenOnline (spFindCompany),
-- frmLogIn1.LoadApplication (spCompanyListGroup), Drop.CompanyList (spCompanyList).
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
