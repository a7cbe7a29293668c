-- clsUserBAL: sign-in and the store's settings.
DROP PROCEDURE IF EXISTS SP_USER;
DELIMITER $$
CREATE PROCEDURE SP_USER(IN SP_STATUS VARCHAR(50), IN User_ID INT, IN User_Name VARCHAR(50), IN User_Password VARCHAR(100))
BEGIN
  -- The login: the active user with this name and password, with everything the session keeps.
  IF SP_STATUS = 'LOGIN' THEN
    SELECT u.EMP_ID, u.EMPNAME, u.Year_Id, u.Branch_Id, b.Company_Id, u.Department_Id,
           s.Store_Code, s.CposApi, s.CposApiKey, s.IsForDpos, s.AmountRoundOf, s.Store_Comm_Perc, s.CurrentExeId, s.CurrentDbId
    FROM UserMaster u
    JOIN BranchMaster b ON b.Branch_Id = u.Branch_Id
    JOIN StoreMaster s ON s.Store_Id = (SELECT MIN(Store_Id) FROM StoreMaster)
    WHERE u.User_Name = User_Name AND u.User_Password = User_Password AND u.IsActive = 1;
  END IF;
  -- frmSync.Form1_Load: the central server and the store.
  IF SP_STATUS = 'GET_CONFIG' THEN
    SELECT s.CposApi, s.CposApiKey, s.Store_Code, s.IsForDpos FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1;
  END IF;
  -- frmSync.UpadateExecutionTime: module User_ID (1 medicine, 2 all medicine, 3 dispatch, 4 PO/PR/stock-out,
  -- 5 sales/returns, 6 opening, 7 stock) ran now.
  IF SP_STATUS = 'UPDATE_ExecutionTime' THEN
    INSERT INTO ModuleExecutionTime (Module_Id, Execution_Time) VALUES (User_ID, NOW())
    ON DUPLICATE KEY UPDATE Execution_Time = NOW();
  END IF;
END$$
DELIMITER ;
