-- clsDashboardBAL: stock overviews (frmOutOfStock).
DROP PROCEDURE IF EXISTS SP_DASHBOARD;
DELIMITER $$
CREATE PROCEDURE SP_DASHBOARD(IN SP_STATUS VARCHAR(50), IN Mm_MtmId INT)
BEGIN
  -- Active drugs of the type (0 = every type) with no stock on hand: C less D of their Stock rows is 0 or less.
  IF SP_STATUS = 'OUTOFSTOCKLIST' THEN
    SELECT m.Mm_ID, m.Mm_Code, m.Mm_Name, t.Mtm_TypeName, u.Uom_Code, m.Mm_ReorderLevel, IFNULL(k.Stock, 0) AS Stock
    FROM MedicineMaster m
    LEFT JOIN MedicineTypeMaster t ON t.Mtm_ID = m.Mm_MtmId
    LEFT JOIN UomMaster u ON u.Uom_ID = m.Mm_StkUom
    LEFT JOIN (SELECT s.Stk_MmId, SUM(IF(s.Stk_Trans_Type = 'C', s.Stk_SalesQty, -s.Stk_SalesQty)) AS Stock
               FROM Stock s GROUP BY s.Stk_MmId) k ON k.Stk_MmId = m.Mm_ID
    WHERE m.Mm_IsActive = 1 AND (Mm_MtmId = 0 OR m.Mm_MtmId = Mm_MtmId) AND IFNULL(k.Stock, 0) <= 0
    ORDER BY m.Mm_Name;
  END IF;
END$$
DELIMITER ;
