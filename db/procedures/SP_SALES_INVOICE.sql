-- clsSalesInvoiceBAL: sales invoices (frmSalesInvoiceList, frmDSalesInvoiceList and their entry forms), print
-- layouts (frmReportConfig), sales reports (frmGSTR1, frmSIHSN, frmPartyWiseSales, frmPartyWiseProfit) and the
-- cPOS upload mark (004). Report ranges run from Sih_Date to Sih_DueDate; the list's from Sih_StartDate to Sih_EndDate.
-- Taxable value is Sid_Amount less Sid_TaxAmt; a Local bill splits the tax into CGST and SGST, an Inter bill is IGST.
DROP PROCEDURE IF EXISTS SP_SALES_INVOICE;
DELIMITER $$
CREATE PROCEDURE SP_SALES_INVOICE(
  IN SP_STATUS VARCHAR(60), IN Sih_Key DECIMAL(18,0), IN Sih_No DECIMAL(18,0), IN Sih_YearId INT, IN Sih_BranchId INT,
  IN Sih_Date DATETIME, IN Sih_DueDate DATETIME, IN Sih_StartDate DATETIME, IN Sih_EndDate DATETIME, IN Sih_CusRefNo VARCHAR(50),
  IN Sih_Pm_Id DECIMAL(18,0), IN Sih_Dm_Id DECIMAL(18,0), IN Sih_Invtype VARCHAR(20), IN Sih_Account DECIMAL(18,0),
  IN Sih_GstType VARCHAR(20), IN Sih_RateType VARCHAR(20), IN Sih_SubTotal DECIMAL(18,2), IN Sih_Discount DECIMAL(18,2),
  IN Sih_RoundOff DECIMAL(18,2), IN Sih_Total DECIMAL(18,2), IN Sih_Remark VARCHAR(500), IN Sih_IsCreditBill TINYINT(1),
  IN Sih_IsOriginal TINYINT(1), IN Sih_User INT, IN DocType INT, IN Sid_Sih_Key DECIMAL(18,0), IN Sid_SrNo INT,
  IN Sid_Mm_Id DECIMAL(18,0), IN Sid_BatchNo VARCHAR(50), IN Sid_ExpDate DATETIME, IN Sid_LmId INT, IN Sid_UomId INT,
  IN Sid_Qty DECIMAL(18,3), IN Sid_Rate DECIMAL(18,2), IN Sid_Mrp DECIMAL(18,2), IN Sid_DiscAmt DECIMAL(18,2),
  IN Sid_TaxPer DECIMAL(9,2), IN Sid_TaxAmt DECIMAL(18,2), IN Sid_Amount DECIMAL(18,2), IN Reportid INT,
  IN DirectPrint TINYINT(1), IN IsActive TINYINT(1), OUT ID INT)
BEGIN
  DECLARE vCost DECIMAL(18,2);
  DECLARE vMnf DATETIME;
  DECLARE vExp DATETIME;

  -- The invoices of the year dated in the range, newest first.
  IF SP_STATUS = 'FillGrid' THEN
    SELECT h.Sih_Date, h.Sih_No, h.Sih_CusRefNo, p.Pm_Fullname, p.Contact_PersonName, h.Sih_Key, dm.Dm_Name, h.Sih_Invtype,
           h.Sih_Account, h.Sih_Pm_Id, h.Sih_Dm_Id, h.Sih_GstType, h.Sih_RateType, h.Sih_SubTotal,
           (SELECT IFNULL(SUM(d.Sid_TaxAmt), 0) FROM SalesInvoiceDetail d WHERE d.Sid_Sih_Key = h.Sih_Key) AS TaxAmount,
           h.Sih_Total, u.User_Name AS Sih_user, h.Sih_CreatedDate, h.Sih_YearId, h.Sih_IsCreditBill,
           IFNULL(a.Act_PaidAmount, 0) AS Act_PaidAmount, h.Sih_SRStatus, h.Sih_SynchStatus
    FROM SalesInvoiceHeader h
    LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    LEFT JOIN DoctorMaster dm ON dm.Dm_ID = h.Sih_Dm_Id
    LEFT JOIN UserMaster u ON u.EMP_ID = h.Sih_CreatedBy
    LEFT JOIN AccountTransaction a ON a.Act_DocType = 2 AND a.Act_DocKey = h.Sih_Key AND a.Act_Seq = 1
    WHERE h.Sih_YearId = Sih_YearId AND h.Sih_Date >= DATE(Sih_StartDate) AND h.Sih_Date < DATE(Sih_EndDate) + INTERVAL 1 DAY
    ORDER BY h.Sih_Date DESC, h.Sih_No DESC;
  END IF;

  -- Removes an invoice with no return against it, its lines and the stock they took out (Stk_DocType = DocType).
  IF SP_STATUS = 'Delete' THEN
    DELETE h FROM SalesInvoiceHeader h WHERE h.Sih_Key = Sih_Key AND h.Sih_No = Sih_No AND h.Sih_SRStatus = 1;
    IF ROW_COUNT() > 0 THEN
      DELETE s FROM Stock s WHERE s.Stk_DocType = DocType AND s.Stk_DocKey = Sih_Key;
      DELETE d FROM SalesInvoiceDetail d WHERE d.Sid_Sih_Key = Sih_Key;
    END IF;
  END IF;

  -- @ID 1 when no return has been made against the invoice, so it may still be edited.
  IF SP_STATUS = 'CheckEntryForSalesReturn' THEN
    SET ID = IF(EXISTS(SELECT 1 FROM SalesReturnHeader r WHERE r.Srh_SihKey = Sih_Key), 0, 1);
  END IF;

  -- Print data of one invoice: [0] the header with its lines and the store, [1] the tax by rate. PrintType is the
  -- copy chosen in frmPrintSelection (Sih_Remark), else Original or Duplicate.
  IF SP_STATUS IN ('GetItemDetailOriginal', 'GetItemDetailDuplicate') THEN
    SELECT h.Sih_Key, h.Sih_No, h.Sih_Date, h.Sih_DueDate, h.Sih_CusRefNo, h.Sih_Invtype, h.Sih_GstType, h.Sih_IsCreditBill, h.Sih_IsOriginal,
           IFNULL(NULLIF(Sih_Remark, ''), IF(SP_STATUS = 'GetItemDetailOriginal', 'Original', 'Duplicate')) AS PrintType,
           st.Store_Name, st.Store_Address1, st.Store_MobNo, st.Store_Email,
           p.Pm_Fullname, p.Pm_Mob, p.Pm_Address, p.StoreCode, p.Contact_PersonName, p.Gst_no, p.Drug_Lic, dm.Dm_Name,
           d.Sid_SrNo, m.Mm_Code, m.Mm_Name, m.Mm_HsnCode, d.Sid_BatchNo, d.Sid_ExpDate, d.Sid_Qty, d.Sid_Mrp, d.Sid_Rate,
           d.Sid_DiscAmt, d.Sid_TaxPer, d.Sid_TaxAmt, d.Sid_Amount, h.Sih_SubTotal, h.Sih_Discount, h.Sih_RoundOff, h.Sih_Total
    FROM SalesInvoiceHeader h
    LEFT JOIN (SELECT s.Store_Name, s.Store_Address1, s.Store_MobNo, s.Store_Email FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1) st ON 1 = 1
    LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    LEFT JOIN DoctorMaster dm ON dm.Dm_ID = h.Sih_Dm_Id
    LEFT JOIN SalesInvoiceDetail d ON d.Sid_Sih_Key = h.Sih_Key
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Sid_Mm_Id
    WHERE h.Sih_Key = Sid_Sih_Key
    ORDER BY d.Sid_SrNo;
    SELECT d.Sid_TaxPer, SUM(d.Sid_Amount - d.Sid_TaxAmt) AS TaxableValue, SUM(d.Sid_TaxAmt) AS TaxAmount
    FROM SalesInvoiceDetail d WHERE d.Sid_Sih_Key = Sid_Sih_Key GROUP BY d.Sid_TaxPer ORDER BY d.Sid_TaxPer;
  END IF;

  -- Marks the original printed, on the invoice being printed (Sid_Sih_Key).
  IF SP_STATUS = 'UpdatePrintFlag' THEN
    UPDATE SalesInvoiceHeader h SET h.Sih_IsOriginal = Sih_IsOriginal WHERE h.Sih_Key = Sid_Sih_Key;
  END IF;

  -- The active print layout of a document type, and the layouts to choose from (row 0: none).
  IF SP_STATUS = 'Get_Report_Format' THEN
    SELECT r.ReportName, r.DirectPrint FROM ReportConfig r WHERE r.DocType = DocType AND r.IsActive = 1 ORDER BY r.Reportid LIMIT 1;
  END IF;
  IF SP_STATUS = 'Bind_Combo_ReportsConfig' THEN
    SELECT 0 AS ID, '--Select--' AS NAME
    UNION ALL SELECT r.Reportid, r.ReportTitle FROM ReportConfig r;
  END IF;
  -- Makes Reportid the one active layout (all are sales invoice layouts); with none chosen no layout is active.
  IF SP_STATUS = 'Update_ReportConfig' THEN
    UPDATE ReportConfig r SET r.IsActive = (r.Reportid = Reportid AND IsActive), r.DirectPrint = (r.Reportid = Reportid AND DirectPrint);
  END IF;

  -- Profit of each line of one invoice: sale value without tax against cost.
  IF SP_STATUS = 'Report_Bill_Product_Profit' THEN
    SELECT h.Sih_No, h.Sih_Date, p.Pm_Fullname, m.Mm_Code, m.Mm_Name, d.Sid_BatchNo, d.Sid_Qty, d.Sid_Rate, d.Sid_PurRate,
           d.Sid_Amount - d.Sid_TaxAmt AS SaleValue, ROUND(d.Sid_Qty * d.Sid_PurRate, 2) AS CostValue,
           ROUND(d.Sid_Amount - d.Sid_TaxAmt - d.Sid_Qty * d.Sid_PurRate, 2) AS Profit
    FROM SalesInvoiceHeader h
    JOIN SalesInvoiceDetail d ON d.Sid_Sih_Key = h.Sih_Key
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Sid_Mm_Id
    LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    WHERE h.Sih_Key = Sih_Key
    ORDER BY d.Sid_SrNo;
  END IF;

  -- Profit per customer over the range.
  IF SP_STATUS = 'Report_PartyWise_Profit' THEN
    SELECT IFNULL(p.Pm_Fullname, 'Cash') AS Pm_Fullname, COUNT(DISTINCT h.Sih_Key) AS Bills,
           SUM(d.Sid_Amount - d.Sid_TaxAmt) AS SaleValue, ROUND(SUM(d.Sid_Qty * d.Sid_PurRate), 2) AS CostValue,
           ROUND(SUM(d.Sid_Amount - d.Sid_TaxAmt - d.Sid_Qty * d.Sid_PurRate), 2) AS Profit
    FROM SalesInvoiceHeader h
    JOIN SalesInvoiceDetail d ON d.Sid_Sih_Key = h.Sih_Key
    LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    WHERE h.Sih_Date BETWEEN Sih_Date AND Sih_DueDate
    GROUP BY h.Sih_Pm_Id, p.Pm_Fullname
    ORDER BY Profit DESC;
  END IF;

  -- GSTR-1: each invoice of the range split by tax rate.
  IF SP_STATUS = 'GSTR1' THEN
    SELECT h.Sih_No, h.Sih_Date, p.Pm_Fullname, p.Gst_no, h.Sih_GstType, d.Sid_TaxPer,
           SUM(d.Sid_Amount - d.Sid_TaxAmt) AS TaxableValue,
           ROUND(SUM(IF(h.Sih_GstType = 'Inter', 0, d.Sid_TaxAmt / 2)), 2) AS CGST, ROUND(SUM(IF(h.Sih_GstType = 'Inter', 0, d.Sid_TaxAmt / 2)), 2) AS SGST,
           SUM(IF(h.Sih_GstType = 'Inter', d.Sid_TaxAmt, 0)) AS IGST, SUM(d.Sid_Amount) AS InvoiceValue
    FROM SalesInvoiceHeader h
    JOIN SalesInvoiceDetail d ON d.Sid_Sih_Key = h.Sih_Key
    LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    WHERE h.Sih_Date BETWEEN Sih_Date AND Sih_DueDate
    GROUP BY h.Sih_Key, h.Sih_No, h.Sih_Date, p.Pm_Fullname, p.Gst_no, h.Sih_GstType, d.Sid_TaxPer
    ORDER BY h.Sih_Date, h.Sih_No, d.Sid_TaxPer;
  END IF;

  -- Sales of the range by HSN code and tax rate, of one drug type (Sid_Mm_Id; 0 for all).
  IF SP_STATUS = 'Sales_HSN' THEN
    SELECT IFNULL(m.Mm_HsnCode, '') AS Mm_HsnCode, d.Sid_TaxPer, SUM(d.Sid_Qty) AS Qty, SUM(d.Sid_Amount - d.Sid_TaxAmt) AS TaxableValue,
           ROUND(SUM(IF(h.Sih_GstType = 'Inter', 0, d.Sid_TaxAmt / 2)), 2) AS CGST, ROUND(SUM(IF(h.Sih_GstType = 'Inter', 0, d.Sid_TaxAmt / 2)), 2) AS SGST,
           SUM(IF(h.Sih_GstType = 'Inter', d.Sid_TaxAmt, 0)) AS IGST, SUM(d.Sid_Amount) AS TotalValue
    FROM SalesInvoiceHeader h
    JOIN SalesInvoiceDetail d ON d.Sid_Sih_Key = h.Sih_Key
    JOIN MedicineMaster m ON m.Mm_ID = d.Sid_Mm_Id
    WHERE h.Sih_Date BETWEEN Sih_Date AND Sih_DueDate AND (Sid_Mm_Id = 0 OR m.Mm_MtmId = Sid_Mm_Id)
    GROUP BY m.Mm_HsnCode, d.Sid_TaxPer
    ORDER BY m.Mm_HsnCode, d.Sid_TaxPer;
  END IF;

  -- Customers for the party help; the code is the store code, or the customer id where there is none.
  -- Customers have no credit days, state or vendor type here.
  IF SP_STATUS = 'FillVendor' THEN
    SELECT p.Pm_Id AS VEN_ID, IFNULL(NULLIF(p.StoreCode, ''), CAST(p.Pm_Id AS CHAR)) AS VEN_CODE, p.Pm_Fullname AS VEN_NAME,
           p.Pm_Id AS VAAD_ID, p.Pm_Address AS VEN_ADDRESS, 0 AS Vendor_CreditDays, 0 AS StateId, 0 AS Vendor_Vt_Id, '' AS Vt_name,
           p.Contact_PersonName
    FROM PatientMaster p WHERE p.Pm_IsActive = 1 ORDER BY p.Pm_Fullname;
  END IF;

  -- Invoices of the range of one customer (Sih_Remark: its code as FillVendor gives it; blank for all).
  IF SP_STATUS = 'PartyWiseSalesReport' THEN
    SELECT IFNULL(NULLIF(p.StoreCode, ''), CAST(p.Pm_Id AS CHAR)) AS StoreCode, p.Pm_Fullname, p.Contact_PersonName,
           h.Sih_No, h.Sih_Date, h.Sih_Invtype, h.Sih_SubTotal,
           (SELECT IFNULL(SUM(d.Sid_TaxAmt), 0) FROM SalesInvoiceDetail d WHERE d.Sid_Sih_Key = h.Sih_Key) AS TaxAmount, h.Sih_Total
    FROM SalesInvoiceHeader h
    JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    WHERE h.Sih_Date BETWEEN Sih_Date AND Sih_DueDate
      AND (IFNULL(Sih_Remark, '') = '' OR IFNULL(NULLIF(p.StoreCode, ''), CAST(p.Pm_Id AS CHAR)) = Sih_Remark)
    ORDER BY p.Pm_Fullname, h.Sih_Date, h.Sih_No;
  END IF;

  -- Sales registers of the year and range: one row per invoice, or per line.
  IF SP_STATUS = 'SalesHeaderForReport' THEN
    SELECT h.Sih_No, h.Sih_Date, p.Pm_Fullname, h.Sih_Invtype, h.Sih_SubTotal, h.Sih_Discount,
           (SELECT IFNULL(SUM(d.Sid_TaxAmt), 0) FROM SalesInvoiceDetail d WHERE d.Sid_Sih_Key = h.Sih_Key) AS TaxAmount,
           h.Sih_RoundOff, h.Sih_Total
    FROM SalesInvoiceHeader h LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    WHERE h.Sih_YearId = Sih_YearId AND h.Sih_Date >= DATE(Sih_StartDate) AND h.Sih_Date < DATE(Sih_EndDate) + INTERVAL 1 DAY
    ORDER BY h.Sih_Date, h.Sih_No;
  END IF;
  IF SP_STATUS = 'SalesDetailForReport' THEN
    SELECT h.Sih_No, h.Sih_Date, p.Pm_Fullname, m.Mm_Code, m.Mm_Name, d.Sid_BatchNo, d.Sid_Qty, d.Sid_Rate, d.Sid_TaxPer, d.Sid_TaxAmt, d.Sid_Amount
    FROM SalesInvoiceHeader h
    JOIN SalesInvoiceDetail d ON d.Sid_Sih_Key = h.Sih_Key
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Sid_Mm_Id
    LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    WHERE h.Sih_YearId = Sih_YearId AND h.Sih_Date >= DATE(Sih_StartDate) AND h.Sih_Date < DATE(Sih_EndDate) + INTERVAL 1 DAY
    ORDER BY h.Sih_Date, h.Sih_No, d.Sid_SrNo;
  END IF;

  -- The invoice has been sent to cPOS.
  IF SP_STATUS = 'SYNCH_UPDATE' THEN
    UPDATE SalesInvoiceHeader h SET h.Sih_SynchStatus = 1 WHERE h.Sih_Key = Sih_Key;
    SET ID = ROW_COUNT();
  END IF;

  -- Entry form: a new invoice takes the next number of its year; @ID is its key.
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO SalesInvoiceHeader (Sih_No, Sih_YearId, Sih_BranchId, Sih_Date, Sih_DueDate, Sih_CusRefNo, Sih_Pm_Id, Sih_Dm_Id, Sih_Invtype,
      Sih_Account, Sih_GstType, Sih_RateType, Sih_SubTotal, Sih_Discount, Sih_RoundOff, Sih_Total, Sih_Remark, Sih_IsCreditBill, Sih_CreatedBy)
    SELECT IFNULL(MAX(x.Sih_No), 0) + 1, Sih_YearId, Sih_BranchId, Sih_Date, Sih_DueDate, Sih_CusRefNo, Sih_Pm_Id, Sih_Dm_Id,
      IFNULL(Sih_Invtype, 'Cash'), Sih_Account, IFNULL(Sih_GstType, 'Local'), IFNULL(Sih_RateType, 'MRP'), Sih_SubTotal, Sih_Discount,
      Sih_RoundOff, Sih_Total, Sih_Remark, Sih_IsCreditBill, Sih_User
    FROM SalesInvoiceHeader x WHERE x.Sih_YearId = Sih_YearId;
    SET ID = LAST_INSERT_ID();
  END IF;

  -- Entry form: saves the header of an invoice with no return against it and drops its lines and their stock,
  -- which are saved again; @ID is its key, 0 if it may not be changed.
  IF SP_STATUS = 'Update' THEN
    SET ID = 0;
    IF EXISTS(SELECT 1 FROM SalesInvoiceHeader h WHERE h.Sih_Key = Sih_Key AND h.Sih_SRStatus = 1) THEN
      UPDATE SalesInvoiceHeader h SET h.Sih_Date = Sih_Date, h.Sih_DueDate = Sih_DueDate, h.Sih_CusRefNo = Sih_CusRefNo,
        h.Sih_Pm_Id = Sih_Pm_Id, h.Sih_Dm_Id = Sih_Dm_Id, h.Sih_Invtype = IFNULL(Sih_Invtype, h.Sih_Invtype), h.Sih_Account = Sih_Account,
        h.Sih_GstType = IFNULL(Sih_GstType, h.Sih_GstType), h.Sih_RateType = IFNULL(Sih_RateType, h.Sih_RateType),
        h.Sih_SubTotal = Sih_SubTotal, h.Sih_Discount = Sih_Discount, h.Sih_RoundOff = Sih_RoundOff, h.Sih_Total = Sih_Total,
        h.Sih_Remark = Sih_Remark, h.Sih_IsCreditBill = Sih_IsCreditBill, h.Sih_IsOriginal = 0, h.Sih_SynchStatus = 0
      WHERE h.Sih_Key = Sih_Key;
      DELETE s FROM Stock s WHERE s.Stk_DocType = 2 AND s.Stk_DocKey = Sih_Key;
      DELETE d FROM SalesInvoiceDetail d WHERE d.Sid_Sih_Key = Sih_Key;
      SET ID = Sih_Key;
    END IF;
  END IF;

  -- Entry form: one line of invoice Sid_Sih_Key; it takes its quantity out of stock (Stk_DocType 2, 'D') at the
  -- cost and dates of the batch's latest receipt.
  IF SP_STATUS = 'InsertDetail' THEN
    SELECT s.Stk_PurchaseRate * s.Stk_PurchaseQty / NULLIF(s.Stk_SalesQty, 0), s.Stk_MnfDate, s.Stk_ExpDate INTO vCost, vMnf, vExp
    FROM Stock s WHERE s.Stk_MmId = Sid_Mm_Id AND s.Stk_BatchNo = IFNULL(Sid_BatchNo, '') AND s.Stk_Trans_Type = 'C'
    ORDER BY s.Stk_ID DESC LIMIT 1;
    SET vCost = IFNULL(vCost, (SELECT m.Mm_PurRate FROM MedicineMaster m WHERE m.Mm_ID = Sid_Mm_Id));
    INSERT INTO SalesInvoiceDetail (Sid_Sih_Key, Sid_SrNo, Sid_Mm_Id, Sid_BatchNo, Sid_ExpDate, Sid_LmId, Sid_UomId, Sid_Qty, Sid_Rate,
      Sid_Mrp, Sid_PurRate, Sid_DiscAmt, Sid_TaxPer, Sid_TaxAmt, Sid_Amount)
    VALUES (Sid_Sih_Key, Sid_SrNo, Sid_Mm_Id, IFNULL(Sid_BatchNo, ''), IFNULL(Sid_ExpDate, vExp), Sid_LmId, Sid_UomId, Sid_Qty, Sid_Rate,
      Sid_Mrp, IFNULL(vCost, 0), Sid_DiscAmt, Sid_TaxPer, Sid_TaxAmt, Sid_Amount);
    SET ID = LAST_INSERT_ID();
    INSERT INTO Stock (Stk_DocType, Stk_DocKey, Stk_DocNo, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo, Stk_MnfDate, Stk_ExpDate,
      Stk_LmId, Stk_UomId, Stk_SalesQty, Stk_SalesUom, Stk_SalesRate, Stk_PurchaseRate, Stk_Mrp, Stk_FyId, Stk_BmId, Stk_User, Stk_CreatedBy)
    SELECT 2, h.Sih_Key, h.Sih_No, h.Sih_Date, 'D', Sid_Mm_Id, IFNULL(Sid_BatchNo, ''), vMnf, IFNULL(vExp, Sid_ExpDate),
      Sid_LmId, Sid_UomId, Sid_Qty, Sid_UomId, Sid_Rate, IFNULL(vCost, 0), Sid_Mrp, h.Sih_YearId, h.Sih_BranchId, h.Sih_CreatedBy, h.Sih_CreatedBy
    FROM SalesInvoiceHeader h WHERE h.Sih_Key = Sid_Sih_Key;
  END IF;

  -- Entry form: [0] the header of invoice Sih_Key, [1] its lines.
  IF SP_STATUS = 'Retrive' THEN
    SELECT h.*, p.Pm_Fullname, p.Contact_PersonName, dm.Dm_Name
    FROM SalesInvoiceHeader h
    LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    LEFT JOIN DoctorMaster dm ON dm.Dm_ID = h.Sih_Dm_Id
    WHERE h.Sih_Key = Sih_Key;
    SELECT d.*, m.Mm_Code, m.Mm_Name, m.Mm_HsnCode
    FROM SalesInvoiceDetail d LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Sid_Mm_Id
    WHERE d.Sid_Sih_Key = Sih_Key ORDER BY d.Sid_SrNo;
  END IF;

  -- Entry form: the customers (row 0: a cash sale without one) with their ledger, and the doctors (row 0: none).
  IF SP_STATUS = 'FillCustomer' THEN
    SELECT 0 AS Pm_Id, '--Cash Sale--' AS Pm_Fullname, '' AS Contact_PersonName, 0 AS Pm_Ledger_Id
    UNION ALL SELECT p.Pm_Id, p.Pm_Fullname, IFNULL(p.Contact_PersonName, ''), p.Pm_Ledger_Id FROM PatientMaster p WHERE p.Pm_IsActive = 1;
  END IF;
  IF SP_STATUS = 'FillDoctor' THEN
    SELECT 0 AS Dm_ID, '--Select--' AS Dm_Name UNION ALL SELECT d.Dm_ID, d.Dm_Name FROM DoctorMaster d WHERE d.Dm_IsActive = 1;
  END IF;

  -- Entry form: the batches in stock (item, batch, location; BatchKey names them) with the item's tax on a Local bill
  -- (TaxLocal: its local rows, CGST + SGST) and on an Inter bill (TaxInter: the others, IGST), counting back
  -- what invoice Sih_Key itself took out, so that its own lines stay sellable while it is edited.
  IF SP_STATUS = 'GetStockBatch' THEN
    SELECT CONCAT(m.Mm_Name, ' (', m.Mm_Code, ') / ', s.Stk_BatchNo, ' / ', IFNULL(l.Lm_Name, s.Stk_LmId)) AS BatchKey,
           s.Stk_MmId, s.Stk_BatchNo, s.Stk_LmId, MAX(s.Stk_ExpDate) AS Stk_ExpDate, IFNULL(NULLIF(MAX(s.Stk_Mrp), 0), m.Mm_MRP) AS Rate,
           SUM(IF(s.Stk_Trans_Type = 'C', 1, -1) * s.Stk_SalesQty) AS Stock,
           (SELECT IFNULL(SUM(t.Mtm_TaxValue), 0) FROM MedicineTaxMaster t JOIN TaxMaster x ON x.Tax_ID = t.Mtm_TaxId
            WHERE t.Mtm_MmId = s.Stk_MmId AND x.Tax_IsLocal = 1) AS TaxLocal,
           (SELECT IFNULL(SUM(t.Mtm_TaxValue), 0) FROM MedicineTaxMaster t JOIN TaxMaster x ON x.Tax_ID = t.Mtm_TaxId
            WHERE t.Mtm_MmId = s.Stk_MmId AND x.Tax_IsLocal = 0) AS TaxInter
    FROM Stock s JOIN MedicineMaster m ON m.Mm_ID = s.Stk_MmId LEFT JOIN LocationMaster l ON l.Lm_ID = s.Stk_LmId
    WHERE NOT (s.Stk_DocType = 2 AND s.Stk_DocKey = Sih_Key)
    GROUP BY s.Stk_MmId, s.Stk_BatchNo, s.Stk_LmId, m.Mm_Name, m.Mm_Code, m.Mm_MRP, l.Lm_Name
    HAVING Stock > 0
    ORDER BY m.Mm_Name, Stk_ExpDate;
  END IF;
END$$
DELIMITER ;
