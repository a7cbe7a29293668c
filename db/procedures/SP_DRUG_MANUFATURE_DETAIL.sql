-- clsDrugManufatureDetailBAL: the manufacturer of each item batch (frmAddManufactureToBatch).
DROP PROCEDURE IF EXISTS SP_DRUG_MANUFATURE_DETAIL;
DELIMITER $$
CREATE PROCEDURE SP_DRUG_MANUFATURE_DETAIL(
  IN SP_STATUS VARCHAR(50), IN MBM_MM_ID BIGINT, IN MBM_BATCH_NO VARCHAR(50), IN MBM_MANU_NAME VARCHAR(200),
  IN MBM_MM_CODE VARCHAR(50), IN MBM_USER INT)
BEGIN
  -- Every batch that has come into stock, with its manufacturer if one was given.
  IF SP_STATUS = 'GET_BATCH_LIST' THEN
    SELECT b.Stk_MmId AS MBM_MM_ID, m.Mm_Code AS MBM_MM_CODE, m.Mm_Name, b.Stk_BatchNo AS MBM_BATCH_NO, d.MBM_MANU_NAME
    FROM (SELECT DISTINCT s.Stk_MmId, s.Stk_BatchNo FROM Stock s WHERE s.Stk_BatchNo <> '') b
    JOIN MedicineMaster m ON m.Mm_ID = b.Stk_MmId
    LEFT JOIN DrugManufatureDetail d ON d.MBM_MM_ID = b.Stk_MmId AND d.MBM_BATCH_NO = b.Stk_BatchNo
    ORDER BY m.Mm_Name, b.Stk_BatchNo;
  END IF;
  -- The names already used, for the name cell's suggestions.
  IF SP_STATUS = 'GET_MANU_NAME_LIST' THEN
    SELECT DISTINCT d.MBM_MANU_NAME FROM DrugManufatureDetail d WHERE IFNULL(d.MBM_MANU_NAME, '') <> '' ORDER BY d.MBM_MANU_NAME;
  END IF;
  -- Sets (or replaces) the batch's manufacturer.
  IF SP_STATUS = 'ADD_MANU_NAME_TO_BATCH' THEN
    INSERT INTO DrugManufatureDetail (MBM_MM_ID, MBM_MM_CODE, MBM_BATCH_NO, MBM_MANU_NAME, MBM_USER)
    VALUES (MBM_MM_ID, MBM_MM_CODE, MBM_BATCH_NO, MBM_MANU_NAME, MBM_USER)
    ON DUPLICATE KEY UPDATE MBM_MANU_NAME = VALUES(MBM_MANU_NAME), MBM_USER = VALUES(MBM_USER);
  END IF;
END$$
DELIMITER ;
