-- sp_VacancyDayCare: daycare bookings a day (clsVacancy_Daycare), for the vacancy screen.
--   0  FillCmbo: the daycare groups
--   2  GetDataBetweenTwoDate: a row a day from @startDtate to @endDtate: the bookings in group
--      @GroupID (0 = all groups)
DROP PROCEDURE IF EXISTS sp_VacancyDayCare;
DELIMITER //
CREATE PROCEDURE sp_VacancyDayCare(
    IN `Condition` INT,
    IN startDtate  DATETIME,
    IN endDtate    DATETIME,
    IN GroupID     INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT g.GroupID, g.Name FROM DaycareGroups g ORDER BY g.Name;
    ELSEIF `Condition` = 2 THEN
        WITH RECURSIVE days(d) AS (
            SELECT DATE(startDtate) UNION ALL SELECT d + INTERVAL 1 DAY FROM days WHERE d < DATE(endDtate))
        SELECT days.d AS `Date`,
               (SELECT COUNT(*) FROM resBoarding b WHERE b.GroupID IS NOT NULL
                   AND (IFNULL(GroupID, 0) = 0 OR b.GroupID = GroupID)
                   AND days.d BETWEEN DATE(b.chkIn) AND DATE(b.chkOut)) AS Booked
          FROM days ORDER BY days.d;
    END IF;
END //
DELIMITER ;
