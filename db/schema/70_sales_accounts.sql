-- Sales invoices and returns, ledger postings and vouchers (clsSalesInvoiceBAL, clsSalesReturnBAL, clsTradingMasterBAL,
-- clsReportBAL); sales orders (clsSalesOrderBAL) are the stores' purchase orders, in 60_purchase.sql's tables.
-- Customers (PatientMaster), doctors (DoctorMaster), ledgers (LedgerMaster, LedgerGroup), locations and drugs
-- belong to the masters and medicine areas.
-- Stock moves through Stock: an invoice line takes it out (Stk_DocType 2, 'D'), a return line brings it back (3, 'C').

CREATE TABLE SalesInvoiceHeader (
  Sih_Key INT AUTO_INCREMENT PRIMARY KEY,
  Sih_No INT NOT NULL,                              -- numbered per year
  Sih_YearId INT NOT NULL DEFAULT 0,
  Sih_BranchId INT NOT NULL DEFAULT 0,
  Sih_Date DATETIME NOT NULL,
  Sih_DueDate DATETIME NULL,                        -- credit bills
  Sih_CusRefNo VARCHAR(50),
  Sih_Pm_Id INT NOT NULL DEFAULT 0,                 -- customer (PatientMaster; a store when IsForDpos)
  Sih_Dm_Id INT NOT NULL DEFAULT 0,                 -- doctor
  Sih_Invtype VARCHAR(20) NOT NULL DEFAULT 'Cash',  -- Cash, Card or Credit
  Sih_Account INT NOT NULL DEFAULT 0,               -- the ledger the bill is posted to
  Sih_GstType VARCHAR(20) NOT NULL DEFAULT 'Local', -- Local: CGST + SGST; Inter: IGST
  Sih_RateType VARCHAR(20) NOT NULL DEFAULT 'MRP',
  Sih_SubTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
  Sih_Discount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Sih_RoundOff DECIMAL(18,2) NOT NULL DEFAULT 0,
  Sih_Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  Sih_Remark VARCHAR(500),
  Sih_IsCreditBill TINYINT(1) NOT NULL DEFAULT 0,
  Sih_SRStatus TINYINT(1) NOT NULL DEFAULT 1,       -- 0 once a return is made against it (no edit or delete)
  Sih_IsOriginal TINYINT(1) NOT NULL DEFAULT 0,     -- 1 once the original is printed
  Sih_SynchStatus TINYINT(1) NOT NULL DEFAULT 0,    -- 1 once sent to cPOS
  Sih_CreatedBy INT NOT NULL DEFAULT 0,
  Sih_CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY IX_Sih_Date (Sih_YearId, Sih_Date)
);

CREATE TABLE SalesInvoiceDetail (
  Sid_Key INT AUTO_INCREMENT PRIMARY KEY,
  Sid_Sih_Key INT NOT NULL,
  Sid_SrNo INT NOT NULL DEFAULT 0,
  Sid_Mm_Id INT NOT NULL,
  Sid_BatchNo VARCHAR(50) NOT NULL DEFAULT '',
  Sid_ExpDate DATETIME NULL,
  Sid_LmId INT NOT NULL DEFAULT 0,                  -- location the stock leaves
  Sid_UomId INT NOT NULL DEFAULT 0,
  Sid_Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Sid_Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Sid_Mrp DECIMAL(18,2) NOT NULL DEFAULT 0,
  Sid_PurRate DECIMAL(18,2) NOT NULL DEFAULT 0,     -- cost of one unit, from the batch's receipt
  Sid_DiscAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Sid_TaxPer DECIMAL(9,2) NOT NULL DEFAULT 0,
  Sid_TaxAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Sid_Amount DECIMAL(18,2) NOT NULL DEFAULT 0,      -- line total with tax
  KEY IX_Sid_Sih (Sid_Sih_Key)
);

CREATE TABLE SalesReturnHeader (
  Srh_Id INT AUTO_INCREMENT PRIMARY KEY,
  Srh_No INT NOT NULL,
  Srh_YearId INT NOT NULL DEFAULT 0,
  Srh_BranchId INT NOT NULL DEFAULT 0,
  Srh_Date DATETIME NOT NULL,
  Srh_SihKey INT NOT NULL,                          -- the invoice returned against
  Srh_PmId INT NOT NULL DEFAULT 0,
  Srh_RefNo VARCHAR(50),
  Srh_RefDate DATETIME NULL,
  Srh_Remarks VARCHAR(500),
  Srh_Total DECIMAL(18,2) NOT NULL DEFAULT 0,
  Srh_AdjAmount DECIMAL(18,2) NOT NULL DEFAULT 0,   -- settled against the invoice (its Act_PaidAmount)
  Srh_SynchStatus TINYINT(1) NOT NULL DEFAULT 0,
  Srh_CreatedBy INT NOT NULL DEFAULT 0,
  Srh_CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY IX_Srh_Sih (Srh_SihKey)
);

CREATE TABLE SalesReturnDetail (
  Srd_Id INT AUTO_INCREMENT PRIMARY KEY,
  Srd_SrhId INT NOT NULL,
  Srd_SrNo INT NOT NULL DEFAULT 0,
  Srd_SidKey INT NOT NULL DEFAULT 0,                -- the invoice line returned
  Srd_MmId INT NOT NULL,
  Srd_BatchNo VARCHAR(50) NOT NULL DEFAULT '',
  Srd_ExpDate DATETIME NULL,
  Srd_LmId INT NOT NULL DEFAULT 0,
  Srd_Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Srd_Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Srd_TaxPer DECIMAL(9,2) NOT NULL DEFAULT 0,
  Srd_TaxAmt DECIMAL(18,2) NOT NULL DEFAULT 0,
  Srd_Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  KEY IX_Srd_Srh (Srd_SrhId)
);

-- Print layouts of a document type; Get_Report_Format picks the active one.
CREATE TABLE ReportConfig (
  Reportid INT PRIMARY KEY,
  DocType INT NOT NULL,
  ReportTitle VARCHAR(100) NOT NULL,
  ReportName VARCHAR(100) NOT NULL,
  DirectPrint TINYINT(1) NOT NULL DEFAULT 0,
  IsActive TINYINT(1) NOT NULL DEFAULT 0
);
INSERT INTO ReportConfig (Reportid, DocType, ReportTitle, ReportName, DirectPrint, IsActive) VALUES
 (1, 2, 'Invoice A4', 'rptSalesInvoiceA4.rdlc', 0, 1),
 (2, 2, 'Invoice A5', 'rptSalesInvoiceA5.rdlc', 0, 0),
 (3, 2, 'Invoice 3 inch roll', 'rptSalesInvoiceRoll.rdlc', 0, 0);

-- Document and voucher types (Act_DocType); Btm_Group lists the voucher types per screen (frmTransactionList.Prefix).
CREATE TABLE BookTypeMaster (
  Btm_Id INT PRIMARY KEY,
  Btm_ModeName VARCHAR(50) NOT NULL,
  Btm_Group VARCHAR(10)
);
INSERT INTO BookTypeMaster (Btm_Id, Btm_ModeName, Btm_Group) VALUES
 (2, 'Sales Invoice', NULL), (3, 'Sales Return', NULL), (4, 'Purchase Invoice', NULL), (5, 'Purchase Return', NULL),
 (7, 'Bank Payment', 'Bank'), (8, 'Bank Receipt', 'Bank'), (9, 'Cash Payment', 'Cash'), (10, 'Cash Receipt', 'Cash'),
 (11, 'Debit Note', 'Note'), (12, 'Credit Note', 'Note'), (16, 'Journal Voucher', NULL), (17, 'Round Off', NULL);

-- Ledger postings, one row per ledger side. A voucher of its own (journal, cash, bank, note) has Act_DocKey 0 and
-- its own number; a document (invoice, return) posts under its key and number. Row Act_Seq 1 is the party side
-- (the credit side of a journal), whose Act_PaidAmount is what receipts, payments and returns have settled.
CREATE TABLE AccountTransaction (
  Act_Key INT AUTO_INCREMENT PRIMARY KEY,
  Act_DocType INT NOT NULL,
  Act_DocKey DECIMAL(18,0) NOT NULL DEFAULT 0,
  Act_DocNo DECIMAL(18,0) NOT NULL DEFAULT 0,
  Act_RefDocType INT NOT NULL DEFAULT 0,            -- round-off rows (17): the type of the document rounded
  Act_VoucherNo DECIMAL(18,0) NOT NULL,
  Act_Prefix VARCHAR(20),
  Act_Date DATETIME NOT NULL,
  Act_Amount DECIMAL(18,2) NOT NULL DEFAULT 0,
  Act_DrCr CHAR(2) NOT NULL,
  Act_Seq INT NOT NULL DEFAULT 1,
  Act_LedgerId INT NOT NULL DEFAULT 0,
  Act_Remarks VARCHAR(500),
  Act_ChequeNo VARCHAR(50),
  Act_ChequeDate DATETIME NULL,
  Act_BankName VARCHAR(100),
  Act_PaidAmount DECIMAL(18,2) NOT NULL DEFAULT 0,  -- a bill: settled so far
  Act_BalanceAmount DECIMAL(18,2) NOT NULL DEFAULT 0, -- a bill: still open
  Act_AdjAmount DECIMAL(18,2) NOT NULL DEFAULT 0,   -- a voucher: set against bills so far
  Act_RefNo VARCHAR(50),
  Act_RefDate VARCHAR(50),
  Act_User INT NOT NULL DEFAULT 0,
  Act_CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY IX_Act_Doc (Act_DocType, Act_DocKey, Act_VoucherNo),
  KEY IX_Act_Ledger (Act_LedgerId)
);

-- Bill-wise settlement: a voucher's party row (Acr_ActKey) set against a bill's party row (Acr_BillKey).
CREATE TABLE AccountReceipt (
  Acr_Id INT AUTO_INCREMENT PRIMARY KEY,
  Acr_ActKey INT NOT NULL,
  Acr_BillKey INT NOT NULL,
  Acr_BookId INT NOT NULL,                          -- the bill's document type
  Acr_AdjAmount DECIMAL(18,2) NOT NULL,
  KEY IX_Acr_Act (Acr_ActKey),
  KEY IX_Acr_Bill (Acr_BillKey)
);
