-- Drug types, groups, categories, units, brands, and each drug's taxes and store locations
-- (clsMedicineTypeMasterBal, clsMedicineGroupMasterBal, clsMedicineCategoryMasterBal, clsUomMasterBal,
-- clsBrandMasterBal, clsMedicineBrandMasterBal, clsMedicineMasterBal). *_IsSysGen rows came from cPOS.

-- Type 1 is BPPI (Jan Aushadhi): its drugs come only from the central server and cannot be added here.
CREATE TABLE MedicineTypeMaster (
  Mtm_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Mtm_TypeCode VARCHAR(50) NOT NULL,
  Mtm_TypeName VARCHAR(200) NOT NULL,
  Mtm_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Mtm_IsSysGen TINYINT(1) NOT NULL DEFAULT 0,
  Mtm_User INT NOT NULL DEFAULT 0,
  Mtm_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
INSERT INTO MedicineTypeMaster (Mtm_ID, Mtm_TypeCode, Mtm_TypeName, Mtm_IsSysGen, Mtm_User) VALUES
 (1, 'BPPI', 'BPPI Products', 1, 1), (2, 'OTHER', 'Other Products', 1, 1);

CREATE TABLE MedicineGroupMaster (
  Mgm_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Mgm_Code VARCHAR(50) NOT NULL,
  Mgm_Name VARCHAR(200) NOT NULL,
  Mgm_ParentId INT NOT NULL DEFAULT 0,
  Mgm_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Mgm_IsSysGen TINYINT(1) NOT NULL DEFAULT 0,
  Mgm_User INT NOT NULL DEFAULT 0,
  Mgm_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Mgm_SyncDt DATETIME NULL
);

CREATE TABLE MedicineCategoryMaster (
  Mcm_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Mcm_Code VARCHAR(50) NOT NULL,
  Mcm_Name VARCHAR(200) NOT NULL,
  Mcm_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Mcm_IsSysGen TINYINT(1) NOT NULL DEFAULT 0,
  Mcm_User INT NOT NULL DEFAULT 0,
  Mcm_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Mcm_SyncDt DATETIME NULL
);

CREATE TABLE UomMaster (
  Uom_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Uom_Code VARCHAR(50) NOT NULL,
  Uom_Name VARCHAR(100) NOT NULL,
  Uom_IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Uom_User INT NOT NULL DEFAULT 0,
  Uom_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
INSERT INTO UomMaster (Uom_ID, Uom_Code, Uom_Name, Uom_User) VALUES (1, 'STP', 'Strip', 1), (2, 'BOX', 'Box', 1);

CREATE TABLE BrandMaster (
  Bm_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Bm_Code VARCHAR(50) NOT NULL,
  Bm_Name VARCHAR(200) NOT NULL,
  Bm_IsActive TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE MedicineBrandMaster (
  MBM_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MBM_MmId INT NOT NULL,
  MBM_BmId INT NOT NULL,
  UNIQUE KEY UQ_MBM (MBM_MmId, MBM_BmId)
);

-- A drug's rate for each tax of TaxMaster (frmMedicine's tax tab; sales read it for the GST rows).
CREATE TABLE MedicineTaxMaster (
  Mtm_MmId INT NOT NULL,
  Mtm_TaxId INT NOT NULL,
  Mtm_TaxValue DECIMAL(18,3) NOT NULL DEFAULT 0,
  PRIMARY KEY (Mtm_MmId, Mtm_TaxId)
);

-- The store locations (LocationMaster) a drug is kept in.
CREATE TABLE MedicineLocationMaster (
  Mlm_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Mlm_MmId INT NOT NULL,
  Mlm_LmId INT NOT NULL,
  UNIQUE KEY UQ_Mlm (Mlm_MmId, Mlm_LmId)
);

-- The central list of drug changes addressed to each store (clsSyncMedicineBAL, clsSyncDrugMaster).
CREATE TABLE SyncMedicine (
  Mm_ID INT NOT NULL,
  Store_Code VARCHAR(50) NOT NULL,
  Mm_Code VARCHAR(50) NOT NULL,
  Mm_Name VARCHAR(200) NOT NULL,
  Mm_SaltName VARCHAR(500),
  Mm_SearchKey VARCHAR(200),
  Mm_HsnCode VARCHAR(20),
  Mm_SaleRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Mm_PurRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Mm_MktRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Mm_MRP DECIMAL(18,2) NOT NULL DEFAULT 0,
  Mm_SapCode VARCHAR(50),
  Mm_UpdatedDate DATETIME NOT NULL,
  PRIMARY KEY (Store_Code, Mm_ID)
);
