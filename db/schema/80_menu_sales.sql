-- The sales screens of the Sales menu, opened by form Name. frmDSalesInvoiceList is the distributor
-- POS's invoice list (store customers, GST copies chosen in frmPrintSelection): nothing in the code opens it by
-- clsGlobal.IsForDpos, so its menu row is marked M_IsForDpos and GET_USER_PERMISSION lists such rows only when the
-- store is a distributor POS (StoreMaster.IsForDpos, the flag Program.Main and the login read).
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_PREFIX, M_ORDER, M_IsForDpos) VALUES
 (500, 4, 'Sales Invoice', 'frmSalesInvoiceList', NULL, 500, 0),
 (501, 4, 'Distributor Sales Invoice', 'frmDSalesInvoiceList', NULL, 501, 1),
 (502, 4, 'Sales Return', 'frmSalesReturnList', NULL, 502, 0),
 (503, 4, 'Sales Order', 'frmSalesOrderList', NULL, 503, 0),
 (504, 4, 'Challan', 'frmChallanList', NULL, 504, 0);
