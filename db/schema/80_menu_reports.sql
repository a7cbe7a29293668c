-- The report screens of the Reports menu, opened by form Name.
INSERT INTO MenuMaster (M_ID, M_PARENT_ID, M_NAME, M_FORM, M_PREFIX, M_ORDER) VALUES
 (700, 6, 'Fast Moving Drugs', 'frmFastMovingDrugReport', NULL, 700),
 (701, 6, 'Slow Moving Drugs', 'frmSlowMovingDrugReport', NULL, 701),
 (702, 6, 'Non Moving Drugs', 'frmNonMovingDrugReport', NULL, 702),
 (703, 6, 'Out Of Stock', 'frmOutOfStock', NULL, 703),
 (704, 6, 'GSTR-1', 'frmGSTR1', NULL, 704),
 (705, 6, 'Sales HSN Wise', 'frmSIHSN', NULL, 705),
 (706, 6, 'Purchase HSN Wise', 'frmPIHSN', NULL, 706),
 (707, 6, 'Party Wise Profit', 'frmPartyWiseProfit', NULL, 707),
 (708, 6, 'Party Wise Sales', 'frmPartyWiseSales', NULL, 708);
