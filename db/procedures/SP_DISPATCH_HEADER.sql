-- clsDispatchHeaderBAL: dispatch headers downloaded from cPOS (004 getDispatch).
DROP PROCEDURE IF EXISTS SP_DISPATCH_HEADER;
DELIMITER $$
CREATE PROCEDURE SP_DISPATCH_HEADER(
  IN SP_STATUS VARCHAR(50), IN Sih_Key DECIMAL(18,0), IN Sih_Store_Code VARCHAR(50), IN Sih_No DECIMAL(18,0), IN Sih_Date DATETIME,
  IN Sih_Sales_Order_No VARCHAR(50), IN Sih_Po_No DECIMAL(18,0), IN Sih_SubTotal DECIMAL(18,2), IN Sih_Total DECIMAL(18,2),
  IN Sih_LastUpdated DATETIME, IN Sih_Disc_Per DECIMAL(18,2), IN Sih_DiscAmount DECIMAL(18,2), IN Sih_DueDate DATETIME,
  IN Sih_Sgst_Amt DECIMAL(18,2), IN Sih_Cgst_Amt DECIMAL(18,2), IN Sih_Igst_Amt DECIMAL(18,2), IN Sih_Total_Tax DECIMAL(18,2),
  IN Sih_Docket_No VARCHAR(50), IN Sih_Transporter_Name VARCHAR(200), IN Sih_Lr_No VARCHAR(50), IN Sih_Lr_Date DATETIME, OUT ID INT)
BEGIN
  SET ID = 0;
  -- Kept once per server key (downloads repeat); ID = the dispatch key.
  IF SP_STATUS = 'SYNC_HEADER' THEN
    INSERT INTO DispatchHeader (Sih_Key, Sih_Store_Code, Sih_No, Sih_Date, Sih_Sales_Order_No, Sih_Po_No, Sih_SubTotal, Sih_Total,
      Sih_LastUpdated, Sih_Disc_Per, Sih_DiscAmount, Sih_DueDate, Sih_Sgst_Amt, Sih_Cgst_Amt, Sih_Igst_Amt, Sih_Total_Tax, Sih_Docket_No,
      Sih_Transporter_Name, Sih_Lr_No, Sih_Lr_Date)
    VALUES (Sih_Key, Sih_Store_Code, Sih_No, Sih_Date, Sih_Sales_Order_No, Sih_Po_No, Sih_SubTotal, Sih_Total,
      Sih_LastUpdated, Sih_Disc_Per, Sih_DiscAmount, Sih_DueDate, Sih_Sgst_Amt, Sih_Cgst_Amt, Sih_Igst_Amt, Sih_Total_Tax, Sih_Docket_No,
      Sih_Transporter_Name, Sih_Lr_No, Sih_Lr_Date)
    ON DUPLICATE KEY UPDATE Sih_Store_Code = VALUES(Sih_Store_Code), Sih_No = VALUES(Sih_No), Sih_Date = VALUES(Sih_Date),
      Sih_Sales_Order_No = VALUES(Sih_Sales_Order_No), Sih_Po_No = VALUES(Sih_Po_No), Sih_SubTotal = VALUES(Sih_SubTotal),
      Sih_Total = VALUES(Sih_Total), Sih_LastUpdated = VALUES(Sih_LastUpdated), Sih_Disc_Per = VALUES(Sih_Disc_Per),
      Sih_DiscAmount = VALUES(Sih_DiscAmount), Sih_DueDate = VALUES(Sih_DueDate), Sih_Sgst_Amt = VALUES(Sih_Sgst_Amt),
      Sih_Cgst_Amt = VALUES(Sih_Cgst_Amt), Sih_Igst_Amt = VALUES(Sih_Igst_Amt), Sih_Total_Tax = VALUES(Sih_Total_Tax),
      Sih_Docket_No = VALUES(Sih_Docket_No), Sih_Transporter_Name = VALUES(Sih_Transporter_Name), Sih_Lr_No = VALUES(Sih_Lr_No),
      Sih_Lr_Date = VALUES(Sih_Lr_Date);
    SET ID = Sih_Key;
  END IF;
END$$
DELIMITER ;
