-- clsPurchaseIndentBAL: purchase indents (frmIndentMaster, approval, short close).
-- Accepted quantity of a line = quantity on order lines of the same indent and item, on orders not cancelled;
-- pending = indent quantity - accepted - short-closed.
DROP PROCEDURE IF EXISTS SP_PURCHASE_INDENT;
DELIMITER $$
CREATE PROCEDURE SP_PURCHASE_INDENT(
  IN SP_STATUS VARCHAR(50), IN Ind_Key DECIMAL(18,0), IN Ind_YearId INT, IN Ind_BmId INT, IN Ind_ApproveStatus VARCHAR(20),
  IN Ind_ApproveStatusRemark VARCHAR(500), IN Ind_RefNo VARCHAR(50), IN Ind_Remarks VARCHAR(500), IN Ind_Date DATE,
  IN Ind_RefDate DATE, IN Ind_AppDt DATE, IN Ind_AuthDt DATE, IN Ind_Department INT, IN Ind_AppBy INT, IN Ind_AuthBy INT,
  IN USER INT, IN Indd_IndKey DECIMAL(18,0), IN Indd_ItmId DECIMAL(18,0), IN Indd_SrNo INT, IN Indd_ItmCode VARCHAR(50),
  IN Indd_ItmName VARCHAR(200), IN Indd_CurStk DECIMAL(18,3), IN Indd_Qty DECIMAL(18,3), IN Indd_Uom INT, IN Indd_LeadTime INT,
  IN Indd_shortCloseQty DECIMAL(18,3), IN Indd_shortCloseBy INT, IN Indd_shortCloseDt DATE, OUT ID INT)
BEGIN
  DECLARE SEL0 TINYINT(1) DEFAULT 0;
  SET ID = 0;

  -- frmIndentMaster (Retrive_INDENT) and frmApprovalItemDetail (RETRIVE_INDENT): the header, then the lines.
  IF SP_STATUS = 'RETRIVE_INDENT' THEN
    SELECT h.Ind_No, h.Ind_RefNo, h.Ind_Date, h.Ind_RefDate, h.Ind_AppBy, h.Ind_AppDt, h.Ind_AuthBy, h.Ind_AuthDt, h.Ind_Remarks,
           h.Ind_ApproveStatus
    FROM PurchaseIndentHeader h WHERE h.Ind_Key = Ind_Key;
    SELECT d.Indd_Key, d.Indd_IndKey, d.Indd_ItmId, d.Indd_SrNo, d.Indd_ItmCode, d.Indd_ItmName, d.Indd_CurStk, d.Indd_Qty,
           d.Indd_Uom AS INDD_UOM, uo.Uom_Name, d.Indd_LeadTime AS Mm_LeadTime, IFNULL(ac.Qty, 0) AS Indd_AcceptedQty,
           m.Mm_MaxLevel AS INDD_MAXLEVEL, m.Mm_MinLevel AS INDD_MINLEVEL, m.MM_PackSize AS INDD_PACKSIZE, m.Mm_PurRate AS INND_Rate
    FROM PurchaseIndentDetail d
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Indd_ItmId
    LEFT JOIN UomMaster uo ON uo.Uom_ID = d.Indd_Uom
    LEFT JOIN (SELECT i.Pi_IndKey, i.Pi_ItemId, SUM(i.Pi_Qty) AS Qty FROM PurchaseOrderItem i
               JOIN PurchaseOrderHeader p ON p.Po_Key = i.Pi_PoKey WHERE p.Po_ApproveStatus <> 'Cancel' GROUP BY i.Pi_IndKey, i.Pi_ItemId) ac
      ON ac.Pi_IndKey = d.Indd_IndKey AND ac.Pi_ItemId = d.Indd_ItmId
    WHERE d.Indd_IndKey = Ind_Key ORDER BY d.Indd_SrNo;
  END IF;

  -- frmApprovalSetting: the year's and branch's indents waiting for a decision.
  IF SP_STATUS = 'FILL_GRID_INDENT_APPROVAL_SETTING' THEN
    SELECT h.Ind_No, h.Ind_Date AS ApprovalDate, h.Ind_RefNo AS RefNo, h.Ind_RefDate AS RefDate, h.Ind_Remarks AS Remark,
           u.User_Name, h.Ind_Key
    FROM PurchaseIndentHeader h LEFT JOIN UserMaster u ON u.EMP_ID = h.Ind_CreatedBy
    WHERE h.Ind_YearId = Ind_YearId AND h.Ind_BmId = Ind_BmId AND h.Ind_ApproveStatus = 'Pending'
    ORDER BY h.Ind_No;
  END IF;

  -- frmApprovalSetting: Approve / Unapprove (with its remark) / Cancel.
  IF SP_STATUS = 'UpdateApproval' THEN
    UPDATE PurchaseIndentHeader h SET h.Ind_ApproveStatus = Ind_ApproveStatus, h.Ind_ApproveStatusRemark = Ind_ApproveStatusRemark
    WHERE h.Ind_Key = Ind_Key;
  END IF;

  -- frmIndentMaster: the delivery schedule of each line (indent date + lead time).
  IF SP_STATUS = 'Retrive_ITEM_SCHEDULE' THEN
    SELECT d.Indd_SrNo, d.Indd_ItmId, d.Indd_Qty, DATE_ADD(h.Ind_Date, INTERVAL d.Indd_LeadTime DAY) AS INDS_DATE
    FROM PurchaseIndentDetail d JOIN PurchaseIndentHeader h ON h.Ind_Key = d.Indd_IndKey
    WHERE d.Indd_IndKey = Ind_Key ORDER BY d.Indd_SrNo;
  END IF;

  -- frmIndentMaster: approved-by / authorised-by combos (0 = nobody chosen).
  IF SP_STATUS = 'FILL_COMBO_REQUESTBY' THEN
    SELECT 0 AS ID, '--Select--' AS NAME
    UNION ALL SELECT u.EMP_ID, u.EMPNAME FROM UserMaster u WHERE u.IsActive = 1;
  END IF;

  -- frmIndentMaster: an item picked by code, with its purchase unit and stock.
  IF SP_STATUS = 'BIND_VIA_ITEMCODE' THEN
    SELECT m.Mm_ID AS INDD_ITM_ID, m.Mm_Code, m.Mm_Name AS ITM_NAME, m.Mm_LeadTime, uo.Uom_Name AS UOM_Name,
           m.MM_PurchaseUom AS Indd_Uom,
           (SELECT IFNULL(SUM(IF(s.Stk_Trans_Type = 'C', s.Stk_SalesQty, -s.Stk_SalesQty)), 0) FROM Stock s WHERE s.Stk_MmId = m.Mm_ID) AS Stock,
           m.Mm_MaxLevel, m.Mm_PurRate, m.Mm_MinLevel
    FROM MedicineMaster m LEFT JOIN UomMaster uo ON uo.Uom_ID = m.MM_PurchaseUom
    WHERE m.Mm_ID = Indd_ItmId;
  END IF;

  -- frmIndentMaster: the next indent number of the year (shown only; INSERT_INDENT assigns it).
  IF SP_STATUS = 'AUTO_INDENT_NO' THEN
    SELECT IFNULL(MAX(h.Ind_No), 0) + 1 AS Ind_No FROM PurchaseIndentHeader h WHERE h.Ind_YearId = Ind_YearId;
  END IF;

  -- frmIndentMaster: item code combo of the grid.
  IF SP_STATUS = 'GET_ITEM' THEN
    SELECT m.Mm_ID, m.Mm_Code FROM MedicineMaster m WHERE m.Mm_IsActive = 1 ORDER BY m.Mm_Code;
  END IF;

  -- frmIndentMaster: a new indent numbered within its year; ID = the new Ind_Key.
  IF SP_STATUS = 'INSERT_INDENT' THEN
    INSERT INTO PurchaseIndentHeader (Ind_No, Ind_Date, Ind_RefNo, Ind_RefDate, Ind_Department, Ind_AppBy, Ind_AppDt, Ind_AuthBy,
      Ind_AuthDt, Ind_Remarks, Ind_ApproveStatus, Ind_YearId, Ind_BmId, Ind_CreatedBy)
    SELECT IFNULL(MAX(h.Ind_No), 0) + 1, Ind_Date, Ind_RefNo, Ind_RefDate, Ind_Department, Ind_AppBy, Ind_AppDt, Ind_AuthBy,
      Ind_AuthDt, Ind_Remarks, IFNULL(Ind_ApproveStatus, 'Pending'), Ind_YearId, Ind_BmId, USER
    FROM PurchaseIndentHeader h WHERE h.Ind_YearId = Ind_YearId;
    SET ID = LAST_INSERT_ID();
  END IF;

  -- frmIndentMaster: the header changes and the old lines go, as the form saves every line again
  -- (the accepted quantity follows the order lines, so it stays); ID = Ind_Key.
  IF SP_STATUS = 'UPDATE_INDENT' THEN
    UPDATE PurchaseIndentHeader h SET h.Ind_Date = Ind_Date, h.Ind_RefNo = Ind_RefNo, h.Ind_RefDate = Ind_RefDate,
      h.Ind_Department = Ind_Department, h.Ind_AppBy = Ind_AppBy, h.Ind_AppDt = Ind_AppDt, h.Ind_AuthBy = Ind_AuthBy,
      h.Ind_AuthDt = Ind_AuthDt, h.Ind_Remarks = Ind_Remarks, h.Ind_ApproveStatus = IFNULL(Ind_ApproveStatus, h.Ind_ApproveStatus)
    WHERE h.Ind_Key = Ind_Key;
    IF EXISTS (SELECT 1 FROM PurchaseIndentHeader h WHERE h.Ind_Key = Ind_Key) THEN
      DELETE d FROM PurchaseIndentDetail d WHERE d.Indd_IndKey = Ind_Key;
      SET ID = Ind_Key;
    END IF;
  END IF;

  -- frmIndentMaster: one line; ID = the new Indd_Key.
  IF SP_STATUS = 'INSERT_INDENT_DETAILS' THEN
    INSERT INTO PurchaseIndentDetail (Indd_IndKey, Indd_SrNo, Indd_ItmId, Indd_ItmCode, Indd_ItmName, Indd_CurStk, Indd_Qty, Indd_Uom,
      Indd_LeadTime)
    VALUES (Indd_IndKey, Indd_SrNo, Indd_ItmId, Indd_ItmCode, Indd_ItmName, Indd_CurStk, Indd_Qty, Indd_Uom, Indd_LeadTime);
    SET ID = LAST_INSERT_ID();
  END IF;

  -- frmIndentMaster (Delete key): order lines made from the line "IndKey,SrNo,ItmId" given in Indd_ItmName.
  IF SP_STATUS = 'CHECK_DEPENDENCY_EXIST' THEN
    SELECT COUNT(*) AS CountOf FROM PurchaseOrderItem i
    WHERE i.Pi_IndKey = SUBSTRING_INDEX(Indd_ItmName, ',', 1) AND i.Pi_ItemId = SUBSTRING_INDEX(Indd_ItmName, ',', -1);
  END IF;

  -- frmShortClose: close part of a line's pending quantity, never more than is pending; ID = lines changed (>= 1).
  IF SP_STATUS = 'UPDATE_SHORT_CLOSE_QTY' THEN
    UPDATE PurchaseIndentDetail d SET d.Indd_shortCloseQty = d.Indd_shortCloseQty + Indd_shortCloseQty,
      d.Indd_shortCloseBy = Indd_shortCloseBy, d.Indd_shortCloseDt = Indd_shortCloseDt
    WHERE d.Indd_IndKey = Indd_IndKey AND d.Indd_SrNo = Indd_SrNo AND d.Indd_ItmId = Indd_ItmId
      AND d.Indd_Qty - d.Indd_shortCloseQty - IFNULL((SELECT SUM(i.Pi_Qty) FROM PurchaseOrderItem i JOIN PurchaseOrderHeader p ON p.Po_Key = i.Pi_PoKey
          WHERE p.Po_ApproveStatus <> 'Cancel' AND i.Pi_IndKey = d.Indd_IndKey AND i.Pi_ItemId = d.Indd_ItmId), 0) >= Indd_shortCloseQty;
    SET ID = ROW_COUNT();
  END IF;

  -- frmShortClose: approved indents with a pending quantity (help list).
  IF SP_STATUS = 'GetPendingIndentNo' THEN
    SELECT h.Ind_Key AS Id, h.Ind_No AS No, h.Ind_Date AS Date, SUM(p.PendingQty) AS PendingQty, h.Ind_CreatedDt AS CreatedDt,
           u.User_Name AS CreatedBy, h.Ind_Remarks AS Remark
    FROM PurchaseIndentHeader h
    JOIN (SELECT d.Indd_IndKey, d.Indd_Qty - IFNULL(ac.Qty, 0) - d.Indd_shortCloseQty AS PendingQty FROM PurchaseIndentDetail d
          LEFT JOIN (SELECT i.Pi_IndKey, i.Pi_ItemId, SUM(i.Pi_Qty) AS Qty FROM PurchaseOrderItem i
                     JOIN PurchaseOrderHeader p ON p.Po_Key = i.Pi_PoKey WHERE p.Po_ApproveStatus <> 'Cancel' GROUP BY i.Pi_IndKey, i.Pi_ItemId) ac
            ON ac.Pi_IndKey = d.Indd_IndKey AND ac.Pi_ItemId = d.Indd_ItmId) p ON p.Indd_IndKey = h.Ind_Key
    LEFT JOIN UserMaster u ON u.EMP_ID = h.Ind_CreatedBy
    WHERE h.Ind_ApproveStatus = 'Approve' AND p.PendingQty > 0
    GROUP BY h.Ind_Key ORDER BY h.Ind_No;
  END IF;

  -- frmShortClose: the pending lines of one indent (Ind_Key); SHORT_CLOSE_QTY is typed in by the user.
  IF SP_STATUS = 'GET_PENDING_PURCHASE_INDENT' THEN
    SELECT SEL0 AS SEL, d.Indd_SrNo AS SR_NO, d.Indd_Key AS MASTER_KEY, d.Indd_ItmId AS ITEM_ID, h.Ind_No AS KEY_NO,
           d.Indd_ItmCode AS ITEM_CODE, d.Indd_ItmName AS ITEM_NAME, NULL AS VEN_ID, NULL AS VEN_NAME, m.Mm_HsnCode AS HSN_CODE,
           h.Ind_Key AS `KEY`, d.Indd_Qty AS QTY, uo.Uom_Code AS UOM_CODE, d.Indd_Uom AS UOM,
           d.Indd_Qty - IFNULL(ac.Qty, 0) - d.Indd_shortCloseQty AS PENDING_QTY, CAST(0 AS DECIMAL(18,3)) AS SHORT_CLOSE_QTY
    FROM PurchaseIndentDetail d
    JOIN PurchaseIndentHeader h ON h.Ind_Key = d.Indd_IndKey
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Indd_ItmId
    LEFT JOIN UomMaster uo ON uo.Uom_ID = d.Indd_Uom
    LEFT JOIN (SELECT i.Pi_IndKey, i.Pi_ItemId, SUM(i.Pi_Qty) AS Qty FROM PurchaseOrderItem i
               JOIN PurchaseOrderHeader p ON p.Po_Key = i.Pi_PoKey WHERE p.Po_ApproveStatus <> 'Cancel' GROUP BY i.Pi_IndKey, i.Pi_ItemId) ac
      ON ac.Pi_IndKey = d.Indd_IndKey AND ac.Pi_ItemId = d.Indd_ItmId
    WHERE d.Indd_IndKey = Ind_Key AND d.Indd_Qty - IFNULL(ac.Qty, 0) - d.Indd_shortCloseQty > 0
    ORDER BY d.Indd_SrNo;
  END IF;

  -- The indent list (frmIndentList): the year's and branch's indents, newest first.
  IF SP_STATUS = 'FILL_GRID_INDENT' THEN
    SELECT h.Ind_Key, h.Ind_No, h.Ind_Date, h.Ind_RefNo, h.Ind_ApproveStatus, h.Ind_ApproveStatusRemark, h.Ind_Remarks, u.User_Name
    FROM PurchaseIndentHeader h LEFT JOIN UserMaster u ON u.EMP_ID = h.Ind_CreatedBy
    WHERE h.Ind_YearId = Ind_YearId AND h.Ind_BmId = Ind_BmId
    ORDER BY h.Ind_No DESC;
  END IF;
END$$
DELIMITER ;
