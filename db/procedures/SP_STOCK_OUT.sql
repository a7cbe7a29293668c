-- clsStockOutBAL: stock this store sent out, posted to cPOS by 004 PostStockOut.
DROP PROCEDURE IF EXISTS SP_STOCK_OUT;
DELIMITER $$
CREATE PROCEDURE SP_STOCK_OUT(IN sp_status VARCHAR(50), IN Stoh_Key BIGINT)
BEGIN
  DECLARE v_store VARCHAR(50);
  SET v_store = (SELECT st.Store_Code FROM StoreMaster st ORDER BY st.Store_Id LIMIT 1);
  -- Two tables: the unsent headers and their lines, each carrying the sending store's code.
  IF sp_status = 'POST_STOCK_OUT' THEN
    SELECT h.Stoh_Key, v_store AS Stoh_Store_Code, h.Stoh_To, h.Stoh_Date, h.Stoh_YearId, h.Stoh_Status
    FROM StockOutHeader h WHERE h.Stoh_IsSync = 0 ORDER BY h.Stoh_Key;
    SELECT d.Stod_Key, d.Stod_StohKey, v_store AS Stod_Store_Code, d.Stod_MmId, d.Stod_BatchNo, d.Stod_MnfDate, d.Stod_ExpDate,
           d.Stod_SalesQty, d.Stod_SalesRate, d.Stod_SalesUom, d.Stod_Mrp, d.Stod_PurchaseQty, d.Stod_PurchaseUom,
           d.Stod_PurchaseRate, d.Stod_LmId
    FROM StockOutDetail d JOIN StockOutHeader h ON h.Stoh_Key = d.Stod_StohKey WHERE h.Stoh_IsSync = 0 ORDER BY d.Stod_Key;
  END IF;
  -- cPOS has the stock-out.
  IF sp_status = 'MARK_AS_DONE' THEN
    UPDATE StockOutHeader h SET h.Stoh_IsSync = 1 WHERE h.Stoh_Key = Stoh_Key;
  END IF;
END$$
DELIMITER ;
