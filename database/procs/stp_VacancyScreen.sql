-- stp_VacancyScreen: boarding vacancies (clsVacancyScreen), the branches the vacancy setup
-- screen calls.
--   1  FillGridRuns: the runs
--   2  ReservationBoarding: the boarding reservations that overlap @chkIn to @chkOut
--   5  Get_Dataset_VacancySimple: a row a day from @chkIn to @chkOut: runs, runs booked, runs free,
--      daycare bookings and grooming appointments that day (a stay holds its run from its check-in
--      day up to the day before its check-out day; a same-day stay holds it that day)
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
    ELSEIF `Condition` = 5 THEN
        WITH RECURSIVE days(d) AS (
            SELECT DATE(chkIn) UNION ALL SELECT d + INTERVAL 1 DAY FROM days WHERE d < DATE(chkOut))
        SELECT days.d AS `Date`,
               (SELECT COUNT(*) FROM Runs) AS Runs,
               (SELECT COUNT(*) FROM resBoarding b WHERE b.GroupID IS NULL AND days.d >= DATE(b.chkIn)
                   AND days.d < GREATEST(DATE(b.chkOut), DATE(b.chkIn) + INTERVAL 1 DAY)) AS Booked,
               (SELECT COUNT(*) FROM Runs) -
               (SELECT COUNT(*) FROM resBoarding b WHERE b.GroupID IS NULL AND days.d >= DATE(b.chkIn)
                   AND days.d < GREATEST(DATE(b.chkOut), DATE(b.chkIn) + INTERVAL 1 DAY)) AS Vacant,
               (SELECT COUNT(*) FROM resBoarding b WHERE b.GroupID IS NOT NULL AND days.d BETWEEN DATE(b.chkIn) AND DATE(b.chkOut)) AS Daycare,
               (SELECT COUNT(*) FROM GroomingHistory h WHERE DATE(h.GroomingDate) = days.d AND IFNULL(h.TrxID, 0) <> -1) AS Grooming
          FROM days ORDER BY days.d;
    END IF;
END //
DELIMITER ;
