-- clsStoreMasterBAL: the store's own row (StoreMaster holds one store).
DROP PROCEDURE IF EXISTS SP_STORE_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_STORE_MASTER(
  IN SP_STATUS VARCHAR(50), IN Store_AreaId INT, IN Store_Code VARCHAR(50), IN Store_Name VARCHAR(200),
  IN Store_Address1 VARCHAR(500), IN Store_MobNo VARCHAR(20), IN Store_Email VARCHAR(100))
BEGIN
  -- The program and updater builds installed (clsUpdatePOS compares them with cPOS's newest).
  IF SP_STATUS = 'CURRENT_VERSION' THEN
    SELECT s.CurrentExeId, s.CurrentAuId FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1;
  END IF;
  -- A new updater is installed: Store_AreaId carries its id, Store_Code its version.
  IF SP_STATUS = 'UPDATE_AU_VERSION' THEN
    UPDATE StoreMaster s SET s.CurrentAuId = Store_AreaId, s.AuVersion = Store_Code ORDER BY s.Store_Id LIMIT 1;
  END IF;
  -- Registration: the store as cPOS knows it.
  IF SP_STATUS = 'UPDATE_STORE_INFO' THEN
    UPDATE StoreMaster s SET s.Store_Code = Store_Code, s.Store_Name = Store_Name, s.Store_Address1 = Store_Address1,
           s.Store_MobNo = Store_MobNo, s.Store_Email = Store_Email
    ORDER BY s.Store_Id LIMIT 1;
  END IF;
  -- The store's details and document file names, posted to api/store/getposstoredetails.
  IF SP_STATUS = 'Get_StoreDetail_For_cPOS_Sync' THEN
    SELECT s.Store_Code, s.Store_Name, s.Store_Address1, s.Store_MobNo, s.Store_Email,
           s.Store_PanDoc, s.Store_AdhaarDoc, s.Store_GstDoc, s.Store_NoDecDoc, s.Store_DrugLicDoc1, s.Store_DrugLicDoc2,
           s.Store_PermOpenDoc, s.Store_StoreAggreDoc, s.Store_AuthPersonPhoto, s.Store_AuthLetterDoc,
           s.Store_SecChequeDoc, s.Store_SecCheque2Doc, s.Store_SecCheque3Doc
    FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1;
  END IF;
END$$
DELIMITER ;
