-- clsPoStatusBAL: the status cPOS reports for the store's purchase orders (shown in frmPurchaseOrderList).
DROP PROCEDURE IF EXISTS SP_PO_STATUS;
DELIMITER $$
CREATE PROCEDURE SP_PO_STATUS(IN SP_STATUS VARCHAR(50), IN Poh_Po_Key DECIMAL(18,0), IN Poh_Po_No VARCHAR(50),
  IN Poh_ApproveStatus VARCHAR(50), IN Poh_SalesOrderNo VARCHAR(50), IN Poh_Remarks VARCHAR(500))
BEGIN
  -- 004 getPOStatus: one row per order (Poh_Po_Key = the store's Po_Key), replaced by each download.
  IF SP_STATUS = 'SYNC_PO_STATUS' THEN
    INSERT INTO PoStatus (Poh_Po_Key, Poh_Po_No, Poh_ApproveStatus, Poh_SalesOrderNo, Poh_Remarks, Poh_UpdatedDt)
    VALUES (Poh_Po_Key, Poh_Po_No, Poh_ApproveStatus, Poh_SalesOrderNo, Poh_Remarks, NOW())
    ON DUPLICATE KEY UPDATE Poh_Po_No = VALUES(Poh_Po_No), Poh_ApproveStatus = VALUES(Poh_ApproveStatus),
      Poh_SalesOrderNo = VALUES(Poh_SalesOrderNo), Poh_Remarks = VALUES(Poh_Remarks), Poh_UpdatedDt = NOW();
  END IF;
END$$
DELIMITER ;
