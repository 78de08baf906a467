-- stp_Survey: the "how did you hear about us" answers (clsSetup_Survey, frmSetUp_Setting_Survey).
--   0  FillGrid: ID, answer, Inactive as Y / N
--   1  insertGrid: add an answer
--   2  UpdateGrid: change an answer and whether it is still offered
DROP PROCEDURE IF EXISTS stp_Survey;
DELIMITER //
CREATE PROCEDURE stp_Survey(
    IN `Condition` INT,
    IN SourceDesc  VARCHAR(250),
    IN Inactive    TINYINT(1),
    IN SourceID    INT,
    IN AddedBy     INT,
    IN CustomerID  INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT s.SourceID, s.SourceDesc, CASE WHEN s.Inactive = 1 THEN 'Y' ELSE 'N' END AS Inactive
          FROM SurveySource s ORDER BY s.SourceID;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO SurveySource (SourceDesc, Inactive) VALUES (SourceDesc, 0);
    ELSEIF `Condition` = 2 THEN
        UPDATE SurveySource s SET s.SourceDesc = TRIM(SourceDesc), s.Inactive = COALESCE(Inactive, 0)
         WHERE s.SourceID = SourceID;
    END IF;
END //
DELIMITER ;
