-- clsBrandMasterBal: brands (frmMedicine's brand help).
DROP PROCEDURE IF EXISTS SP_BRAND_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_BRAND_MASTER(IN SP_STATUS VARCHAR(50), IN BM_Name TEXT)
BEGIN
  -- The brands picked in frmBrandHelp: BM_Name holds their ids, comma-separated; rows as the brand grid shows them.
  IF SP_STATUS = 'GetCheckData' THEN
    SELECT 0 AS MBM_ID, 0 AS MBM_MmId, b.Bm_ID AS MBM_BmId, b.Bm_Code AS MBM_BmCode, b.Bm_Name AS MBM_BmName
    FROM BrandMaster b WHERE FIND_IN_SET(b.Bm_ID, BM_Name) > 0 ORDER BY b.Bm_Name;
  END IF;
END$$
DELIMITER ;
