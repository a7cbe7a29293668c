-- clsReportBAL: report data (cash and bank transaction reports, fast/slow/non-moving drugs, the sales order pick
-- note, the purchase order and purchase return prints). Ranges run from FromDate to ToDate (the forms send the
-- end of the last day); TypeId is the voucher type, drug type (0: all) or document key; TopRecord limits the lists.
DROP PROCEDURE IF EXISTS SP_REPORT;
DELIMITER $$
CREATE PROCEDURE SP_REPORT(
  IN SP_STATUS VARCHAR(60), IN TypeId DECIMAL(18,0), IN FromDate DATETIME, IN ToDate DATETIME, IN AccountId INT, IN TopRecord INT)
BEGIN
  -- Vouchers of type TypeId with a row on cash or bank account AccountId, with the party on the other side.
  IF SP_STATUS = 'CashTransactionDetails' THEN
    SELECT c.Act_Date, c.Act_VoucherNo, b.Btm_ModeName, lc.Lm_Name AS AccountName, lp.Lm_Name AS PartyName, p.Act_Remarks,
           c.Act_ChequeNo, c.Act_ChequeDate, c.Act_BankName, p.Act_Amount
    FROM AccountTransaction c
    JOIN AccountTransaction p ON p.Act_DocType = c.Act_DocType AND p.Act_DocKey = c.Act_DocKey
                             AND p.Act_VoucherNo = c.Act_VoucherNo AND p.Act_Key <> c.Act_Key
    JOIN BookTypeMaster b ON b.Btm_Id = c.Act_DocType
    LEFT JOIN LedgerMaster lc ON lc.Lm_ID = c.Act_LedgerId
    LEFT JOIN LedgerMaster lp ON lp.Lm_ID = p.Act_LedgerId
    WHERE c.Act_DocType = TypeId AND c.Act_LedgerId = AccountId AND c.Act_Date BETWEEN FromDate AND ToDate
    ORDER BY c.Act_Date, c.Act_VoucherNo;
  END IF;

  -- The same vouchers totalled per day.
  IF SP_STATUS = 'CashTransactionSummary' THEN
    SELECT DATE(c.Act_Date) AS Act_Date, b.Btm_ModeName, lc.Lm_Name AS AccountName, COUNT(*) AS Vouchers, SUM(c.Act_Amount) AS Act_Amount
    FROM AccountTransaction c
    JOIN BookTypeMaster b ON b.Btm_Id = c.Act_DocType
    LEFT JOIN LedgerMaster lc ON lc.Lm_ID = c.Act_LedgerId
    WHERE c.Act_DocType = TypeId AND c.Act_LedgerId = AccountId AND c.Act_Date BETWEEN FromDate AND ToDate
    GROUP BY DATE(c.Act_Date), b.Btm_ModeName, lc.Lm_Name
    ORDER BY DATE(c.Act_Date);
  END IF;

  -- The drugs of a type sold most, or least, in the range.
  IF SP_STATUS IN ('FastMovingItems', 'SlowMovingItems') THEN
    SELECT m.Mm_Code, m.Mm_Name, m.Mm_HsnCode, SUM(d.Sid_Qty) AS SoldQty, SUM(d.Sid_Amount) AS SalesAmount,
           COUNT(DISTINCT h.Sih_Key) AS Bills
    FROM SalesInvoiceHeader h
    JOIN SalesInvoiceDetail d ON d.Sid_Sih_Key = h.Sih_Key
    JOIN MedicineMaster m ON m.Mm_ID = d.Sid_Mm_Id
    WHERE h.Sih_Date BETWEEN FromDate AND ToDate AND (TypeId = 0 OR m.Mm_MtmId = TypeId)
    GROUP BY m.Mm_ID, m.Mm_Code, m.Mm_Name, m.Mm_HsnCode
    ORDER BY IF(SP_STATUS = 'FastMovingItems', -SUM(d.Sid_Qty), SUM(d.Sid_Qty)), m.Mm_Name
    LIMIT TopRecord;
  END IF;

  -- Drugs of a type in stock that were not sold in the range, largest stock first.
  IF SP_STATUS = 'NonMovingItems' THEN
    SELECT m.Mm_Code, m.Mm_Name, m.Mm_HsnCode, SUM(IF(s.Stk_Trans_Type = 'C', s.Stk_SalesQty, -s.Stk_SalesQty)) AS StockQty,
           (SELECT MAX(h.Sih_Date) FROM SalesInvoiceDetail d JOIN SalesInvoiceHeader h ON h.Sih_Key = d.Sid_Sih_Key
            WHERE d.Sid_Mm_Id = m.Mm_ID) AS LastSaleDate
    FROM MedicineMaster m
    JOIN Stock s ON s.Stk_MmId = m.Mm_ID
    WHERE (TypeId = 0 OR m.Mm_MtmId = TypeId)
      AND NOT EXISTS (SELECT 1 FROM SalesInvoiceDetail d JOIN SalesInvoiceHeader h ON h.Sih_Key = d.Sid_Sih_Key
                      WHERE d.Sid_Mm_Id = m.Mm_ID AND h.Sih_Date BETWEEN FromDate AND ToDate)
    GROUP BY m.Mm_ID, m.Mm_Code, m.Mm_Name, m.Mm_HsnCode
    HAVING StockQty > 0
    ORDER BY StockQty DESC, m.Mm_Name
    LIMIT TopRecord;
  END IF;

  -- Lines of sales order TypeId (a store's order, see SP_SALES_ORDER) with the batches in stock to pick them from,
  -- earliest expiry first.
  IF SP_STATUS = 'PickNote' THEN
    SELECT o.Po_No, o.Po_CreatedDt, p.Pm_Fullname AS Vendor_Name, i.Pi_SrNo, m.Mm_Code, m.Mm_Name, i.Pi_Qty,
           s.Stk_BatchNo, s.Stk_ExpDate, l.Lm_Name AS Location, s.StockQty
    FROM PurchaseOrderHeader o
    JOIN PurchaseOrderItem i ON i.Pi_PoKey = o.Po_Key
    LEFT JOIN MedicineMaster m ON m.Mm_ID = i.Pi_ItemId
    LEFT JOIN PatientMaster p ON IFNULL(NULLIF(p.StoreCode, ''), CAST(p.Pm_Id AS CHAR)) = o.PO_Store_Code
    LEFT JOIN (SELECT k.Stk_MmId, k.Stk_BatchNo, k.Stk_LmId, MAX(k.Stk_ExpDate) AS Stk_ExpDate,
                      SUM(IF(k.Stk_Trans_Type = 'C', k.Stk_SalesQty, -k.Stk_SalesQty)) AS StockQty
               FROM Stock k GROUP BY k.Stk_MmId, k.Stk_BatchNo, k.Stk_LmId) s ON s.Stk_MmId = i.Pi_ItemId AND s.StockQty > 0
    LEFT JOIN LocationMaster l ON l.Lm_ID = s.Stk_LmId
    WHERE o.Po_Key = TypeId
    ORDER BY i.Pi_SrNo, s.Stk_ExpDate;
  END IF;

  -- Print of purchase order TypeId (the purchase area's tables).
  IF SP_STATUS = 'PurchaseOrderBill' THEN
    SELECT h.Po_No, h.Po_CreatedDt, h.Po_DelDate, h.Po_RefNo, h.Po_RefDate, v.Vendor_Code, v.Vendor_Name,
           i.Pi_SrNo, m.Mm_Code, m.Mm_Name, i.Pi_Qty, i.Pi_Rate, i.Pi_Amt, h.Po_BasicVal, h.Po_TotVal
    FROM PurchaseOrderHeader h
    JOIN PurchaseOrderItem i ON i.Pi_PoKey = h.Po_Key
    LEFT JOIN VendorMaster v ON v.Vendor_ID = h.Po_VenId
    LEFT JOIN MedicineMaster m ON m.Mm_ID = i.Pi_ItemId
    WHERE h.Po_Key = TypeId
    ORDER BY i.Pi_SrNo;
  END IF;

  -- Print of purchase return TypeId with its lines (the purchase area's tables).
  IF SP_STATUS = 'PurchaseReturnMemo' THEN
    SELECT h.Prh_No, h.Prh_Date, h.Prh_RefNo, h.Prh_RefDate, h.Prh_Remarks, h.Prh_TotalAmount, pi.Pih_No, v.Vendor_Name,
           m.Mm_Code, m.Mm_Name, d.*
    FROM PurchaseReturnHeader h
    LEFT JOIN PurchaseInvoiceHeader pi ON pi.Pih_Key = h.Prh_PihKey
    LEFT JOIN VendorMaster v ON v.Vendor_ID = pi.Pih_VenId
    LEFT JOIN PurchaseReturnDetail d ON d.Prd_PrhId = h.Prh_Id
    LEFT JOIN MedicineMaster m ON m.Mm_ID = d.Prd_MmId
    WHERE h.Prh_Id = TypeId;
  END IF;
END$$
DELIMITER ;
