-- Masters: taxes, terms, vendors, doctors, locations, country/state/city/area, ledgers, patients,
-- the invoice print formats, and the store's documents for the cPOS sync. Other areas read these.

-- Taxes (clsTaxMasterBAL). Row 1 is the base amount that every tax is worked out on (usrTaxGrid's
-- row 0): each tax is Tax_DefVal % of the row whose Tax_ID is its Tax_BaseOn, taking that row's own
-- amount (Tax_On 1) or its running total (Tax_On 2), and is added (Tax_AddLess 1) or taken off (2).
-- Tax_IsLocal: 1 within the state (CGST + SGST), 0 between states (IGST).
CREATE TABLE TaxOnMaster (
  TaxOnId INT NOT NULL PRIMARY KEY,
  TaxOn VARCHAR(50) NOT NULL
);
INSERT INTO TaxOnMaster (TaxOnId, TaxOn) VALUES (1, 'Amount'), (2, 'Total Amount');

CREATE TABLE TaxAddLessMaster (
  TaxAddLessId INT NOT NULL PRIMARY KEY,
  TaxAddLess VARCHAR(50) NOT NULL
);
INSERT INTO TaxAddLessMaster (TaxAddLessId, TaxAddLess) VALUES (1, 'Add'), (2, 'Less');

CREATE TABLE TaxMaster (
  Tax_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Tax_Code VARCHAR(50) NOT NULL,
  Tax_Name VARCHAR(100) NOT NULL,
  Tax_BaseOn INT NOT NULL DEFAULT 1,
  Tax_DefVal DECIMAL(18,2) NOT NULL DEFAULT 0,
  Tax_On INT NOT NULL DEFAULT 1,
  Tax_AddLess INT NOT NULL DEFAULT 1,
  Tax_DisplayOrder INT NOT NULL DEFAULT 0,
  Tax_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Tax_IsLocal TINYINT(1) NOT NULL DEFAULT 1,
  Tax_User INT NOT NULL DEFAULT 0,
  Tax_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
INSERT INTO TaxMaster (Tax_ID, Tax_Code, Tax_Name, Tax_BaseOn, Tax_DefVal, Tax_On, Tax_AddLess, Tax_DisplayOrder, Tax_IsLocal, Tax_User) VALUES
 (1, 'BASIC', 'Basic Amount', 1, 0, 1, 1, 0, 1, 1),
 (2, 'CGST', 'CGST', 1, 6, 1, 1, 1, 1, 1),
 (3, 'SGST', 'SGST', 1, 6, 1, 1, 2, 1, 1),
 (4, 'IGST', 'IGST', 1, 12, 1, 1, 3, 0, 1);

-- Terms and conditions printed on documents (clsTermConditionMasterBAL), in groups.
CREATE TABLE TermConditionGroup (
  Tcg_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Tcg_Name VARCHAR(100) NOT NULL
);
INSERT INTO TermConditionGroup (Tcg_Id, Tcg_Name) VALUES (1, 'Sales'), (2, 'Purchase');

CREATE TABLE TermConditionMaster (
  Tc_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Tc_Name VARCHAR(500) NOT NULL,
  Tc_TcgId INT NOT NULL,
  Tc_BranchID INT NOT NULL DEFAULT 0,
  Tc_SeqNo INT NOT NULL DEFAULT 0,
  Tc_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Tc_User INT NOT NULL DEFAULT 0,
  Tc_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Vendors (clsVendorMasterBAL): type 1 comes from the cPOS distributor list, type 2 is entered here.
-- Vendor_Ledger_id is the vendor's ledger (group 30), set by LedgerBal InsertFromVendor.
CREATE TABLE VendorTypeMaster (
  Vt_Id INT NOT NULL PRIMARY KEY,
  Vt_Name VARCHAR(50) NOT NULL
);
INSERT INTO VendorTypeMaster (Vt_Id, Vt_Name) VALUES (1, 'Distributor'), (2, 'Vendor');

CREATE TABLE VendorMaster (
  Vendor_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Vendor_Code VARCHAR(50) NOT NULL,
  Vendor_Name VARCHAR(200) NOT NULL,
  Vendor_CreditDays INT NOT NULL DEFAULT 0,
  Vendor_CreditLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
  Vendor_Vt_Id INT NOT NULL DEFAULT 2,
  Vendor_Ledger_id INT NOT NULL DEFAULT 0,
  Vendor_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Vendor_User INT NOT NULL DEFAULT 0,
  Vendor_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY IX_Vendor_Code (Vendor_Code)
);

-- A vendor's address (clsVendorAddMasterBAL), one per vendor.
CREATE TABLE VendorAddMaster (
  VendAdd_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  VendAdd_VendorId INT NOT NULL,
  VendAdd_Addr1 VARCHAR(500),
  VendAdd_MobNo VARCHAR(20),
  VendAdd_Email VARCHAR(100),
  VendAdd_GstNo VARCHAR(20),
  VendAdd_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  UNIQUE KEY UQ_VendAdd_VendorId (VendAdd_VendorId)
);

-- Prescribing doctors (clsDoctorMasterBal); sales invoices keep Dm_ID.
CREATE TABLE DoctorMaster (
  Dm_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Dm_Name VARCHAR(200) NOT NULL,
  Dm_ClinicName VARCHAR(200),
  Dm_Address VARCHAR(500),
  Dm_MobileNo VARCHAR(20),
  Dm_EmailId VARCHAR(100),
  Dm_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Dm_User INT NOT NULL DEFAULT 0,
  Dm_CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Store locations (clsLocationMasterBal), a tree: Lm_LmId is the parent, 0 for a root.
CREATE TABLE LocationMaster (
  Lm_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Lm_Code VARCHAR(50) NOT NULL,
  Lm_Name VARCHAR(100) NOT NULL,
  Lm_LmId INT NOT NULL DEFAULT 0,
  Lm_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Lm_User INT NOT NULL DEFAULT 0,
  Lm_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
INSERT INTO LocationMaster (Lm_Id, Lm_Code, Lm_Name, Lm_LmId, Lm_User) VALUES (1, 'STORE', 'Store', 0, 1);

-- Country, state, city and area (clsCountryStateCityBAL).
CREATE TABLE CountryMaster (
  Country_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Country_Code VARCHAR(20) NOT NULL,
  Country_Name VARCHAR(100) NOT NULL,
  Country_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Country_User INT NOT NULL DEFAULT 0,
  Country_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE StateMaster (
  State_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  State_Code VARCHAR(20) NOT NULL,
  State_Name VARCHAR(100) NOT NULL,
  State_CountryId INT NOT NULL,
  State_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  State_User INT NOT NULL DEFAULT 0,
  State_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CityMaster (
  City_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  City_Code VARCHAR(20) NOT NULL,
  City_Name VARCHAR(100) NOT NULL,
  City_CountryId INT NOT NULL,
  City_StateId INT NOT NULL,
  City_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  City_User INT NOT NULL DEFAULT 0,
  City_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE AreaMaster (
  Area_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Area_Code VARCHAR(20) NOT NULL,
  Area_Name VARCHAR(100) NOT NULL,
  Area_Pincode BIGINT NOT NULL DEFAULT 0,
  Area_CountryId INT NOT NULL,
  Area_StateId INT NOT NULL,
  Area_CityId INT NOT NULL,
  Area_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Area_User INT NOT NULL DEFAULT 0,
  Area_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Ledgers (LedgerBal) and their groups. Group 30 holds vendors, 46 customers (patients, or stores on a
-- distributor POS); Lm_PVId is the vendor or patient id. Ledger ids 1-14 are kept for the program's
-- own ledgers (frmLedgerDetail treats group 46 ledgers above 14 as stores).
CREATE TABLE LedgerGroupMaster (
  Lgm_Id INT NOT NULL PRIMARY KEY,
  Lgm_Name VARCHAR(100) NOT NULL
);
INSERT INTO LedgerGroupMaster (Lgm_Id, Lgm_Name) VALUES
 (11, 'Bank Accounts'), (12, 'Cash-in-Hand'), (30, 'Sundry Creditors'), (46, 'Sundry Debtors');

CREATE TABLE LedgerMaster (
  Lm_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Lm_Name VARCHAR(200) NOT NULL,
  Lm_GroupId INT NOT NULL,
  Lm_PVId INT NOT NULL DEFAULT 0,
  Lm_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Lm_OpeningBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
  Lm_OpeningDate DATETIME NULL,
  Lm_OpeningDrCr VARCHAR(2) NOT NULL DEFAULT 'Cr',
  Lm_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY IX_Lm_PVId (Lm_GroupId, Lm_PVId)
) AUTO_INCREMENT = 15;
INSERT INTO LedgerMaster (Lm_Id, Lm_Name, Lm_GroupId, Lm_OpeningDate, Lm_OpeningDrCr) VALUES
 (1, 'Cash', 12, '2026-04-01', 'Dr'), (2, 'Bank Account', 11, '2026-04-01', 'Dr');

-- Patients (clsPatientMasterBal); on a distributor POS the same rows are its customer stores, with
-- StoreCode, GST and drug licence. Pm_Gender 1 male, 2 female. Pm_IsSync 0 until posted to cPOS.
CREATE TABLE PatientMaster (
  Pm_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Pm_Fullname VARCHAR(200) NOT NULL,
  StoreCode VARCHAR(50),
  Pm_Mob VARCHAR(20),
  Pm_Gender INT NOT NULL DEFAULT 0,
  Pm_Dob DATE NULL,
  Pm_Address VARCHAR(500),
  pm_AadharNo VARCHAR(20),
  Pm_EmailId VARCHAR(100),
  Contact_PersonName VARCHAR(100),
  Gst_no VARCHAR(20),
  Gst_Date DATE NULL,
  Drug_Lic VARCHAR(200),
  Drug_Lic_Date DATE NULL,
  State_Name VARCHAR(100),
  Pm_Ledger_Id INT NOT NULL DEFAULT 0,
  Pm_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Pm_User INT NOT NULL DEFAULT 0,
  Pm_CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Pm_IsSync TINYINT(1) NOT NULL DEFAULT 0
);

-- The store's documents (file names under StoreDocument\ in the start folder) that the cPOS sync
-- uploads with the store's details (Get_StoreDetail_For_cPOS_Sync).
ALTER TABLE StoreMaster
  ADD COLUMN Store_PanDoc VARCHAR(200) NULL, ADD COLUMN Store_AdhaarDoc VARCHAR(200) NULL,
  ADD COLUMN Store_GstDoc VARCHAR(200) NULL, ADD COLUMN Store_NoDecDoc VARCHAR(200) NULL,
  ADD COLUMN Store_DrugLicDoc1 VARCHAR(200) NULL, ADD COLUMN Store_DrugLicDoc2 VARCHAR(200) NULL,
  ADD COLUMN Store_PermOpenDoc VARCHAR(200) NULL, ADD COLUMN Store_StoreAggreDoc VARCHAR(200) NULL,
  ADD COLUMN Store_AuthPersonPhoto VARCHAR(200) NULL, ADD COLUMN Store_AuthLetterDoc VARCHAR(200) NULL,
  ADD COLUMN Store_SecChequeDoc VARCHAR(200) NULL, ADD COLUMN Store_SecCheque2Doc VARCHAR(200) NULL,
  ADD COLUMN Store_SecCheque3Doc VARCHAR(200) NULL;
