-- Purchase documents: indents, orders, the order status and dispatches from cPOS, invoices, returns,
-- and the tax lines of any document (usrTaxGrid). Procedures: db/procedures/SP_PURCHASE_*.sql,
-- SP_TAX_TRANSACTION, SP_PO_STATUS, SP_DISPATCH_*.
-- Approval status of indents and orders: Pending, Approve, Unapprove, Cancel (the words the screens use).

-- Purchase indents (clsPurchaseIndentBAL).
CREATE TABLE PurchaseIndentHeader (
  Ind_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Ind_No INT NOT NULL,
  Ind_Date DATE NOT NULL,
  Ind_RefNo VARCHAR(50),
  Ind_RefDate DATE NULL,
  Ind_Department INT NOT NULL DEFAULT 0,
  Ind_AppBy INT NOT NULL DEFAULT 0,
  Ind_AppDt DATE NULL,
  Ind_AuthBy INT NOT NULL DEFAULT 0,
  Ind_AuthDt DATE NULL,
  Ind_Remarks VARCHAR(500),
  Ind_ApproveStatus VARCHAR(20) NOT NULL DEFAULT 'Pending',
  Ind_ApproveStatusRemark VARCHAR(500),
  Ind_YearId INT NOT NULL DEFAULT 0,
  Ind_BmId INT NOT NULL DEFAULT 0,
  Ind_CreatedBy INT NOT NULL DEFAULT 0,
  Ind_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
-- Quantities ordered against a line are the order lines with the same indent and item (Pi_IndKey, Pi_ItemId).
CREATE TABLE PurchaseIndentDetail (
  Indd_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Indd_IndKey INT NOT NULL,
  Indd_SrNo INT NOT NULL,
  Indd_ItmId INT NOT NULL,
  Indd_ItmCode VARCHAR(50),
  Indd_ItmName VARCHAR(200),
  Indd_CurStk DECIMAL(18,3) NOT NULL DEFAULT 0,
  Indd_Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Indd_Uom INT NOT NULL DEFAULT 0,
  Indd_LeadTime INT NOT NULL DEFAULT 0,
  Indd_shortCloseQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Indd_shortCloseBy INT NULL,
  Indd_shortCloseDt DATE NULL,
  KEY IX_Indd_IndKey (Indd_IndKey)
);

-- Purchase orders (clsPurchaseOrderBAL). Po_Store_Code and Po_StoreKey are set on orders a distributor
-- receives from its stores (SYNC_STORE_PO_HEADER); Po_SynchStatus 1 = sent to cPOS.
CREATE TABLE PurchaseOrderHeader (
  Po_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Po_No DECIMAL(18,0) NOT NULL,
  Po_Date DATETIME NOT NULL,
  Po_RefNo VARCHAR(50),
  Po_RefDate DATETIME NULL,
  Po_RevNo INT NOT NULL DEFAULT 0,
  Po_RevDate DATETIME NULL,
  Po_DelDate DATETIME NULL,
  Po_Cate DECIMAL(18,0) NULL,
  Po_Type1 DECIMAL(18,0) NULL,
  Po_Type2 DECIMAL(18,0) NULL,
  Po_IsCashPurchase TINYINT(1) NULL,
  Po_EnqMode INT NULL,
  Po_QtNo VARCHAR(50),
  Po_IsAmmendment TINYINT(1) NULL,
  Po_VenId INT NULL,
  Po_VenAddId INT NULL,
  Po_Cur DECIMAL(18,0) NULL,
  Po_ExchRate DECIMAL(18,4) NULL,
  Po_BasicVal DECIMAL(18,2) NOT NULL DEFAULT 0,
  Po_Discount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Po_Discount_Value DECIMAL(18,2) NOT NULL DEFAULT 0,
  Po_TotVal DECIMAL(18,2) NOT NULL DEFAULT 0,
  Po_Annexure VARCHAR(500),
  Po_CoverLetter VARCHAR(500),
  PO_Remarks VARCHAR(500),
  Po_PaymentTerms VARCHAR(200),
  Po_CreditDays INT NULL,
  Po_BmId INT NOT NULL DEFAULT 0,
  Po_YearId INT NOT NULL DEFAULT 0,
  Po_AuthId INT NULL,
  Po_AuthDate DATETIME NULL,
  Po_ApproveStatus VARCHAR(20) NOT NULL DEFAULT 'Pending',
  Po_ApproveStatusRemark VARCHAR(500),
  PO_Store_Code VARCHAR(50) NULL,
  Po_StoreKey DECIMAL(18,0) NULL,
  Po_SynchStatus TINYINT(1) NOT NULL DEFAULT 0,
  Po_CreatedBy INT NOT NULL DEFAULT 0,
  Po_CreatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  Po_UpdatedBy INT NULL,
  Po_UpdatedDt DATETIME NULL,
  UNIQUE KEY UQ_Po_Store (PO_Store_Code, Po_StoreKey)
);
-- Received quantity of a line = purchase invoice lines with the same order and item (Pid_PoKey, Pid_MmId).
CREATE TABLE PurchaseOrderItem (
  Pi_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Pi_PoKey INT NOT NULL,
  Pi_SrNo INT NOT NULL,
  Pi_InddKey INT NULL,
  Pi_IndKey INT NULL,
  Pi_IndSrNo INT NULL,
  Pi_IndNo VARCHAR(50),
  Pi_ItemId INT NOT NULL,
  Pi_ItemName VARCHAR(200),
  Pi_Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Pi_Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Pi_Disc DECIMAL(18,2) NOT NULL DEFAULT 0,
  Pi_Disc_Val DECIMAL(18,2) NOT NULL DEFAULT 0,
  Pi_Uom INT NOT NULL DEFAULT 0,
  Pi_Amt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Pi_Net_Amt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Pi_Remarks VARCHAR(500),
  Pi_ShortCloseQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  UNIQUE KEY UQ_Pi_Line (Pi_PoKey, Pi_SrNo)
);

-- Status that cPOS reports for the store's orders (clsPoStatusBAL), keyed by the store's Po_Key.
CREATE TABLE PoStatus (
  Poh_Po_Key DECIMAL(18,0) NOT NULL PRIMARY KEY,
  Poh_Po_No VARCHAR(50),
  Poh_ApproveStatus VARCHAR(50),
  Poh_SalesOrderNo VARCHAR(50),
  Poh_Remarks VARCHAR(500),
  Poh_UpdatedDt DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Dispatches (the distributor's sales invoices to this store) downloaded from cPOS, keyed by the server's keys.
CREATE TABLE DispatchHeader (
  Sih_Key DECIMAL(18,0) NOT NULL PRIMARY KEY,
  Sih_Store_Code VARCHAR(50),
  Sih_No DECIMAL(18,0),
  Sih_Date DATETIME NULL,
  Sih_Sales_Order_No VARCHAR(50),
  Sih_Po_No DECIMAL(18,0) NULL,
  Sih_SubTotal DECIMAL(18,2) NULL,
  Sih_Total DECIMAL(18,2) NULL,
  Sih_LastUpdated DATETIME NULL,
  Sih_Disc_Per DECIMAL(18,2) NULL,
  Sih_DiscAmount DECIMAL(18,2) NULL,
  Sih_DueDate DATETIME NULL,
  Sih_Sgst_Amt DECIMAL(18,2) NULL,
  Sih_Cgst_Amt DECIMAL(18,2) NULL,
  Sih_Igst_Amt DECIMAL(18,2) NULL,
  Sih_Total_Tax DECIMAL(18,2) NULL,
  Sih_Docket_No VARCHAR(50),
  Sih_Transporter_Name VARCHAR(200),
  Sih_Lr_No VARCHAR(50),
  Sih_Lr_Date DATETIME NULL
);
CREATE TABLE DispatchDetail (
  Sid_Key DECIMAL(18,0) NOT NULL PRIMARY KEY,
  Sid_Sih_Key DECIMAL(18,0) NOT NULL,
  Sid_SrNo INT NULL,
  Sid_Item_Code VARCHAR(50),
  Sid_Item_MRP DECIMAL(18,2) NULL,
  Sid_ExpDate DATETIME NULL,
  Sid_Qty DECIMAL(18,3) NULL,
  Sid_Item_Rate DECIMAL(18,2) NULL,
  Sid_SubTotal DECIMAL(18,2) NULL,
  Sid_Total DECIMAL(18,2) NULL,
  Sid_MnfDate DATETIME NULL,
  Sid_Disc DECIMAL(18,2) NULL,
  Sid_DiscAmount DECIMAL(18,2) NULL,
  Sid_Free_Qty DECIMAL(18,3) NULL,
  Sid_UomId INT NULL,
  Sid_Sgst_Per DECIMAL(18,2) NULL,
  Sid_Cgst_Per DECIMAL(18,2) NULL,
  Sid_Igst_Per DECIMAL(18,2) NULL,
  Sid_Batch_No VARCHAR(50),
  Sid_LastUpdated DATETIME NULL,
  Sid_MnfName VARCHAR(200),
  KEY IX_Sid_Sih_Key (Sid_Sih_Key)
);

-- Purchase invoices (clsPurchaseInvoiceBAL; read by the order, return and HSN screens).
CREATE TABLE PurchaseInvoiceHeader (
  Pih_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Pih_No DECIMAL(18,0) NOT NULL,
  Pih_Date DATETIME NOT NULL,
  Pih_DueDate DATETIME NULL,
  Pih_VenId INT NULL,
  Pih_YearId INT NOT NULL DEFAULT 0,
  Pih_BmId INT NOT NULL DEFAULT 0,
  Pih_Total DECIMAL(18,2) NOT NULL DEFAULT 0
);
CREATE TABLE PurchaseInvoiceDetail (
  Pid_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Pid_PihKey INT NOT NULL,
  Pid_PoKey INT NULL,
  Pid_MmId INT NOT NULL,
  Pid_Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Pid_Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Pid_Amt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Pid_TaxPer DECIMAL(18,2) NOT NULL DEFAULT 0,
  Pid_TaxAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_Pid_PihKey (Pid_PihKey)
);

-- Purchase returns (clsPurchaseReturnBAL). Each line takes its quantity out of Stock as
-- Stk_DocType 5 (the purchase-return ledger document type), Stk_DocKey = Prh_Id.
CREATE TABLE PurchaseReturnHeader (
  Prh_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Prh_No DECIMAL(18,0) NOT NULL,
  Prh_Date DATETIME NOT NULL,
  Prh_RefNo VARCHAR(50),
  Prh_RefDate DATETIME NULL,
  Prh_VenId INT NULL,
  Prh_PihKey INT NULL,
  Prh_TotalAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Prh_Remarks VARCHAR(500),
  Prh_YearId INT NOT NULL DEFAULT 0,
  Prh_BranchId INT NOT NULL DEFAULT 0,
  Prh_SynchStatus TINYINT(1) NOT NULL DEFAULT 0,
  Prh_CreatedBy INT NOT NULL DEFAULT 0,
  Prh_CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
CREATE TABLE PurchaseReturnDetail (
  Prd_Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Prd_PrhId INT NOT NULL,
  Prd_SrNo INT NOT NULL,
  Prd_MmId INT NOT NULL,
  Prd_BatchNo VARCHAR(50) NOT NULL DEFAULT '',
  Prd_LmId INT NOT NULL DEFAULT 0,
  Prd_Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Prd_Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Prd_Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_Prd_PrhId (Prd_PrhId)
);

-- Tax lines of any document (usrTaxGrid): Tr_DocTyp is a DOCUMENT_TYPE number, Tr_DocKey the document,
-- Tr_DdocKey its line. Row order Tr_TxOrder; the first row is the line's base amount.
CREATE TABLE TaxTransaction (
  Tr_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Tr_DocTyp INT NOT NULL,
  Tr_DocKey DECIMAL(18,0) NOT NULL,
  Tr_DdocKey DECIMAL(18,0) NOT NULL DEFAULT 0,
  Tr_DocId DECIMAL(18,0) NOT NULL DEFAULT 0,
  Tr_DocRevNo INT NOT NULL DEFAULT 0,
  Tr_MmId INT NOT NULL DEFAULT 0,
  Tr_TxId INT NOT NULL,
  Tr_TxType VARCHAR(100),
  Tr_TxBsSrNo INT NOT NULL DEFAULT 0,
  Tr_TxVal DECIMAL(18,2) NOT NULL DEFAULT 0,
  Tr_TxOn VARCHAR(20),
  Tr_TxAddLess VARCHAR(20),
  Tr_TxOrder INT NOT NULL DEFAULT 0,
  Tr_TxTot DECIMAL(18,2) NOT NULL DEFAULT 0,
  Tr_TxCumTot DECIMAL(18,2) NOT NULL DEFAULT 0,
  Tr_UnitId INT NOT NULL DEFAULT 0,
  Tr_Year INT NOT NULL DEFAULT 0,
  Tr_CmpId INT NOT NULL DEFAULT 0,
  KEY IX_Tr_Doc (Tr_DocTyp, Tr_DocKey, Tr_DdocKey)
);
