-- LedgerBal (status property Result): vendor and patient ledgers, and the ledger lists of the reports.
-- Groups: 11 bank accounts, 12 cash-in-hand, 30 vendors, 46 customers (db/schema/30_masters.sql).
DROP PROCEDURE IF EXISTS SP_LEDGER;
DELIMITER $$
CREATE PROCEDURE SP_LEDGER(
  IN Result VARCHAR(50), IN Lm_Id DECIMAL(18,0), IN Lm_Name VARCHAR(200), IN Lm_GroupId INT, IN Lm_PVId DECIMAL(18,0),
  IN Lm_IsActive TINYINT(1), IN Lm_OpeningBalance DECIMAL(18,2), IN Lm_OpeningDate DATETIME, IN Lm_OpeningDrCr VARCHAR(2))
BEGIN
  DECLARE NewId INT DEFAULT 0;
  -- frmBankTransactionReport's account list.
  IF Result = 'BindBankAccount' THEN
    SELECT l.Lm_Id, l.Lm_Name FROM LedgerMaster l WHERE l.Lm_GroupId = 11 AND l.Lm_IsActive = 1 ORDER BY l.Lm_Name;
  END IF;
  -- frmCashTransactionReport's account list.
  IF Result = 'BindCashAccount' THEN
    SELECT l.Lm_Id, l.Lm_Name FROM LedgerMaster l WHERE l.Lm_GroupId = 12 AND l.Lm_IsActive = 1 ORDER BY l.Lm_Name;
  END IF;
  -- frmOpeningBalanceReport: the account heads (ledger groups), then the opening balances of one head.
  IF Result = 'BindLedgerHead' THEN
    SELECT g.Lgm_Id, g.Lgm_Name FROM LedgerGroupMaster g ORDER BY g.Lgm_Name;
  END IF;
  IF Result = 'GetOpeningBalance' THEN
    SELECT l.Lm_Id, l.Lm_Name, g.Lgm_Name, l.Lm_OpeningDate, l.Lm_OpeningBalance, l.Lm_OpeningDrCr,
           IF(l.Lm_OpeningDrCr = 'Dr', l.Lm_OpeningBalance, 0) AS Dr_Amount,
           IF(l.Lm_OpeningDrCr = 'Cr', l.Lm_OpeningBalance, 0) AS Cr_Amount
    FROM LedgerMaster l JOIN LedgerGroupMaster g ON g.Lgm_Id = l.Lm_GroupId
    WHERE l.Lm_GroupId = Lm_GroupId
    ORDER BY l.Lm_Name;
  END IF;
  -- The ledger of a vendor (group 30) or a patient (group 46), Lm_PVId being its id. A vendor or patient
  -- has one ledger: when it exists (the cPOS sync sends the same distributor again) only its name is
  -- refreshed. The vendor or patient row keeps the ledger's id.
  IF Result = 'InsertFromVendor' OR Result = 'InsertFromPatient' THEN
    SET NewId = IFNULL((SELECT MIN(l.Lm_Id) FROM LedgerMaster l WHERE l.Lm_GroupId = Lm_GroupId AND l.Lm_PVId = Lm_PVId), 0);
    IF NewId = 0 THEN
      INSERT INTO LedgerMaster (Lm_Name, Lm_GroupId, Lm_PVId, Lm_IsActive, Lm_OpeningBalance, Lm_OpeningDate, Lm_OpeningDrCr)
      VALUES (Lm_Name, Lm_GroupId, Lm_PVId, Lm_IsActive, Lm_OpeningBalance, Lm_OpeningDate, Lm_OpeningDrCr);
      SET NewId = LAST_INSERT_ID();
    ELSE
      UPDATE LedgerMaster l SET l.Lm_Name = Lm_Name WHERE l.Lm_Id = NewId;
    END IF;
    IF Result = 'InsertFromVendor' THEN
      UPDATE VendorMaster v SET v.Vendor_Ledger_id = NewId WHERE v.Vendor_ID = Lm_PVId;
    ELSE
      UPDATE PatientMaster p SET p.Pm_Ledger_Id = NewId WHERE p.Pm_Id = Lm_PVId;
    END IF;
  END IF;
  -- A renamed vendor or patient.
  IF Result = 'UpdateLedgerName' THEN
    UPDATE LedgerMaster l SET l.Lm_Name = Lm_Name WHERE l.Lm_Id = Lm_Id;
  END IF;
END$$
DELIMITER ;
