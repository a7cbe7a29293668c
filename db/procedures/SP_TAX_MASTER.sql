-- clsTaxMasterBAL: the taxes of frmTaxMaster.
DROP PROCEDURE IF EXISTS SP_TAX_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_TAX_MASTER(
  IN SP_STATUS VARCHAR(50), IN Tax_ID INT, IN Tax_Code VARCHAR(50), IN Tax_Name VARCHAR(100), IN Tax_BaseOn INT,
  IN Tax_DefVal DECIMAL(18,2), IN Tax_On INT, IN Tax_AddLess INT, IN Tax_DisplayOrder INT, IN Tax_IsActive TINYINT(1),
  IN Tax_IsLocal TINYINT(1), IN Tax_User INT)
BEGIN
  -- "Based On": the taxes (row 1 is the base amount); index 0 is "none chosen".
  IF SP_STATUS = 'FillParentCombo' THEN
    SELECT 0 AS ID, '--Select--' AS NAME
    UNION ALL SELECT t.Tax_ID, t.Tax_Name FROM TaxMaster t WHERE t.Tax_IsActive = 1;
  END IF;
  IF SP_STATUS = 'FILL_COMBO_TAX_ON' THEN
    SELECT 0 AS TaxOnId, '--Select--' AS TaxOn
    UNION ALL SELECT o.TaxOnId, o.TaxOn FROM TaxOnMaster o;
  END IF;
  IF SP_STATUS = 'FILL_COMBO_ADD_LESS' THEN
    SELECT 0 AS TaxAddLessId, '--Select--' AS TaxAddLess
    UNION ALL SELECT a.TaxAddLessId, a.TaxAddLess FROM TaxAddLessMaster a;
  END IF;
  -- The grid: ids for the combos, texts for the reader.
  IF SP_STATUS = 'Fillgrid' THEN
    SELECT t.Tax_ID, t.Tax_Code, t.Tax_Name, b.Tax_Name AS Tax_BaseOnVal, t.Tax_BaseOn AS Tax_BasedOn, t.Tax_DefVal,
           t.Tax_On, o.TaxOn AS Tax_On_Val, t.Tax_AddLess, a.TaxAddLess AS Tax_Add_Less, t.Tax_DisplayOrder,
           u.EMPNAME AS Tax_User, t.Tax_CreatedDt,
           IF(t.Tax_IsActive = 1, 'Yes', 'No') AS Tax_IsActive, IF(t.Tax_IsLocal = 1, 'Yes', 'No') AS Tax_IsLocal
    FROM TaxMaster t
    LEFT JOIN TaxMaster b ON b.Tax_ID = t.Tax_BaseOn
    LEFT JOIN TaxOnMaster o ON o.TaxOnId = t.Tax_On
    LEFT JOIN TaxAddLessMaster a ON a.TaxAddLessId = t.Tax_AddLess
    LEFT JOIN UserMaster u ON u.EMP_ID = t.Tax_User
    ORDER BY t.Tax_DisplayOrder, t.Tax_ID;
  END IF;
  -- Another tax with the same code or name.
  IF SP_STATUS = 'DublicateCount' THEN
    SELECT COUNT(*) AS CountOf FROM TaxMaster t
    WHERE (t.Tax_Code = Tax_Code OR t.Tax_Name = Tax_Name) AND t.Tax_ID <> Tax_ID;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO TaxMaster (Tax_Code, Tax_Name, Tax_BaseOn, Tax_DefVal, Tax_On, Tax_AddLess, Tax_DisplayOrder, Tax_IsActive, Tax_IsLocal, Tax_User)
    VALUES (Tax_Code, Tax_Name, Tax_BaseOn, Tax_DefVal, Tax_On, Tax_AddLess, Tax_DisplayOrder, Tax_IsActive, Tax_IsLocal, Tax_User);
  END IF;
  IF SP_STATUS = 'Update' THEN
    UPDATE TaxMaster t SET t.Tax_Code = Tax_Code, t.Tax_Name = Tax_Name, t.Tax_BaseOn = Tax_BaseOn, t.Tax_DefVal = Tax_DefVal,
           t.Tax_On = Tax_On, t.Tax_AddLess = Tax_AddLess, t.Tax_DisplayOrder = Tax_DisplayOrder, t.Tax_IsActive = Tax_IsActive,
           t.Tax_IsLocal = Tax_IsLocal, t.Tax_User = Tax_User
    WHERE t.Tax_ID = Tax_ID;
  END IF;
  IF SP_STATUS = 'Delete' THEN
    DELETE t FROM TaxMaster t WHERE t.Tax_ID = Tax_ID;
  END IF;
END$$
DELIMITER ;
