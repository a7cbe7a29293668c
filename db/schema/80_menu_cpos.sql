-- cPOS screens in the main menu (module 7 cPOS), opened by form Name.
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_PREFIX, M_ORDER) VALUES
 (901, 7, 'Synchronization', 'frmcPOSSync', NULL, 1),
 (902, 7, 'Sales/Purchase Opening', 'frmOpendinSales', NULL, 2),
 (903, 7, 'Syncronize System', 'frmSyncItem', NULL, 3),
 (904, 7, 'Store Registration', 'frmStoreRegistration', NULL, 4);
