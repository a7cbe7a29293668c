-- clsMedicineGroupMasterBal: drug groups, each under an optional parent group (frmMedicineMaster,
-- frmMedicine's group help, the cPOS group sync).
DROP PROCEDURE IF EXISTS SP_MEDICINE_GROUP_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_MEDICINE_GROUP_MASTER(IN SP_STATUS VARCHAR(50), IN Mgm_ID INT, IN Mgm_Code VARCHAR(50),
  IN Mgm_Name VARCHAR(200), IN Mgm_ParentId DECIMAL(18,0), IN Mgm_User INT, IN Mgm_IsActive TINYINT(1),
  IN Mgm_SyncDt DATETIME)
BEGIN
  -- The group help (a drug's group, a group's parent).
  IF SP_STATUS = 'FillHelp' THEN
    SELECT g.Mgm_ID AS hc_Mgm_ID, g.Mgm_Code AS hc_Mgm_Code, g.Mgm_Name AS hc_Mgm_Name
    FROM MedicineGroupMaster g WHERE g.Mgm_IsActive = 1 ORDER BY g.Mgm_Name;
  END IF;
  -- frmMedicineMaster's group grid, with each group's parent.
  IF SP_STATUS = 'Fillgrid' THEN
    SELECT g.Mgm_ID, g.Mgm_Code, g.Mgm_Name, p.Mgm_Name AS Mgm_ParentName, u.EMPNAME AS Mgm_User, g.Mgm_CreatedDt,
           IF(g.Mgm_IsActive = 1, 'Yes', 'No') AS Mgm_IsActive, p.Mgm_Code AS Mgm_ParentCode, g.Mgm_ParentId, g.Mgm_IsSysGen
    FROM MedicineGroupMaster g
    LEFT JOIN MedicineGroupMaster p ON p.Mgm_ID = g.Mgm_ParentId
    LEFT JOIN UserMaster u ON u.EMP_ID = g.Mgm_User
    ORDER BY g.Mgm_Name;
  END IF;
  -- Another group with the same code, or with the same name under the same parent.
  IF SP_STATUS = 'DublicateCount' THEN
    SELECT COUNT(*) AS CountOf FROM MedicineGroupMaster g
    WHERE (g.Mgm_Code = Mgm_Code OR (g.Mgm_Name = Mgm_Name AND g.Mgm_ParentId = Mgm_ParentId)) AND g.Mgm_ID <> Mgm_ID;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO MedicineGroupMaster (Mgm_Code, Mgm_Name, Mgm_ParentId, Mgm_IsActive, Mgm_User)
    VALUES (Mgm_Code, Mgm_Name, Mgm_ParentId, IFNULL(Mgm_IsActive, 1), Mgm_User);
  END IF;
  -- Groups from cPOS (Mgm_IsSysGen) stay as they are; a group cannot be its own parent.
  IF SP_STATUS = 'Update' THEN
    UPDATE MedicineGroupMaster g SET g.Mgm_Code = Mgm_Code, g.Mgm_Name = Mgm_Name, g.Mgm_ParentId = Mgm_ParentId,
      g.Mgm_IsActive = IFNULL(Mgm_IsActive, 1), g.Mgm_User = Mgm_User
    WHERE g.Mgm_ID = Mgm_ID AND g.Mgm_IsSysGen = 0 AND Mgm_ParentId <> Mgm_ID;
  END IF;
  -- A group from cPOS, with sub-groups or that a drug has is kept (0 rows).
  IF SP_STATUS = 'Delete' THEN
    DELETE g FROM MedicineGroupMaster g
    WHERE g.Mgm_ID = Mgm_ID AND g.Mgm_IsSysGen = 0
      AND NOT EXISTS (SELECT 1 FROM MedicineMaster m WHERE m.Mm_MgmId = g.Mgm_ID)
      AND NOT EXISTS (SELECT 1 FROM (SELECT c.Mgm_ParentId FROM MedicineGroupMaster c) c WHERE c.Mgm_ParentId = Mgm_ID);
  END IF;
  -- 004 getMedicineGroup: a group from cPOS, added or updated by its code.
  IF SP_STATUS = 'Sync_InsertUpdate' THEN
    IF EXISTS (SELECT 1 FROM MedicineGroupMaster g WHERE g.Mgm_Code = Mgm_Code) THEN
      UPDATE MedicineGroupMaster g SET g.Mgm_Name = Mgm_Name, g.Mgm_IsActive = IFNULL(Mgm_IsActive, 1),
        g.Mgm_IsSysGen = 1, g.Mgm_SyncDt = Mgm_SyncDt
      WHERE g.Mgm_Code = Mgm_Code;
    ELSE
      INSERT INTO MedicineGroupMaster (Mgm_Code, Mgm_Name, Mgm_ParentId, Mgm_IsActive, Mgm_IsSysGen, Mgm_User, Mgm_SyncDt)
      VALUES (Mgm_Code, Mgm_Name, Mgm_ParentId, IFNULL(Mgm_IsActive, 1), 1, Mgm_User, Mgm_SyncDt);
    END IF;
  END IF;
END$$
DELIMITER ;
