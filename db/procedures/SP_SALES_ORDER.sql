-- clsSalesOrderBAL: sales orders (frmSalesOrderList, FrmChallanList and their entry form frmSalesOrderMaster).
-- The lists keep purchase-order names: Po_VenId is the customer, shown as Vendor_Name.
DROP PROCEDURE IF EXISTS SP_SALES_ORDER;
DELIMITER $$
CREATE PROCEDURE SP_SALES_ORDER(
  IN SP_STATUS VARCHAR(60), IN Po_Key DECIMAL(18,0), IN Po_YearId INT, IN Po_BmId INT, IN Po_VenId DECIMAL(18,0),
  IN Po_DelDate DATETIME, IN Po_RefNo VARCHAR(50), IN Po_RefDate DATETIME, IN Po_Remarks VARCHAR(500), IN Po_BasicVal DECIMAL(18,2),
  IN Po_TotVal DECIMAL(18,2), IN Po_User INT, IN Pi_PoKey DECIMAL(18,0), IN Pi_SrNo INT, IN Pi_ItemId DECIMAL(18,0), IN Pi_Uom INT,
  IN Pi_Qty DECIMAL(18,3), IN Pi_Rate DECIMAL(18,2), IN Pi_Amt DECIMAL(18,2), OUT ID INT)
BEGIN
  -- The orders of the year and branch, newest first. The button column ResendForApprove shows its own text.
  IF SP_STATUS = 'FILL_GRID_PURCHASE' THEN
    SELECT o.Po_No, o.Po_ApproveStatusRemark, o.Po_Key, p.Pm_Fullname AS Vendor_Name, o.Po_DelDate, o.Po_Cur, o.Po_ExchRate,
           o.Po_BasicVal, o.Po_TotVal, o.Po_CreatedDt, o.Po_RefNo, o.Po_RefDate, o.Po_RevNo, o.Po_Cate, o.PO_TYPE_1, o.PO_TYPE_2,
           o.Po_EnqMode, o.Po_QtNo, o.Po_ApproveStatus, u.User_Name, o.Po_SynchStatus,
           o.Poh_ApproveStatus, o.Poh_Remarks, o.Poh_SalesOrderNo
    FROM SalesOrderHeader o
    LEFT JOIN PatientMaster p ON p.Pm_Id = o.Po_VenId
    LEFT JOIN UserMaster u ON u.EMP_ID = o.Po_User
    WHERE o.Po_YearId = Po_YearId AND o.Po_BmId = Po_BmId
    ORDER BY o.Po_CreatedDt DESC, o.Po_No DESC;
  END IF;

  -- Removes an order and its lines.
  IF SP_STATUS = 'Delete' THEN
    DELETE o FROM SalesOrderHeader o WHERE o.Po_Key = Po_Key;
    IF ROW_COUNT() > 0 THEN
      DELETE i FROM SalesOrderItem i WHERE i.Pi_PoKey = Po_Key;
    END IF;
  END IF;

  -- Entry form: a new order takes the next number of its year; @ID is its key.
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO SalesOrderHeader (Po_No, Po_YearId, Po_BmId, Po_VenId, Po_DelDate, Po_RefNo, Po_RefDate, Po_Remarks, Po_BasicVal, Po_TotVal, Po_User)
    SELECT IFNULL(MAX(x.Po_No), 0) + 1, Po_YearId, Po_BmId, Po_VenId, Po_DelDate, Po_RefNo, Po_RefDate, Po_Remarks, Po_BasicVal, Po_TotVal, Po_User
    FROM SalesOrderHeader x WHERE x.Po_YearId = Po_YearId;
    SET ID = LAST_INSERT_ID();
  END IF;

  -- Entry form: saves the header and drops the lines, which are saved again; @ID is its key.
  IF SP_STATUS = 'Update' THEN
    UPDATE SalesOrderHeader o SET o.Po_VenId = Po_VenId, o.Po_DelDate = Po_DelDate, o.Po_RefNo = Po_RefNo, o.Po_RefDate = Po_RefDate,
      o.Po_Remarks = Po_Remarks, o.Po_BasicVal = Po_BasicVal, o.Po_TotVal = Po_TotVal, o.Po_RevNo = o.Po_RevNo + 1, o.Po_SynchStatus = 0
    WHERE o.Po_Key = Po_Key;
    DELETE i FROM SalesOrderItem i WHERE i.Pi_PoKey = Po_Key;
    SET ID = IF(EXISTS(SELECT 1 FROM SalesOrderHeader o WHERE o.Po_Key = Po_Key), Po_Key, 0);
  END IF;

  -- Entry form: one line of order Pi_PoKey.
  IF SP_STATUS = 'InsertDetail' THEN
    INSERT INTO SalesOrderItem (Pi_PoKey, Pi_SrNo, Pi_ItemId, Pi_Uom, Pi_Qty, Pi_Rate, Pi_Amt)
    VALUES (Pi_PoKey, Pi_SrNo, Pi_ItemId, Pi_Uom, Pi_Qty, Pi_Rate, Pi_Amt);
    SET ID = LAST_INSERT_ID();
  END IF;

  -- Entry form: [0] the header of order Po_Key, [1] its lines.
  IF SP_STATUS = 'Retrive' THEN
    SELECT o.*, p.Pm_Fullname AS Vendor_Name FROM SalesOrderHeader o LEFT JOIN PatientMaster p ON p.Pm_Id = o.Po_VenId WHERE o.Po_Key = Po_Key;
    SELECT i.*, m.Mm_Code, m.Mm_Name FROM SalesOrderItem i LEFT JOIN MedicineMaster m ON m.Mm_ID = i.Pi_ItemId
    WHERE i.Pi_PoKey = Po_Key ORDER BY i.Pi_SrNo;
  END IF;
END$$
DELIMITER ;
