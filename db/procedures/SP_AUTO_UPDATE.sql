-- The updater's procedure (003 clsAutoUpdateBAL); every call sends all ten parameters.
DROP PROCEDURE IF EXISTS SP_AUTO_UPDATE;
DELIMITER $$
CREATE PROCEDURE SP_AUTO_UPDATE(
  IN SP_STATUS VARCHAR(50), IN id INT, IN Filepath VARCHAR(500), IN FileType VARCHAR(50),
  IN Filename VARCHAR(200), IN ExeId BIGINT, IN DbId BIGINT, IN Version VARCHAR(50),
  IN SyncDate DATETIME, IN IsActive TINYINT(1))
BEGIN
  -- The store's central-server settings and the build it runs.
  IF SP_STATUS = 'GET_CONFIG' THEN
    SELECT s.CposApi, s.CposApiKey, s.Store_Code, s.CurrentExeId, s.CurrentDbId, s.Version
    FROM StoreMaster s ORDER BY s.Store_Id LIMIT 1;
  END IF;
  -- The build now installed: CURRENT_VERSION reads it back.
  IF SP_STATUS = 'UPDATE_VERSION' THEN
    UPDATE StoreMaster s SET s.CurrentExeId = ExeId, s.CurrentDbId = DbId, s.Version = Version, s.SyncDate = SyncDate;
  END IF;
END$$
DELIMITER ;
