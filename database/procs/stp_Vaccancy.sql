-- stp_Vaccancy: boarding vacancies by run type (clsVaccancy), for the vacancy screen.
--   1  FillGrid: a row a day and run type from @startdate to @enddate: RunType, Runs, Booked, Vacant
--      A stay holds a run of its type from its check-in day up to the day before its check-out day (a
--      same-day stay: that day): the reservations not yet checked in (resBoarding) and the stays
--      (KennelHistory). The runs of a type are its KennelRuns.
DROP PROCEDURE IF EXISTS stp_Vaccancy;
DELIMITER //
CREATE PROCEDURE stp_Vaccancy(
    IN `Condition` INT,
    IN startdate   DATETIME,
    IN enddate     DATETIME,
    IN RunID       VARCHAR(16)
)
BEGIN
    IF `Condition` = 1 THEN
        WITH RECURSIVE days(d) AS (
            SELECT DATE(startdate) UNION ALL SELECT d + INTERVAL 1 DAY FROM days WHERE d < DATE(enddate)),
        occ AS (
            SELECT b.RunID, DATE(b.chkIn) AS InDay, GREATEST(DATE(b.chkOut), DATE(b.chkIn) + INTERVAL 1 DAY) AS OutDay
              FROM resBoarding b
             WHERE b.GroupID IS NULL
               AND NOT EXISTS (SELECT 1 FROM KennelHistory k WHERE k.PetID = b.PetID AND DATE(k.chkInDate) = DATE(b.chkIn))
            UNION ALL
            SELECT k.RunID, DATE(k.chkInDate), GREATEST(DATE(IFNULL(k.chkOutDate, k.chkInDate)), DATE(k.chkInDate) + INTERVAL 1 DAY)
              FROM KennelHistory k
             WHERE IFNULL(k.RunID, 0) <> 0 AND IFNULL(k.GroupID, 0) = 0 AND k.chkInDate IS NOT NULL),
        types AS (
            SELECT r.RunID, IFNULL(r.Type, '') AS RunType, (SELECT COUNT(*) FROM KennelRuns kr WHERE kr.RunID = r.RunID) AS Runs
              FROM Runs r)
        SELECT days.d AS `Date`, types.RunID, types.RunType, types.Runs,
               (SELECT COUNT(*) FROM occ WHERE occ.RunID = types.RunID AND days.d >= occ.InDay AND days.d < occ.OutDay) AS Booked,
               types.Runs - (SELECT COUNT(*) FROM occ WHERE occ.RunID = types.RunID AND days.d >= occ.InDay AND days.d < occ.OutDay) AS Vacant
          FROM days CROSS JOIN types ORDER BY days.d, types.RunType, types.RunID;
    END IF;
END //
DELIMITER ;
