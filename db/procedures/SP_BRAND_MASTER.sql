-- clsBrandMasterBal: brands (frmMedicine's brand help).
DROP PROCEDURE IF EXISTS SP_BRAND_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_BRAND_MASTER(IN SP_STATUS VARCHAR(50), IN BM_Name TEXT)
BEGIN
  -- A TINYINT(1) variable gives the result a true/false column (the help grid's tick box).
  DECLARE v_Chk TINYINT(1) DEFAULT 0;
  -- The brands picked in frmBrandHelp: BM_Name holds their ids, comma-separated; rows as the brand grid shows them.
  IF SP_STATUS = 'GetCheckData' THEN
    SELECT 0 AS MBM_ID, 0 AS MBM_MmId, b.Bm_ID AS MBM_BmId, b.Bm_Code AS MBM_BmCode, b.Bm_Name AS MBM_BmName
    FROM BrandMaster b WHERE FIND_IN_SET(b.Bm_ID, BM_Name) > 0 ORDER BY b.Bm_Name;
  END IF;
  -- frmBrandHelp: every active brand, unticked.
  IF SP_STATUS = 'FillHelp' THEN
    SELECT v_Chk AS chk, b.Bm_ID, b.Bm_Code, b.Bm_Name FROM BrandMaster b WHERE b.Bm_IsActive = 1 ORDER BY b.Bm_Name;
  END IF;
END$$
DELIMITER ;
