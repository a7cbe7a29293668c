-- clsDoctorMasterBal: the doctors of frmDoctorMaster.
DROP PROCEDURE IF EXISTS SP_DOCTOR_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_DOCTOR_MASTER(
  IN SP_STATUS VARCHAR(50), IN Dm_ID DECIMAL(18,0), IN Dm_Name VARCHAR(200), IN Dm_ClinicName VARCHAR(200),
  IN Dm_Address VARCHAR(500), IN Dm_MobileNo VARCHAR(20), IN Dm_EmailId VARCHAR(100), IN Dm_IsActive TINYINT(1), IN Dm_User INT)
BEGIN
  -- Bm_User is the grid's "Created By" column.
  IF SP_STATUS = 'Fillgrid' THEN
    SELECT d.Dm_ID, d.Dm_Name, d.Dm_ClinicName, d.Dm_Address, d.Dm_MobileNo, d.Dm_EmailId, u.EMPNAME AS Bm_User,
           d.Dm_CreatedDate, IF(d.Dm_IsActive = 1, 'Yes', 'No') AS Dm_IsActive
    FROM DoctorMaster d
    LEFT JOIN UserMaster u ON u.EMP_ID = d.Dm_User
    ORDER BY d.Dm_Name;
  END IF;
  -- Another doctor with the same name ("This record is already exist.").
  IF SP_STATUS = 'DublicateCount' THEN
    SELECT COUNT(*) AS CountOf FROM DoctorMaster d WHERE d.Dm_Name = Dm_Name AND d.Dm_ID <> Dm_ID;
  END IF;
  -- Another doctor with the same mobile; an empty mobile is never a duplicate.
  IF SP_STATUS = 'DublicateMobile' THEN
    SELECT COUNT(*) AS CountOf FROM DoctorMaster d
    WHERE IFNULL(Dm_MobileNo, '') <> '' AND d.Dm_MobileNo = Dm_MobileNo AND d.Dm_ID <> Dm_ID;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO DoctorMaster (Dm_Name, Dm_ClinicName, Dm_Address, Dm_MobileNo, Dm_EmailId, Dm_IsActive, Dm_User)
    VALUES (Dm_Name, Dm_ClinicName, Dm_Address, Dm_MobileNo, Dm_EmailId, Dm_IsActive, Dm_User);
  END IF;
  IF SP_STATUS = 'Update' THEN
    UPDATE DoctorMaster d SET d.Dm_Name = Dm_Name, d.Dm_ClinicName = Dm_ClinicName, d.Dm_Address = Dm_Address,
           d.Dm_MobileNo = Dm_MobileNo, d.Dm_EmailId = Dm_EmailId, d.Dm_IsActive = Dm_IsActive, d.Dm_User = Dm_User
    WHERE d.Dm_ID = Dm_ID;
  END IF;
  IF SP_STATUS = 'Delete' THEN
    DELETE d FROM DoctorMaster d WHERE d.Dm_ID = Dm_ID;
  END IF;
END$$
DELIMITER ;
