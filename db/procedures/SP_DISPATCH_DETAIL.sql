-- clsDispatchDetailBAL: dispatch lines downloaded from cPOS (004 getDispatch).
DROP PROCEDURE IF EXISTS SP_DISPATCH_DETAIL;
DELIMITER $$
CREATE PROCEDURE SP_DISPATCH_DETAIL(
  IN SP_STATUS VARCHAR(50), IN Sid_Key DECIMAL(18,0), IN Sid_Sih_Key DECIMAL(18,0), IN Sid_SrNo INT, IN Sid_Item_Code VARCHAR(50),
  IN Sid_Item_MRP DECIMAL(18,2), IN Sid_ExpDate DATETIME, IN Sid_Qty DECIMAL(18,3), IN Sid_Item_Rate DECIMAL(18,2),
  IN Sid_SubTotal DECIMAL(18,2), IN Sid_Total DECIMAL(18,2), IN Sid_MnfDate DATETIME, IN Sid_Disc DECIMAL(18,2),
  IN Sid_DiscAmount DECIMAL(18,2), IN Sid_Free_Qty DECIMAL(18,3), IN Sid_UomId INT, IN Sid_Sgst_Per DECIMAL(18,2),
  IN Sid_Cgst_Per DECIMAL(18,2), IN Sid_Igst_Per DECIMAL(18,2), IN Sid_Batch_No VARCHAR(50), IN Sid_LastUpdated DATETIME,
  IN Sid_MnfName VARCHAR(200))
BEGIN
  -- Kept once per server key (downloads repeat); rows affected > 0.
  IF SP_STATUS = 'SYNC_DETAIL' THEN
    INSERT INTO DispatchDetail (Sid_Key, Sid_Sih_Key, Sid_SrNo, Sid_Item_Code, Sid_Item_MRP, Sid_ExpDate, Sid_Qty, Sid_Item_Rate,
      Sid_SubTotal, Sid_Total, Sid_MnfDate, Sid_Disc, Sid_DiscAmount, Sid_Free_Qty, Sid_UomId, Sid_Sgst_Per, Sid_Cgst_Per, Sid_Igst_Per,
      Sid_Batch_No, Sid_LastUpdated, Sid_MnfName)
    VALUES (Sid_Key, Sid_Sih_Key, Sid_SrNo, Sid_Item_Code, Sid_Item_MRP, Sid_ExpDate, Sid_Qty, Sid_Item_Rate,
      Sid_SubTotal, Sid_Total, Sid_MnfDate, Sid_Disc, Sid_DiscAmount, Sid_Free_Qty, Sid_UomId, Sid_Sgst_Per, Sid_Cgst_Per, Sid_Igst_Per,
      Sid_Batch_No, Sid_LastUpdated, Sid_MnfName)
    ON DUPLICATE KEY UPDATE Sid_Sih_Key = VALUES(Sid_Sih_Key), Sid_SrNo = VALUES(Sid_SrNo), Sid_Item_Code = VALUES(Sid_Item_Code),
      Sid_Item_MRP = VALUES(Sid_Item_MRP), Sid_ExpDate = VALUES(Sid_ExpDate), Sid_Qty = VALUES(Sid_Qty),
      Sid_Item_Rate = VALUES(Sid_Item_Rate), Sid_SubTotal = VALUES(Sid_SubTotal), Sid_Total = VALUES(Sid_Total),
      Sid_MnfDate = VALUES(Sid_MnfDate), Sid_Disc = VALUES(Sid_Disc), Sid_DiscAmount = VALUES(Sid_DiscAmount),
      Sid_Free_Qty = VALUES(Sid_Free_Qty), Sid_UomId = VALUES(Sid_UomId), Sid_Sgst_Per = VALUES(Sid_Sgst_Per),
      Sid_Cgst_Per = VALUES(Sid_Cgst_Per), Sid_Igst_Per = VALUES(Sid_Igst_Per), Sid_Batch_No = VALUES(Sid_Batch_No),
      Sid_LastUpdated = VALUES(Sid_LastUpdated), Sid_MnfName = VALUES(Sid_MnfName);
  END IF;
END$$
DELIMITER ;
