-- clsPurchaseOrderBAL: purchase orders (lists, approval, short close, item helps, cPOS sync, entry form).
-- Pending quantity of an order line = ordered - received on purchase invoices - short-closed.
DROP PROCEDURE IF EXISTS SP_PURCHASE_ORDER;
DELIMITER $$
CREATE PROCEDURE SP_PURCHASE_ORDER(
  IN SP_STATUS VARCHAR(50), IN Po_Key DECIMAL(18,0), IN Po_No DECIMAL(18,0), IN Po_Date DATETIME, IN Po_RefNo VARCHAR(50),
  IN Po_RefDate DATETIME, IN Po_RevNo INT, IN Po_RevDate DATETIME, IN Po_DelDate DATETIME, IN Po_Cate DECIMAL(18,0),
  IN Po_Type1 DECIMAL(18,0), IN Po_Type2 DECIMAL(18,0), IN Po_IsCashPurchase TINYINT(1), IN Po_EnqMode INT, IN Po_QtNo VARCHAR(50),
  IN Po_IsAmmendment TINYINT(1), IN Po_VenId DECIMAL(18,0), IN Po_VenAddId DECIMAL(18,0), IN Po_Cur DECIMAL(18,0),
  IN Po_ExchRate DECIMAL(18,4), IN Po_BasicVal DECIMAL(18,2), IN Po_Discount DECIMAL(18,2), IN Po_Discount_Value DECIMAL(18,2),
  IN Po_TotVal DECIMAL(18,2), IN Po_Annexure VARCHAR(500), IN Po_CoverLetter VARCHAR(500), IN PO_Remarks VARCHAR(500),
  IN Po_PaymentTerms VARCHAR(200), IN Po_CreditDays INT, IN Po_BmId BIGINT, IN Po_YearId DECIMAL(18,0), IN Po_AuthId INT,
  IN Po_AuthDate DATETIME, IN Po_ApproveStatus VARCHAR(20), IN Po_ApproveStatusRemark VARCHAR(500), IN PO_Store_Code VARCHAR(50),
  IN Po_StartDate DATETIME, IN Po_EndDate DATETIME, IN Pi_Key DECIMAL(18,0), IN Pi_PoKey DECIMAL(18,0), IN Pi_SrNo BIGINT,
  IN Pi_InddKey DECIMAL(18,0), IN Pi_IndKey DECIMAL(18,0), IN Pi_IndSrNo BIGINT, IN Pi_IndNo VARCHAR(50), IN Pi_ItemId DECIMAL(18,0),
  IN Pi_ItemName VARCHAR(200), IN Pi_Qty DECIMAL(18,3), IN Pi_Rate DECIMAL(18,2), IN Pi_Disc DECIMAL(18,2),
  IN Pi_Disc_Val DECIMAL(18,2), IN Pi_Uom DECIMAL(18,0), IN Pi_Amt DECIMAL(18,2), IN Pi_Net_Amt DECIMAL(18,2),
  IN Pi_Remarks VARCHAR(500), IN Pi_ShortCloseQty DECIMAL(18,3), IN Po_POS_KEY DECIMAL(18,0), IN USER INT, OUT ID INT)
BEGIN
  DECLARE SEL0 TINYINT(1) DEFAULT 0;
  SET ID = 0;

  -- frmPurchaseOrderList: the year's and branch's orders of one status, dated in the range, with the cPOS status.
  IF SP_STATUS = 'FILL_GRID_PURCHASE' THEN
    SELECT h.Po_No, h.Po_ApproveStatusRemark, h.Po_Key, v.Vendor_Name, h.Po_DelDate, h.Po_Cur, h.Po_ExchRate, h.Po_BasicVal,
           h.Po_TotVal, h.Po_CreatedDt, h.Po_RefNo, h.Po_RefDate, h.Po_RevNo, h.Po_Cate, h.Po_Type1 AS PO_TYPE_1,
           h.Po_Type2 AS PO_TYPE_2, h.Po_EnqMode, h.Po_QtNo, h.Po_ApproveStatus, u.User_Name,
           IF(h.Po_SynchStatus = 1, 'Yes', 'No') AS Po_SynchStatus, ps.Poh_ApproveStatus, ps.Poh_Remarks, ps.Poh_SalesOrderNo
    FROM PurchaseOrderHeader h
    LEFT JOIN VendorMaster v ON v.Vendor_ID = h.Po_VenId
    LEFT JOIN UserMaster u ON u.EMP_ID = h.Po_CreatedBy
    LEFT JOIN PoStatus ps ON ps.Poh_Po_Key = h.Po_Key
    WHERE h.Po_YearId = Po_YearId AND h.Po_BmId = Po_BmId AND h.Po_ApproveStatus = Po_ApproveStatus
      AND DATE(h.Po_Date) BETWEEN DATE(Po_StartDate) AND DATE(Po_EndDate)
    ORDER BY h.Po_No DESC;
  END IF;

  -- frmApprovalSetting: the year's and branch's orders waiting for a decision.
  IF SP_STATUS = 'FILL_GRID_PURCHASE_APPROVAL_SETTING' THEN
    SELECT h.Po_No, h.Po_Date AS ApprovalDate, h.Po_RefNo AS RefNo, h.Po_RefDate AS RefDate, v.Vendor_Name,
           (SELECT va.VendAdd_Addr1 FROM VendorAddMaster va WHERE va.VendAdd_VendorId = h.Po_VenId LIMIT 1) AS VendAdd_Addr1,
           h.Po_BasicVal, h.Po_TotVal, h.PO_Remarks AS Remark, u.User_Name, h.Po_Key
    FROM PurchaseOrderHeader h
    LEFT JOIN VendorMaster v ON v.Vendor_ID = h.Po_VenId
    LEFT JOIN UserMaster u ON u.EMP_ID = h.Po_CreatedBy
    WHERE h.Po_YearId = Po_YearId AND h.Po_BmId = Po_BmId AND h.Po_ApproveStatus = 'Pending'
    ORDER BY h.Po_No;
  END IF;

  -- Approve / Unapprove (with its remark) / Cancel from frmApprovalSetting; Pending when the list resends an order.
  IF SP_STATUS = 'UpdateApproval' THEN
    UPDATE PurchaseOrderHeader h SET h.Po_ApproveStatus = Po_ApproveStatus, h.Po_ApproveStatusRemark = Po_ApproveStatusRemark,
           h.Po_AuthDate = IF(Po_ApproveStatus = 'Approve', NOW(), h.Po_AuthDate)
    WHERE h.Po_Key = Po_Key;
  END IF;

  -- An approved or cancelled order is kept; otherwise its tax lines, lines and header go.
  IF SP_STATUS = 'Delete' THEN
    IF EXISTS (SELECT 1 FROM PurchaseOrderHeader h WHERE h.Po_Key = Po_Key AND h.Po_ApproveStatus NOT IN ('Approve', 'Cancel')) THEN
      DELETE t FROM TaxTransaction t WHERE t.Tr_DocTyp = 3 AND t.Tr_DocKey = Po_Key;
      DELETE i FROM PurchaseOrderItem i WHERE i.Pi_PoKey = Po_Key;
      DELETE h FROM PurchaseOrderHeader h WHERE h.Po_Key = Po_Key;
    END IF;
  END IF;

  -- Entry form: a new order numbered within its year; ID = the new Po_Key.
  IF SP_STATUS = 'INSERT_PO' THEN
    INSERT INTO PurchaseOrderHeader (Po_No, Po_Date, Po_RefNo, Po_RefDate, Po_RevNo, Po_RevDate, Po_DelDate, Po_Cate, Po_Type1, Po_Type2,
      Po_IsCashPurchase, Po_EnqMode, Po_QtNo, Po_IsAmmendment, Po_VenId, Po_VenAddId, Po_Cur, Po_ExchRate, Po_BasicVal, Po_Discount,
      Po_Discount_Value, Po_TotVal, Po_Annexure, Po_CoverLetter, PO_Remarks, Po_PaymentTerms, Po_CreditDays, Po_BmId, Po_YearId,
      Po_AuthId, Po_AuthDate, Po_ApproveStatus, Po_CreatedBy)
    SELECT IFNULL(MAX(h.Po_No), 0) + 1, Po_Date, Po_RefNo, Po_RefDate, Po_RevNo, Po_RevDate, Po_DelDate, Po_Cate, Po_Type1, Po_Type2,
      Po_IsCashPurchase, Po_EnqMode, Po_QtNo, Po_IsAmmendment, Po_VenId, Po_VenAddId, Po_Cur, Po_ExchRate, IFNULL(Po_BasicVal, 0),
      IFNULL(Po_Discount, 0), IFNULL(Po_Discount_Value, 0), IFNULL(Po_TotVal, 0), Po_Annexure, Po_CoverLetter, PO_Remarks,
      Po_PaymentTerms, Po_CreditDays, IFNULL(Po_BmId, 0), IFNULL(Po_YearId, 0), Po_AuthId, Po_AuthDate,
      IFNULL(Po_ApproveStatus, 'Pending'), USER
    FROM PurchaseOrderHeader h WHERE h.Po_YearId = Po_YearId AND h.Po_StoreKey IS NULL;
    SET ID = LAST_INSERT_ID();
  END IF;

  -- Entry form: an order not yet approved or cancelled; its lines and their tax lines are saved again after this.
  IF SP_STATUS = 'UPDATE_PO' THEN
    UPDATE PurchaseOrderHeader h SET h.Po_Date = Po_Date, h.Po_RefNo = Po_RefNo, h.Po_RefDate = Po_RefDate, h.Po_RevNo = Po_RevNo,
      h.Po_RevDate = Po_RevDate, h.Po_DelDate = Po_DelDate, h.Po_Cate = Po_Cate, h.Po_Type1 = Po_Type1, h.Po_Type2 = Po_Type2,
      h.Po_IsCashPurchase = Po_IsCashPurchase, h.Po_EnqMode = Po_EnqMode, h.Po_QtNo = Po_QtNo, h.Po_IsAmmendment = Po_IsAmmendment,
      h.Po_VenId = Po_VenId, h.Po_VenAddId = Po_VenAddId, h.Po_Cur = Po_Cur, h.Po_ExchRate = Po_ExchRate,
      h.Po_BasicVal = IFNULL(Po_BasicVal, 0), h.Po_Discount = IFNULL(Po_Discount, 0), h.Po_Discount_Value = IFNULL(Po_Discount_Value, 0),
      h.Po_TotVal = IFNULL(Po_TotVal, 0), h.Po_Annexure = Po_Annexure, h.Po_CoverLetter = Po_CoverLetter, h.PO_Remarks = PO_Remarks,
      h.Po_PaymentTerms = Po_PaymentTerms, h.Po_CreditDays = Po_CreditDays, h.Po_AuthId = Po_AuthId, h.Po_AuthDate = Po_AuthDate,
      h.Po_ApproveStatus = IFNULL(Po_ApproveStatus, h.Po_ApproveStatus), h.Po_SynchStatus = 0, h.Po_UpdatedBy = USER, h.Po_UpdatedDt = NOW()
    WHERE h.Po_Key = Po_Key AND h.Po_ApproveStatus NOT IN ('Approve', 'Cancel');
    IF ROW_COUNT() > 0 THEN
      DELETE t FROM TaxTransaction t WHERE t.Tr_DocTyp = 3 AND t.Tr_DocKey = Po_Key;
      DELETE i FROM PurchaseOrderItem i WHERE i.Pi_PoKey = Po_Key;
      SET ID = Po_Key;
    END IF;
  END IF;

  -- Entry form: one line of the order; ID = the new Pi_Key (the tax grid's line key).
  IF SP_STATUS = 'INSERT_PO_DETAILS' THEN
    INSERT INTO PurchaseOrderItem (Pi_PoKey, Pi_SrNo, Pi_InddKey, Pi_IndKey, Pi_IndSrNo, Pi_IndNo, Pi_ItemId, Pi_ItemName, Pi_Qty,
      Pi_Rate, Pi_Disc, Pi_Disc_Val, Pi_Uom, Pi_Amt, Pi_Net_Amt, Pi_Remarks)
    VALUES (Pi_PoKey, Pi_SrNo, Pi_InddKey, Pi_IndKey, Pi_IndSrNo, Pi_IndNo, Pi_ItemId, Pi_ItemName, IFNULL(Pi_Qty, 0),
      IFNULL(Pi_Rate, 0), IFNULL(Pi_Disc, 0), IFNULL(Pi_Disc_Val, 0), IFNULL(Pi_Uom, 0), IFNULL(Pi_Amt, 0), IFNULL(Pi_Net_Amt, 0), Pi_Remarks);
    SET ID = LAST_INSERT_ID();
  END IF;

  -- The order's header, then its lines with the indent quantity, the received and the short-closed quantity.
  IF SP_STATUS = 'RETRIVE_PO' THEN
    SELECT h.*, v.Vendor_Name FROM PurchaseOrderHeader h LEFT JOIN VendorMaster v ON v.Vendor_ID = h.Po_VenId WHERE h.Po_Key = Po_Key;
    SELECT i.Pi_Key, i.Pi_PoKey, i.Pi_InddKey, i.Pi_SrNo, i.Pi_IndKey, i.Pi_IndSrNo, m.Mm_Code, i.Pi_IndNo, m.Mm_Name, i.Pi_ItemId,
           i.Pi_ItemName, m.MM_MarketingBy, m.MM_ManufactureBy, i.Pi_Qty, i.Pi_Rate, d.Indd_Qty AS PI_INDD_QTY, i.Pi_Disc, i.Pi_Disc_Val,
           i.Pi_Amt AS PI_AMT, i.Pi_Net_Amt AS PI_Net_Amt, i.Pi_Uom AS PI_UOM_ID, uo.Uom_Code AS UOM_CODE, i.Pi_ShortCloseQty,
           IFNULL(rc.Qty, 0) AS Pi_PiQty, i.Pi_Remarks
    FROM PurchaseOrderItem i
    LEFT JOIN MedicineMaster m ON m.Mm_ID = i.Pi_ItemId
    LEFT JOIN UomMaster uo ON uo.Uom_ID = i.Pi_Uom
    LEFT JOIN PurchaseIndentDetail d ON d.Indd_IndKey = i.Pi_IndKey AND d.Indd_ItmId = i.Pi_ItemId
    LEFT JOIN (SELECT r.Pid_PoKey, r.Pid_MmId, SUM(r.Pid_Qty) AS Qty FROM PurchaseInvoiceDetail r GROUP BY r.Pid_PoKey, r.Pid_MmId) rc
      ON rc.Pid_PoKey = i.Pi_PoKey AND rc.Pid_MmId = i.Pi_ItemId
    WHERE i.Pi_PoKey = Po_Key ORDER BY i.Pi_SrNo;
  END IF;

  -- FrmIndentHelp: lines of approved indents still to be ordered (ordered on orders not cancelled, less short-closed).
  -- There is no item-vendor link in the data, so every vendor may be sent any item.
  IF SP_STATUS = 'BIND_ITEM_INDENT' THEN
    SELECT SEL0 AS IND_SEL, d.Indd_Key, ih.Ind_No, d.Indd_SrNo, ih.Ind_Key, d.Indd_ItmId, d.Indd_ItmCode, d.Indd_ItmName, d.Indd_Qty AS Qty,
           m.Mm_LeadTime, IFNULL(st.Qty, 0) AS Stock, d.Indd_Qty - IFNULL(ac.Qty, 0) - d.Indd_shortCloseQty AS BalQty, uo.Uom_Code,
           d.Indd_Uom AS PI_UOM_ID, m.Mm_PurRate AS ItemRate, m.Mm_MinLevel, m.Mm_MaxLevel, m.MM_MarketingBy, m.MM_ManufactureBy
    FROM PurchaseIndentDetail d
    JOIN PurchaseIndentHeader ih ON ih.Ind_Key = d.Indd_IndKey
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Indd_ItmId
    LEFT JOIN UomMaster uo ON uo.Uom_ID = d.Indd_Uom
    LEFT JOIN (SELECT s.Stk_MmId, SUM(IF(s.Stk_Trans_Type = 'C', s.Stk_SalesQty, -s.Stk_SalesQty)) AS Qty FROM Stock s GROUP BY s.Stk_MmId) st
      ON st.Stk_MmId = d.Indd_ItmId
    LEFT JOIN (SELECT i.Pi_IndKey, i.Pi_ItemId, SUM(i.Pi_Qty) AS Qty FROM PurchaseOrderItem i
               JOIN PurchaseOrderHeader h ON h.Po_Key = i.Pi_PoKey WHERE h.Po_ApproveStatus <> 'Cancel' GROUP BY i.Pi_IndKey, i.Pi_ItemId) ac
      ON ac.Pi_IndKey = d.Indd_IndKey AND ac.Pi_ItemId = d.Indd_ItmId
    WHERE ih.Ind_ApproveStatus = 'Approve' AND d.Indd_Qty - IFNULL(ac.Qty, 0) - d.Indd_shortCloseQty > 0
    ORDER BY ih.Ind_No, d.Indd_SrNo;
  END IF;

  -- FrmItemHelp: active items with purchase unit, stock and rates (same list for an indent and for a vendor).
  IF SP_STATUS IN ('BIND_ITEM_DISTRIBUTOR', 'BIND_ITEM') THEN
    SELECT SEL0 AS IND_SEL, 0 AS INDD_KEY, m.Mm_ID, m.Mm_Code, m.Mm_Name, uo.Uom_Code, m.MM_PurchaseUom AS PI_UOM_ID,
           m.MM_PackSize AS Pid_PackId, IFNULL(st.Qty, 0) AS Stock, m.Mm_PurRate AS ItemRate, m.Mm_LeadTime AS ITM_LEAD_TIME,
           m.Mm_MinLevel, m.Mm_MaxLevel, m.Mm_MRP, m.Mm_HsnCode AS PoHsnCode, m.MM_MarketingBy, m.MM_ManufactureBy,
           IF(m.Mm_MaintainExp = 1, 'YES', 'NO') AS mm_MaintainExpStatus
    FROM MedicineMaster m
    LEFT JOIN UomMaster uo ON uo.Uom_ID = m.MM_PurchaseUom
    LEFT JOIN (SELECT s.Stk_MmId, SUM(IF(s.Stk_Trans_Type = 'C', s.Stk_SalesQty, -s.Stk_SalesQty)) AS Qty FROM Stock s GROUP BY s.Stk_MmId) st
      ON st.Stk_MmId = m.Mm_ID
    WHERE m.Mm_IsActive = 1 ORDER BY m.Mm_Name;
  END IF;

  -- frmPurchaseOrderHelp: the pending lines of an approved order (Pi_PoKey = Po_Key).
  IF SP_STATUS = 'GET_ITEM_BY_PO_KEY' THEN
    SELECT SEL0 AS SEL, m.Mm_Code, i.Pi_ItemName, IFNULL(st.Qty, 0) AS Item_Stock,
           i.Pi_Qty - IFNULL(rc.Qty, 0) - i.Pi_ShortCloseQty AS Pi_Qty, i.Pi_Rate,
           ROUND((i.Pi_Qty - IFNULL(rc.Qty, 0) - i.Pi_ShortCloseQty) * i.Pi_Rate, 2) AS Pi_Amt, m.Mm_MRP, m.MM_PackSize AS Pid_PackId,
           IF(m.Mm_IsActive = 1, 'Yes', 'No') AS Is_Available, m.Mm_HsnCode AS PoHsnCode, m.MM_ManufactureBy, m.MM_MarketingBy,
           IF(m.Mm_MaintainExp = 1, 'YES', 'NO') AS mm_MaintainExpStatus, i.Pi_Key, h.Po_Key, i.Pi_ItemId, i.Pi_Uom, uo.Uom_Name,
           i.Pi_Qty AS Po_Qty, i.Pi_SrNo
    FROM PurchaseOrderItem i
    JOIN PurchaseOrderHeader h ON h.Po_Key = i.Pi_PoKey
    LEFT JOIN MedicineMaster m ON m.Mm_ID = i.Pi_ItemId
    LEFT JOIN UomMaster uo ON uo.Uom_ID = i.Pi_Uom
    LEFT JOIN (SELECT s.Stk_MmId, SUM(IF(s.Stk_Trans_Type = 'C', s.Stk_SalesQty, -s.Stk_SalesQty)) AS Qty FROM Stock s GROUP BY s.Stk_MmId) st
      ON st.Stk_MmId = i.Pi_ItemId
    LEFT JOIN (SELECT r.Pid_PoKey, r.Pid_MmId, SUM(r.Pid_Qty) AS Qty FROM PurchaseInvoiceDetail r GROUP BY r.Pid_PoKey, r.Pid_MmId) rc
      ON rc.Pid_PoKey = i.Pi_PoKey AND rc.Pid_MmId = i.Pi_ItemId
    WHERE i.Pi_PoKey = Pi_PoKey AND h.Po_ApproveStatus = 'Approve' AND i.Pi_Qty - IFNULL(rc.Qty, 0) - i.Pi_ShortCloseQty > 0
    ORDER BY i.Pi_SrNo;
  END IF;

  -- frmPurchaseOrderHelp: the lines of a dispatch downloaded from cPOS (Pi_PoKey = Sih_Key), items matched by code.
  IF SP_STATUS = 'GET_ITEM_BY_DO_KEY' THEN
    SELECT SEL0 AS SEL, d.Sid_Item_Code AS Mm_Code, IFNULL(m.Mm_Name, d.Sid_Item_Code) AS Pi_ItemName, IFNULL(st.Qty, 0) AS Item_Stock,
           d.Sid_Qty AS Pi_Qty, d.Sid_Item_Rate AS Pi_Rate, d.Sid_SubTotal AS Pi_Amt, d.Sid_Item_MRP AS Mm_MRP, m.MM_PackSize AS Pid_PackId,
           IF(m.Mm_ID IS NULL, 'No', 'Yes') AS Is_Available, m.Mm_HsnCode AS PoHsnCode, IFNULL(d.Sid_MnfName, m.MM_ManufactureBy) AS MM_ManufactureBy,
           m.MM_MarketingBy, IF(m.Mm_MaintainExp = 1, 'YES', 'NO') AS mm_MaintainExpStatus, d.Sid_Key AS Pi_Key, d.Sid_Sih_Key AS Po_Key,
           m.Mm_ID AS Pi_ItemId, d.Sid_UomId AS Pi_Uom, uo.Uom_Name, d.Sid_Qty AS Po_Qty, d.Sid_SrNo AS Pi_SrNo
    FROM DispatchDetail d
    LEFT JOIN MedicineMaster m ON m.Mm_Code = d.Sid_Item_Code
    LEFT JOIN UomMaster uo ON uo.Uom_ID = d.Sid_UomId
    LEFT JOIN (SELECT s.Stk_MmId, SUM(IF(s.Stk_Trans_Type = 'C', s.Stk_SalesQty, -s.Stk_SalesQty)) AS Qty FROM Stock s GROUP BY s.Stk_MmId) st
      ON st.Stk_MmId = m.Mm_ID
    WHERE d.Sid_Sih_Key = Pi_PoKey ORDER BY d.Sid_SrNo;
  END IF;

  -- frmShortClose: approved orders with a pending quantity (help list).
  IF SP_STATUS = 'GetPendingPoNo' THEN
    SELECT h.Po_Key AS Id, h.Po_No AS No, h.Po_Date AS Date, SUM(p.PendingQty) AS PendingQty, h.Po_CreatedDt AS CreatedDt,
           u.User_Name AS CreatedBy, h.PO_Remarks AS Remark
    FROM PurchaseOrderHeader h
    JOIN (SELECT i.Pi_PoKey, i.Pi_Qty - IFNULL(SUM(r.Pid_Qty), 0) - i.Pi_ShortCloseQty AS PendingQty FROM PurchaseOrderItem i
          LEFT JOIN PurchaseInvoiceDetail r ON r.Pid_PoKey = i.Pi_PoKey AND r.Pid_MmId = i.Pi_ItemId GROUP BY i.Pi_Key) p ON p.Pi_PoKey = h.Po_Key
    LEFT JOIN UserMaster u ON u.EMP_ID = h.Po_CreatedBy
    WHERE h.Po_ApproveStatus = 'Approve' AND p.PendingQty > 0
    GROUP BY h.Po_Key ORDER BY h.Po_No;
  END IF;

  -- frmShortClose: the pending lines of one order (Po_Key); SHORT_CLOSE_QTY is typed in by the user.
  IF SP_STATUS = 'GET_PENDING_PURCHASE_ORDER' THEN
    SELECT SEL0 AS SEL, i.Pi_SrNo AS SR_NO, i.Pi_Key AS MASTER_KEY, i.Pi_ItemId AS ITEM_ID, h.Po_No AS KEY_NO, m.Mm_Code AS ITEM_CODE,
           i.Pi_ItemName AS ITEM_NAME, h.Po_VenId AS VEN_ID, v.Vendor_Name AS VEN_NAME, m.Mm_HsnCode AS HSN_CODE, h.Po_Key AS `KEY`,
           i.Pi_Qty AS QTY, uo.Uom_Code AS UOM_CODE, i.Pi_Uom AS UOM, i.Pi_Qty - IFNULL(rc.Qty, 0) - i.Pi_ShortCloseQty AS PENDING_QTY,
           CAST(0 AS DECIMAL(18,3)) AS SHORT_CLOSE_QTY
    FROM PurchaseOrderItem i
    JOIN PurchaseOrderHeader h ON h.Po_Key = i.Pi_PoKey
    LEFT JOIN MedicineMaster m ON m.Mm_ID = i.Pi_ItemId
    LEFT JOIN VendorMaster v ON v.Vendor_ID = h.Po_VenId
    LEFT JOIN UomMaster uo ON uo.Uom_ID = i.Pi_Uom
    LEFT JOIN (SELECT r.Pid_PoKey, r.Pid_MmId, SUM(r.Pid_Qty) AS Qty FROM PurchaseInvoiceDetail r GROUP BY r.Pid_PoKey, r.Pid_MmId) rc
      ON rc.Pid_PoKey = i.Pi_PoKey AND rc.Pid_MmId = i.Pi_ItemId
    WHERE i.Pi_PoKey = Po_Key AND i.Pi_Qty - IFNULL(rc.Qty, 0) - i.Pi_ShortCloseQty > 0
    ORDER BY i.Pi_SrNo;
  END IF;

  -- frmShortClose: close part of a line's pending quantity, never more than is pending; ID = lines changed (>= 1).
  IF SP_STATUS = 'UPDATE_SHORT_CLOSE_QTY' THEN
    UPDATE PurchaseOrderItem i SET i.Pi_ShortCloseQty = i.Pi_ShortCloseQty + IFNULL(Pi_ShortCloseQty, 0)
    WHERE i.Pi_PoKey = Pi_PoKey AND i.Pi_SrNo = Pi_SrNo AND i.Pi_ItemId = Pi_ItemId
      AND i.Pi_Qty - i.Pi_ShortCloseQty - IFNULL((SELECT SUM(r.Pid_Qty) FROM PurchaseInvoiceDetail r
          WHERE r.Pid_PoKey = i.Pi_PoKey AND r.Pid_MmId = i.Pi_ItemId), 0) >= IFNULL(Pi_ShortCloseQty, 0);
    SET ID = ROW_COUNT();
  END IF;

  -- cPOS sync: the order was sent (drops it from the next GET_PO_DATA); ID = Po_Key.
  IF SP_STATUS = 'SYNCH_UPDATE' THEN
    UPDATE PurchaseOrderHeader h SET h.Po_SynchStatus = 1 WHERE h.Po_Key = Po_Key;
    SET ID = IF(ROW_COUNT() > 0, Po_Key, 0);
  END IF;

  -- Distributor: an order from a store (Po_Key = the store's key), kept once per store and key; ID = the local Po_Key.
  IF SP_STATUS = 'SYNC_STORE_PO_HEADER' THEN
    INSERT INTO PurchaseOrderHeader (Po_No, Po_Date, Po_RefNo, Po_RefDate, Po_RevNo, Po_RevDate, Po_DelDate, Po_Cate, Po_Type1, Po_Type2,
      Po_IsCashPurchase, Po_EnqMode, Po_QtNo, Po_IsAmmendment, Po_VenId, Po_VenAddId, Po_Cur, Po_ExchRate, Po_BasicVal, Po_Discount,
      Po_Discount_Value, Po_TotVal, Po_Annexure, Po_CoverLetter, PO_Remarks, Po_PaymentTerms, Po_CreditDays, Po_BmId, Po_YearId,
      Po_AuthId, Po_AuthDate, Po_ApproveStatusRemark, PO_Store_Code, Po_StoreKey, Po_SynchStatus, Po_CreatedBy)
    VALUES (Po_No, Po_Date, Po_RefNo, Po_RefDate, Po_RevNo, Po_RevDate, Po_DelDate, Po_Cate, Po_Type1, Po_Type2,
      Po_IsCashPurchase, Po_EnqMode, Po_QtNo, Po_IsAmmendment, Po_VenId, Po_VenAddId, Po_Cur, Po_ExchRate, IFNULL(Po_BasicVal, 0),
      IFNULL(Po_Discount, 0), IFNULL(Po_Discount_Value, 0), IFNULL(Po_TotVal, 0), Po_Annexure, Po_CoverLetter, PO_Remarks,
      Po_PaymentTerms, Po_CreditDays, IFNULL(Po_BmId, 0), IFNULL(Po_YearId, 0), Po_AuthId, Po_AuthDate, Po_ApproveStatusRemark,
      PO_Store_Code, Po_Key, 1, -1)
    ON DUPLICATE KEY UPDATE Po_Key = LAST_INSERT_ID(PurchaseOrderHeader.Po_Key), Po_No = VALUES(Po_No), Po_Date = VALUES(Po_Date),
      Po_DelDate = VALUES(Po_DelDate), Po_BasicVal = VALUES(Po_BasicVal), Po_TotVal = VALUES(Po_TotVal), PO_Remarks = VALUES(PO_Remarks),
      Po_ApproveStatusRemark = VALUES(Po_ApproveStatusRemark);
    SET ID = LAST_INSERT_ID();
  END IF;

  -- Distributor: one line of that order (Po_POS_KEY = the local Po_Key), kept once per order and serial number.
  IF SP_STATUS = 'SYNC_STORE_PO_ITEMS' THEN
    INSERT INTO PurchaseOrderItem (Pi_PoKey, Pi_SrNo, Pi_ItemId, Pi_ItemName, Pi_Qty, Pi_Rate, Pi_Disc, Pi_Disc_Val, Pi_Uom, Pi_Amt,
      Pi_Net_Amt, Pi_Remarks)
    VALUES (Po_POS_KEY, Pi_SrNo, IFNULL(Pi_ItemId, 0), Pi_ItemName, IFNULL(Pi_Qty, 0), IFNULL(Pi_Rate, 0), IFNULL(Pi_Disc, 0),
      IFNULL(Pi_Disc_Val, 0), IFNULL(Pi_Uom, 0), IFNULL(Pi_Amt, 0), IFNULL(Pi_Net_Amt, 0), Pi_Remarks)
    ON DUPLICATE KEY UPDATE Pi_ItemId = VALUES(Pi_ItemId), Pi_ItemName = VALUES(Pi_ItemName), Pi_Qty = VALUES(Pi_Qty),
      Pi_Rate = VALUES(Pi_Rate), Pi_Disc = VALUES(Pi_Disc), Pi_Disc_Val = VALUES(Pi_Disc_Val), Pi_Uom = VALUES(Pi_Uom),
      Pi_Amt = VALUES(Pi_Amt), Pi_Net_Amt = VALUES(Pi_Net_Amt), Pi_Remarks = VALUES(Pi_Remarks);
  END IF;
END$$
DELIMITER ;
