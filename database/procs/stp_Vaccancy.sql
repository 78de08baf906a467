-- stp_Vaccancy: boarding vacancies by run size (clsVaccancy), for the vacancy screen.
--   1  FillGrid: a row a day and run type from @startdate to @enddate: runs, booked, vacant
--      (a stay holds its run from its check-in day up to the day before its check-out day;
--      a same-day stay holds it that day)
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
        types AS (SELECT IFNULL(r.Type, '') AS RunType, COUNT(*) AS Runs FROM Runs r GROUP BY IFNULL(r.Type, ''))
        SELECT days.d AS `Date`, types.RunType, types.Runs,
               (SELECT COUNT(*) FROM resBoarding b JOIN Runs r ON r.RunID = b.RunID
                 WHERE b.GroupID IS NULL AND IFNULL(r.Type, '') = types.RunType AND days.d >= DATE(b.chkIn)
                   AND days.d < GREATEST(DATE(b.chkOut), DATE(b.chkIn) + INTERVAL 1 DAY)) AS Booked,
               types.Runs -
               (SELECT COUNT(*) FROM resBoarding b JOIN Runs r ON r.RunID = b.RunID
                 WHERE b.GroupID IS NULL AND IFNULL(r.Type, '') = types.RunType AND days.d >= DATE(b.chkIn)
                   AND days.d < GREATEST(DATE(b.chkOut), DATE(b.chkIn) + INTERVAL 1 DAY)) AS Vacant
          FROM days CROSS JOIN types ORDER BY days.d, types.RunType;
    END IF;
END //
DELIMITER ;
