-- clsTradingMasterBAL: ledger postings of documents and vouchers, journal and cash/bank/note voucher lists,
-- bill-wise settlement (frmJV, frmJVList, frmTransactionList, frmLedgerDetail, the sales and purchase lists).
-- A voucher is the set of rows with the same Act_DocType, Act_DocKey and Act_VoucherNo.
DROP PROCEDURE IF EXISTS SP_TRADING_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_TRADING_MASTER(
  IN SP_STATUS VARCHAR(60), IN Act_Key DECIMAL(18,0), IN Act_DocType INT, IN Act_DocKey DECIMAL(18,0), IN Act_DocNo DECIMAL(18,0),
  IN Act_RefDocType INT, IN Act_VoucherNo DECIMAL(18,0), IN Act_Prefix VARCHAR(20), IN Act_Date DATETIME, IN Act_Amount DECIMAL(18,2),
  IN Act_DrCr VARCHAR(2), IN Act_Seq INT, IN Act_LedgerId DECIMAL(18,0), IN Act_Remarks VARCHAR(500), IN Act_ChequeNo VARCHAR(50),
  IN Act_ChequeDate DATETIME, IN Act_BankName VARCHAR(100), IN Act_PaidAmount DECIMAL(18,2), IN Act_BalanceAmount DECIMAL(18,2),
  IN Act_AdjAmount DECIMAL(18,2), IN Act_RefNo VARCHAR(50), IN Act_RefDate VARCHAR(50), IN Act_User INT, IN Acr_BillKey DECIMAL(18,0),
  OUT ID INT)
BEGIN
  DECLARE vType INT;
  DECLARE vDocKey DECIMAL(18,0);
  DECLARE vNo DECIMAL(18,0);

  -- The number the next voucher of this type will take (frmJV).
  IF SP_STATUS = 'GetMaxKey' THEN
    SELECT IFNULL(MAX(a.Act_VoucherNo), 0) + 1 AS VoucherNo FROM AccountTransaction a
    WHERE a.Act_DocType = Act_DocType AND a.Act_DocKey = 0;
  END IF;

  -- Active ledgers but the one chosen on the other side; row 0 is "none chosen".
  IF SP_STATUS = 'GetCreditDebitAcc' THEN
    SELECT x.Lm_Id, x.Lm_Name FROM (
      SELECT 0 AS Lm_Id, '--Select--' AS Lm_Name, 0 AS o
      UNION ALL SELECT l.Lm_ID, l.Lm_Name, 1 FROM LedgerMaster l WHERE l.Lm_IsActive = 1 AND l.Lm_ID <> Act_LedgerId) x
    ORDER BY x.o, x.Lm_Name;
  END IF;

  -- Journal vouchers, one row each: all of them, or the one whose credit row is Act_Key.
  IF SP_STATUS = 'FillJvDetail' THEN
    SELECT c.Act_Key AS ActKey, c.Act_DocType AS ActDocType, c.Act_VoucherNo AS ActVoucherNo, c.Act_Date AS ActDate,
           c.Act_Amount AS ActAmount, ld.Lm_Name AS ActDrLedger, d.Act_Remarks AS ActDrRemark, lc.Lm_Name AS ActCrLedger,
           c.Act_Remarks AS ActCrRemark, c.Act_LedgerId AS ActCr, d.Act_LedgerId AS ActDr
    FROM AccountTransaction c
    JOIN AccountTransaction d ON d.Act_DocType = c.Act_DocType AND d.Act_DocKey = c.Act_DocKey
                             AND d.Act_VoucherNo = c.Act_VoucherNo AND d.Act_DrCr = 'Dr'
    LEFT JOIN LedgerMaster lc ON lc.Lm_ID = c.Act_LedgerId
    LEFT JOIN LedgerMaster ld ON ld.Lm_ID = d.Act_LedgerId
    WHERE c.Act_DocType = 16 AND c.Act_DrCr = 'Cr' AND (Act_Key = 0 OR c.Act_Key = Act_Key)
    ORDER BY c.Act_Date DESC, c.Act_VoucherNo DESC;
  END IF;

  -- One ledger row (SaveTransactionEntryNew). A voucher of its own (Act_DocKey 0) takes the next number of its
  -- type at its first row and shares it with the rows saved after it; a document posts under its own number.
  IF SP_STATUS = 'Insert' THEN
    IF Act_DocKey > 0 THEN
      SET vNo = Act_DocNo;
    ELSE
      SET vNo = (SELECT IFNULL(MAX(a.Act_VoucherNo), 0) FROM AccountTransaction a WHERE a.Act_DocType = Act_DocType AND a.Act_DocKey = 0)
                + IF(Act_Seq <= 1, 1, 0);
    END IF;
    INSERT INTO AccountTransaction (Act_DocType, Act_DocKey, Act_DocNo, Act_VoucherNo, Act_Prefix, Act_Date, Act_Amount, Act_DrCr, Act_Seq,
      Act_LedgerId, Act_Remarks, Act_ChequeNo, Act_ChequeDate, Act_BankName, Act_PaidAmount, Act_BalanceAmount, Act_AdjAmount,
      Act_RefNo, Act_RefDate, Act_User)
    VALUES (Act_DocType, Act_DocKey, Act_DocNo, vNo, Act_Prefix, Act_Date, Act_Amount, Act_DrCr, Act_Seq,
      Act_LedgerId, Act_Remarks, Act_ChequeNo, Act_ChequeDate, Act_BankName, Act_PaidAmount, Act_BalanceAmount, Act_AdjAmount,
      Act_RefNo, Act_RefDate, Act_User);
    SET ID = LAST_INSERT_ID();
  END IF;

  -- Removes a voucher (found from one of its rows, Act_Key: journal list and edit, cash/bank/note list) or every
  -- row a document posted under one type (Act_Key 0: the invoice and return lists), with the settlements that
  -- involved them, giving back to the other side what they had settled. @ID is 1 for a document, which may have
  -- posted nothing under that type (a credit bill has no cash receipt).
  IF SP_STATUS IN ('Delete', 'DeleteJv', 'DeleteUpdateTime') THEN
    IF Act_Key > 0 THEN
      SET vType = (SELECT a.Act_DocType FROM AccountTransaction a WHERE a.Act_Key = Act_Key AND (Act_DocType = 0 OR a.Act_DocType = Act_DocType));
      SET vDocKey = (SELECT a.Act_DocKey FROM AccountTransaction a WHERE a.Act_Key = Act_Key);
      SET vNo = (SELECT a.Act_VoucherNo FROM AccountTransaction a WHERE a.Act_Key = Act_Key);
    ELSE
      SET vType = Act_DocType, vDocKey = Act_DocKey, vNo = NULL;
    END IF;
    UPDATE AccountTransaction b
      JOIN AccountReceipt r ON r.Acr_BillKey = b.Act_Key
      JOIN AccountTransaction v ON v.Act_Key = r.Acr_ActKey
    SET b.Act_PaidAmount = b.Act_PaidAmount - r.Acr_AdjAmount, b.Act_BalanceAmount = b.Act_BalanceAmount + r.Acr_AdjAmount
    WHERE v.Act_DocType = vType AND v.Act_DocKey = vDocKey AND (vNo IS NULL OR v.Act_VoucherNo = vNo);
    UPDATE AccountTransaction v
      JOIN AccountReceipt r ON r.Acr_ActKey = v.Act_Key
      JOIN AccountTransaction b ON b.Act_Key = r.Acr_BillKey
    SET v.Act_AdjAmount = v.Act_AdjAmount - r.Acr_AdjAmount
    WHERE b.Act_DocType = vType AND b.Act_DocKey = vDocKey AND (vNo IS NULL OR b.Act_VoucherNo = vNo);
    DELETE r FROM AccountReceipt r JOIN AccountTransaction a ON a.Act_Key IN (r.Acr_ActKey, r.Acr_BillKey)
    WHERE a.Act_DocType = vType AND a.Act_DocKey = vDocKey AND (vNo IS NULL OR a.Act_VoucherNo = vNo);
    DELETE a FROM AccountTransaction a
    WHERE a.Act_DocType = vType AND a.Act_DocKey = vDocKey AND (vNo IS NULL OR a.Act_VoucherNo = vNo);
    SET ID = IF(Act_Key > 0, ROW_COUNT(), 1);
  END IF;

  -- Every active ledger with its group and, for customer ledgers (group 46), the customer's details.
  IF SP_STATUS = 'GetLedger' THEN
    SELECT l.Lm_ID AS Lm_Id, l.Lm_Name, p.StoreCode, p.Contact_PersonName, p.Pm_Mob, g.Lgm_Name AS Ledger_Group,
           l.Lm_GroupId, l.Lm_PVId, p.Pm_Address AS Lm_Address
    FROM LedgerMaster l
    LEFT JOIN LedgerGroupMaster g ON g.Lgm_Id = l.Lm_GroupId
    LEFT JOIN PatientMaster p ON p.Pm_Id = l.Lm_PVId AND l.Lm_GroupId = 46
    WHERE l.Lm_IsActive = 1
    ORDER BY l.Lm_Name;
  END IF;

  -- Vouchers of one cash, bank or note type, one row each (the party row) with what it has been set against.
  IF SP_STATUS IN ('GetBillWiseDetail', 'GetBillWiseDetail_Credit_debit_note') THEN
    SELECT a.Act_DocType, a.Act_Key, b.Btm_ModeName, a.Act_VoucherNo, a.Act_Date AS Date, l.Lm_Name, a.Act_Amount, a.Act_DrCr,
           a.Act_LedgerId, a.Act_Amount AS Acr_PayAmount, a.Act_AdjAmount AS Acr_AdjAmount, a.Act_DocKey
    FROM AccountTransaction a
    JOIN BookTypeMaster b ON b.Btm_Id = a.Act_DocType
    LEFT JOIN LedgerMaster l ON l.Lm_ID = a.Act_LedgerId
    WHERE a.Act_DocType = Act_DocType AND a.Act_Seq = 1
    ORDER BY a.Act_Date DESC, a.Act_VoucherNo DESC;
  END IF;

  -- The voucher types of the Bank, Cash and Note screens.
  IF SP_STATUS = 'FillBookTypeBank' THEN
    SELECT b.Btm_ModeName, b.Btm_Id FROM BookTypeMaster b WHERE b.Btm_Group = 'Bank' ORDER BY b.Btm_Id;
  END IF;
  IF SP_STATUS = 'FillBookTypeCash' THEN
    SELECT b.Btm_ModeName, b.Btm_Id FROM BookTypeMaster b WHERE b.Btm_Group = 'Cash' ORDER BY b.Btm_Id;
  END IF;
  IF SP_STATUS = 'FillBookTypeCreditDebit' THEN
    SELECT b.Btm_ModeName, b.Btm_Id FROM BookTypeMaster b WHERE b.Btm_Group = 'Note' ORDER BY b.Btm_Id;
  END IF;

  -- The voucher row about to be deleted or re-saved, with the bills of the types in Act_Remarks ('4,3' or '2,5')
  -- that it settled; no row means there is no such voucher.
  IF SP_STATUS = 'GetAllBill1UpdateTime' THEN
    SELECT a.Act_Key, a.Act_DocType, a.Act_VoucherNo, a.Act_Amount, a.Act_AdjAmount, r.Acr_BillKey, r.Acr_BookId, r.Acr_AdjAmount,
           b.Act_DocNo AS BillNo, b.Act_Date AS BillDate
    FROM AccountTransaction a
    LEFT JOIN AccountReceipt r ON r.Acr_ActKey = a.Act_Key AND FIND_IN_SET(r.Acr_BookId, Act_Remarks)
    LEFT JOIN AccountTransaction b ON b.Act_Key = r.Acr_BillKey
    WHERE a.Act_Key = Act_Key AND a.Act_LedgerId = Act_LedgerId AND a.Act_VoucherNo = Act_VoucherNo;
  END IF;

  -- A credit or debit note for printing: 'NR' when it settled a return (types 3, 5), with the bills it settled.
  IF SP_STATUS = 'GET_CREDITNOTE' THEN
    SELECT IF(EXISTS(SELECT 1 FROM AccountReceipt x WHERE x.Acr_ActKey = a.Act_Key AND x.Acr_BookId IN (3, 5)), 'NR', 'N') AS Type,
           t.Btm_ModeName AS Note, a.Act_VoucherNo, a.Act_Date, l.Lm_Name, a.Act_Amount, a.Act_DrCr, a.Act_Remarks,
           o.Lm_Name AS AgainstLedger, bt.Btm_ModeName AS BillType, b.Act_DocNo AS BillNo, b.Act_Date AS BillDate, r.Acr_AdjAmount
    FROM AccountTransaction a
    JOIN BookTypeMaster t ON t.Btm_Id = a.Act_DocType
    LEFT JOIN LedgerMaster l ON l.Lm_ID = a.Act_LedgerId
    LEFT JOIN AccountTransaction s ON s.Act_DocType = a.Act_DocType AND s.Act_DocKey = a.Act_DocKey
                                  AND s.Act_VoucherNo = a.Act_VoucherNo AND s.Act_Seq = 2
    LEFT JOIN LedgerMaster o ON o.Lm_ID = s.Act_LedgerId
    LEFT JOIN AccountReceipt r ON r.Acr_ActKey = a.Act_Key
    LEFT JOIN AccountTransaction b ON b.Act_Key = r.Acr_BillKey
    LEFT JOIN BookTypeMaster bt ON bt.Btm_Id = b.Act_DocType
    WHERE a.Act_DocType = Act_DocType AND a.Act_LedgerId = Act_LedgerId AND a.Act_VoucherNo = Act_VoucherNo AND a.Act_Seq = 1;
  END IF;

  -- A return being saved settles part of its invoice (Act_DocType 2) or purchase invoice (4); a return being
  -- deleted gives it back.
  IF SP_STATUS = 'UpdateAccountTransactionReturnTime' THEN
    UPDATE AccountTransaction a
    SET a.Act_PaidAmount = a.Act_PaidAmount + Act_PaidAmount, a.Act_BalanceAmount = a.Act_BalanceAmount - Act_PaidAmount
    WHERE a.Act_DocType = Act_DocType AND a.Act_DocKey = Act_DocKey AND a.Act_DocNo = Act_DocNo AND a.Act_Seq = 1;
    SET ID = ROW_COUNT();
  END IF;
  IF SP_STATUS = 'UpdateAccountTransactionReturnTimeDelete' THEN
    UPDATE AccountTransaction a
    SET a.Act_PaidAmount = a.Act_PaidAmount - Act_PaidAmount, a.Act_BalanceAmount = a.Act_BalanceAmount + Act_PaidAmount
    WHERE a.Act_DocType = Act_DocType AND a.Act_DocKey = Act_DocKey AND a.Act_DocNo = Act_DocNo AND a.Act_Seq = 1;
    SET ID = ROW_COUNT();
  END IF;

  -- The round-off row (Act_DocType 17) of document Act_DocKey of type Act_RefDocType.
  IF SP_STATUS = 'INSERT_TRANSACTIONS_ROUNDOFF' THEN
    INSERT INTO AccountTransaction (Act_DocType, Act_DocKey, Act_DocNo, Act_RefDocType, Act_VoucherNo, Act_Date, Act_Amount, Act_DrCr,
      Act_Seq, Act_LedgerId, Act_Remarks, Act_User)
    VALUES (Act_DocType, Act_DocKey, Act_DocNo, Act_RefDocType, Act_DocNo, Act_Date, Act_Amount, Act_DrCr,
      Act_Seq, Act_LedgerId, Act_Remarks, Act_User);
    SET ID = LAST_INSERT_ID();
  END IF;
  IF SP_STATUS = 'DELETE_TRANSACTIONS_ROUNDOFF' THEN
    DELETE a FROM AccountTransaction a
    WHERE a.Act_DocType = Act_DocType AND a.Act_DocKey = Act_DocKey AND a.Act_RefDocType = Act_RefDocType;
    SET ID = ROW_COUNT();
  END IF;

  -- Open bills of a party of the types in Act_Remarks, for a voucher to settle (frmCashBankMaster), with what
  -- voucher row Act_Key (0: a new voucher) has set against them counted back into their balance.
  IF SP_STATUS = 'GetPendingBills' THEN
    SELECT a.Act_Key, a.Act_DocType, b.Btm_ModeName, a.Act_DocNo, a.Act_Date, a.Act_Amount, a.Act_PaidAmount,
           a.Act_Amount - a.Act_PaidAmount + IFNULL(r.Acr_AdjAmount, 0) AS Act_BalanceAmount, IFNULL(r.Acr_AdjAmount, 0) AS Acr_AdjAmount
    FROM AccountTransaction a
    JOIN BookTypeMaster b ON b.Btm_Id = a.Act_DocType
    LEFT JOIN AccountReceipt r ON r.Acr_BillKey = a.Act_Key AND r.Acr_ActKey = Act_Key
    WHERE a.Act_LedgerId = Act_LedgerId AND a.Act_Seq = 1 AND a.Act_DocKey > 0 AND FIND_IN_SET(a.Act_DocType, Act_Remarks)
      AND (a.Act_Amount > a.Act_PaidAmount OR r.Acr_Id IS NOT NULL)
    ORDER BY a.Act_Date, a.Act_Key;
  END IF;

  -- Sets Act_AdjAmount of voucher row Act_Key against bill row Acr_BillKey.
  IF SP_STATUS = 'InsertBillAdjust' THEN
    INSERT INTO AccountReceipt (Acr_ActKey, Acr_BillKey, Acr_BookId, Acr_AdjAmount)
    SELECT Act_Key, b.Act_Key, b.Act_DocType, Act_AdjAmount FROM AccountTransaction b WHERE b.Act_Key = Acr_BillKey;
    SET ID = LAST_INSERT_ID();
    UPDATE AccountTransaction b SET b.Act_PaidAmount = b.Act_PaidAmount + Act_AdjAmount, b.Act_BalanceAmount = b.Act_BalanceAmount - Act_AdjAmount
    WHERE b.Act_Key = Acr_BillKey;
    UPDATE AccountTransaction v SET v.Act_AdjAmount = v.Act_AdjAmount + Act_AdjAmount WHERE v.Act_Key = Act_Key;
  END IF;

  -- Every row of the voucher that row Act_Key belongs to (frmCashBankMaster).
  IF SP_STATUS = 'GetVoucher' THEN
    SELECT a.Act_Key, a.Act_DocType, a.Act_DocKey, a.Act_DocNo, a.Act_VoucherNo, a.Act_Date, a.Act_Amount, a.Act_DrCr, a.Act_Seq,
           a.Act_LedgerId, l.Lm_Name, a.Act_Remarks, a.Act_ChequeNo, a.Act_ChequeDate, a.Act_BankName, a.Act_AdjAmount
    FROM AccountTransaction k
    JOIN AccountTransaction a ON a.Act_DocType = k.Act_DocType AND a.Act_DocKey = k.Act_DocKey AND a.Act_VoucherNo = k.Act_VoucherNo
    LEFT JOIN LedgerMaster l ON l.Lm_ID = a.Act_LedgerId
    WHERE k.Act_Key = Act_Key
    ORDER BY a.Act_Seq;
  END IF;

  -- The statement of one ledger: its opening balance, then every posting with the running balance (Dr positive).
  IF SP_STATUS = 'GetLedgerReport' THEN
    SELECT x.Act_Key, x.Act_Date, x.Particulars, x.Act_VoucherNo, x.Act_Remarks, x.Debit, x.Credit,
           SUM(x.Debit - x.Credit) OVER (ORDER BY x.o, x.Act_Date, x.Act_Key) AS Balance
    FROM (
      SELECT 0 AS o, 0 AS Act_Key, l.Lm_OpeningDate AS Act_Date, 'Opening Balance' AS Particulars, NULL AS Act_VoucherNo, NULL AS Act_Remarks,
             IF(l.Lm_OpeningDrCr = 'Dr', l.Lm_OpeningBalance, 0) AS Debit, IF(l.Lm_OpeningDrCr = 'Dr', 0, l.Lm_OpeningBalance) AS Credit
      FROM LedgerMaster l WHERE l.Lm_ID = Act_LedgerId
      UNION ALL
      SELECT 1, a.Act_Key, a.Act_Date, b.Btm_ModeName, a.Act_VoucherNo, a.Act_Remarks,
             IF(a.Act_DrCr = 'Dr', a.Act_Amount, 0), IF(a.Act_DrCr = 'Dr', 0, a.Act_Amount)
      FROM AccountTransaction a LEFT JOIN BookTypeMaster b ON b.Btm_Id = a.Act_DocType
      WHERE a.Act_LedgerId = Act_LedgerId) x
    ORDER BY x.o, x.Act_Date, x.Act_Key;
  END IF;
END$$
DELIMITER ;
