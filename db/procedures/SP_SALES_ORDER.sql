-- clsSalesOrderBAL: sales orders (frmSalesOrderList, FrmChallanList and their entry form frmSalesOrderMaster).
-- A distributor's sales orders are the purchase orders its stores send it: SYNC_STORE_PO_HEADER keeps them in
-- PurchaseOrderHeader / PurchaseOrderItem under the store's code (PO_Store_Code), and the lists resend them for
-- approval through clsPurchaseOrderBAL on the same Po_Key. An order entered here is kept the same way, under the
-- code of the customer chosen (Po_VenId: PatientMaster; its StoreCode, else its id). Vendor_Name is that customer.
DROP PROCEDURE IF EXISTS SP_SALES_ORDER;
DELIMITER $$
CREATE PROCEDURE SP_SALES_ORDER(
  IN SP_STATUS VARCHAR(60), IN Po_Key DECIMAL(18,0), IN Po_YearId INT, IN Po_BmId INT, IN Po_VenId DECIMAL(18,0),
  IN Po_DelDate DATETIME, IN Po_RefNo VARCHAR(50), IN Po_RefDate DATETIME, IN Po_Remarks VARCHAR(500), IN Po_BasicVal DECIMAL(18,2),
  IN Po_TotVal DECIMAL(18,2), IN Po_User INT, IN Pi_PoKey DECIMAL(18,0), IN Pi_SrNo INT, IN Pi_ItemId DECIMAL(18,0), IN Pi_Uom INT,
  IN Pi_Qty DECIMAL(18,3), IN Pi_Rate DECIMAL(18,2), IN Pi_Amt DECIMAL(18,2), OUT ID INT)
BEGIN
  SET ID = 0;

  -- The orders of the year and branch, newest first. The button column ResendForApprove shows its own text.
  IF SP_STATUS = 'FILL_GRID_PURCHASE' THEN
    SELECT o.Po_No, o.Po_ApproveStatusRemark, o.Po_Key, IFNULL(p.Pm_Fullname, o.PO_Store_Code) AS Vendor_Name, o.Po_DelDate, o.Po_Cur,
           o.Po_ExchRate, o.Po_BasicVal, o.Po_TotVal, o.Po_CreatedDt, o.Po_RefNo, o.Po_RefDate, o.Po_RevNo, o.Po_Cate,
           o.Po_Type1 AS PO_TYPE_1, o.Po_Type2 AS PO_TYPE_2, o.Po_EnqMode, o.Po_QtNo, o.Po_ApproveStatus, u.User_Name,
           IF(o.Po_SynchStatus = 1, 'Yes', 'No') AS Po_SynchStatus, ps.Poh_ApproveStatus, ps.Poh_Remarks, ps.Poh_SalesOrderNo
    FROM PurchaseOrderHeader o
    LEFT JOIN PatientMaster p ON IFNULL(NULLIF(p.StoreCode, ''), CAST(p.Pm_Id AS CHAR)) = o.PO_Store_Code
    LEFT JOIN UserMaster u ON u.EMP_ID = o.Po_CreatedBy
    LEFT JOIN PoStatus ps ON ps.Poh_Po_Key = o.Po_Key
    WHERE o.PO_Store_Code IS NOT NULL AND o.Po_YearId = Po_YearId AND o.Po_BmId = Po_BmId
    ORDER BY o.Po_CreatedDt DESC, o.Po_No DESC;
  END IF;

  -- Removes an order and its lines.
  IF SP_STATUS = 'Delete' THEN
    DELETE o FROM PurchaseOrderHeader o WHERE o.Po_Key = Po_Key AND o.PO_Store_Code IS NOT NULL;
    IF ROW_COUNT() > 0 THEN
      DELETE i FROM PurchaseOrderItem i WHERE i.Pi_PoKey = Po_Key;
    END IF;
  END IF;

  -- Entry form: a new order, Pending, numbered within the year's store orders; @ID is its key.
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO PurchaseOrderHeader (Po_No, Po_Date, Po_RefNo, Po_RefDate, Po_DelDate, PO_Remarks, Po_BasicVal, Po_TotVal, Po_BmId,
      Po_YearId, Po_ApproveStatus, PO_Store_Code, Po_CreatedBy)
    SELECT (SELECT IFNULL(MAX(x.Po_No), 0) + 1 FROM PurchaseOrderHeader x WHERE x.Po_YearId = Po_YearId AND x.PO_Store_Code IS NOT NULL),
      CURDATE(), Po_RefNo, Po_RefDate, Po_DelDate, Po_Remarks, Po_BasicVal, Po_TotVal, Po_BmId, Po_YearId, 'Pending',
      IFNULL(NULLIF(p.StoreCode, ''), CAST(p.Pm_Id AS CHAR)), Po_User
    FROM PatientMaster p WHERE p.Pm_Id = Po_VenId;
    SET ID = IF(ROW_COUNT() > 0, LAST_INSERT_ID(), 0);
  END IF;

  -- Entry form: saves an order not yet approved or cancelled and drops its lines, which are saved again; @ID is its key.
  IF SP_STATUS = 'Update' THEN
    UPDATE PurchaseOrderHeader o JOIN PatientMaster p ON p.Pm_Id = Po_VenId
    SET o.PO_Store_Code = IFNULL(NULLIF(p.StoreCode, ''), CAST(p.Pm_Id AS CHAR)), o.Po_DelDate = Po_DelDate, o.Po_RefNo = Po_RefNo,
      o.Po_RefDate = Po_RefDate, o.PO_Remarks = Po_Remarks, o.Po_BasicVal = Po_BasicVal, o.Po_TotVal = Po_TotVal,
      o.Po_RevNo = o.Po_RevNo + 1, o.Po_SynchStatus = 0, o.Po_UpdatedBy = Po_User, o.Po_UpdatedDt = NOW()
    WHERE o.Po_Key = Po_Key AND o.PO_Store_Code IS NOT NULL AND o.Po_ApproveStatus NOT IN ('Approve', 'Cancel');
    IF ROW_COUNT() > 0 THEN
      DELETE i FROM PurchaseOrderItem i WHERE i.Pi_PoKey = Po_Key;
      SET ID = Po_Key;
    END IF;
  END IF;

  -- Entry form: one line of order Pi_PoKey.
  IF SP_STATUS = 'InsertDetail' THEN
    INSERT INTO PurchaseOrderItem (Pi_PoKey, Pi_SrNo, Pi_ItemId, Pi_ItemName, Pi_Uom, Pi_Qty, Pi_Rate, Pi_Amt, Pi_Net_Amt)
    SELECT Pi_PoKey, Pi_SrNo, Pi_ItemId, m.Mm_Name, Pi_Uom, Pi_Qty, Pi_Rate, Pi_Amt, Pi_Amt FROM MedicineMaster m WHERE m.Mm_ID = Pi_ItemId;
    SET ID = LAST_INSERT_ID();
  END IF;

  -- Entry form: [0] the header of order Po_Key with its customer (Po_VenId), [1] its lines (items named as FillItem names them).
  IF SP_STATUS = 'Retrive' THEN
    SELECT o.Po_Key, o.Po_No, o.Po_DelDate, o.Po_RefNo, o.Po_RefDate, o.PO_Remarks AS Po_Remarks, o.Po_ApproveStatus,
           IFNULL(p.Pm_Id, 0) AS Po_VenId, IFNULL(p.Pm_Fullname, o.PO_Store_Code) AS Vendor_Name
    FROM PurchaseOrderHeader o
    LEFT JOIN PatientMaster p ON IFNULL(NULLIF(p.StoreCode, ''), CAST(p.Pm_Id AS CHAR)) = o.PO_Store_Code
    WHERE o.Po_Key = Po_Key LIMIT 1;
    SELECT i.Pi_SrNo, i.Pi_ItemId, m.Mm_Code, IFNULL(CONCAT(m.Mm_Code, ' - ', m.Mm_Name), i.Pi_ItemName) AS Mm_Name, i.Pi_Uom, i.Pi_Qty, i.Pi_Rate, i.Pi_Amt
    FROM PurchaseOrderItem i LEFT JOIN MedicineMaster m ON m.Mm_ID = i.Pi_ItemId
    WHERE i.Pi_PoKey = Po_Key ORDER BY i.Pi_SrNo;
  END IF;
  -- Entry form: the customers to order for, and the active drugs with their MRP.
  IF SP_STATUS = 'FillCustomer' THEN
    SELECT p.Pm_Id, p.Pm_Fullname FROM PatientMaster p WHERE p.Pm_IsActive = 1 ORDER BY p.Pm_Fullname;
  END IF;
  IF SP_STATUS = 'FillItem' THEN
    SELECT m.Mm_ID, CONCAT(m.Mm_Code, ' - ', m.Mm_Name) AS Mm_Name, m.Mm_MRP, m.Mm_StkUom FROM MedicineMaster m WHERE m.Mm_IsActive = 1 ORDER BY m.Mm_Name;
  END IF;
END$$
DELIMITER ;
