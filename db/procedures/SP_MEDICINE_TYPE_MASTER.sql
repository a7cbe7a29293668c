-- clsMedicineTypeMasterBal: drug types (frmMedicineMaster, frmMedicine's type help, the reports' type combo).
-- Type 1 is BPPI (Jan Aushadhi); a distributor POS (IsForDpos) deals in BPPI drugs only.
DROP PROCEDURE IF EXISTS SP_MEDICINE_TYPE_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_MEDICINE_TYPE_MASTER(IN SP_STATUS VARCHAR(50), IN Mtm_ID INT, IN Mtm_TypeCode VARCHAR(50),
  IN Mtm_TypeName VARCHAR(200), IN Mtm_User INT, IN Mtm_IsActive TINYINT(1))
BEGIN
  -- The type help and combos: every active type; _OTHER leaves out BPPI (new drugs cannot be BPPI);
  -- _Dpos is BPPI alone.
  IF SP_STATUS = 'FillHelp' THEN
    SELECT t.Mtm_ID AS hc_Mtm_ID, t.Mtm_TypeCode AS hc_Mtm_TypeCode, t.Mtm_TypeName AS hc_Mtm_TypeName
    FROM MedicineTypeMaster t WHERE t.Mtm_IsActive = 1 ORDER BY t.Mtm_TypeName;
  END IF;
  IF SP_STATUS = 'FillHelp_OTHER' THEN
    SELECT t.Mtm_ID AS hc_Mtm_ID, t.Mtm_TypeCode AS hc_Mtm_TypeCode, t.Mtm_TypeName AS hc_Mtm_TypeName
    FROM MedicineTypeMaster t WHERE t.Mtm_IsActive = 1 AND t.Mtm_ID <> 1 ORDER BY t.Mtm_TypeName;
  END IF;
  IF SP_STATUS = 'FillHelp_Dpos' THEN
    SELECT t.Mtm_ID AS hc_Mtm_ID, t.Mtm_TypeCode AS hc_Mtm_TypeCode, t.Mtm_TypeName AS hc_Mtm_TypeName
    FROM MedicineTypeMaster t WHERE t.Mtm_IsActive = 1 AND t.Mtm_ID = 1;
  END IF;
  -- frmMedicineMaster's type grid (_dpos: BPPI alone).
  IF SP_STATUS IN ('Fillgrid', 'Fillgrid_dpos') THEN
    SELECT t.Mtm_ID, t.Mtm_TypeCode, t.Mtm_TypeName, u.EMPNAME AS mtm_UserName, t.Mtm_CreatedDt,
           IF(t.Mtm_IsActive = 1, 'Yes', 'No') AS Mtm_IsActive, t.Mtm_IsSysGen
    FROM MedicineTypeMaster t LEFT JOIN UserMaster u ON u.EMP_ID = t.Mtm_User
    WHERE SP_STATUS = 'Fillgrid' OR t.Mtm_ID = 1 ORDER BY t.Mtm_TypeName;
  END IF;
  -- Another type with the same code or name.
  IF SP_STATUS = 'DublicateCount' THEN
    SELECT COUNT(*) AS CountOf FROM MedicineTypeMaster t
    WHERE (t.Mtm_TypeCode = Mtm_TypeCode OR t.Mtm_TypeName = Mtm_TypeName) AND t.Mtm_ID <> Mtm_ID;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO MedicineTypeMaster (Mtm_TypeCode, Mtm_TypeName, Mtm_IsActive, Mtm_User)
    VALUES (Mtm_TypeCode, Mtm_TypeName, Mtm_IsActive, Mtm_User);
  END IF;
  -- Types that came with the program (Mtm_IsSysGen) stay as they are.
  IF SP_STATUS = 'Update' THEN
    UPDATE MedicineTypeMaster t SET t.Mtm_TypeCode = Mtm_TypeCode, t.Mtm_TypeName = Mtm_TypeName,
      t.Mtm_IsActive = Mtm_IsActive, t.Mtm_User = Mtm_User
    WHERE t.Mtm_ID = Mtm_ID AND t.Mtm_IsSysGen = 0;
  END IF;
  -- A type that came with the program or that a drug has is kept (0 rows).
  IF SP_STATUS = 'Delete' THEN
    DELETE t FROM MedicineTypeMaster t
    WHERE t.Mtm_ID = Mtm_ID AND t.Mtm_IsSysGen = 0
      AND NOT EXISTS (SELECT 1 FROM MedicineMaster m WHERE m.Mm_MtmId = t.Mtm_ID);
  END IF;
END$$
DELIMITER ;
