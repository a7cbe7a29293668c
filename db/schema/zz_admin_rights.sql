-- Loaded last: the seed user (admin) gets every right on every screen of the menu.
INSERT IGNORE INTO UserRights (UserRights_UserId, UserRights_MenuId, UserRights_Add, UserRights_Update, UserRights_Delete, UserRights_View, UserRights_Print, UserRights_Export, UserRights_User, UserRights_Year, UserRights_BranchId)
SELECT 1, M_ID, 1, 1, 1, 1, 1, 1, 1, 1, 1 FROM MenuMaster WHERE M_FORM IS NOT NULL;
