-- Core tables and the plainest seed rows the start needs: one store, one user with all rights.
-- Each area adds its own tables and rows in db/schema/*.sql; procedures are in db/procedures/.

-- The store and its settings (GET_POS_TYPE, GET_CONFIG, CURRENT_VERSION, SP_AUTO_UPDATE).
CREATE TABLE StoreMaster (
  Store_Id INT AUTO_INCREMENT PRIMARY KEY,
  Store_Code VARCHAR(50) NOT NULL,
  Store_Name VARCHAR(200),
  Store_Address1 VARCHAR(500),
  Store_MobNo VARCHAR(20),
  Store_Email VARCHAR(100),
  Store_AreaId BIGINT NOT NULL DEFAULT 0,
  IsForDpos TINYINT(1) NOT NULL DEFAULT 0,
  CposApi VARCHAR(200),
  CposApiKey VARCHAR(200),
  Store_Comm_Perc DECIMAL(18,2) NOT NULL DEFAULT 0,
  AmountRoundOf INT NOT NULL DEFAULT 2,
  CurrentExeId BIGINT NOT NULL DEFAULT 0,
  CurrentDbId BIGINT NOT NULL DEFAULT 0,
  CurrentAuId BIGINT NOT NULL DEFAULT 0,
  AuVersion VARCHAR(50),
  Version VARCHAR(50),
  SyncDate DATETIME NULL
);
-- CposApi points at the central-server stand-in on this machine (stubs/CposServer, port 5080).
-- The store runs the build and updater that the stand-in names as current (2), so a login only logs the check.
INSERT INTO StoreMaster (Store_Code, Store_Name, Store_Address1, Store_MobNo, Store_Email, IsForDpos, CposApi, CposApiKey, CurrentExeId, CurrentDbId, CurrentAuId)
VALUES ('PMBJK00001', 'Main Store', 'Main Road', '9000000001', 'store@example.com', 0, 'http://127.0.0.1:5080/', 'local-key', 2, 1, 2);

-- Financial years and branches the session runs in.
CREATE TABLE YearMaster (
  Year_Id INT AUTO_INCREMENT PRIMARY KEY,
  Year_Name VARCHAR(20) NOT NULL,
  Year_From DATE NOT NULL,
  Year_To DATE NOT NULL
);
INSERT INTO YearMaster (Year_Name, Year_From, Year_To) VALUES ('2026-27', '2026-04-01', '2027-03-31');

CREATE TABLE BranchMaster (
  Branch_Id INT AUTO_INCREMENT PRIMARY KEY,
  Branch_Name VARCHAR(100) NOT NULL,
  Company_Id INT NOT NULL DEFAULT 1
);
INSERT INTO BranchMaster (Branch_Name) VALUES ('Main Branch');

-- Users who sign in (the "employees" whose rights frmUserRights sets).
CREATE TABLE UserMaster (
  EMP_ID INT AUTO_INCREMENT PRIMARY KEY,
  EMPNAME VARCHAR(100) NOT NULL,
  User_Name VARCHAR(50) NOT NULL UNIQUE,
  User_Password VARCHAR(100) NOT NULL,
  Branch_Id INT NOT NULL DEFAULT 1,
  Year_Id INT NOT NULL DEFAULT 1,
  Department_Id INT NOT NULL DEFAULT 1,
  IsActive TINYINT(1) NOT NULL DEFAULT 1
);
INSERT INTO UserMaster (EMPNAME, User_Name, User_Password) VALUES ('Administrator', 'admin', 'admin123');

-- The main menu: modules (M_PARENT_ID 0) and their screens, opened by form Name; M_IsForDpos screens show
-- only on a distributor POS.
CREATE TABLE MenuMaster (
  M_ID INT AUTO_INCREMENT PRIMARY KEY,
  M_PARENT_ID INT NOT NULL DEFAULT 0,
  M_NAME VARCHAR(100) NOT NULL,
  M_FORM VARCHAR(100),
  M_PREFIX VARCHAR(20),
  M_ORDER INT NOT NULL DEFAULT 0,
  M_IsForDpos TINYINT(1) NOT NULL DEFAULT 0
);
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_ORDER) VALUES
 (1, 0, 'Masters', 1), (2, 0, 'Stock', 2), (3, 0, 'Purchase', 3), (4, 0, 'Sales', 4),
 (5, 0, 'Accounts', 5), (6, 0, 'Reports', 6), (7, 0, 'cPOS', 7), (8, 0, 'Admin', 8);
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_ORDER) VALUES
 (801, 8, 'User Rights', 'frmUserRights', 1),
 (802, 8, 'Backup Database', 'frmBackupDb', 2);

-- Rights of each user on each screen.
CREATE TABLE UserRights (
  UserRights_ID BIGINT AUTO_INCREMENT PRIMARY KEY,
  UserRights_UserId BIGINT NOT NULL,
  UserRights_MenuId BIGINT NOT NULL,
  UserRights_Add TINYINT(1) NOT NULL DEFAULT 0,
  UserRights_Update TINYINT(1) NOT NULL DEFAULT 0,
  UserRights_Delete TINYINT(1) NOT NULL DEFAULT 0,
  UserRights_View TINYINT(1) NOT NULL DEFAULT 0,
  UserRights_Print TINYINT(1) NOT NULL DEFAULT 0,
  UserRights_Export TINYINT(1) NOT NULL DEFAULT 0,
  UserRights_User BIGINT NOT NULL DEFAULT 0,
  UserRights_Year BIGINT NOT NULL DEFAULT 0,
  UserRights_BranchId BIGINT NOT NULL DEFAULT 0,
  UNIQUE KEY UQ_UserRights (UserRights_UserId, UserRights_MenuId)
);
