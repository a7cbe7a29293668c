-- clsUomMasterBal: units of measure (frmMedicine's unit combos, the cPOS unit sync).
DROP PROCEDURE IF EXISTS SP_UOM_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_UOM_MASTER(IN SP_STATUS VARCHAR(50), IN Uom_ID INT, IN Uom_Code VARCHAR(50),
  IN Uom_Name VARCHAR(100), IN Uom_User INT, IN Uom_IsActive TINYINT(1))
BEGIN
  -- frmMedicine's sales and purchase unit combos.
  IF SP_STATUS = 'FillCombo' THEN
    SELECT u.Uom_ID, u.Uom_Code FROM UomMaster u WHERE u.Uom_IsActive = 1 ORDER BY u.Uom_Code;
  END IF;
  -- 004 getUom: a unit from cPOS, updated where its code (or, for one a synced drug named, its name)
  -- is known, else added.
  IF SP_STATUS = 'Sync_UOM_cPOS' THEN
    IF EXISTS (SELECT 1 FROM UomMaster u WHERE u.Uom_Code = Uom_Code OR u.Uom_Name = Uom_Name) THEN
      UPDATE UomMaster u SET u.Uom_Code = Uom_Code, u.Uom_Name = Uom_Name, u.Uom_IsActive = Uom_IsActive
      WHERE u.Uom_ID = (SELECT x.Uom_ID FROM (SELECT v.Uom_ID FROM UomMaster v
                        WHERE v.Uom_Code = Uom_Code OR v.Uom_Name = Uom_Name ORDER BY v.Uom_Code = Uom_Code DESC LIMIT 1) x);
    ELSE
      INSERT INTO UomMaster (Uom_Code, Uom_Name, Uom_IsActive, Uom_User) VALUES (Uom_Code, Uom_Name, Uom_IsActive, Uom_User);
    END IF;
  END IF;
END$$
DELIMITER ;
