-- stp_ClientStatus: the client statuses (clsClientstatus, frmSetUp_Setting_ClientStatus).
--   0  getStatusID: the statuses' IDs and names
--   1  Save_Status: add a status
--   2  FillGrid: ID, name, colour, Alert and BlackFont as Y / N
--   3  UpdateGrid: change a status
--   4  GridDelete: remove a status
DROP PROCEDURE IF EXISTS stp_ClientStatus;
DELIMITER //
CREATE PROCEDURE stp_ClientStatus(
    IN `Condition` INT,
    IN StatusID    INT,
    IN StatDesc    VARCHAR(100),
    IN Alert       TINYINT(1),
    IN Color       VARCHAR(100),
    IN BlackFont   TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT s.StatusID, s.StatDesc FROM ClientStatus s ORDER BY s.StatusID;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO ClientStatus (StatDesc, Color, Alert, BlackFont)
        VALUES (StatDesc, Color, COALESCE(Alert, 0), COALESCE(BlackFont, 0));
    ELSEIF `Condition` = 2 THEN
        SELECT s.StatusID, s.StatDesc, s.Color,
               CASE WHEN s.Alert = 1 THEN 'Y' ELSE 'N' END AS Alert,
               CASE WHEN s.BlackFont = 1 THEN 'Y' ELSE 'N' END AS BlackFont
          FROM ClientStatus s ORDER BY s.StatusID;
    ELSEIF `Condition` = 3 THEN
        UPDATE ClientStatus s
           SET s.StatDesc = StatDesc, s.Color = Color, s.Alert = COALESCE(Alert, 0), s.BlackFont = COALESCE(BlackFont, 0)
         WHERE s.StatusID = StatusID;
    ELSEIF `Condition` = 4 THEN
        DELETE FROM ClientStatus WHERE ClientStatus.StatusID = StatusID;
    END IF;
END //
DELIMITER ;
