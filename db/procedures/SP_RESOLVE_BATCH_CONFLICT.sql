-- clsResolveBatchConflictBAL: batches whose stock rows carry differing dates (frmResolveConflictBatch).
DROP PROCEDURE IF EXISTS SP_RESOLVE_BATCH_CONFLICT;
DELIMITER $$
CREATE PROCEDURE SP_RESOLVE_BATCH_CONFLICT(
  IN SP_STATUS VARCHAR(50), IN Stk_MmId DECIMAL(18,0), IN Stk_BatchNo VARCHAR(50), IN Stk_MnfDate DATETIME, IN Stk_ExpDate DATETIME)
BEGIN
  DECLARE v_false TINYINT(1) DEFAULT 0;
  -- One row per date pair of each such item and batch, ordered by item and batch.
  IF SP_STATUS = 'GET_CONFLICT_LIST' THEN
    SELECT DISTINCT v_false AS CHK, s.Stk_MmId, m.Mm_Code, m.Mm_Name, s.Stk_BatchNo, s.Stk_MnfDate, s.Stk_ExpDate
    FROM Stock s JOIN MedicineMaster m ON m.Mm_ID = s.Stk_MmId
    WHERE s.Stk_BatchNo <> '' AND (s.Stk_MmId, s.Stk_BatchNo) IN
          (SELECT c.Stk_MmId, c.Stk_BatchNo FROM Stock c WHERE c.Stk_BatchNo <> '' GROUP BY c.Stk_MmId, c.Stk_BatchNo
           HAVING COUNT(DISTINCT IFNULL(c.Stk_MnfDate, '1900-01-01'), IFNULL(c.Stk_ExpDate, '1900-01-01')) > 1)
    ORDER BY s.Stk_MmId, s.Stk_BatchNo, s.Stk_MnfDate, s.Stk_ExpDate;
  END IF;
  -- The chosen dates go on every stock row of the item and batch.
  IF SP_STATUS = 'UPDATE_BATCH_DATE' THEN
    UPDATE Stock s SET s.Stk_MnfDate = Stk_MnfDate, s.Stk_ExpDate = Stk_ExpDate
    WHERE s.Stk_MmId = Stk_MmId AND s.Stk_BatchNo = Stk_BatchNo;
  END IF;
END$$
DELIMITER ;
