-- Stock movements (clsOpeningStockBAL and every document that moves stock). Stk_Trans_Type C brings
-- stock in, D takes it out; the quantity on hand of an item, batch and location is C less D.
-- Stk_DocType is a DOCUMENT_TYPE number: 6 opening stock, 13 transfer, 14 adjustment.
CREATE TABLE Stock (
  Stk_ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Stk_DocType INT NOT NULL,
  Stk_DocKey DECIMAL(18,0) NOT NULL DEFAULT 0,
  Stk_DocNo VARCHAR(50),
  Stk_DocRevNo INT NOT NULL DEFAULT 0,
  Stk_Date DATETIME NOT NULL,
  Stk_Trans_Type CHAR(1) NOT NULL,
  Stk_MmId INT NOT NULL,
  Stk_BatchNo VARCHAR(50) NOT NULL DEFAULT '',
  Stk_MnfDate DATETIME NULL,
  Stk_ExpDate DATETIME NULL,
  Stk_LmId INT NOT NULL DEFAULT 0,
  Stk_PackId INT NOT NULL DEFAULT 0,
  Stk_UomId INT NOT NULL DEFAULT 0,
  Stk_SalesQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Stk_SalesUom INT NOT NULL DEFAULT 0,
  Stk_SalesRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Stk_PurchaseQty DECIMAL(18,3) NOT NULL DEFAULT 0,
  Stk_PurchaseUom INT NOT NULL DEFAULT 0,
  Stk_PurchaseRate DECIMAL(18,2) NOT NULL DEFAULT 0,
  Stk_Mrp DECIMAL(18,2) NOT NULL DEFAULT 0,
  Stk_Barcode VARCHAR(50),
  Stk_FyId INT NOT NULL DEFAULT 0,
  Stk_BmId INT NOT NULL DEFAULT 0,
  Stk_User INT NOT NULL DEFAULT 0,
  Stk_CreatedBy INT NOT NULL DEFAULT 0,
  KEY IX_Stock_Item (Stk_MmId, Stk_BatchNo, Stk_LmId)
);

-- Stock on hand per item, batch and location (C less D), with the batch's rates, units and dates.
CREATE VIEW StockBalance AS
SELECT s.Stk_MmId, s.Stk_BatchNo, s.Stk_LmId,
       SUM(IF(s.Stk_Trans_Type = 'C', 1, -1) * s.Stk_SalesQty) AS Stk_SalesQty,
       SUM(IF(s.Stk_Trans_Type = 'C', 1, -1) * s.Stk_PurchaseQty) AS Stk_PurchaseQty,
       MAX(s.Stk_SalesRate) AS Stk_SalesRate, MAX(s.Stk_SalesUom) AS Stk_SalesUom,
       MAX(s.Stk_PurchaseRate) AS Stk_PurchaseRate, MAX(s.Stk_PurchaseUom) AS Stk_PurchaseUom,
       MAX(s.Stk_Mrp) AS Stk_Mrp, MAX(s.Stk_MnfDate) AS Stk_MnfDate, MAX(s.Stk_ExpDate) AS Stk_ExpDate
FROM Stock s
GROUP BY s.Stk_MmId, s.Stk_BatchNo, s.Stk_LmId;
