-- Purchase screens in the main menu (parent 3 Purchase). frmApprovalSetting serves indents when its Prefix is
-- "IND" and purchase orders for any other Prefix, so it has a row for each.
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_PREFIX, M_ORDER) VALUES
 (401, 3, 'Purchase Indent', 'frmIndentList', NULL, 1),
 (402, 3, 'Indent Approval', 'frmApprovalSetting', 'IND', 2),
 (403, 3, 'Purchase Order', 'frmPurchaseOrderList', NULL, 3),
 (404, 3, 'Purchase Order Approval', 'frmApprovalSetting', 'PO', 4),
 (405, 3, 'Short Close', 'frmShortClose', NULL, 5),
 (406, 3, 'Purchase Return', 'frmPurchaseReturnList', NULL, 6),
 (407, 3, 'Indent Entry', 'frmIndentMaster', NULL, 7);

-- frmIndentMaster reads its Save and Clear rights by its own Name but is opened by the indent list (it needs
-- TR_MODE and Id): the seed user's rights row is written here without View, so the menu leaves it out.
INSERT INTO UserRights (UserRights_UserId, UserRights_MenuId, UserRights_Add, UserRights_Update, UserRights_Delete, UserRights_View, UserRights_Print, UserRights_Export, UserRights_User, UserRights_Year, UserRights_BranchId)
VALUES (1, 407, 1, 1, 1, 0, 1, 1, 1, 1, 1);
