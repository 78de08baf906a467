-- stp_Survey: "how did you hear about us" (clsSetup_Survey and frmSetUp_Setting_Survey; clsSurvey
-- and frmSurvey).
--   0  FillCmboSurvey: the sources still offered (SourceID, SourceDesc, Inactive as Y / N), then
--      the income levels (IncomeID, IncomeLevel)
--   1  insertGrid: add a source
--   2  UpdateGrid: change a source and whether it is still offered
--   3  InsertSuvey: an entry for @SourceID by employee @AddedBy for client @CustomerID (0: the
--      client is added next and tied to it by stp_Customer 24)
--   4  FillVetReferal: the clients who can have referred him (CustomerID, Last Name, First Name),
--      then the vets (VetID, Name)
--   5  GetSurveyID: the latest entry's SurveyEntryID
--   7  GetSurveyID (frmSetUp_Setting_Survey): every source, retired ones too
DROP PROCEDURE IF EXISTS stp_Survey;
DELIMITER //
CREATE PROCEDURE stp_Survey(
    IN `Condition`  INT,
    IN SourceID     INT,
    IN AddedBy      INT,
    IN CustomerID   INT,
    IN SourceDesc   VARCHAR(250),
    IN Inactive     TINYINT(1)
)
BEGIN
    IF `Condition` IN (0, 7) THEN
        SELECT s.SourceID, s.SourceDesc, CASE WHEN s.Inactive = 1 THEN 'Y' ELSE 'N' END AS Inactive
          FROM SurveySources s WHERE `Condition` = 7 OR s.Inactive = 0 ORDER BY s.SourceID;
        SELECT i.IncomeID, i.IncomeLevel FROM SurveyIncome i ORDER BY i.IncomeID;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO SurveySources (SourceDesc, Inactive) VALUES (SourceDesc, 0);
    ELSEIF `Condition` = 2 THEN
        UPDATE SurveySources s SET s.SourceDesc = TRIM(SourceDesc), s.Inactive = COALESCE(Inactive, 0)
         WHERE s.SourceID = SourceID;
    ELSEIF `Condition` = 3 THEN
        INSERT INTO SurveyEntries (SourceID, AddedBy, CustomerID, Added)
        VALUES (SourceID, AddedBy, NULLIF(CustomerID, 0), NOW());
    ELSEIF `Condition` = 4 THEN
        SELECT c.CustomerID, c.LName AS `Last Name`, c.FName AS `First Name`
          FROM Customer c ORDER BY c.LName, c.FName;
        SELECT v.VetID, v.Name FROM Vet v ORDER BY v.Name;
    ELSEIF `Condition` = 5 THEN
        SELECT MAX(e.SurveyEntryID) AS SurveyEntryID FROM SurveyEntries e;
    END IF;
END //
DELIMITER ;
