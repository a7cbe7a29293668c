-- clsStockOutHeaderTempBAL: stock-outs other stores sent here, as downloaded by 004 GetStockOut.
DROP PROCEDURE IF EXISTS SP_STOCK_OUT_HEADER_TEMP;
DELIMITER $$
CREATE PROCEDURE SP_STOCK_OUT_HEADER_TEMP(
  IN Sp_Status VARCHAR(50), IN tStoh_cStoh_Key DECIMAL(18,0), IN tStoh_cStoh_From VARCHAR(50),
  IN tStoh_Date DATETIME, IN tStoh_YearId INT, IN tStoh_Status INT, IN user INT, IN tStod_tStoh_Key INT,
  IN tStod_MmId DECIMAL(18,0), IN tStod_BatchNo VARCHAR(50), IN tStod_MnfDate DATETIME, IN tStod_ExpDate DATETIME,
  IN tStod_SalesQty DECIMAL(18,3), IN tStod_SalesRate DECIMAL(18,2), IN tStod_SalesUom INT, IN tStod_Mrp DECIMAL(18,2),
  IN tStod_PurchaseQty DECIMAL(18,3), IN tStod_PurchaseUom INT, IN tStod_PurchaseRate DECIMAL(18,2), IN tStod_LmId INT,
  OUT ID INT)
BEGIN
  -- ID = the local header key. A stock-out downloaded again keeps its header and gets its lines afresh.
  IF Sp_Status = 'Insert_header' THEN
    SET ID = (SELECT MAX(h.tStoh_Key) FROM StockOutHeader_Temp h
              WHERE h.tStoh_cStoh_Key = tStoh_cStoh_Key AND h.tStoh_cStoh_From <=> tStoh_cStoh_From);
    IF ID IS NULL THEN
      INSERT INTO StockOutHeader_Temp (tStoh_cStoh_Key, tStoh_cStoh_From, tStoh_Date, tStoh_YearId, tStoh_Status, tStoh_User)
      VALUES (tStoh_cStoh_Key, tStoh_cStoh_From, tStoh_Date, tStoh_YearId, tStoh_Status, user);
      SET ID = LAST_INSERT_ID();
    ELSE
      UPDATE StockOutHeader_Temp h SET h.tStoh_Date = tStoh_Date, h.tStoh_YearId = tStoh_YearId, h.tStoh_Status = tStoh_Status
      WHERE h.tStoh_Key = ID;
      DELETE d FROM StockOutDetail_Temp d WHERE d.tStod_tStoh_Key = ID;
    END IF;
  END IF;
  -- ID = the new line's key.
  IF Sp_Status = 'Insert_detail' THEN
    INSERT INTO StockOutDetail_Temp (tStod_tStoh_Key, tStod_MmId, tStod_BatchNo, tStod_MnfDate, tStod_ExpDate, tStod_SalesQty,
                                     tStod_SalesRate, tStod_SalesUom, tStod_Mrp, tStod_PurchaseQty, tStod_PurchaseUom,
                                     tStod_PurchaseRate, tStod_LmId)
    VALUES (tStod_tStoh_Key, tStod_MmId, IFNULL(tStod_BatchNo, ''), tStod_MnfDate, tStod_ExpDate, tStod_SalesQty, tStod_SalesRate,
            tStod_SalesUom, tStod_Mrp, tStod_PurchaseQty, tStod_PurchaseUom, tStod_PurchaseRate, tStod_LmId);
    SET ID = LAST_INSERT_ID();
  END IF;
END$$
DELIMITER ;
