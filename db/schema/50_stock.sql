-- Stock area tables beside Stock (20_stock.sql).

-- Physical audit lines (clsAuditMasterBal): the counted difference Am_Qty of a batch at a location,
-- Cr = surplus, Dr = shortage; frmStockAdjustment books it and adds it to Am_AdjustQty.
CREATE TABLE AuditMaster (
  Am_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Am_Date DATETIME NOT NULL,
  Am_MmId INT NOT NULL,
  Am_MmBatchNo VARCHAR(50) NOT NULL DEFAULT '',
  Am_LmId INT NOT NULL DEFAULT 0,
  Am_Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Am_CrDr VARCHAR(2) NOT NULL DEFAULT 'Cr',
  Am_Remarks VARCHAR(500),
  Am_Status VARCHAR(20) NOT NULL DEFAULT 'Pending',
  Am_AdjustQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Am_User INT NOT NULL DEFAULT 0
);

-- Manufacturer of each item batch (clsDrugManufatureDetailBAL).
CREATE TABLE DrugManufatureDetail (
  MBM_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MBM_MM_ID INT NOT NULL,
  MBM_MM_CODE VARCHAR(50),
  MBM_BATCH_NO VARCHAR(50) NOT NULL,
  MBM_MANU_NAME VARCHAR(200),
  MBM_USER INT NOT NULL DEFAULT 0,
  UNIQUE KEY UQ_MBM_Batch (MBM_MM_ID, MBM_BATCH_NO)
);

-- Sales and purchase totals before the program was used (clsOpeningSalesPurchaseBAL); sent to cPOS once.
CREATE TABLE OpeningSalesPurchase (
  Ope_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Ope_FromDate DATETIME NOT NULL,
  Ope_ToDate DATETIME NOT NULL,
  Ope_SalesAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Ope_PurchaseAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Ope_UserId INT NOT NULL DEFAULT 0,
  Ope_IsSync TINYINT(1) NOT NULL DEFAULT 0
);

-- Stock sent out by this store to another (clsStockOutBAL posts the unsent ones to cPOS).
CREATE TABLE StockOutHeader (
  Stoh_Key BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Stoh_To VARCHAR(50),
  Stoh_Date DATETIME NOT NULL,
  Stoh_YearId INT NOT NULL DEFAULT 0,
  Stoh_Status INT NOT NULL DEFAULT 1,
  Stoh_IsSync TINYINT(1) NOT NULL DEFAULT 0
);
CREATE TABLE StockOutDetail (
  Stod_Key BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Stod_StohKey BIGINT NOT NULL,
  Stod_MmId INT NOT NULL,
  Stod_BatchNo VARCHAR(50) NOT NULL DEFAULT '',
  Stod_MnfDate DATETIME NULL,
  Stod_ExpDate DATETIME NULL,
  Stod_SalesQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Stod_SalesRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Stod_SalesUom INT NOT NULL DEFAULT 0,
  Stod_Mrp DECIMAL(18,2) NOT NULL DEFAULT 0,
  Stod_PurchaseQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Stod_PurchaseUom INT NOT NULL DEFAULT 0,
  Stod_PurchaseRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Stod_LmId INT NOT NULL DEFAULT 0
);

-- Stock-outs other stores sent to this one, as downloaded from cPOS (clsStockOutHeaderTempBAL).
CREATE TABLE StockOutHeader_Temp (
  tStoh_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tStoh_cStoh_Key DECIMAL(18,0) NOT NULL,
  tStoh_cStoh_From VARCHAR(50),
  tStoh_Date DATETIME NULL,
  tStoh_YearId INT NOT NULL DEFAULT 0,
  tStoh_Status INT NOT NULL DEFAULT 0,
  tStoh_User INT NOT NULL DEFAULT 0
);
CREATE TABLE StockOutDetail_Temp (
  tStod_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tStod_tStoh_Key INT NOT NULL,
  tStod_MmId INT NOT NULL,
  tStod_BatchNo VARCHAR(50) NOT NULL DEFAULT '',
  tStod_MnfDate DATETIME NULL,
  tStod_ExpDate DATETIME NULL,
  tStod_SalesQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  tStod_SalesRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  tStod_SalesUom INT NOT NULL DEFAULT 0,
  tStod_Mrp DECIMAL(18,2) NOT NULL DEFAULT 0,
  tStod_PurchaseQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  tStod_PurchaseUom INT NOT NULL DEFAULT 0,
  tStod_PurchaseRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  tStod_LmId INT NOT NULL DEFAULT 0
);
