-- clsTermConditionMasterBAL: the terms and conditions of frmTermConditionMaster.
DROP PROCEDURE IF EXISTS SP_TERM_CONDITION_MASTER;
DELIMITER $$
CREATE PROCEDURE SP_TERM_CONDITION_MASTER(
  IN SP_STATUS VARCHAR(50), IN Tc_Id INT, IN Tc_Name VARCHAR(500), IN Tc_TcgId INT, IN Tc_BranchID INT, IN Tc_SeqNo INT,
  IN Tc_IsActive TINYINT(1), IN USER INT)
BEGIN
  -- Index 0 of both combos is "none chosen". The ids are text: SetEditValue selects them by the grid's text.
  IF SP_STATUS = 'FillComboBranch' THEN
    SELECT '0' AS ID, '--Select--' AS NAME
    UNION ALL SELECT CAST(b.Branch_Id AS CHAR), b.Branch_Name FROM BranchMaster b;
  END IF;
  IF SP_STATUS = 'FillComboTerm' THEN
    SELECT '0' AS ID, '--Select--' AS NAME
    UNION ALL SELECT CAST(g.Tcg_Id AS CHAR), g.Tcg_Name FROM TermConditionGroup g;
  END IF;
  -- The grid; Tc_IsActive stays a bit (the form reads it as bool).
  IF SP_STATUS = 'FillGrid' THEN
    SELECT t.Tc_Id, t.Tc_Name, t.Tc_TcgId, g.Tcg_Name AS TERM_GRP_NAME, t.Tc_BranchID, b.Branch_Name AS BM_NAME, t.Tc_SeqNo,
           u.EMPNAME AS U_NAME, t.Tc_CreatedDt, t.Tc_IsActive
    FROM TermConditionMaster t
    LEFT JOIN TermConditionGroup g ON g.Tcg_Id = t.Tc_TcgId
    LEFT JOIN BranchMaster b ON b.Branch_Id = t.Tc_BranchID
    LEFT JOIN UserMaster u ON u.EMP_ID = t.Tc_User
    ORDER BY t.Tc_TcgId, t.Tc_SeqNo, t.Tc_Id;
  END IF;
  -- Another term with the same text.
  IF SP_STATUS = 'Count' THEN
    SELECT COUNT(*) AS CountOf FROM TermConditionMaster t WHERE t.Tc_Name = Tc_Name AND t.Tc_Id <> Tc_Id;
  END IF;
  IF SP_STATUS = 'Insert' THEN
    INSERT INTO TermConditionMaster (Tc_Name, Tc_TcgId, Tc_BranchID, Tc_SeqNo, Tc_IsActive, Tc_User)
    VALUES (Tc_Name, Tc_TcgId, Tc_BranchID, Tc_SeqNo, Tc_IsActive, USER);
  END IF;
  IF SP_STATUS = 'Update' THEN
    UPDATE TermConditionMaster t SET t.Tc_Name = Tc_Name, t.Tc_TcgId = Tc_TcgId, t.Tc_BranchID = Tc_BranchID,
           t.Tc_SeqNo = Tc_SeqNo, t.Tc_IsActive = Tc_IsActive, t.Tc_User = USER
    WHERE t.Tc_Id = Tc_Id;
  END IF;
  IF SP_STATUS = 'Delete' THEN
    DELETE t FROM TermConditionMaster t WHERE t.Tc_Id = Tc_Id;
  END IF;
END$$
DELIMITER ;
