-- stp_VacancyScreen: boarding vacancies (clsVacancyScreen), the branches the vacancy setup
-- screen calls.
--   1  FillGridRuns: the runs
--   2  ReservationBoarding: the boarding reservations that overlap @chkIn to @chkOut
DROP PROCEDURE IF EXISTS stp_VacancyScreen;
DELIMITER //
CREATE PROCEDURE stp_VacancyScreen(
    IN `Condition`    INT,
    IN chkIn          DATETIME,
    IN chkOut         DATETIME,
    IN GroomingDate   DATETIME
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT r.RunID, r.Type FROM Runs r ORDER BY r.RunID;
    ELSEIF `Condition` = 2 THEN
        SELECT b.resID, b.RunID, b.PetID, b.chkIn, b.chkOut FROM resBoarding b
        WHERE b.chkIn < chkOut AND b.chkOut > chkIn ORDER BY b.chkIn;
    END IF;
END //
DELIMITER ;
