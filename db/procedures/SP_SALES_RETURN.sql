-- clsSalesReturnBAL: sales returns against an invoice (frmSalesReturnList, its entry form frmSalesReturnMaster, the
-- cPOS upload mark in 004). A return brings its lines back into stock (Stk_DocType 3, 'C'); while any return
-- stands against an invoice, the invoice's Sih_SRStatus is 0.
DROP PROCEDURE IF EXISTS SP_SALES_RETURN;
DELIMITER $$
CREATE PROCEDURE SP_SALES_RETURN(
  IN SP_STATUS VARCHAR(60), IN Srh_Id DECIMAL(18,0), IN Srh_No DECIMAL(18,0), IN Srh_YearId INT, IN Srh_BranchId INT,
  IN Srh_Date DATETIME, IN Srh_StartDate DATETIME, IN Srh_EndDate DATETIME, IN Srh_SihKey DECIMAL(18,0), IN Srh_PmId DECIMAL(18,0),
  IN Srh_RefNo VARCHAR(50), IN Srh_RefDate DATETIME, IN Srh_Remarks VARCHAR(500), IN Srh_Total DECIMAL(18,2),
  IN Srh_AdjAmount DECIMAL(18,2), IN Srh_User INT, IN Srd_SrhId DECIMAL(18,0), IN Srd_SrNo INT, IN Srd_SidKey DECIMAL(18,0),
  IN Srd_MmId DECIMAL(18,0), IN Srd_BatchNo VARCHAR(50), IN Srd_ExpDate DATETIME, IN Srd_LmId INT, IN Srd_Qty DECIMAL(18,3),
  IN Srd_Rate DECIMAL(18,2), IN Srd_TaxPer DECIMAL(9,2), IN Srd_TaxAmt DECIMAL(18,2), IN Srd_Amount DECIMAL(18,2), OUT ID INT)
BEGIN
  DECLARE vSihKey INT;
  DECLARE vCost DECIMAL(18,2);
  DECLARE vMnf DATETIME;
  DECLARE vExp DATETIME;

  -- The returns of the year and branch dated in the range, with their invoice and what has been paid out on them.
  IF SP_STATUS = 'Fill_Grid_Sales_Return' THEN
    SELECT r.Srh_Id, r.Srh_No, p.Pm_Fullname, r.Srh_Date, r.Srh_RefNo, r.Srh_RefDate, r.Srh_AdjAmount AS Amount, r.Srh_Remarks,
           u.User_Name AS Srh_User, r.Srh_CreatedDate, r.Srh_SihKey, r.Srh_Total, r.Srh_CreatedBy,
           IFNULL(a.Act_PaidAmount, 0) AS Act_PaidAmount, h.Sih_No, IFNULL(a.Act_Key, 0) AS Act_Key
    FROM SalesReturnHeader r
    LEFT JOIN SalesInvoiceHeader h ON h.Sih_Key = r.Srh_SihKey
    LEFT JOIN PatientMaster p ON p.Pm_Id = r.Srh_PmId
    LEFT JOIN UserMaster u ON u.EMP_ID = r.Srh_CreatedBy
    LEFT JOIN AccountTransaction a ON a.Act_DocType = 3 AND a.Act_DocKey = r.Srh_Id AND a.Act_Seq = 1
    WHERE r.Srh_YearId = Srh_YearId AND r.Srh_BranchId = Srh_BranchId
      AND r.Srh_Date >= DATE(Srh_StartDate) AND r.Srh_Date < DATE(Srh_EndDate) + INTERVAL 1 DAY
    ORDER BY r.Srh_Date DESC, r.Srh_No DESC;
  END IF;

  -- IsUpdateDelete sends no status: the settlements made against the return's ledger row (Srh_Id holds its
  -- Act_Key); any row means it has been paid out.
  IF SP_STATUS IS NULL THEN
    SELECT r.Acr_Id, r.Acr_ActKey, r.Acr_BookId, r.Acr_AdjAmount FROM AccountReceipt r WHERE r.Acr_BillKey = Srh_Id;
  END IF;

  -- Removes a return, its lines and the stock they brought back; its invoice may be changed again once no
  -- return is left against it.
  IF SP_STATUS = 'Delete' THEN
    SET vSihKey = (SELECT r.Srh_SihKey FROM SalesReturnHeader r WHERE r.Srh_Id = Srh_Id AND r.Srh_No = Srh_No);
    DELETE r FROM SalesReturnHeader r WHERE r.Srh_Id = Srh_Id AND r.Srh_No = Srh_No;
    IF ROW_COUNT() > 0 THEN
      DELETE s FROM Stock s WHERE s.Stk_DocType = 3 AND s.Stk_DocKey = Srh_Id;
      DELETE d FROM SalesReturnDetail d WHERE d.Srd_SrhId = Srh_Id;
      UPDATE SalesInvoiceHeader h SET h.Sih_SRStatus = 1
      WHERE h.Sih_Key = vSihKey AND NOT EXISTS (SELECT 1 FROM SalesReturnHeader x WHERE x.Srh_SihKey = vSihKey);
    END IF;
  END IF;

  -- Print data of one return (Srd_SrhId): [0] the header with its lines, customer and store, [1] the tax by rate.
  -- The distributor layout (A4_SalesReturn) and the counter layout (A4_SalesReturn_POS) read the same data.
  IF SP_STATUS IN ('GetItemDetailOriginal', 'GetItemDetailOriginalPOS') THEN
    SELECT r.Srh_Id, r.Srh_No, r.Srh_Date, r.Srh_RefNo, r.Srh_RefDate, r.Srh_Remarks, r.Srh_Total, h.Sih_No, h.Sih_Date,
           st.Store_Name, st.Store_Address1, st.Store_MobNo, st.Store_Email,
           p.Pm_Fullname, p.Pm_Mob, p.Pm_Address, p.StoreCode, p.Contact_PersonName, p.Gst_no, p.Drug_Lic,
           d.Srd_SrNo, m.Mm_Code, m.Mm_Name, m.Mm_HsnCode, d.Srd_BatchNo, d.Srd_ExpDate, d.Srd_Qty, d.Srd_Rate,
           d.Srd_TaxPer, d.Srd_TaxAmt, d.Srd_Amount
    FROM SalesReturnHeader r
    LEFT JOIN (SELECT s.Store_Name, s.Store_Address1, s.Store_MobNo, s.Store_Email FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1) st ON 1 = 1
    LEFT JOIN SalesInvoiceHeader h ON h.Sih_Key = r.Srh_SihKey
    LEFT JOIN PatientMaster p ON p.Pm_Id = r.Srh_PmId
    LEFT JOIN SalesReturnDetail d ON d.Srd_SrhId = r.Srh_Id
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Srd_MmId
    WHERE r.Srh_Id = Srd_SrhId
    ORDER BY d.Srd_SrNo;
    SELECT d.Srd_TaxPer, SUM(d.Srd_Amount - d.Srd_TaxAmt) AS TaxableValue, SUM(d.Srd_TaxAmt) AS TaxAmount
    FROM SalesReturnDetail d WHERE d.Srd_SrhId = Srd_SrhId GROUP BY d.Srd_TaxPer ORDER BY d.Srd_TaxPer;
  END IF;

  -- The return has been sent to cPOS.
  IF SP_STATUS = 'SYNCH_UPDATE' THEN
    UPDATE SalesReturnHeader r SET r.Srh_SynchStatus = 1 WHERE r.Srh_Id = Srh_Id;
    SET ID = ROW_COUNT();
  END IF;

  -- Entry form: the lines of invoice Srh_SihKey with what other returns (not return Srh_Id) already took back.
  IF SP_STATUS = 'GetInvoiceItems' THEN
    SELECT d.Sid_Key, d.Sid_SrNo, d.Sid_Mm_Id, m.Mm_Code, m.Mm_Name, d.Sid_BatchNo, d.Sid_ExpDate, d.Sid_LmId, d.Sid_Qty,
           IFNULL(x.Qty, 0) AS ReturnedQty, d.Sid_Qty - IFNULL(x.Qty, 0) AS BalanceQty, d.Sid_Rate, d.Sid_TaxPer, d.Sid_TaxAmt, d.Sid_Amount
    FROM SalesInvoiceDetail d
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Sid_Mm_Id
    LEFT JOIN (SELECT rd.Srd_SidKey, SUM(rd.Srd_Qty) AS Qty FROM SalesReturnDetail rd WHERE rd.Srd_SrhId <> Srh_Id GROUP BY rd.Srd_SidKey) x
      ON x.Srd_SidKey = d.Sid_Key
    WHERE d.Sid_Sih_Key = Srh_SihKey
    ORDER BY d.Sid_SrNo;
  END IF;

  -- Entry form: a new return takes the next number of its year and closes its invoice to changes; @ID is its key.
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO SalesReturnHeader (Srh_No, Srh_YearId, Srh_BranchId, Srh_Date, Srh_SihKey, Srh_PmId, Srh_RefNo, Srh_RefDate, Srh_Remarks,
      Srh_Total, Srh_AdjAmount, Srh_CreatedBy)
    SELECT IFNULL(MAX(x.Srh_No), 0) + 1, Srh_YearId, Srh_BranchId, IFNULL(Srh_Date, NOW()), Srh_SihKey, Srh_PmId, Srh_RefNo, Srh_RefDate,
      Srh_Remarks, Srh_Total, Srh_AdjAmount, Srh_User
    FROM SalesReturnHeader x WHERE x.Srh_YearId = Srh_YearId;
    SET ID = LAST_INSERT_ID();
    UPDATE SalesInvoiceHeader h SET h.Sih_SRStatus = 0 WHERE h.Sih_Key = Srh_SihKey;
  END IF;

  -- Entry form: saves the header and drops the lines and their stock, which are saved again; @ID is its key.
  IF SP_STATUS = 'Update' THEN
    UPDATE SalesReturnHeader r SET r.Srh_Date = IFNULL(Srh_Date, r.Srh_Date), r.Srh_PmId = Srh_PmId, r.Srh_RefNo = Srh_RefNo,
      r.Srh_RefDate = Srh_RefDate, r.Srh_Remarks = Srh_Remarks, r.Srh_Total = Srh_Total, r.Srh_AdjAmount = Srh_AdjAmount,
      r.Srh_SynchStatus = 0
    WHERE r.Srh_Id = Srh_Id;
    DELETE s FROM Stock s WHERE s.Stk_DocType = 3 AND s.Stk_DocKey = Srh_Id;
    DELETE d FROM SalesReturnDetail d WHERE d.Srd_SrhId = Srh_Id;
    SET ID = IF(EXISTS(SELECT 1 FROM SalesReturnHeader r WHERE r.Srh_Id = Srh_Id), Srh_Id, 0);
  END IF;

  -- Entry form: one line of return Srd_SrhId; it brings its quantity back into stock (Stk_DocType 3, 'C') at the
  -- cost of the invoice line and the dates of the batch.
  IF SP_STATUS = 'InsertDetail' THEN
    SELECT s.Stk_MnfDate, s.Stk_ExpDate INTO vMnf, vExp
    FROM Stock s WHERE s.Stk_MmId = Srd_MmId AND s.Stk_BatchNo = IFNULL(Srd_BatchNo, '') AND s.Stk_Trans_Type = 'C'
    ORDER BY s.Stk_ID DESC LIMIT 1;
    SET vCost = (SELECT d.Sid_PurRate FROM SalesInvoiceDetail d WHERE d.Sid_Key = Srd_SidKey);
    INSERT INTO SalesReturnDetail (Srd_SrhId, Srd_SrNo, Srd_SidKey, Srd_MmId, Srd_BatchNo, Srd_ExpDate, Srd_LmId, Srd_Qty, Srd_Rate,
      Srd_TaxPer, Srd_TaxAmt, Srd_Amount)
    VALUES (Srd_SrhId, Srd_SrNo, Srd_SidKey, Srd_MmId, IFNULL(Srd_BatchNo, ''), IFNULL(Srd_ExpDate, vExp), Srd_LmId, Srd_Qty, Srd_Rate,
      Srd_TaxPer, Srd_TaxAmt, Srd_Amount);
    SET ID = LAST_INSERT_ID();
    INSERT INTO Stock (Stk_DocType, Stk_DocKey, Stk_DocNo, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo, Stk_MnfDate, Stk_ExpDate,
      Stk_LmId, Stk_SalesQty, Stk_SalesRate, Stk_PurchaseRate, Stk_FyId, Stk_BmId, Stk_User, Stk_CreatedBy)
    SELECT 3, r.Srh_Id, r.Srh_No, r.Srh_Date, 'C', Srd_MmId, IFNULL(Srd_BatchNo, ''), vMnf, IFNULL(vExp, Srd_ExpDate),
      Srd_LmId, Srd_Qty, Srd_Rate, IFNULL(vCost, 0), r.Srh_YearId, r.Srh_BranchId, r.Srh_CreatedBy, r.Srh_CreatedBy
    FROM SalesReturnHeader r WHERE r.Srh_Id = Srd_SrhId;
  END IF;

  -- Entry form: [0] the header of return Srh_Id, [1] its lines.
  IF SP_STATUS = 'Retrive' THEN
    SELECT r.*, h.Sih_No, h.Sih_Date, p.Pm_Fullname
    FROM SalesReturnHeader r
    LEFT JOIN SalesInvoiceHeader h ON h.Sih_Key = r.Srh_SihKey
    LEFT JOIN PatientMaster p ON p.Pm_Id = r.Srh_PmId
    WHERE r.Srh_Id = Srh_Id;
    SELECT d.*, m.Mm_Code, m.Mm_Name
    FROM SalesReturnDetail d LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Srd_MmId
    WHERE d.Srd_SrhId = Srh_Id ORDER BY d.Srd_SrNo;
  END IF;

  -- Entry form: the invoices of the year to return against, with the party row their save posted (ledger, and the
  -- amount still open, which a return settles first).
  IF SP_STATUS = 'FillInvoice' THEN
    SELECT h.Sih_Key, CONCAT(h.Sih_No, ' - ', IFNULL(p.Pm_Fullname, 'Cash Sale')) AS Sih_Name, h.Sih_No, h.Sih_Pm_Id,
           IFNULL(a.Act_LedgerId, 0) AS Act_LedgerId, IFNULL(a.Act_Amount - a.Act_PaidAmount, 0) AS Balance
    FROM SalesInvoiceHeader h
    LEFT JOIN PatientMaster p ON p.Pm_Id = h.Sih_Pm_Id
    LEFT JOIN AccountTransaction a ON a.Act_DocType = 2 AND a.Act_DocKey = h.Sih_Key AND a.Act_Seq = 1
    WHERE h.Sih_YearId = Srh_YearId
    ORDER BY h.Sih_No DESC;
  END IF;
END$$
DELIMITER ;
