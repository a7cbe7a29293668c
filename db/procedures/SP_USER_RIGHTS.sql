-- clsUserRightBAL: the menu and each user's rights on its screens (frmUserRights, login).
DROP PROCEDURE IF EXISTS SP_USER_RIGHTS;
DROP FUNCTION IF EXISTS FN_USER_RIGHT;
DELIMITER $$
-- A right typed as the table's boolean columns (TINYINT(1)), false where the user has no row, so that the
-- screen's check boxes hold booleans.
CREATE FUNCTION FN_USER_RIGHT(UserRight TINYINT(1)) RETURNS TINYINT(1) DETERMINISTIC RETURN IFNULL(UserRight, 0)$$
CREATE PROCEDURE SP_USER_RIGHTS(
  IN SP_STATUS VARCHAR(50), IN M_PARENT_ID BIGINT, IN UserRights_ID BIGINT, IN UserRights_UserId BIGINT,
  IN UserRights_MenuId BIGINT, IN UserRights_Add TINYINT(1), IN UserRights_Update TINYINT(1),
  IN UserRights_Delete TINYINT(1), IN UserRights_View TINYINT(1), IN UserRights_Print TINYINT(1),
  IN UserRights_Export TINYINT(1), IN UserRights_User BIGINT, IN UserRights_Year BIGINT, IN UserRights_BranchId BIGINT)
BEGIN
  -- Index 0 of the combo is "no employee chosen".
  IF SP_STATUS = 'FILL_EMPLOYEE_COMBO' THEN
    SELECT 0 AS EMP_ID, '--Select--' AS EMPNAME
    UNION ALL SELECT u.EMP_ID, u.EMPNAME FROM UserMaster u WHERE u.IsActive = 1;
  END IF;
  -- The modules of the menu.
  IF SP_STATUS = 'GET_MASTER_MENU' THEN
    SELECT m.M_ID AS UR_DeptId, m.M_NAME AS UR_DeptNm FROM MenuMaster m WHERE m.M_PARENT_ID = 0 ORDER BY m.M_ORDER;
  END IF;
  -- The screens of one module with the employee's rights on each.
  IF SP_STATUS = 'GET_MASTER_CHILD_MENU' THEN
    SELECT m.M_ID AS URD_Page_Id, m.M_PARENT_ID AS URD_DEPT_ID, IFNULL(r.UserRights_ID, 0) AS URD_Id, m.M_NAME AS URD_Page,
           FN_USER_RIGHT(r.UserRights_View) AS URD_View, FN_USER_RIGHT(r.UserRights_Add) AS URD_Add, FN_USER_RIGHT(r.UserRights_Update) AS URD_Edit,
           FN_USER_RIGHT(r.UserRights_Delete) AS URD_Delete, FN_USER_RIGHT(r.UserRights_Print) AS URD_Print, FN_USER_RIGHT(r.UserRights_Export) AS URD_Export
    FROM MenuMaster m
    LEFT JOIN UserRights r ON r.UserRights_MenuId = m.M_ID AND r.UserRights_UserId = UserRights_UserId
    WHERE m.M_PARENT_ID = M_PARENT_ID ORDER BY m.M_ORDER;
  END IF;
  IF SP_STATUS = 'DELETE_USER_RIGHT' THEN
    DELETE r FROM UserRights r JOIN MenuMaster m ON m.M_ID = r.UserRights_MenuId
    WHERE r.UserRights_UserId = UserRights_UserId AND m.M_PARENT_ID = M_PARENT_ID;
  END IF;
  IF SP_STATUS = 'INSERT_USER_RIGHT' THEN
    INSERT INTO UserRights (UserRights_UserId, UserRights_MenuId, UserRights_Add, UserRights_Update, UserRights_Delete, UserRights_View,
                            UserRights_Print, UserRights_Export, UserRights_User, UserRights_Year, UserRights_BranchId)
    VALUES (UserRights_UserId, UserRights_MenuId, UserRights_Add, UserRights_Update, UserRights_Delete, UserRights_View,
            UserRights_Print, UserRights_Export, UserRights_User, UserRights_Year, UserRights_BranchId);
  END IF;
  -- The signed-in user's rights by form Name (clsCommon.UserRights), with the menu that the main form shows.
  IF SP_STATUS = 'GET_USER_PERMISSION' THEN
    SELECT m.M_FORM AS URD_Page, m.M_ID, m.M_NAME, m.M_PREFIX, p.M_NAME AS M_MODULE,
           r.UserRights_View AS URD_View, r.UserRights_Add AS URD_Add, r.UserRights_Update AS URD_Edit,
           r.UserRights_Delete AS URD_Delete, r.UserRights_Print AS URD_Print, r.UserRights_Export AS URD_Export
    FROM UserRights r
    JOIN MenuMaster m ON m.M_ID = r.UserRights_MenuId
    JOIN MenuMaster p ON p.M_ID = m.M_PARENT_ID
    WHERE r.UserRights_UserId = UserRights_UserId
      AND (m.M_IsForDpos = 0 OR (SELECT s.IsForDpos FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1) = 1)
    ORDER BY p.M_ORDER, m.M_ORDER;
  END IF;
END$$
DELIMITER ;
