-- stp_VacancyScreen: boarding vacancies (clsVacancyScreen), the branches the vacancy setup
-- screen calls.
--   1  FillGridRuns: the runs
--   2  ReservationBoarding: the boarding reservations that overlap @chkIn to @chkOut
--   5  Get_Dataset_VacancySimple: a row a day from @chkIn to @chkOut: runs, runs booked, runs free,
--      daycare bookings and grooming appointments that day (waiting-list grooms left out).
--      A stay holds a run of its type from its check-in day up to the day before its check-out day (a
--      same-day stay: that day): the reservations not yet checked in (resBoarding) and the stays
--      (KennelHistory). The runs of a type are its KennelRuns.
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
            SELECT DATE(chkIn) UNION ALL SELECT d + INTERVAL 1 DAY FROM days WHERE d < DATE(chkOut)),
        occ AS (
            SELECT b.RunID, DATE(b.chkIn) AS InDay, GREATEST(DATE(b.chkOut), DATE(b.chkIn) + INTERVAL 1 DAY) AS OutDay
              FROM resBoarding b
             WHERE b.GroupID IS NULL
               AND NOT EXISTS (SELECT 1 FROM KennelHistory k WHERE k.PetID = b.PetID AND DATE(k.chkInDate) = DATE(b.chkIn))
            UNION ALL
            SELECT k.RunID, DATE(k.chkInDate), GREATEST(DATE(IFNULL(k.chkOutDate, k.chkInDate)), DATE(k.chkInDate) + INTERVAL 1 DAY)
              FROM KennelHistory k
             WHERE IFNULL(k.RunID, 0) <> 0 AND IFNULL(k.GroupID, 0) = 0 AND k.chkInDate IS NOT NULL)
        SELECT days.d AS `Date`,
               (SELECT COUNT(*) FROM KennelRuns) AS Runs,
               (SELECT COUNT(*) FROM occ WHERE days.d >= occ.InDay AND days.d < occ.OutDay) AS Booked,
               (SELECT COUNT(*) FROM KennelRuns) - (SELECT COUNT(*) FROM occ WHERE days.d >= occ.InDay AND days.d < occ.OutDay) AS Vacant,
               (SELECT COUNT(*) FROM resBoarding b WHERE b.GroupID IS NOT NULL AND days.d BETWEEN DATE(b.chkIn) AND DATE(b.chkOut)) AS Daycare,
               (SELECT COUNT(*) FROM GroomingHistory h WHERE DATE(h.GroomingDate) = days.d AND IFNULL(h.TrxID, 0) <> -1) AS Grooming
          FROM days ORDER BY days.d;
    END IF;
END //
DELIMITER ;
