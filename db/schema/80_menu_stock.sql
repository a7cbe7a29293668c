-- Stock screens in the main menu (module 2 Stock), opened by form Name.
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_PREFIX, M_ORDER) VALUES
 (301, 2, 'Opening Stock', 'frmOpeningStock', NULL, 1),
 (302, 2, 'Stock Detail', 'frmOpeningStockList', NULL, 2),
 (303, 2, 'Opening/Adjustment Stock Detail', 'frmAdjustOpeningList', NULL, 3),
 (304, 2, 'Audit', 'frmAuditList', NULL, 4),
 (305, 2, 'Stock Adjustment', 'frmStockAdjustment', NULL, 5),
 (306, 2, 'Stock Transfer', 'frmStockTransfer', NULL, 6),
 (307, 2, 'Batch Manufacturer', 'frmAddManufactureToBatch', NULL, 7),
 (308, 2, 'Resolve Batch Conflict', 'frmResolveConflictBatch', NULL, 8);
