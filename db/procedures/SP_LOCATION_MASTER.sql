-- clsLocationMasterBal: the store's locations (frmLocationMaster; frmMedicine's location help).
-- A location is in use when stock lies there or other locations hang under it.
DROP PROCEDURE IF EXISTS SP_LOCATION_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_LOCATION_MASTER(
  IN SP_STATUS VARCHAR(50), IN LM_Id INT, IN LM_Code VARCHAR(50), IN LM_Name VARCHAR(100), IN LM_LmId INT,
  IN LM_IsActive TINYINT(1), IN User INT)
BEGIN
  DECLARE InUse INT DEFAULT 0;
  -- The parent help of frmLocationMaster.
  IF SP_STATUS = 'LocationMasterFillHelp' THEN
    SELECT l.Lm_Id AS hc_LTM_Id, l.Lm_Code AS hc_LTM_Code, l.Lm_Name AS hc_LTM_Name
    FROM LocationMaster l WHERE l.Lm_IsActive = 1 ORDER BY l.Lm_Name;
  END IF;
  -- The location help of frmMedicine.
  IF SP_STATUS = 'FillHelp' THEN
    SELECT l.Lm_Id AS hc_Lm_Id, l.Lm_Code AS hc_Lm_Code, l.Lm_Name AS hc_Lm_Name
    FROM LocationMaster l WHERE l.Lm_IsActive = 1 ORDER BY l.Lm_Name;
  END IF;
  IF SP_STATUS = 'Fillgrid' THEN
    SELECT l.Lm_Id, l.Lm_Code, l.Lm_Name, p.Lm_Name AS PLm_Name, u.EMPNAME AS `USER`, l.Lm_CreatedDt AS LM_CreatedDt,
           IF(l.Lm_IsActive = 1, 'Yes', 'No') AS LM_IsActive, p.Lm_Code AS PLm_Code, l.Lm_LmId AS PLm_Id
    FROM LocationMaster l
    LEFT JOIN LocationMaster p ON p.Lm_Id = l.Lm_LmId
    LEFT JOIN UserMaster u ON u.EMP_ID = l.Lm_User
    ORDER BY l.Lm_Name;
  END IF;
  -- Another location with the same code, or the same name under the same parent.
  IF SP_STATUS = 'DublicateCount' THEN
    SELECT COUNT(*) AS CountOf FROM LocationMaster l
    WHERE (l.Lm_Code = LM_Code OR (l.Lm_Name = LM_Name AND l.Lm_LmId = LM_LmId)) AND l.Lm_Id <> LM_Id;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO LocationMaster (Lm_Code, Lm_Name, Lm_LmId, Lm_IsActive, Lm_User) VALUES (LM_Code, LM_Name, LM_LmId, LM_IsActive, User);
  END IF;
  -- A location in use keeps its parent and status: code and name are saved, then the form is told.
  IF SP_STATUS = 'Update' THEN
    SET InUse = (EXISTS (SELECT 1 FROM Stock s WHERE s.Stk_LmId = LM_Id) OR EXISTS (SELECT 1 FROM LocationMaster c WHERE c.Lm_LmId = LM_Id))
      AND EXISTS (SELECT 1 FROM LocationMaster l WHERE l.Lm_Id = LM_Id AND (l.Lm_LmId <> LM_LmId OR l.Lm_IsActive <> LM_IsActive));
    IF InUse = 1 THEN
      UPDATE LocationMaster l SET l.Lm_Code = LM_Code, l.Lm_Name = LM_Name, l.Lm_User = User WHERE l.Lm_Id = LM_Id;
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'But You Can''t Change Parent and Status.';
    END IF;
    UPDATE LocationMaster l SET l.Lm_Code = LM_Code, l.Lm_Name = LM_Name, l.Lm_LmId = LM_LmId, l.Lm_IsActive = LM_IsActive, l.Lm_User = User
    WHERE l.Lm_Id = LM_Id;
  END IF;
  -- Only a location not in use is deleted.
  IF SP_STATUS = 'Delete' THEN
    SET InUse = EXISTS (SELECT 1 FROM Stock s WHERE s.Stk_LmId = LM_Id) OR EXISTS (SELECT 1 FROM LocationMaster c WHERE c.Lm_LmId = LM_Id);
    DELETE l FROM LocationMaster l WHERE l.Lm_Id = LM_Id AND InUse = 0;
  END IF;
END$$
DELIMITER ;
