-- stp_Survey: "how did you hear about us" (clsSurvey, frmSurvey).
--   0  FillCmboSurvey: the active sources (SourceID, SourceDesc), then the income levels (IncomeID, IncomeLevel)
--   3  InsertSuvey: an entry for @SourceID by employee @AddedBy for client @CustomerID (0: the
--      client is added next and tied to it by stp_Customer 24)
--   4  FillVetReferal: the clients who can have referred him (CustomerID, Last Name, First Name),
--      then the vets (VetID, Name)
--   5  GetSurveyID: the latest entry's SurveyEntryID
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
    IF `Condition` = 0 THEN
        SELECT s.SourceID, s.SourceDesc FROM SurveySources s WHERE s.Inactive = 0 ORDER BY s.SourceID;
        SELECT i.IncomeID, i.IncomeLevel FROM SurveyIncome i ORDER BY i.IncomeID;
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
