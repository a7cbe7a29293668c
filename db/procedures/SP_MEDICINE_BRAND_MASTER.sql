-- clsMedicineBrandMasterBal: the brands a drug is sold under (frmMedicine's brand tab).
DROP PROCEDURE IF EXISTS SP_MEDICINE_BRAND_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_MEDICINE_BRAND_MASTER(IN SP_STATUS VARCHAR(50), IN MBM_MmId DECIMAL(18,0), IN MBM_BmId INT)
BEGIN
  -- The drug's brands.
  IF SP_STATUS = 'Fillgrid' THEN
    SELECT x.MBM_ID, x.MBM_MmId, x.MBM_BmId, b.Bm_Code AS MBM_BmCode, b.Bm_Name AS MBM_BmName
    FROM MedicineBrandMaster x JOIN BrandMaster b ON b.Bm_ID = x.MBM_BmId
    WHERE x.MBM_MmId = MBM_MmId ORDER BY b.Bm_Name;
  END IF;
  -- The drug's brands are written afresh on each save: Delete, then Insert per brand.
  IF SP_STATUS = 'Delete' THEN
    DELETE x FROM MedicineBrandMaster x WHERE x.MBM_MmId = MBM_MmId;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO MedicineBrandMaster (MBM_MmId, MBM_BmId) VALUES (MBM_MmId, MBM_BmId);
  END IF;
END$$
DELIMITER ;
