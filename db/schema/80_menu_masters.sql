-- The master screens of the Masters menu, opened by form Name.
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_PREFIX, M_ORDER) VALUES
 (100, 1, 'Tax Master', 'frmTaxMaster', NULL, 100),
 (101, 1, 'Term Condition Master', 'frmTermConditionMaster', NULL, 101),
 (102, 1, 'Vendor Master', 'frmVendorMaster', NULL, 102),
 (103, 1, 'Doctor Master', 'frmDoctorMaster', NULL, 103),
 (104, 1, 'Location Master', 'frmLocationMaster', NULL, 104),
 (105, 1, 'Country State City Area', 'frmCityStateCountry', NULL, 105),
 (106, 1, 'Reports Configuration', 'frmReportConfig', NULL, 106);
