-- Accounts screens in the main menu. frmTransactionList serves three lists, told apart by M_PREFIX.
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_PREFIX, M_ORDER) VALUES
 (601, 5, 'Journal Voucher List', 'frmJVList', NULL, 1),
 (602, 5, 'Bank Voucher List', 'frmTransactionList', 'Bank', 2),
 (603, 5, 'Cash Voucher List', 'frmTransactionList', 'Cash', 3),
 (604, 5, 'Note Voucher List', 'frmTransactionList', 'Note', 4),
 (605, 5, 'Ledger List', 'frmLedgerDetail', NULL, 5),
 (606, 5, 'Opening Balance Report', 'frmOpeningBalanceReport', NULL, 6),
 (607, 5, 'Cash Transaction Report', 'frmCashTransactionReport', NULL, 7),
 (608, 5, 'Bank Transaction Report', 'frmBankTransactionReport', NULL, 8),
 (609, 5, 'Journal Voucher', 'frmJV', NULL, 9);
-- frmJV is opened from frmJVList only, but reads its Save and Clear rights under its own name: the seed user gets
-- them here without View, so it stays out of the menu (zz_admin_rights.sql skips a row that exists).
INSERT INTO UserRights (UserRights_UserId, UserRights_MenuId, UserRights_Add, UserRights_Update, UserRights_Delete, UserRights_View, UserRights_Print, UserRights_Export, UserRights_User, UserRights_Year, UserRights_BranchId)
VALUES (1, 609, 1, 1, 1, 0, 1, 1, 1, 1, 1);
