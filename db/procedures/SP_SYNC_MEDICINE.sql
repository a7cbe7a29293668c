-- clsSyncMedicineBAL: the central list of drug changes addressed to a store (clsSyncDrugMaster).
DROP PROCEDURE IF EXISTS SP_SYNC_MEDICINE;
DELIMITER $$
CREATE PROCEDURE SP_SYNC_MEDICINE(IN SP_STATUS VARCHAR(50), IN Store_Code VARCHAR(50))
BEGIN
  -- The store's changed drugs with their central details and change date.
  IF SP_STATUS = 'GET_UPDATED_LIST' THEN
    SELECT s.Mm_ID, s.Mm_Code, s.Mm_Name, s.Mm_SaltName, s.Mm_SearchKey, s.Mm_HsnCode, s.Mm_SaleRate, s.Mm_PurRate,
           s.Mm_MktRate, s.Mm_MRP, s.Mm_SapCode, s.Mm_UpdatedDate
    FROM SyncMedicine s WHERE s.Store_Code = Store_Code ORDER BY s.Mm_ID;
  END IF;
END$$
DELIMITER ;
