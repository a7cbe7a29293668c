-- clsOpeningStockBAL: stock movements and stock on hand (opening stock, adjustment, transfer, audit, stock
-- help and lists, cPOS stock upload) and the item look-ups of ERPControls.clsCommon (clsCommon.Stock.cs).
DROP PROCEDURE IF EXISTS SP_OPENING_STOCK;
DELIMITER $$
CREATE PROCEDURE SP_OPENING_STOCK(
  IN SP_STATUS VARCHAR(50), IN Stk_MmId DECIMAL(18,0), IN Stk_Date DATETIME, IN Stk_BatchNo VARCHAR(50),
  IN Stk_MnfDate DATETIME, IN Stk_ExpDate DATETIME, IN Stk_SalesQty DECIMAL(18,3), IN Stk_SalesRate DECIMAL(18,2),
  IN Stk_SalesUom INT, IN Stk_PurchaseQty DECIMAL(18,3), IN Stk_PurchaseRate DECIMAL(18,2), IN Stk_PurchaseUom INT,
  IN Stk_Mrp DECIMAL(18,2), IN Stk_LmId INT, IN Stk_DocNo DECIMAL(18,0), IN Stk_DocRevNo INT, IN Stk_DocKey DECIMAL(18,0),
  IN Stk_DocType INT, IN Stk_FyId INT, IN Stk_BmId INT, IN Stk_Trans_Type VARCHAR(1), IN Stk_User INT,
  IN Stk_CreatedBy INT, IN Stk_Barcode VARCHAR(50))
BEGIN
  DECLARE v_false TINYINT(1) DEFAULT 0;
  DECLARE v_docno VARCHAR(50);
  -- frmOpeningStock: the item code combos.
  IF SP_STATUS = 'GET_ITEM' THEN
    SELECT m.Mm_Code, m.Mm_ID AS Mm_Id FROM MedicineMaster m WHERE m.Mm_IsActive = 1 ORDER BY m.Mm_Code;
  END IF;
  -- frmOpeningStock: the number the next opening stock of the year gets (rows of one date share one).
  IF SP_STATUS = 'AUTO_STOCK_NO' THEN
    SELECT IFNULL(MAX(CAST(s.Stk_DocNo AS UNSIGNED)), 0) + 1 AS Stk_DocNo
    FROM Stock s WHERE s.Stk_DocType = 6 AND s.Stk_FyId = Stk_FyId;
  END IF;
  -- frmOpeningStock: the locations, the item's own ones (MedicineLocationMaster) first; row 0 is the default.
  IF SP_STATUS = 'FillLocation' THEN
    SELECT l.Lm_Name, l.Lm_ID AS Stk_LmId FROM LocationMaster l
    ORDER BY NOT EXISTS (SELECT 1 FROM MedicineLocationMaster ml WHERE ml.Mlm_MmId = Stk_MmId AND ml.Mlm_LmId = l.Lm_ID), l.Lm_Name;
  END IF;
  -- frmOpeningStock: one item's unit, rate, type, pack, makers and whether it keeps expiry.
  IF SP_STATUS = 'GET_ITEM_DETAIL' THEN
    SELECT m.Mm_ID, m.Mm_Code, m.Mm_Name, u.Uom_Name, m.Mm_StkUom AS Uom_ID, m.Mm_PurRate, m.Mm_MtmId,
           m.MM_PackSize AS Stk_PackId, m.MM_ManufactureBy AS Sm_Manufacture, m.MM_MarketingBy AS Sm_MarketingBy,
           IF(m.Mm_MaintainExp = 1, 'YES', 'NO') AS mm_MaintainExpStatus
    FROM MedicineMaster m LEFT JOIN UomMaster u ON u.Uom_ID = m.Mm_StkUom
    WHERE m.Mm_ID = Stk_MmId;
  END IF;
  -- frmOpeningStock Excel import: the item of a code; no row = unknown code.
  IF SP_STATUS = 'GetMedicinIdFromCode' THEN
    SELECT m.Mm_ID AS MM_ID, m.Mm_MtmId AS MTMId FROM MedicineMaster m WHERE m.Mm_Code = Stk_Barcode;
  END IF;
  -- One stock movement (opening 6, transfer 13, adjustment 14). Nothing is written (0 rows) when a D
  -- would take the batch's stock at the location below zero. Opening stock of an item, batch and location
  -- already entered is refused with an error, so that the save rolls back whichever line it is on.
  -- Opening stock rows of one date get one number.
  IF SP_STATUS = 'insert' THEN
    IF Stk_DocType = 6 AND EXISTS (SELECT 1 FROM Stock s WHERE s.Stk_DocType = 6 AND s.Stk_MmId = Stk_MmId
                                     AND s.Stk_BatchNo = IFNULL(Stk_BatchNo, '') AND s.Stk_LmId = Stk_LmId) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Opening stock of this drug and batch is already entered.';
    END IF;
    SET v_docno = Stk_DocNo;
    IF Stk_DocType = 6 THEN
      SET v_docno = (SELECT MAX(s.Stk_DocNo) FROM Stock s WHERE s.Stk_DocType = 6 AND s.Stk_FyId = Stk_FyId AND s.Stk_Date = Stk_Date);
      IF v_docno IS NULL THEN
        SET v_docno = (SELECT IFNULL(MAX(CAST(s.Stk_DocNo AS UNSIGNED)), 0) + 1 FROM Stock s WHERE s.Stk_DocType = 6 AND s.Stk_FyId = Stk_FyId);
      END IF;
    END IF;
    INSERT INTO Stock (Stk_DocType, Stk_DocKey, Stk_DocNo, Stk_DocRevNo, Stk_Date, Stk_Trans_Type, Stk_MmId, Stk_BatchNo,
                       Stk_MnfDate, Stk_ExpDate, Stk_LmId, Stk_SalesQty, Stk_SalesUom, Stk_SalesRate, Stk_PurchaseQty,
                       Stk_PurchaseUom, Stk_PurchaseRate, Stk_Mrp, Stk_Barcode, Stk_FyId, Stk_BmId, Stk_User, Stk_CreatedBy)
    SELECT Stk_DocType, IFNULL(Stk_DocKey, 0), v_docno, IFNULL(Stk_DocRevNo, 0), Stk_Date, Stk_Trans_Type, Stk_MmId, IFNULL(Stk_BatchNo, ''),
           IF(YEAR(Stk_MnfDate) < 1900, NULL, Stk_MnfDate), IF(YEAR(Stk_ExpDate) < 1900, NULL, Stk_ExpDate), Stk_LmId,
           Stk_SalesQty, Stk_SalesUom, Stk_SalesRate, Stk_PurchaseQty, Stk_PurchaseUom, Stk_PurchaseRate, Stk_Mrp, Stk_Barcode,
           IFNULL(Stk_FyId, 0), IFNULL(Stk_BmId, 0), IFNULL(Stk_User, 0), IFNULL(Stk_CreatedBy, 0)
    FROM DUAL
    WHERE (Stk_Trans_Type <> 'D' OR Stk_SalesQty <=
            (SELECT IFNULL(SUM(IF(s.Stk_Trans_Type = 'C', 1, -1) * s.Stk_SalesQty), 0) FROM Stock s
             WHERE s.Stk_MmId = Stk_MmId AND s.Stk_BatchNo = IFNULL(Stk_BatchNo, '') AND s.Stk_LmId = Stk_LmId));
  END IF;
  -- frmOpeningStockList and rptBatchWiseStock: stock of each batch over all locations.
  IF SP_STATUS = 'FillStockDetail' THEN
    SELECT b.Stk_MmId, m.Mm_Code, m.Mm_Name, b.Stk_BatchNo, SUM(b.Stk_SalesQty) AS QTY, MAX(b.Stk_Mrp) AS Stk_Mrp,
           MAX(b.Stk_PurchaseRate) AS STK_RATE, MAX(b.Stk_SalesUom) AS Stk_UomId, MAX(b.Stk_ExpDate) AS Stk_ExpDate,
           (SELECT IFNULL(SUM(s.Stk_SalesQty), 0) FROM Stock s WHERE s.Stk_DocType = 6 AND s.Stk_MmId = b.Stk_MmId
              AND s.Stk_BatchNo = b.Stk_BatchNo) AS OldStock,
           u.Uom_Name, SUM(b.Stk_SalesQty) * MAX(b.Stk_PurchaseRate) AS PURCHASE_Total, SUM(b.Stk_SalesQty) * MAX(b.Stk_Mrp) AS MRP_Total
    FROM StockBalance b JOIN MedicineMaster m ON m.Mm_ID = b.Stk_MmId LEFT JOIN UomMaster u ON u.Uom_ID = m.Mm_StkUom
    GROUP BY b.Stk_MmId, m.Mm_Code, m.Mm_Name, b.Stk_BatchNo, u.Uom_Name
    HAVING QTY > 0 ORDER BY m.Mm_Name, b.Stk_BatchNo;
  END IF;
  -- frmAdjustOpeningList: the opening stock (6) or adjustment (14) lines, D shown negative.
  IF SP_STATUS = 'GetOpeningAdjustList' THEN
    SELECT s.Stk_MmId, m.Mm_Code, m.Mm_Name, s.Stk_Date, l.Lm_Name, s.Stk_BatchNo,
           IF(s.Stk_Trans_Type = 'C', 1, -1) * s.Stk_SalesQty AS QTY, u.Uom_Name
    FROM Stock s JOIN MedicineMaster m ON m.Mm_ID = s.Stk_MmId
    LEFT JOIN LocationMaster l ON l.Lm_ID = s.Stk_LmId LEFT JOIN UomMaster u ON u.Uom_ID = s.Stk_SalesUom
    WHERE s.Stk_DocType = Stk_DocType ORDER BY s.Stk_Date DESC, s.Stk_ID DESC;
  END IF;
  -- frmStockAdjustment and frmStockHelp: each batch and location in stock, of one item (0 = all).
  IF SP_STATUS = 'GetCurrentStock' THEN
    SELECT v_false AS chk, b.Stk_MmId, m.Mm_Code, m.Mm_Name, b.Stk_BatchNo, l.Lm_Name AS Mm_FromLocation, b.Stk_SalesQty,
           b.Stk_LmId AS Mm_FromLocationId, b.Stk_SalesRate, CAST(NULL AS CHAR(2)) AS AM_CrDr, b.Stk_SalesUom, b.Stk_LmId,
           b.Stk_Mrp, b.Stk_PurchaseQty, b.Stk_PurchaseUom, b.Stk_PurchaseRate, CAST(0 AS DECIMAL(18,3)) AS AdjustQty,
           b.Stk_MnfDate, b.Stk_ExpDate, 0 AS Am_Id
    FROM StockBalance b JOIN MedicineMaster m ON m.Mm_ID = b.Stk_MmId LEFT JOIN LocationMaster l ON l.Lm_ID = b.Stk_LmId
    WHERE b.Stk_SalesQty > 0 AND (IFNULL(Stk_MmId, 0) = 0 OR b.Stk_MmId = Stk_MmId)
    ORDER BY m.Mm_Name, b.Stk_BatchNo, l.Lm_Name;
  END IF;
  -- frmStockAdjustment: the audit lines of one audit date still to be adjusted, with their batch's stock.
  IF SP_STATUS = 'GetAuditDetail' THEN
    SELECT v_false AS Chk, a.Am_MmId AS Stk_MmId, m.Mm_Code, m.Mm_Name, a.Am_MmBatchNo AS Stk_BatchNo, l.Lm_Name AS Mm_FromLocation,
           IFNULL(b.Stk_SalesQty, 0) AS Stk_SalesQty, a.Am_LmId AS Mm_FromLocationId, b.Stk_SalesRate, a.Am_CrDr AS AM_CrDr,
           b.Stk_SalesUom, a.Am_LmId AS Stk_LmId, b.Stk_Mrp, b.Stk_PurchaseQty, b.Stk_PurchaseUom, b.Stk_PurchaseRate,
           a.Am_Qty - a.Am_AdjustQty AS AdjustQty, b.Stk_MnfDate, b.Stk_ExpDate, a.Am_Id
    FROM AuditMaster a JOIN MedicineMaster m ON m.Mm_ID = a.Am_MmId LEFT JOIN LocationMaster l ON l.Lm_ID = a.Am_LmId
    LEFT JOIN StockBalance b ON b.Stk_MmId = a.Am_MmId AND b.Stk_BatchNo = a.Am_MmBatchNo AND b.Stk_LmId = a.Am_LmId
    WHERE a.Am_Status = 'Pending' AND DATE(a.Am_Date) = DATE(Stk_Date) ORDER BY a.Am_Id;
  END IF;
  -- frmAudit (one item) and frmStockHelp (0 = all): the batches in stock as new audit lines (Am_*) and
  -- as stock rows (Stk_*).
  IF SP_STATUS = 'GetAuditCurrentStock' THEN
    SELECT 0 AS Am_Id, b.Stk_MmId AS Am_MmId, m.Mm_Code AS Am_MmCode, m.Mm_Name AS Am_MmName, b.Stk_BatchNo AS Am_MmBatchNo,
           l.Lm_Name AS Am_Location, b.Stk_SalesQty AS Am_Stock, CAST(0 AS DECIMAL(18,3)) AS Am_Qty, b.Stk_LmId AS Am_LmId,
           CAST(NULL AS CHAR(2)) AS Am_CrDr, CAST('' AS CHAR(500)) AS Am_Remarks,
           v_false AS chk, b.Stk_MmId, m.Mm_Code, m.Mm_Name, b.Stk_BatchNo, l.Lm_Name AS Mm_FromLocation, b.Stk_SalesQty,
           b.Stk_LmId AS Mm_FromLocationId, b.Stk_SalesRate, b.Stk_SalesUom, b.Stk_LmId, b.Stk_Mrp, b.Stk_PurchaseQty,
           b.Stk_PurchaseUom, b.Stk_PurchaseRate, b.Stk_MnfDate, b.Stk_ExpDate
    FROM StockBalance b JOIN MedicineMaster m ON m.Mm_ID = b.Stk_MmId LEFT JOIN LocationMaster l ON l.Lm_ID = b.Stk_LmId
    WHERE b.Stk_SalesQty > 0 AND (IFNULL(Stk_MmId, 0) = 0 OR b.Stk_MmId = Stk_MmId)
    ORDER BY m.Mm_Name, b.Stk_BatchNo, l.Lm_Name;
  END IF;
  -- frmStockTransfer: every batch and location in stock, TransferQty to be entered.
  IF SP_STATUS = 'FillStockTransfer' THEN
    SELECT ROW_NUMBER() OVER (ORDER BY m.Mm_Name, b.Stk_BatchNo, l.Lm_Name) AS SrNo, b.Stk_MmId, m.Mm_Code, m.Mm_Name,
           b.Stk_BatchNo, l.Lm_Name AS Mm_FromLocation, b.Stk_SalesQty, CAST(0 AS DECIMAL(18,3)) AS TransferQty,
           b.Stk_LmId AS Mm_FromLocationId, b.Stk_SalesRate, b.Stk_SalesUom, b.Stk_LmId, b.Stk_Mrp, b.Stk_PurchaseQty,
           b.Stk_PurchaseUom, b.Stk_PurchaseRate, b.Stk_MnfDate, b.Stk_ExpDate
    FROM StockBalance b JOIN MedicineMaster m ON m.Mm_ID = b.Stk_MmId LEFT JOIN LocationMaster l ON l.Lm_ID = b.Stk_LmId
    WHERE b.Stk_SalesQty > 0 ORDER BY SrNo;
  END IF;
  -- frmStockTransfer: the locations an item can move to from Stk_LmId, the item's own ones first.
  IF SP_STATUS = 'FillLocationForStockTransfer' THEN
    SELECT l.Lm_ID AS Mm_ToLocation, l.Lm_Name FROM LocationMaster l WHERE l.Lm_ID <> Stk_LmId
    ORDER BY NOT EXISTS (SELECT 1 FROM MedicineLocationMaster ml WHERE ml.Mlm_MmId = Stk_MmId AND ml.Mlm_LmId = l.Lm_ID), l.Lm_Name;
  END IF;
  -- 004 PostMedicineStock: the store's whole stock on hand, sent to cPOS as a snapshot.
  IF SP_STATUS = 'GET_STOCK_FOR_SYNCH' THEN
    SELECT (SELECT st.Store_Code FROM StoreMaster st ORDER BY st.Store_Id LIMIT 1) AS StoreCode, b.Stk_MmId, m.Mm_Code, m.Mm_Name,
           b.Stk_BatchNo, b.Stk_LmId, b.Stk_SalesQty, b.Stk_SalesUom, b.Stk_SalesRate, b.Stk_PurchaseQty, b.Stk_PurchaseUom,
           b.Stk_PurchaseRate, b.Stk_Mrp, b.Stk_MnfDate, b.Stk_ExpDate
    FROM StockBalance b JOIN MedicineMaster m ON m.Mm_ID = b.Stk_MmId
    WHERE b.Stk_SalesQty <> 0 ORDER BY m.Mm_Code, b.Stk_BatchNo, b.Stk_LmId;
  END IF;
  -- clsCommon.GetTaxPerc: the item's tax percent within the state (its local rows, CGST + SGST), which its MRP holds.
  IF SP_STATUS = 'GET_TAX_PERC' THEN
    SELECT IFNULL(SUM(t.Mtm_TaxValue), 0) AS Tax_Perc FROM MedicineTaxMaster t JOIN TaxMaster x ON x.Tax_ID = t.Mtm_TaxId
    WHERE t.Mtm_MmId = Stk_MmId AND x.Tax_IsLocal = 1;
  END IF;
  -- clsCommon.GetPurchaseUom: the item's purchase unit (0 if unknown).
  IF SP_STATUS = 'GET_PURCHASE_UOM' THEN
    SELECT IFNULL(MAX(m.MM_PurchaseUom), 0) AS MM_PurchaseUom FROM MedicineMaster m WHERE m.Mm_ID = Stk_MmId;
  END IF;
  -- clsCommon.GetPurchaseQty: Stk_SalesQty sales units in purchase units (ratio purchase : sales).
  IF SP_STATUS = 'GET_PURCHASE_QTY' THEN
    SELECT IFNULL(MAX(Stk_SalesQty * m.MM_SalesRatio / NULLIF(m.MM_PurchaseRatio, 0)), Stk_SalesQty) AS Stk_PurchaseQty
    FROM MedicineMaster m WHERE m.Mm_ID = Stk_MmId;
  END IF;
  -- clsCommon.UpdateDefualtValue: the location the item was stocked at becomes one of its own locations.
  IF SP_STATUS = 'UPDATE_DEFAULT_VALUE' THEN
    INSERT INTO MedicineLocationMaster (Mlm_MmId, Mlm_LmId)
    SELECT Stk_MmId, Stk_LmId FROM DUAL
    WHERE Stk_LmId > 0 AND NOT EXISTS (SELECT 1 FROM MedicineLocationMaster ml WHERE ml.Mlm_MmId = Stk_MmId AND ml.Mlm_LmId = Stk_LmId);
  END IF;
END$$
DELIMITER ;
