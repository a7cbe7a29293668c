-- clsVendorMasterBAL: vendors (frmVendorMaster) and the distributors that the cPOS sync brings.
DROP PROCEDURE IF EXISTS SP_VENDOR_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_VENDOR_MASTER(
  IN SP_STATUS VARCHAR(50), IN Vendor_ID DECIMAL(18,0), IN Vendor_Code VARCHAR(50), IN Vendor_Name VARCHAR(200),
  IN Vendor_CreditDays INT, IN Vendor_CreditLimit DECIMAL(18,2), IN Vendor_Vt_Id INT, IN Vendor_Ledger_id DECIMAL(18,0),
  IN Vendor_IsActive TINYINT(1), IN Vendor_User INT, OUT ID INT)
BEGIN
  IF SP_STATUS = 'Fillgrid' THEN
    SELECT t.Vt_Name, v.Vendor_ID, v.Vendor_Ledger_id, v.Vendor_Code, v.Vendor_Name, v.Vendor_CreditDays, v.Vendor_CreditLimit,
           u.EMPNAME AS Vendor_User, v.Vendor_CreatedDt, IF(v.Vendor_IsActive = 1, 'Yes', 'No') AS Vendor_IsActive, v.Vendor_Vt_Id
    FROM VendorMaster v
    LEFT JOIN VendorTypeMaster t ON t.Vt_Id = v.Vendor_Vt_Id
    LEFT JOIN UserMaster u ON u.EMP_ID = v.Vendor_User
    ORDER BY v.Vendor_Name;
  END IF;
  IF SP_STATUS = 'Fill_VendorType_Combo' THEN
    SELECT t.Vt_Id AS ID, t.Vt_Name AS NAME FROM VendorTypeMaster t ORDER BY t.Vt_Id;
  END IF;
  -- Another vendor with the same code or name.
  IF SP_STATUS = 'DublicateCount' THEN
    SELECT COUNT(*) AS CountOf FROM VendorMaster v
    WHERE (v.Vendor_Code = Vendor_Code OR v.Vendor_Name = Vendor_Name) AND v.Vendor_ID <> Vendor_ID;
  END IF;
  -- ID: the new vendor, whose ledger the form then creates.
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO VendorMaster (Vendor_Code, Vendor_Name, Vendor_CreditDays, Vendor_CreditLimit, Vendor_Vt_Id, Vendor_IsActive, Vendor_User)
    VALUES (Vendor_Code, Vendor_Name, Vendor_CreditDays, Vendor_CreditLimit, Vendor_Vt_Id, Vendor_IsActive, Vendor_User);
    SET ID = LAST_INSERT_ID();
  END IF;
  -- ID: the vendor, 0 when there is no such vendor.
  IF SP_STATUS = 'Update' THEN
    UPDATE VendorMaster v SET v.Vendor_Code = Vendor_Code, v.Vendor_Name = Vendor_Name, v.Vendor_CreditDays = Vendor_CreditDays,
           v.Vendor_CreditLimit = Vendor_CreditLimit, v.Vendor_Vt_Id = Vendor_Vt_Id, v.Vendor_IsActive = Vendor_IsActive,
           v.Vendor_User = Vendor_User
    WHERE v.Vendor_ID = Vendor_ID;
    SET ID = IFNULL((SELECT v.Vendor_ID FROM VendorMaster v WHERE v.Vendor_ID = Vendor_ID), 0);
  END IF;
  -- A distributor from cPOS, keyed on its code: each sync refreshes the same vendor. ID: the vendor.
  IF SP_STATUS = 'Insert_cPOS' THEN
    SET ID = IFNULL((SELECT MIN(v.Vendor_ID) FROM VendorMaster v WHERE v.Vendor_Code = Vendor_Code), 0);
    IF ID = 0 THEN
      INSERT INTO VendorMaster (Vendor_Code, Vendor_Name, Vendor_CreditDays, Vendor_CreditLimit, Vendor_Vt_Id, Vendor_IsActive, Vendor_User)
      VALUES (Vendor_Code, Vendor_Name, Vendor_CreditDays, Vendor_CreditLimit, Vendor_Vt_Id, Vendor_IsActive, Vendor_User);
      SET ID = LAST_INSERT_ID();
    ELSE
      UPDATE VendorMaster v SET v.Vendor_Name = Vendor_Name, v.Vendor_Vt_Id = Vendor_Vt_Id, v.Vendor_IsActive = Vendor_IsActive
      WHERE v.Vendor_ID = ID;
    END IF;
  END IF;
  IF SP_STATUS = 'Delete' THEN
    DELETE v FROM VendorMaster v WHERE v.Vendor_ID = Vendor_ID;
  END IF;
END$$
DELIMITER ;
