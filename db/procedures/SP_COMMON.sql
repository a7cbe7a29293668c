-- clsCommonSpBAL: program-wide look-ups.
DROP PROCEDURE IF EXISTS SP_COMMON;
DELIMITER $$
CREATE PROCEDURE SP_COMMON(IN Sp_Status VARCHAR(50))
BEGIN
  -- Program.Main: a distributor POS (IsForDpos) signs in through frmLoginDistributor.
  IF Sp_Status = 'GET_POS_TYPE' THEN
    SELECT s.IsForDpos FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1;
  END IF;
END$$
DELIMITER ;
