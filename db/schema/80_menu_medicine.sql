-- The drug and patient screens of the Masters menu, opened by form Name. frmMedicine also opens
-- from the drug list; its row carries the rights its Save and Clear buttons check.
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_PREFIX, M_ORDER) VALUES
 (150, 1, 'Drug List', 'frmMedicineMasterList', NULL, 150),
 (151, 1, 'Drug Entry', 'frmMedicine', NULL, 151),
 (152, 1, 'Drug Type / Group / Category', 'frmMedicineMaster', NULL, 152),
 (153, 1, 'Patient Master', 'frmPatientMaster', NULL, 153);
