-- clsAuditMasterBal: physical stock audit lines (frmAudit) and their adjustment (frmStockAdjustment).
DROP PROCEDURE IF EXISTS SP_AUDIT_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_AUDIT_MASTER(
  IN SP_STATUS VARCHAR(50), IN Am_Id INT, IN Am_Date DATETIME, IN Am_MmId DECIMAL(18,0), IN Am_MmBatchNo VARCHAR(50),
  IN Am_LmId INT, IN Am_Qty DECIMAL(18,3), IN Am_CrDr VARCHAR(2), IN Am_Remarks VARCHAR(500), IN Am_Status VARCHAR(20),
  IN Am_AdjustQty DECIMAL(18,3), IN User INT)
BEGIN
  -- The lines of the audit that Am_Id belongs to (same item, same save time), with the batch's stock now.
  IF SP_STATUS = 'Retrive' THEN
    SELECT a.Am_Id, a.Am_MmId, m.Mm_Code AS Am_MmCode, m.Mm_Name AS Am_MmName, a.Am_MmBatchNo, l.Lm_Name AS Am_Location,
           IFNULL(b.Stk_SalesQty, 0) AS Am_Stock, a.Am_Qty, a.Am_LmId, a.Am_CrDr, a.Am_Remarks
    FROM AuditMaster k
    JOIN AuditMaster a ON a.Am_MmId = k.Am_MmId AND a.Am_Date = k.Am_Date
    JOIN MedicineMaster m ON m.Mm_ID = a.Am_MmId
    LEFT JOIN LocationMaster l ON l.Lm_ID = a.Am_LmId
    LEFT JOIN StockBalance b ON b.Stk_MmId = a.Am_MmId AND b.Stk_BatchNo = a.Am_MmBatchNo AND b.Stk_LmId = a.Am_LmId
    WHERE k.Am_Id = Am_Id ORDER BY a.Am_Id;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO AuditMaster (Am_Date, Am_MmId, Am_MmBatchNo, Am_LmId, Am_Qty, Am_CrDr, Am_Remarks, Am_Status, Am_AdjustQty, Am_User)
    VALUES (Am_Date, Am_MmId, IFNULL(Am_MmBatchNo, ''), Am_LmId, Am_Qty, IFNULL(Am_CrDr, 'Cr'), Am_Remarks, Am_Status, Am_AdjustQty, User);
  END IF;
  -- Only a line not yet adjusted can change.
  IF SP_STATUS = 'Update' THEN
    UPDATE AuditMaster a SET a.Am_Qty = Am_Qty, a.Am_CrDr = IFNULL(Am_CrDr, 'Cr'), a.Am_Remarks = Am_Remarks, a.Am_User = User
    WHERE a.Am_Id = Am_Id AND a.Am_Status = 'Pending' AND a.Am_AdjustQty = 0;
  END IF;
  -- frmAudit in DELETE mode: only a line not yet adjusted can go.
  IF SP_STATUS = 'Delete' THEN
    DELETE a FROM AuditMaster a WHERE a.Am_Id = Am_Id AND a.Am_Status = 'Pending' AND a.Am_AdjustQty = 0;
  END IF;
  -- frmStockAdjustment booked Am_AdjustQty of the line: the line is done once all of Am_Qty is booked.
  IF SP_STATUS = 'UpdateStatusAndQty' THEN
    UPDATE AuditMaster a SET a.Am_Status = IF(a.Am_AdjustQty + Am_AdjustQty >= a.Am_Qty, 'Adjusted', 'Pending'),
                             a.Am_AdjustQty = a.Am_AdjustQty + Am_AdjustQty
    WHERE a.Am_Id = Am_Id;
  END IF;
  -- frmDrugAuditHelp: the audit dates that still have lines to adjust, newest first.
  IF SP_STATUS = 'GetPendingAuditDate' THEN
    SELECT DATE(a.Am_Date) AS Am_Date, COUNT(*) AS Am_Lines FROM AuditMaster a
    WHERE a.Am_Status = 'Pending' GROUP BY DATE(a.Am_Date) ORDER BY DATE(a.Am_Date) DESC;
  END IF;
  -- frmAuditList: one row per audit (item and save time), keyed by its first line.
  IF SP_STATUS = 'FillAuditList' THEN
    SELECT MIN(a.Am_Id) AS Am_Id, a.Am_Date, m.Mm_Code, m.Mm_Name, COUNT(*) AS Am_Lines,
           IF(SUM(a.Am_Status = 'Pending') > 0, 'Pending', 'Adjusted') AS Am_Status
    FROM AuditMaster a JOIN MedicineMaster m ON m.Mm_ID = a.Am_MmId
    GROUP BY a.Am_MmId, a.Am_Date, m.Mm_Code, m.Mm_Name ORDER BY a.Am_Date DESC, MIN(a.Am_Id) DESC;
  END IF;
END$$
DELIMITER ;
