-- clsPatientMasterBal: patients (frmPatientMaster), or a distributor POS's customer stores, and their
-- upload to cPOS. Pm_IsSync goes back to 0 on every change made here.
DROP PROCEDURE IF EXISTS SP_PATIENT_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_PATIENT_MASTER(
  IN SP_STATUS VARCHAR(50), IN Pm_Id DECIMAL(18,0), IN Pm_Fullname VARCHAR(200), IN StoreCode VARCHAR(50), IN Pm_Mob VARCHAR(20),
  IN Pm_Gender INT, IN Pm_Dob DATE, IN Pm_Address VARCHAR(500), IN pm_AadharNo VARCHAR(20), IN Pm_EmailId VARCHAR(100),
  IN Contact_PersonName VARCHAR(100), IN Gst_no VARCHAR(20), IN Gst_Date DATE, IN Drug_Lic VARCHAR(200), IN Drug_Lic_Date DATE,
  IN State_Name VARCHAR(100), IN Pm_IsActive TINYINT(1), IN Pm_User INT, IN Pm_Ledger_Id DECIMAL(18,0), OUT ID INT)
BEGIN
  IF SP_STATUS = 'Fillgrid' THEN
    SELECT p.Pm_Id, p.StoreCode, p.Gst_no, p.Gst_Date, p.Drug_Lic, p.Drug_Lic_Date, p.Contact_PersonName, p.Pm_Address,
           p.Pm_Fullname, CASE p.Pm_Gender WHEN 1 THEN 'Male' WHEN 2 THEN 'Female' ELSE '' END AS Pm_Gender, p.Pm_Dob,
           p.Pm_Mob, p.Pm_EmailId, p.pm_AadharNo, p.State_Name AS StateName, u.EMPNAME AS Pm_User, p.Pm_CreatedDate,
           IF(p.Pm_IsActive = 1, 'Yes', 'No') AS Pm_IsActive, p.Pm_Ledger_Id
    FROM PatientMaster p LEFT JOIN UserMaster u ON u.EMP_ID = p.Pm_User
    ORDER BY p.Pm_Fullname;
  END IF;
  -- Another patient with the same name and mobile ("Patient Name is already exist").
  IF SP_STATUS = 'DublicateCountNew' THEN
    SELECT COUNT(*) AS CountOf FROM PatientMaster p
    WHERE p.Pm_Fullname = Pm_Fullname AND IFNULL(p.Pm_Mob, '') = IFNULL(Pm_Mob, '') AND p.Pm_Id <> Pm_Id;
  END IF;
  -- Another patient with the same mobile, or Aadhar number; an empty one is never a duplicate.
  IF SP_STATUS = 'DublicateMobile' THEN
    SELECT COUNT(*) AS CountOf FROM PatientMaster p
    WHERE IFNULL(Pm_Mob, '') <> '' AND p.Pm_Mob = Pm_Mob AND p.Pm_Id <> Pm_Id;
  END IF;
  IF SP_STATUS = 'DublicateAdharNo' THEN
    SELECT COUNT(*) AS CountOf FROM PatientMaster p
    WHERE IFNULL(pm_AadharNo, '') <> '' AND p.pm_AadharNo = pm_AadharNo AND p.Pm_Id <> Pm_Id;
  END IF;
  -- ID: the new patient, whose ledger the form then creates.
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO PatientMaster (Pm_Fullname, StoreCode, Pm_Mob, Pm_Gender, Pm_Dob, Pm_Address, pm_AadharNo, Pm_EmailId,
                               Contact_PersonName, Gst_no, Gst_Date, Drug_Lic, Drug_Lic_Date, State_Name, Pm_IsActive, Pm_User)
    VALUES (Pm_Fullname, StoreCode, Pm_Mob, Pm_Gender, Pm_Dob, Pm_Address, pm_AadharNo, Pm_EmailId,
            Contact_PersonName, Gst_no, Gst_Date, Drug_Lic, Drug_Lic_Date, State_Name, Pm_IsActive, Pm_User);
    SET ID = LAST_INSERT_ID();
  END IF;
  -- ID: the patient, 0 when there is no such patient. The state (only cPOS sends it) stays.
  IF SP_STATUS = 'Update' THEN
    UPDATE PatientMaster p SET p.Pm_Fullname = Pm_Fullname, p.StoreCode = StoreCode, p.Pm_Mob = Pm_Mob, p.Pm_Gender = Pm_Gender,
           p.Pm_Dob = Pm_Dob, p.Pm_Address = Pm_Address, p.pm_AadharNo = pm_AadharNo, p.Pm_EmailId = Pm_EmailId,
           p.Contact_PersonName = Contact_PersonName, p.Gst_no = Gst_no, p.Gst_Date = Gst_Date, p.Drug_Lic = Drug_Lic,
           p.Drug_Lic_Date = Drug_Lic_Date, p.Pm_IsActive = Pm_IsActive, p.Pm_User = Pm_User, p.Pm_IsSync = 0
    WHERE p.Pm_Id = Pm_Id;
    SET ID = IFNULL((SELECT p.Pm_Id FROM PatientMaster p WHERE p.Pm_Id = Pm_Id), 0);
  END IF;
  IF SP_STATUS = 'Delete' THEN
    DELETE p FROM PatientMaster p WHERE p.Pm_Id = Pm_Id;
  END IF;
  -- A store from cPOS, keyed on its store code: each sync refreshes the same row, which needs no upload.
  -- ID: the local row.
  IF SP_STATUS = 'Insert-cPOS' THEN
    SET ID = IFNULL((SELECT MIN(p.Pm_Id) FROM PatientMaster p WHERE p.StoreCode = StoreCode), 0);
    IF ID = 0 THEN
      INSERT INTO PatientMaster (Pm_Fullname, StoreCode, Pm_Mob, Pm_Address, pm_AadharNo, Pm_EmailId, Contact_PersonName, Gst_no,
                                 Drug_Lic, State_Name, Pm_IsActive, Pm_User, Pm_IsSync)
      VALUES (Pm_Fullname, StoreCode, Pm_Mob, Pm_Address, pm_AadharNo, Pm_EmailId, Contact_PersonName, Gst_no,
              Drug_Lic, State_Name, Pm_IsActive, Pm_User, 1);
      SET ID = LAST_INSERT_ID();
    ELSE
      UPDATE PatientMaster p SET p.Pm_Fullname = Pm_Fullname, p.Pm_Mob = Pm_Mob, p.Pm_Address = Pm_Address,
             p.pm_AadharNo = pm_AadharNo, p.Pm_EmailId = Pm_EmailId, p.Contact_PersonName = Contact_PersonName,
             p.Gst_no = Gst_no, p.Drug_Lic = Drug_Lic, p.State_Name = State_Name, p.Pm_IsActive = Pm_IsActive
      WHERE p.Pm_Id = ID;
    END IF;
  END IF;
  -- The next patients to post to cPOS (api/sales/insert/patientmaster), 100 at a time, with this store's code.
  IF SP_STATUS = 'GET_PATIENT_LIST_SYNC' THEN
    SELECT s.Store_Code AS Pm_Store_Code, p.Pm_Id, p.Pm_Fullname, p.Pm_Mob, p.Pm_Gender, p.Pm_Dob, p.Pm_Address, p.pm_AadharNo,
           p.Pm_EmailId, p.Pm_IsActive, p.Pm_CreatedDate
    FROM PatientMaster p JOIN StoreMaster s ON s.Store_Id = (SELECT MIN(m.Store_Id) FROM StoreMaster m)
    WHERE p.Pm_IsSync = 0
    ORDER BY p.Pm_Id LIMIT 100;
  END IF;
  -- A posted patient.
  IF SP_STATUS = 'UPDATE_PATIENT_SYNC_STATUS' THEN
    UPDATE PatientMaster p SET p.Pm_IsSync = 1 WHERE p.Pm_Id = Pm_Id;
  END IF;
END$$
DELIMITER ;
