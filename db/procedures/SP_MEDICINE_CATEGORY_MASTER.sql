-- clsMedicineCategoryMasterBal: drug categories (frmMedicineMaster, frmMedicine's category help, the cPOS
-- category sync).
DROP PROCEDURE IF EXISTS SP_MEDICINE_CATEGORY_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_MEDICINE_CATEGORY_MASTER(IN SP_STATUS VARCHAR(50), IN Mcm_ID INT, IN Mcm_Code VARCHAR(50),
  IN Mcm_Name VARCHAR(200), IN Mcm_User INT, IN Mcm_IsActive TINYINT(1), IN Mcm_SyncDt DATETIME)
BEGIN
  -- frmMedicine's category help.
  IF SP_STATUS = 'FillHelp' THEN
    SELECT c.Mcm_ID AS hc_Mcm_ID, c.Mcm_Code AS hc_Mcm_Code, c.Mcm_Name AS hc_Mcm_Name
    FROM MedicineCategoryMaster c WHERE c.Mcm_IsActive = 1 ORDER BY c.Mcm_Name;
  END IF;
  -- frmMedicineMaster's category grid.
  IF SP_STATUS = 'Fillgrid' THEN
    SELECT c.Mcm_ID, c.Mcm_IsSysGen, c.Mcm_Code, c.Mcm_Name, u.EMPNAME AS Mcm_User, c.Mcm_CreatedDt,
           IF(c.Mcm_IsActive = 1, 'Yes', 'No') AS Mcm_IsActive
    FROM MedicineCategoryMaster c LEFT JOIN UserMaster u ON u.EMP_ID = c.Mcm_User
    ORDER BY c.Mcm_Name;
  END IF;
  -- Another category with the same code or name.
  IF SP_STATUS = 'DublicateCount' THEN
    SELECT COUNT(*) AS CountOf FROM MedicineCategoryMaster c
    WHERE (c.Mcm_Code = Mcm_Code OR c.Mcm_Name = Mcm_Name) AND c.Mcm_ID <> Mcm_ID;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO MedicineCategoryMaster (Mcm_Code, Mcm_Name, Mcm_IsActive, Mcm_User)
    VALUES (Mcm_Code, Mcm_Name, IFNULL(Mcm_IsActive, 1), Mcm_User);
  END IF;
  -- Categories from cPOS (Mcm_IsSysGen) stay as they are.
  IF SP_STATUS = 'Update' THEN
    UPDATE MedicineCategoryMaster c SET c.Mcm_Code = Mcm_Code, c.Mcm_Name = Mcm_Name,
      c.Mcm_IsActive = IFNULL(Mcm_IsActive, 1), c.Mcm_User = Mcm_User
    WHERE c.Mcm_ID = Mcm_ID AND c.Mcm_IsSysGen = 0;
  END IF;
  -- A category from cPOS or that a drug has is kept (0 rows).
  IF SP_STATUS = 'Delete' THEN
    DELETE c FROM MedicineCategoryMaster c
    WHERE c.Mcm_ID = Mcm_ID AND c.Mcm_IsSysGen = 0
      AND NOT EXISTS (SELECT 1 FROM MedicineMaster m WHERE m.Mm_McmId = c.Mcm_ID);
  END IF;
  -- 004 getMedicineCategory: a category from cPOS, added or updated by its code.
  IF SP_STATUS = 'Sync_InsertUpdate' THEN
    IF EXISTS (SELECT 1 FROM MedicineCategoryMaster c WHERE c.Mcm_Code = Mcm_Code) THEN
      UPDATE MedicineCategoryMaster c SET c.Mcm_Name = Mcm_Name, c.Mcm_IsActive = IFNULL(Mcm_IsActive, 1),
        c.Mcm_IsSysGen = 1, c.Mcm_SyncDt = Mcm_SyncDt
      WHERE c.Mcm_Code = Mcm_Code;
    ELSE
      INSERT INTO MedicineCategoryMaster (Mcm_Code, Mcm_Name, Mcm_IsActive, Mcm_IsSysGen, Mcm_User, Mcm_SyncDt)
      VALUES (Mcm_Code, Mcm_Name, IFNULL(Mcm_IsActive, 1), 1, Mcm_User, Mcm_SyncDt);
    END IF;
  END IF;
END$$
DELIMITER ;
