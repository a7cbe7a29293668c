-- clsVendorAddMasterBAL: the vendor's address that the cPOS distributor sync writes.
DROP PROCEDURE IF EXISTS SP_VENDOR_ADD_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_VENDOR_ADD_MASTER(
  IN SP_STATUS VARCHAR(50), IN VendAdd_VendorId DECIMAL(18,0), IN VendAdd_Addr1 VARCHAR(500), IN VendAdd_MobNo VARCHAR(20),
  IN VendAdd_Email VARCHAR(100), IN VendAdd_GstNo VARCHAR(20), IN VendAdd_IsActive TINYINT(1))
BEGIN
  -- One address per vendor: a later sync replaces it.
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO VendorAddMaster (VendAdd_VendorId, VendAdd_Addr1, VendAdd_MobNo, VendAdd_Email, VendAdd_GstNo, VendAdd_IsActive)
    VALUES (VendAdd_VendorId, VendAdd_Addr1, VendAdd_MobNo, VendAdd_Email, VendAdd_GstNo, VendAdd_IsActive)
    ON DUPLICATE KEY UPDATE VendorAddMaster.VendAdd_Addr1 = VendAdd_Addr1, VendorAddMaster.VendAdd_MobNo = VendAdd_MobNo,
      VendorAddMaster.VendAdd_Email = VendAdd_Email, VendorAddMaster.VendAdd_GstNo = VendAdd_GstNo,
      VendorAddMaster.VendAdd_IsActive = VendAdd_IsActive;
  END IF;
END$$
DELIMITER ;
