-- clsOpeningSalesPurchaseBAL: sales and purchase totals of periods before the program (frmOpendinSales).
DROP PROCEDURE IF EXISTS SP_OPENING_SALES_PURCHASE;
DELIMITER $$
CREATE PROCEDURE SP_OPENING_SALES_PURCHASE(
  IN SP_STATUS VARCHAR(50), IN Ope_ID INT, IN Ope_FromDate DATETIME, IN Ope_ToDate DATETIME, IN Ope_SalesAmt DECIMAL(18,2),
  IN Ope_PurchaseAmt DECIMAL(18,2), IN Ope_UserId INT, OUT ID INT)
BEGIN
  SET ID = 0;
  IF SP_STATUS = 'FillGrid' THEN
    SELECT o.Ope_FromDate AS Ope_fromDate, o.Ope_ToDate AS Ope_TOdate, o.Ope_SalesAmt, o.Ope_PurchaseAmt, o.Ope_IsSync, o.Ope_ID
    FROM OpeningSalesPurchase o ORDER BY o.Ope_FromDate;
  END IF;
  -- ID = how many other periods overlap this one (0 = none).
  IF SP_STATUS = 'DUPLICATE' THEN
    SELECT COUNT(*) INTO ID FROM OpeningSalesPurchase o
    WHERE o.Ope_ID <> IFNULL(Ope_ID, 0) AND o.Ope_FromDate <= Ope_ToDate AND o.Ope_ToDate >= Ope_FromDate;
  END IF;
  -- ID = the period's id, 0 if it is already sent to cPOS.
  IF SP_STATUS = 'UPDATE' THEN
    UPDATE OpeningSalesPurchase o SET o.Ope_FromDate = Ope_FromDate, o.Ope_ToDate = Ope_ToDate, o.Ope_SalesAmt = Ope_SalesAmt,
           o.Ope_PurchaseAmt = Ope_PurchaseAmt, o.Ope_UserId = Ope_UserId
    WHERE o.Ope_ID = Ope_ID AND o.Ope_IsSync = 0;
    SET ID = IF(ROW_COUNT() > 0, Ope_ID, 0);
  END IF;
  -- ID = the new period's id.
  IF SP_STATUS = 'INSERT' THEN
    INSERT INTO OpeningSalesPurchase (Ope_FromDate, Ope_ToDate, Ope_SalesAmt, Ope_PurchaseAmt, Ope_UserId)
    VALUES (Ope_FromDate, Ope_ToDate, Ope_SalesAmt, Ope_PurchaseAmt, Ope_UserId);
    SET ID = LAST_INSERT_ID();
  END IF;
  -- A period already sent to cPOS stays.
  IF SP_STATUS = 'DELETE' THEN
    DELETE o FROM OpeningSalesPurchase o WHERE o.Ope_ID = Ope_ID AND o.Ope_IsSync = 0;
  END IF;
END$$
DELIMITER ;
