-- clsMedicineMasterBal: drugs (frmMedicine, frmMedicineMasterList, FrmItemHelp, frmAudit, frmStockAdjustment),
-- their taxes and locations, the cPOS drug sync, and the unsent documents that 004 uploads to cPOS.
DROP PROCEDURE IF EXISTS SP_MEDICINE_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_MEDICINE_MASTER(
  IN SP_STATUS VARCHAR(50), IN Mm_ID DECIMAL(18,0), IN Mm_Code VARCHAR(50), IN Mm_Name VARCHAR(200),
  IN Mm_SaltName VARCHAR(500), IN Mm_SearchKey VARCHAR(200), IN Mm_HsnCode VARCHAR(20), IN Mm_SapCode VARCHAR(50),
  IN Mm_MtmId INT, IN Mm_MgmId INT, IN Mm_McmId INT, IN Mm_LmId INT,
  IN Mm_SaleRate DECIMAL(18,2), IN Mm_PurRate DECIMAL(18,2), IN Mm_MktRate DECIMAL(18,2), IN Mm_MRP DECIMAL(18,2),
  IN Mm_MaxLevel DECIMAL(18,3), IN Mm_ReorderLevel DECIMAL(18,3), IN Mm_MinLevel DECIMAL(18,3),
  IN Mm_IsStockable TINYINT(1), IN Mm_IsInventory TINYINT(1), IN Mm_Sales TINYINT(1), IN Mm_MaintainQc TINYINT(1),
  IN Mm_FixedAsset TINYINT(1), IN Mm_MaintainExp TINYINT(1), IN Mm_StkUom INT, IN Mm_LeadTime INT,
  IN Mm_IsActive TINYINT(1), IN Mm_User INT, IN MM_PurchaseUom INT, IN MM_PurchaseRatio DECIMAL(18,3),
  IN MM_SalesRatio DECIMAL(18,3), IN MM_PackSize VARCHAR(50), IN MM_ManufactureBy VARCHAR(200),
  IN MM_MarketingBy VARCHAR(200), IN MM_UPDATED_DATE DATETIME, IN Mtm_MmId DECIMAL(18,0), IN Mtm_TaxId INT,
  IN Mtm_TaxValue DECIMAL(18,3), IN MedicineIdstr TEXT, IN Store_Code VARCHAR(50), IN MedCategory VARCHAR(200),
  IN MedCategoryCode VARCHAR(50), IN MedGroup VARCHAR(200), IN MedGroupCode VARCHAR(50),
  IN MedPurchaseUOM VARCHAR(100), IN MedSalesUOM VARCHAR(100), IN Mm_Primary_Size VARCHAR(50),
  IN Mm_Second_Size VARCHAR(50), IN Mm_Tertairy_Size VARCHAR(50), IN Mm_Schedule VARCHAR(50), OUT ID INT)
BEGIN
  -- A TINYINT(1) variable gives the result a true/false column (the help grids' tick boxes).
  DECLARE v_Sel TINYINT(1) DEFAULT 0;
  DECLARE v_Store VARCHAR(50);
  -- The uploads carry the store's code, as cPOS files what it receives under it.
  IF SP_STATUS IN ('GET_PO_DATA', 'GET_SI_DATA', 'GET_SR_DATA', 'GET_PR_DATA', 'GET_OPE_DATA') THEN
    SELECT s.Store_Code INTO v_Store FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1;
  END IF;

  -- FrmItemHelp: active drugs with their stock on hand (C less D of the Stock rows) in the stock unit.
  -- BIND_ITEM (MEDICINE_HELP) and BindOpeningStockMedicine (indent, opening stock) list the same drugs.
  IF SP_STATUS IN ('BIND_ITEM', 'BindOpeningStockMedicine') THEN
    SELECT v_Sel AS SEL, m.Mm_Code AS ITM_CODE, m.Mm_Name AS ITM_NAME, 0 AS INDD_KEY, m.Mm_ID AS ITM_ID,
           m.MM_PackSize AS Ps_Code, '' AS Item_Batchno, u.Uom_Name AS UOM_NAME, m.Mm_StkUom AS Uom_ID,
           m.Mm_PurRate AS ItemRate, m.Mm_MRP, IFNULL(k.Stock, 0) AS Stock, m.Mm_LeadTime AS ITM_LEAD_TIME,
           u.Uom_Code AS UOM_CODE, m.Mm_MinLevel AS ITM_MIN_LEVEL, m.Mm_MaxLevel AS ITM_MAX_LEVEL, m.MM_ManufactureBy,
           IF(m.Mm_MaintainExp = 1, 'YES', 'NO') AS mm_MaintainExpStatus, m.Mm_MtmId
    FROM MedicineMaster m
    LEFT JOIN UomMaster u ON u.Uom_ID = m.Mm_StkUom
    LEFT JOIN (SELECT s.Stk_MmId, SUM(IF(s.Stk_Trans_Type = 'C', s.Stk_SalesQty, -s.Stk_SalesQty)) AS Stock
               FROM Stock s GROUP BY s.Stk_MmId) k ON k.Stk_MmId = m.Mm_ID
    WHERE m.Mm_IsActive = 1 ORDER BY m.Mm_Name;
  END IF;
  -- frmAudit, frmStockAdjustment: the drug help.
  IF SP_STATUS = 'FillHelp' THEN
    SELECT m.Mm_ID AS hc_MmID, m.Mm_Code AS hc_MmCode, m.Mm_Name AS hc_MmName
    FROM MedicineMaster m WHERE m.Mm_IsActive = 1 ORDER BY m.Mm_Name;
  END IF;
  -- frmMedicineMasterList: every drug (FillGrid); frmMedicine: one drug (RETRIVE, DataSet table 0).
  IF SP_STATUS IN ('FillGrid', 'RETRIVE') THEN
    SELECT m.Mm_ID, m.Mm_Code, m.Mm_Name, m.Mm_SapCode, m.Mm_SaltName, m.Mm_SearchKey, m.Mm_HsnCode,
           m.Mm_MtmId, t.Mtm_TypeCode AS Mm_MtmCode, t.Mtm_TypeName AS Mm_MtmName,
           m.Mm_MgmId, g.Mgm_Code AS Mm_MgmCode, g.Mgm_Name AS Mm_MgmName,
           m.Mm_McmId, c.Mcm_Code AS Mm_McmCode, c.Mcm_Name AS Mm_McmName,
           m.Mm_LmId, l.Lm_Code AS Mm_LmCode, l.Lm_Name AS Mm_LmName,
           m.Mm_SaleRate, m.Mm_PurRate, m.Mm_MktRate, m.Mm_MRP, m.Mm_MaxLevel, m.Mm_ReorderLevel, m.Mm_MinLevel,
           m.Mm_IsStockable, m.Mm_IsInventory, m.Mm_MaintainQc, m.Mm_Sales, m.Mm_FixedAsset, m.Mm_MaintainExp,
           m.MM_PurchaseRatio, m.MM_SalesRatio, m.Mm_LeadTime, IF(m.Mm_IsActive = 1, 'Yes', 'No') AS Mm_IsActive,
           m.Mm_IsSysGen, m.Mm_StkUom, m.MM_PurchaseUom, m.MM_PackSize, m.MM_ManufactureBy, m.MM_MarketingBy
    FROM MedicineMaster m
    LEFT JOIN MedicineTypeMaster t ON t.Mtm_ID = m.Mm_MtmId
    LEFT JOIN MedicineGroupMaster g ON g.Mgm_ID = m.Mm_MgmId
    LEFT JOIN MedicineCategoryMaster c ON c.Mcm_ID = m.Mm_McmId
    LEFT JOIN LocationMaster l ON l.Lm_ID = m.Mm_LmId
    WHERE SP_STATUS = 'FillGrid' OR m.Mm_ID = Mm_ID
    ORDER BY m.Mm_Name;
  END IF;
  -- frmMedicine: the drug's rate for each active tax (0 where it has none). The base amount row of
  -- TaxMaster (based on itself) is no tax.
  IF SP_STATUS = 'GetTaxDetail' THEN
    SELECT x.Tax_ID, x.Tax_Name, x.Tax_BaseOn, IFNULL(t.Mtm_TaxValue, 0) AS Tax_DefVal
    FROM TaxMaster x
    LEFT JOIN MedicineTaxMaster t ON t.Mtm_TaxId = x.Tax_ID AND t.Mtm_MmId = Mtm_MmId
    WHERE x.Tax_IsActive = 1 AND x.Tax_ID <> x.Tax_BaseOn ORDER BY x.Tax_DisplayOrder, x.Tax_ID;
  END IF;
  -- frmMedicine, a new drug: the active taxes at their default rates.
  IF SP_STATUS = 'FillGridTax' THEN
    SELECT x.Tax_ID, x.Tax_Name, x.Tax_BaseOn, x.Tax_DefVal
    FROM TaxMaster x WHERE x.Tax_IsActive = 1 AND x.Tax_ID <> x.Tax_BaseOn ORDER BY x.Tax_DisplayOrder, x.Tax_ID;
  END IF;
  -- frmMedicine: the locations the drug is kept in.
  IF SP_STATUS = 'GET_WAREHOUSE_LOCATION' THEN
    SELECT l.Mlm_LmId FROM MedicineLocationMaster l WHERE l.Mlm_MmId = Mm_ID;
  END IF;
  -- frmMedicine: the location tree; roots have parent 0.
  IF SP_STATUS = 'Fill_TREE' THEN
    SELECT l.Lm_ID AS Lm_Id, l.Lm_Name, IFNULL(l.LM_LmId, 0) AS Lm_LmId
    FROM LocationMaster l WHERE l.LM_IsActive = 1 ORDER BY l.Lm_Name;
  END IF;
  -- frmMedicine: another drug with the same code or name.
  IF SP_STATUS = 'DublicateCount' THEN
    SELECT COUNT(*) AS CountOf FROM MedicineMaster m
    WHERE (m.Mm_Code = Mm_Code OR m.Mm_Name = Mm_Name) AND m.Mm_ID <> Mm_ID;
  END IF;
  -- frmMedicine: a new drug; ID is its Mm_ID.
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO MedicineMaster (Mm_Code, Mm_Name, Mm_SaltName, Mm_SearchKey, Mm_HsnCode, Mm_SapCode, Mm_MtmId, Mm_MgmId,
      Mm_McmId, Mm_LmId, Mm_StkUom, MM_PurchaseUom, MM_PurchaseRatio, MM_SalesRatio, Mm_SaleRate, Mm_PurRate, Mm_MktRate,
      Mm_MRP, Mm_MaxLevel, Mm_ReorderLevel, Mm_MinLevel, Mm_LeadTime, Mm_IsStockable, Mm_IsInventory, Mm_Sales,
      Mm_MaintainQc, Mm_FixedAsset, Mm_MaintainExp, Mm_IsActive, MM_PackSize, MM_ManufactureBy, MM_MarketingBy, Mm_User)
    VALUES (Mm_Code, Mm_Name, Mm_SaltName, Mm_SearchKey, Mm_HsnCode, Mm_SapCode, Mm_MtmId, Mm_MgmId,
      Mm_McmId, Mm_LmId, Mm_StkUom, MM_PurchaseUom, MM_PurchaseRatio, MM_SalesRatio, Mm_SaleRate, Mm_PurRate, Mm_MktRate,
      Mm_MRP, Mm_MaxLevel, Mm_ReorderLevel, Mm_MinLevel, Mm_LeadTime, Mm_IsStockable, Mm_IsInventory, Mm_Sales,
      Mm_MaintainQc, Mm_FixedAsset, Mm_MaintainExp, IFNULL(Mm_IsActive, 1), MM_PackSize, MM_ManufactureBy, MM_MarketingBy, Mm_User);
    SET ID = LAST_INSERT_ID();
  END IF;
  -- frmMedicine: change a drug; ID is its Mm_ID, or 0 when there is no such drug.
  IF SP_STATUS = 'Update' THEN
    UPDATE MedicineMaster m SET m.Mm_Code = Mm_Code, m.Mm_Name = Mm_Name, m.Mm_SaltName = Mm_SaltName,
      m.Mm_SearchKey = Mm_SearchKey, m.Mm_HsnCode = Mm_HsnCode, m.Mm_SapCode = Mm_SapCode, m.Mm_MtmId = Mm_MtmId,
      m.Mm_MgmId = Mm_MgmId, m.Mm_McmId = Mm_McmId, m.Mm_LmId = Mm_LmId, m.Mm_StkUom = Mm_StkUom,
      m.MM_PurchaseUom = MM_PurchaseUom, m.MM_PurchaseRatio = MM_PurchaseRatio, m.MM_SalesRatio = MM_SalesRatio,
      m.Mm_SaleRate = Mm_SaleRate, m.Mm_PurRate = Mm_PurRate, m.Mm_MktRate = Mm_MktRate, m.Mm_MRP = Mm_MRP,
      m.Mm_MaxLevel = Mm_MaxLevel, m.Mm_ReorderLevel = Mm_ReorderLevel, m.Mm_MinLevel = Mm_MinLevel,
      m.Mm_LeadTime = Mm_LeadTime, m.Mm_IsStockable = Mm_IsStockable, m.Mm_IsInventory = Mm_IsInventory,
      m.Mm_Sales = Mm_Sales, m.Mm_MaintainQc = Mm_MaintainQc, m.Mm_FixedAsset = Mm_FixedAsset,
      m.Mm_MaintainExp = Mm_MaintainExp, m.Mm_IsActive = IFNULL(Mm_IsActive, 1), m.MM_PackSize = MM_PackSize,
      m.MM_ManufactureBy = MM_ManufactureBy, m.MM_MarketingBy = MM_MarketingBy, m.Mm_User = Mm_User
    WHERE m.Mm_ID = Mm_ID;
    SET ID = IFNULL((SELECT m.Mm_ID FROM MedicineMaster m WHERE m.Mm_ID = Mm_ID), 0);
  END IF;
  -- frmMedicine, frmMedicineMasterList: a drug from cPOS or with stock movements is kept (0 rows).
  IF SP_STATUS = 'Delete' THEN
    IF EXISTS (SELECT 1 FROM MedicineMaster m WHERE m.Mm_ID = Mm_ID AND m.Mm_IsSysGen = 0)
       AND NOT EXISTS (SELECT 1 FROM Stock s WHERE s.Stk_MmId = Mm_ID) THEN
      DELETE t FROM MedicineTaxMaster t WHERE t.Mtm_MmId = Mm_ID;
      DELETE l FROM MedicineLocationMaster l WHERE l.Mlm_MmId = Mm_ID;
      DELETE b FROM MedicineBrandMaster b WHERE b.MBM_MmId = Mm_ID;
      DELETE m FROM MedicineMaster m WHERE m.Mm_ID = Mm_ID;
    END IF;
  END IF;
  -- frmMedicine: the drug's tax rates are written afresh (DeleteTax, then InsertTax per rate above 0).
  IF SP_STATUS = 'DeleteTax' THEN
    DELETE t FROM MedicineTaxMaster t WHERE t.Mtm_MmId = Mm_ID;
  END IF;
  IF SP_STATUS = 'InsertTax' THEN
    INSERT INTO MedicineTaxMaster (Mtm_MmId, Mtm_TaxId, Mtm_TaxValue) VALUES (Mtm_MmId, Mtm_TaxId, Mtm_TaxValue);
  END IF;
  -- frmMedicine: the drug's locations are written afresh (DeleteLocation, then one insert per grid line).
  IF SP_STATUS = 'DeleteLocation' THEN
    DELETE l FROM MedicineLocationMaster l WHERE l.Mlm_MmId = Mm_ID;
  END IF;
  -- frmMedicine: assign a location; one already assigned is skipped.
  IF SP_STATUS = 'INSERT_MEDICINE_LOCATION_MASTER' THEN
    INSERT IGNORE INTO MedicineLocationMaster (Mlm_MmId, Mlm_LmId) VALUES (Mm_ID, Mm_LmId);
  END IF;
  -- 004 InsertItem: a drug from cPOS, added or updated by Mm_Code. Its category, group and units are
  -- found (or added) here by their code or name, as the central ids are not this store's ids. Its GST
  -- percent goes to each inter-state tax in full and to each local tax (CGST, SGST) in half.
  IF SP_STATUS = 'Sync_InsertUpdate' THEN
    IF IFNULL(MedCategoryCode, '') <> '' AND NOT EXISTS (SELECT 1 FROM MedicineCategoryMaster c WHERE c.Mcm_Code = MedCategoryCode) THEN
      INSERT INTO MedicineCategoryMaster (Mcm_Code, Mcm_Name, Mcm_IsSysGen, Mcm_User) VALUES (MedCategoryCode, IFNULL(MedCategory, MedCategoryCode), 1, Mm_User);
    END IF;
    IF IFNULL(MedGroupCode, '') <> '' AND NOT EXISTS (SELECT 1 FROM MedicineGroupMaster g WHERE g.Mgm_Code = MedGroupCode) THEN
      INSERT INTO MedicineGroupMaster (Mgm_Code, Mgm_Name, Mgm_IsSysGen, Mgm_User) VALUES (MedGroupCode, IFNULL(MedGroup, MedGroupCode), 1, Mm_User);
    END IF;
    IF IFNULL(MedSalesUOM, '') <> '' AND NOT EXISTS (SELECT 1 FROM UomMaster u WHERE u.Uom_Name = MedSalesUOM) THEN
      INSERT INTO UomMaster (Uom_Code, Uom_Name, Uom_User) VALUES (MedSalesUOM, MedSalesUOM, Mm_User);
    END IF;
    IF IFNULL(MedPurchaseUOM, '') <> '' AND NOT EXISTS (SELECT 1 FROM UomMaster u WHERE u.Uom_Name = MedPurchaseUOM) THEN
      INSERT INTO UomMaster (Uom_Code, Uom_Name, Uom_User) VALUES (MedPurchaseUOM, MedPurchaseUOM, Mm_User);
    END IF;
    SET Mm_McmId = IFNULL((SELECT c.Mcm_ID FROM MedicineCategoryMaster c WHERE c.Mcm_Code = MedCategoryCode LIMIT 1), 0);
    SET Mm_MgmId = IFNULL((SELECT g.Mgm_ID FROM MedicineGroupMaster g WHERE g.Mgm_Code = MedGroupCode LIMIT 1), 0);
    SET Mm_StkUom = IFNULL((SELECT u.Uom_ID FROM UomMaster u WHERE u.Uom_Name = MedSalesUOM LIMIT 1), 0);
    SET MM_PurchaseUom = IFNULL((SELECT u.Uom_ID FROM UomMaster u WHERE u.Uom_Name = MedPurchaseUOM LIMIT 1), 0);
    INSERT INTO MedicineMaster (Mm_Code, Mm_Name, Mm_HsnCode, Mm_SapCode, Mm_MtmId, Mm_MgmId, Mm_McmId, Mm_StkUom,
      MM_PurchaseUom, MM_PurchaseRatio, MM_SalesRatio, Mm_SaleRate, Mm_PurRate, Mm_MRP, Mm_MaintainExp, Mm_IsStockable,
      Mm_Sales, Mm_IsActive, Mm_IsSysGen, MM_PackSize, MM_ManufactureBy, Mm_Primary_Size, Mm_Second_Size,
      Mm_Tertairy_Size, Mm_Schedule, Mm_User, Mm_UpdatedDate)
    VALUES (Mm_Code, Mm_Name, Mm_HsnCode, Mm_SapCode, Mm_MtmId, Mm_MgmId, Mm_McmId, Mm_StkUom,
      MM_PurchaseUom, IFNULL(NULLIF(MM_PurchaseRatio, 0), 1), IFNULL(NULLIF(MM_SalesRatio, 0), 1), Mm_SaleRate, Mm_PurRate,
      Mm_MRP, 1, 1, 1, IFNULL(Mm_IsActive, 1), 1, MM_PackSize, MM_ManufactureBy, Mm_Primary_Size, Mm_Second_Size,
      Mm_Tertairy_Size, Mm_Schedule, Mm_User, IFNULL(MM_UPDATED_DATE, NOW()))
    ON DUPLICATE KEY UPDATE Mm_Name = VALUES(Mm_Name), Mm_HsnCode = VALUES(Mm_HsnCode), Mm_SapCode = VALUES(Mm_SapCode),
      Mm_MtmId = VALUES(Mm_MtmId), Mm_MgmId = VALUES(Mm_MgmId), Mm_McmId = VALUES(Mm_McmId), Mm_StkUom = VALUES(Mm_StkUom),
      MM_PurchaseUom = VALUES(MM_PurchaseUom), MM_PurchaseRatio = VALUES(MM_PurchaseRatio), MM_SalesRatio = VALUES(MM_SalesRatio),
      Mm_SaleRate = VALUES(Mm_SaleRate), Mm_PurRate = VALUES(Mm_PurRate), Mm_MRP = VALUES(Mm_MRP),
      Mm_IsActive = VALUES(Mm_IsActive), Mm_IsSysGen = 1, MM_PackSize = VALUES(MM_PackSize),
      MM_ManufactureBy = VALUES(MM_ManufactureBy), Mm_Primary_Size = VALUES(Mm_Primary_Size),
      Mm_Second_Size = VALUES(Mm_Second_Size), Mm_Tertairy_Size = VALUES(Mm_Tertairy_Size),
      Mm_Schedule = VALUES(Mm_Schedule), Mm_UpdatedDate = VALUES(Mm_UpdatedDate);
    IF Mtm_TaxValue IS NOT NULL THEN
      SET Mtm_MmId = (SELECT m.Mm_ID FROM MedicineMaster m WHERE m.Mm_Code = Mm_Code);
      DELETE t FROM MedicineTaxMaster t WHERE t.Mtm_MmId = Mtm_MmId;
      INSERT INTO MedicineTaxMaster (Mtm_MmId, Mtm_TaxId, Mtm_TaxValue)
      SELECT Mtm_MmId, x.Tax_ID, IF(x.Tax_IsLocal = 1, Mtm_TaxValue / 2, Mtm_TaxValue)
      FROM TaxMaster x WHERE x.Tax_IsActive = 1 AND x.Tax_ID <> x.Tax_BaseOn;
    END IF;
  END IF;
  -- clsSyncDrugMaster: this store's drugs named in the central change list (ids of SyncMedicine).
  IF SP_STATUS = 'GET_DRUG_BY_ID' THEN
    SELECT m.Mm_ID, m.Mm_Code, m.Mm_UpdatedDate
    FROM MedicineMaster m
    JOIN SyncMedicine s ON s.Mm_Code = m.Mm_Code AND s.Store_Code = Store_Code
    WHERE FIND_IN_SET(s.Mm_ID, MedicineIdstr) > 0;
  END IF;
  -- clsSyncDrugMaster: take the central details of a drug, with its central change date.
  IF SP_STATUS = 'UPDATE_FROM_CPOS' THEN
    UPDATE MedicineMaster m SET m.Mm_Name = Mm_Name, m.Mm_SaltName = Mm_SaltName, m.Mm_SearchKey = Mm_SearchKey,
      m.Mm_HsnCode = Mm_HsnCode, m.Mm_SaleRate = Mm_SaleRate, m.Mm_PurRate = Mm_PurRate, m.Mm_MktRate = Mm_MktRate,
      m.Mm_MRP = Mm_MRP, m.Mm_SapCode = Mm_SapCode, m.Mm_UpdatedDate = MM_UPDATED_DATE
    WHERE m.Mm_Code = Mm_Code;
  END IF;
  -- 004 PostPurchaseOrder: the purchase orders not yet sent, then their items.
  IF SP_STATUS = 'GET_PO_DATA' THEN
    SELECT v_Store AS StoreCode, h.* FROM PurchaseOrderHeader h WHERE h.Po_SynchStatus = 0 ORDER BY h.Po_Key;
    SELECT v_Store AS StoreCode, d.* FROM PurchaseOrderItem d
    JOIN PurchaseOrderHeader h ON h.Po_Key = d.Pi_PoKey WHERE h.Po_SynchStatus = 0 ORDER BY d.Pi_PoKey, d.Pi_SrNo;
  END IF;
  -- 004 PostSalesInvoice: the next 100 sales invoices not yet sent (it asks again until none is left), then their lines.
  IF SP_STATUS = 'GET_SI_DATA' THEN
    SELECT v_Store AS StoreCode, h.* FROM SalesInvoiceHeader h WHERE h.Sih_SynchStatus = 0 ORDER BY h.Sih_Key LIMIT 100;
    SELECT v_Store AS StoreCode, d.* FROM SalesInvoiceDetail d
    JOIN (SELECT h.Sih_Key FROM SalesInvoiceHeader h WHERE h.Sih_SynchStatus = 0 ORDER BY h.Sih_Key LIMIT 100) b
      ON b.Sih_Key = d.Sid_Sih_Key;
  END IF;
  -- 004 PostSalesReturn: the sales returns not yet sent, then their lines.
  IF SP_STATUS = 'GET_SR_DATA' THEN
    SELECT v_Store AS StoreCode, h.* FROM SalesReturnHeader h WHERE h.Srh_SynchStatus = 0 ORDER BY h.Srh_Id;
    SELECT v_Store AS StoreCode, d.* FROM SalesReturnDetail d
    JOIN SalesReturnHeader h ON h.Srh_Id = d.Srd_SrhId WHERE h.Srh_SynchStatus = 0;
  END IF;
  -- 004 PostPurchaseReturn: the purchase returns not yet sent, then their lines.
  IF SP_STATUS = 'GET_PR_DATA' THEN
    SELECT v_Store AS StoreCode, h.* FROM PurchaseReturnHeader h WHERE h.Prh_SynchStatus = 0 ORDER BY h.Prh_Id;
    SELECT v_Store AS StoreCode, d.* FROM PurchaseReturnDetail d
    JOIN PurchaseReturnHeader h ON h.Prh_Id = d.Prd_PrhId WHERE h.Prh_SynchStatus = 0;
  END IF;
  -- 004 PostOpeningSalesPurchase: the opening sales/purchase totals not yet sent; Update_Opening marks one
  -- sent (its Ope_ID comes in Mm_ID).
  IF SP_STATUS = 'GET_OPE_DATA' THEN
    SELECT v_Store AS StoreCode, o.* FROM OpeningSalesPurchase o WHERE o.Ope_IsSync = 0 ORDER BY o.Ope_ID;
  END IF;
  IF SP_STATUS = 'Update_Opening' THEN
    UPDATE OpeningSalesPurchase o SET o.Ope_IsSync = 1 WHERE o.Ope_ID = Mm_ID;
  END IF;
END$$
DELIMITER ;
