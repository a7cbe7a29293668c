-- clsPurchaseReturnBAL: purchase returns against an invoice (frmPurchaseReturnList, its entry form, the cPOS
-- upload mark in 004). A return line takes its quantity out of stock (Stk_DocType 5, 'D').
DROP PROCEDURE IF EXISTS SP_PURCHASE_RETURN;
DELIMITER $$
CREATE PROCEDURE SP_PURCHASE_RETURN(
  IN SP_STATUS VARCHAR(50), IN Prh_Id DECIMAL(18,0), IN Prh_No DECIMAL(18,0), IN Prh_Date DATETIME, IN Prh_RefNo VARCHAR(50),
  IN Prh_RefDate DATETIME, IN Prh_VenId DECIMAL(18,0), IN Prh_PihKey DECIMAL(18,0), IN Prh_TotalAmount DECIMAL(18,2),
  IN Prh_Remarks VARCHAR(500), IN Prh_YearId INT, IN Prh_BranchId INT, IN Prh_StartDate DATETIME, IN Prh_EndDate DATETIME,
  IN USER INT, IN Prd_PrhId DECIMAL(18,0), IN Prd_SrNo INT, IN Prd_MmId DECIMAL(18,0), IN Prd_BatchNo VARCHAR(50), IN Prd_LmId INT,
  IN Prd_Qty DECIMAL(18,3), IN Prd_Rate DECIMAL(18,2), IN Prd_Amount DECIMAL(18,2), OUT ID INT)
BEGIN
  SET ID = 0;

  -- The returns of the year and branch dated in the range, with their invoice and what has been settled on
  -- the return's ledger row (document type 5).
  IF SP_STATUS = 'FillGridPurchaseReturnList' THEN
    SELECT r.Prh_Id, r.Prh_No, CONCAT(IFNULL(y.Year_Name, ''), '/', r.Prh_No) AS Prh_No_New, v.Vendor_Name, r.Prh_Date, r.Prh_RefNo,
           r.Prh_RefDate, r.Prh_TotalAmount, r.Prh_Remarks, u.User_Name, r.Prh_CreatedDate, IFNULL(a.Act_PaidAmount, 0) AS Act_PaidAmount,
           i.Pih_No, r.Prh_PihKey, IFNULL(a.Act_Key, 0) AS Act_Key
    FROM PurchaseReturnHeader r
    LEFT JOIN YearMaster y ON y.Year_Id = r.Prh_YearId
    LEFT JOIN VendorMaster v ON v.Vendor_ID = r.Prh_VenId
    LEFT JOIN UserMaster u ON u.EMP_ID = r.Prh_CreatedBy
    LEFT JOIN PurchaseInvoiceHeader i ON i.Pih_Key = r.Prh_PihKey
    LEFT JOIN AccountTransaction a ON a.Act_DocType = 5 AND a.Act_DocKey = r.Prh_Id AND a.Act_Seq = 1
    WHERE r.Prh_YearId = Prh_YearId AND r.Prh_BranchId = Prh_BranchId
      AND r.Prh_Date >= DATE(Prh_StartDate) AND r.Prh_Date < DATE(Prh_EndDate) + INTERVAL 1 DAY
    ORDER BY r.Prh_Date DESC, r.Prh_No DESC;
  END IF;

  -- IsUpdateDelete sends no status: the settlements made against the return's ledger row (Prh_Id holds its
  -- Act_Key); any row means it has been paid.
  IF SP_STATUS IS NULL THEN
    SELECT c.Acr_Id, c.Acr_ActKey, c.Acr_BookId, c.Acr_AdjAmount FROM AccountReceipt c WHERE c.Acr_BillKey = Prh_Id;
  END IF;

  -- Removes a return with its lines and the stock they took out (the header goes last, so rows affected > 0).
  IF SP_STATUS = 'Delete' THEN
    IF EXISTS (SELECT 1 FROM PurchaseReturnHeader r WHERE r.Prh_Id = Prh_Id AND r.Prh_No = Prh_No) THEN
      DELETE s FROM Stock s WHERE s.Stk_DocType = 5 AND s.Stk_DocKey = Prh_Id;
      DELETE d FROM PurchaseReturnDetail d WHERE d.Prd_PrhId = Prh_Id;
      DELETE r FROM PurchaseReturnHeader r WHERE r.Prh_Id = Prh_Id;
    END IF;
  END IF;

  -- cPOS sync: the return was sent (drops it from the next GET_PR_DATA); ID = Prh_Id.
  IF SP_STATUS = 'SYNCH_UPDATE' THEN
    UPDATE PurchaseReturnHeader r SET r.Prh_SynchStatus = 1 WHERE r.Prh_Id = Prh_Id;
    SET ID = IF(ROW_COUNT() > 0, Prh_Id, 0);
  END IF;

  -- Entry form: a new return numbered within its year; ID = the new Prh_Id.
  IF SP_STATUS = 'INSERT_PR' THEN
    INSERT INTO PurchaseReturnHeader (Prh_No, Prh_Date, Prh_RefNo, Prh_RefDate, Prh_VenId, Prh_PihKey, Prh_TotalAmount, Prh_Remarks,
      Prh_YearId, Prh_BranchId, Prh_CreatedBy)
    SELECT IFNULL(MAX(r.Prh_No), 0) + 1, Prh_Date, Prh_RefNo, Prh_RefDate, Prh_VenId, Prh_PihKey, Prh_TotalAmount, Prh_Remarks,
      Prh_YearId, Prh_BranchId, USER
    FROM PurchaseReturnHeader r WHERE r.Prh_YearId = Prh_YearId;
    SET ID = LAST_INSERT_ID();
  END IF;

  -- Entry form: the header changes; the old lines and their stock go, as the form saves every line again. ID = Prh_Id.
  IF SP_STATUS = 'UPDATE_PR' THEN
    UPDATE PurchaseReturnHeader r SET r.Prh_Date = Prh_Date, r.Prh_RefNo = Prh_RefNo, r.Prh_RefDate = Prh_RefDate,
      r.Prh_VenId = Prh_VenId, r.Prh_PihKey = Prh_PihKey, r.Prh_TotalAmount = Prh_TotalAmount, r.Prh_Remarks = Prh_Remarks,
      r.Prh_SynchStatus = 0
    WHERE r.Prh_Id = Prh_Id;
    IF EXISTS (SELECT 1 FROM PurchaseReturnHeader r WHERE r.Prh_Id = Prh_Id) THEN
      DELETE s FROM Stock s WHERE s.Stk_DocType = 5 AND s.Stk_DocKey = Prh_Id;
      DELETE d FROM PurchaseReturnDetail d WHERE d.Prd_PrhId = Prh_Id;
      SET ID = Prh_Id;
    END IF;
  END IF;

  -- Entry form: one line, and the stock it takes out of its batch and location; ID = the new Prd_Id.
  IF SP_STATUS = 'INSERT_PR_DETAILS' THEN
    INSERT INTO PurchaseReturnDetail (Prd_PrhId, Prd_SrNo, Prd_MmId, Prd_BatchNo, Prd_LmId, Prd_Qty, Prd_Rate, Prd_Amount)
    VALUES (Prd_PrhId, Prd_SrNo, Prd_MmId, IFNULL(Prd_BatchNo, ''), Prd_LmId, Prd_Qty, Prd_Rate, Prd_Amount);
    SET ID = LAST_INSERT_ID();
    INSERT INTO Stock (Stk_DocType, Stk_DocKey, Stk_DocNo, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo, Stk_MnfDate, Stk_ExpDate,
      Stk_LmId, Stk_SalesQty, Stk_PurchaseQty, Stk_PurchaseRate, Stk_Mrp, Stk_FyId, Stk_BmId, Stk_User, Stk_CreatedBy)
    SELECT 5, r.Prh_Id, r.Prh_No, r.Prh_Date, 'D', Prd_MmId, IFNULL(Prd_BatchNo, ''),
      (SELECT s.Stk_MnfDate FROM Stock s WHERE s.Stk_MmId = Prd_MmId AND s.Stk_BatchNo = Prd_BatchNo AND s.Stk_Trans_Type = 'C' LIMIT 1),
      (SELECT s.Stk_ExpDate FROM Stock s WHERE s.Stk_MmId = Prd_MmId AND s.Stk_BatchNo = Prd_BatchNo AND s.Stk_Trans_Type = 'C' LIMIT 1),
      Prd_LmId, Prd_Qty, Prd_Qty, Prd_Rate,
      IFNULL((SELECT s.Stk_Mrp FROM Stock s WHERE s.Stk_MmId = Prd_MmId AND s.Stk_BatchNo = Prd_BatchNo AND s.Stk_Trans_Type = 'C' LIMIT 1), 0),
      r.Prh_YearId, r.Prh_BranchId, r.Prh_CreatedBy, r.Prh_CreatedBy
    FROM PurchaseReturnHeader r WHERE r.Prh_Id = Prd_PrhId;
  END IF;

  -- Entry form: [0] the header of return Prh_Id with its vendor and invoice, [1] its lines.
  IF SP_STATUS = 'RETRIVE_PR' THEN
    SELECT r.*, v.Vendor_Name, i.Pih_No, i.Pih_Date FROM PurchaseReturnHeader r
    LEFT JOIN VendorMaster v ON v.Vendor_ID = r.Prh_VenId LEFT JOIN PurchaseInvoiceHeader i ON i.Pih_Key = r.Prh_PihKey
    WHERE r.Prh_Id = Prh_Id;
    SELECT d.*, m.Mm_Code, m.Mm_Name FROM PurchaseReturnDetail d LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Prd_MmId
    WHERE d.Prd_PrhId = Prh_Id ORDER BY d.Prd_SrNo;
  END IF;

  -- Entry form: the branch's purchase invoices with their vendor and its ledger, for the invoice a return is made against.
  IF SP_STATUS = 'GET_INVOICE_LIST' THEN
    SELECT i.Pih_Key, i.Pih_No, i.Pih_VenId, IFNULL(v.Vendor_Ledger_id, 0) AS Vendor_Ledger_id,
           CONCAT(i.Pih_No, ' / ', DATE_FORMAT(i.Pih_Date, '%d-%m-%Y'), ' / ', IFNULL(v.Vendor_Name, '')) AS Pih_Text
    FROM PurchaseInvoiceHeader i LEFT JOIN VendorMaster v ON v.Vendor_ID = i.Pih_VenId
    WHERE i.Pih_BmId = Prh_BranchId ORDER BY i.Pih_Date DESC, i.Pih_No DESC;
  END IF;

  -- Entry form: per item of invoice Prh_PihKey, the quantity bought, its rate, what the invoice's other returns
  -- (not Prh_Id) have taken back, and the item's own location (where the return takes the stock from).
  IF SP_STATUS = 'GET_INVOICE_ITEMS' THEN
    SELECT d.Pid_MmId, SUM(d.Pid_Qty) AS BoughtQty, MAX(d.Pid_Rate) AS Pid_Rate, m.Mm_LmId,
           IFNULL((SELECT SUM(x.Prd_Qty) FROM PurchaseReturnDetail x JOIN PurchaseReturnHeader y ON y.Prh_Id = x.Prd_PrhId
                   WHERE y.Prh_PihKey = Prh_PihKey AND y.Prh_Id <> Prh_Id AND x.Prd_MmId = d.Pid_MmId), 0) AS ReturnedQty
    FROM PurchaseInvoiceDetail d LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Pid_MmId
    WHERE d.Pid_PihKey = Prh_PihKey GROUP BY d.Pid_MmId, m.Mm_LmId;
  END IF;
END$$
DELIMITER ;
