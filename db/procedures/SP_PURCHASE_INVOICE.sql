-- clsPurchaseInvoiceBAL: purchase invoice reports.
DROP PROCEDURE IF EXISTS SP_PURCHASE_INVOICE;
DELIMITER $$
CREATE PROCEDURE SP_PURCHASE_INVOICE(IN SP_STATUS VARCHAR(50), IN Pih_Date DATETIME, IN Pih_Duedate DATETIME, IN Pid_MmId INT)
BEGIN
  -- frmPIHSN (HSN_New.rdlc): purchases invoiced from Pih_Date to Pih_Duedate by HSN code and tax rate, for the
  -- drugs of type Pid_MmId (0 = every type).
  IF SP_STATUS = 'Purchase_HSN' THEN
    SELECT m.Mm_HsnCode AS HsnCode, d.Pid_TaxPer AS TaxPer, SUM(d.Pid_Qty) AS Qty, SUM(d.Pid_Amt) AS TaxableValue,
           SUM(d.Pid_TaxAmt) AS TaxAmount, SUM(d.Pid_Amt + d.Pid_TaxAmt) AS TotalValue
    FROM PurchaseInvoiceDetail d
    JOIN PurchaseInvoiceHeader h ON h.Pih_Key = d.Pid_PihKey
    JOIN MedicineMaster m ON m.Mm_ID = d.Pid_MmId
    WHERE h.Pih_Date BETWEEN Pih_Date AND Pih_Duedate AND (Pid_MmId = 0 OR m.Mm_MtmId = Pid_MmId)
    GROUP BY m.Mm_HsnCode, d.Pid_TaxPer ORDER BY m.Mm_HsnCode, d.Pid_TaxPer;
  END IF;
END$$
DELIMITER ;
