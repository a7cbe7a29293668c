-- clsTaxTransactionBAL: the tax lines of a document line (usrTaxGrid). The grid's rows are TaxMaster rows in
-- Tax_DisplayOrder; the first is the base amount (the row that is its own Tax_BaseOn). A drug's rates are its
-- MedicineTaxMaster rows (no row = 0 %). Columns: TAX_ID, TAX_CODE, TAX_NAME, Tax_BaseOn, TAX_DEF_VAL, TD_AMOUNT,
-- TD_CUM_AMOUNT, TAX_ON, TAX_ADD_LESS, Tax_DisplayOrder (ids as INT, like the combos' values).
DROP PROCEDURE IF EXISTS SP_TAX_TRANSACTION;
DELIMITER $$
CREATE PROCEDURE SP_TAX_TRANSACTION(
  IN SP_STATUS VARCHAR(50), IN Tr_DocTyp INT, IN Tr_DocKey DECIMAL(18,0), IN Tr_DdocKey DECIMAL(18,0), IN Tr_DocId DECIMAL(18,0),
  IN Tr_DocRevNo BIGINT, IN Tr_MmId DECIMAL(18,0), IN Tr_TxId DECIMAL(18,0), IN Tr_TxType VARCHAR(100), IN Tr_TxBsSrNo BIGINT,
  IN Tr_TxVal DECIMAL(18,2), IN Tr_TxOn VARCHAR(20), IN Tr_TxAddLess VARCHAR(20), IN Tr_TxOrder BIGINT, IN Tr_TxTot DECIMAL(18,2),
  IN Tr_TxCumTot DECIMAL(18,2), IN Tr_UnitId INT, IN Tr_Year INT, IN Tr_CmpId INT)
BEGIN
  -- Combos of the grid: the tax a row is worked out on, on its amount or running total, added or taken off.
  IF SP_STATUS = 'FILL_COMBO_TAX' THEN
    SELECT t.Tax_ID AS TAX_ID, t.Tax_Name AS TAX_NAME FROM TaxMaster t WHERE t.Tax_IsActive = 1 ORDER BY t.Tax_DisplayOrder;
  END IF;
  IF SP_STATUS = 'FILL_COMBO_TAX_ON' THEN
    SELECT o.TaxOnId, o.TaxOn FROM TaxOnMaster o ORDER BY o.TaxOnId;
  END IF;
  IF SP_STATUS = 'FILL_COMBO_ADD_LESS' THEN
    SELECT a.TaxAddLessId, a.TaxAddLess FROM TaxAddLessMaster a ORDER BY a.TaxAddLessId;
  END IF;

  -- The saved tax lines of document line (Tr_DocTyp, Tr_DocKey, Tr_DdocKey).
  IF SP_STATUS = 'RETRIVE_TAX_DETAILS' THEN
    SELECT x.Tr_TxId AS TAX_ID, t.Tax_Code AS TAX_CODE, x.Tr_TxType AS TAX_NAME, x.Tr_TxBsSrNo AS Tax_BaseOn, x.Tr_TxVal AS TAX_DEF_VAL,
           x.Tr_TxTot AS TD_AMOUNT, x.Tr_TxCumTot AS TD_CUM_AMOUNT, t.Tax_On AS TAX_ON, a.TaxAddLessId AS TAX_ADD_LESS,
           x.Tr_TxOrder AS Tax_DisplayOrder
    FROM TaxTransaction x
    LEFT JOIN TaxMaster t ON t.Tax_ID = x.Tr_TxId
    LEFT JOIN TaxAddLessMaster a ON a.TaxAddLessId = x.Tr_TxAddLess
    WHERE x.Tr_DocTyp = Tr_DocTyp AND x.Tr_DocKey = Tr_DocKey AND x.Tr_DdocKey = Tr_DdocKey
    ORDER BY x.Tr_TxOrder, x.Tr_ID;
  END IF;

  -- A new line of drug Tr_TxId (or Tr_MmId from the master): the base row and the drug's rates of the
  -- taxes within the state (Local, from_master) or between states (Inter).
  IF SP_STATUS IN ('RetriveTaxDetailsLocal', 'RetriveTaxDetailsInter', 'RetriveReturnTaxDetail_from_master') THEN
    SELECT t.Tax_ID AS TAX_ID, t.Tax_Code AS TAX_CODE, t.Tax_Name AS TAX_NAME, t.Tax_BaseOn, IFNULL(mt.Mtm_TaxValue, 0) AS TAX_DEF_VAL,
           CAST(0 AS DECIMAL(18,2)) AS TD_AMOUNT, CAST(0 AS DECIMAL(18,2)) AS TD_CUM_AMOUNT, t.Tax_On AS TAX_ON,
           t.Tax_AddLess AS TAX_ADD_LESS, t.Tax_DisplayOrder
    FROM TaxMaster t
    LEFT JOIN MedicineTaxMaster mt ON mt.Mtm_TaxId = t.Tax_ID
      AND mt.Mtm_MmId = IF(SP_STATUS = 'RetriveReturnTaxDetail_from_master', Tr_MmId, Tr_TxId)
    WHERE t.Tax_IsActive = 1
      AND (t.Tax_BaseOn = t.Tax_ID OR t.Tax_IsLocal = IF(SP_STATUS = 'RetriveTaxDetailsInter', 0, 1))
    ORDER BY t.Tax_DisplayOrder, t.Tax_ID;
  END IF;

  -- A return line: the rates document (Tr_DocTyp, Tr_DocKey) charged on drug Tr_TxId (its first such line).
  IF SP_STATUS = 'RetriveReturnTaxDetail' THEN
    SELECT x.Tr_TxId AS TAX_ID, t.Tax_Code AS TAX_CODE, x.Tr_TxType AS TAX_NAME, x.Tr_TxBsSrNo AS Tax_BaseOn, x.Tr_TxVal AS TAX_DEF_VAL,
           CAST(0 AS DECIMAL(18,2)) AS TD_AMOUNT, CAST(0 AS DECIMAL(18,2)) AS TD_CUM_AMOUNT, t.Tax_On AS TAX_ON,
           a.TaxAddLessId AS TAX_ADD_LESS, x.Tr_TxOrder AS Tax_DisplayOrder
    FROM TaxTransaction x
    LEFT JOIN TaxMaster t ON t.Tax_ID = x.Tr_TxId
    LEFT JOIN TaxAddLessMaster a ON a.TaxAddLessId = x.Tr_TxAddLess
    WHERE x.Tr_DocTyp = Tr_DocTyp AND x.Tr_DocKey = Tr_DocKey AND x.Tr_MmId = Tr_TxId
      AND x.Tr_DdocKey = (SELECT MIN(y.Tr_DdocKey) FROM TaxTransaction y
                          WHERE y.Tr_DocTyp = Tr_DocTyp AND y.Tr_DocKey = Tr_DocKey AND y.Tr_MmId = Tr_TxId)
    ORDER BY x.Tr_TxOrder, x.Tr_ID;
  END IF;

  -- usrTaxGrid.SaveTax: one row of the grid.
  IF SP_STATUS = 'INSERT_TaxTransaction' THEN
    INSERT INTO TaxTransaction (Tr_DocTyp, Tr_DocKey, Tr_DdocKey, Tr_DocId, Tr_DocRevNo, Tr_MmId, Tr_TxId, Tr_TxType, Tr_TxBsSrNo,
      Tr_TxVal, Tr_TxOn, Tr_TxAddLess, Tr_TxOrder, Tr_TxTot, Tr_TxCumTot, Tr_UnitId, Tr_Year, Tr_CmpId)
    VALUES (Tr_DocTyp, Tr_DocKey, Tr_DdocKey, Tr_DocId, Tr_DocRevNo, Tr_MmId, Tr_TxId, Tr_TxType, Tr_TxBsSrNo,
      Tr_TxVal, Tr_TxOn, Tr_TxAddLess, Tr_TxOrder, Tr_TxTot, Tr_TxCumTot, Tr_UnitId, Tr_Year, Tr_CmpId);
  END IF;

  -- usrTaxGrid.DeleteTax: the tax lines of a document line.
  IF SP_STATUS = 'DELETE_TaxTransaction' THEN
    DELETE x FROM TaxTransaction x WHERE x.Tr_DocTyp = Tr_DocTyp AND x.Tr_DocKey = Tr_DocKey AND x.Tr_DdocKey = Tr_DdocKey;
  END IF;

  -- usrTaxGrid.GetAmount: the line's amount after tax (the running total of its last row).
  IF SP_STATUS = 'FETCH_TAX_TRANSACTION' THEN
    SELECT x.Tr_TxCumTot FROM TaxTransaction x
    WHERE x.Tr_DocTyp = Tr_DocTyp AND x.Tr_DocKey = Tr_DocKey AND x.Tr_DdocKey = Tr_DdocKey
    ORDER BY x.Tr_TxOrder DESC, x.Tr_ID DESC LIMIT 1;
  END IF;
END$$
DELIMITER ;
