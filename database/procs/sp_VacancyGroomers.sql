-- sp_VacancyGroomers: grooming appointments a day (clsVacancy_Groomers), for the vacancy screen.
--   2  FillGrid: each groomer's appointments on @GroomingDate (waiting-list entries left out)
DROP PROCEDURE IF EXISTS sp_VacancyGroomers;
DELIMITER //
CREATE PROCEDURE sp_VacancyGroomers(
    IN `Condition`   INT,
    IN GroomingDate  DATETIME,
    IN GroomerID     INT,
    IN startDtate    DATETIME,
    IN endDtate      DATETIME
)
BEGIN
    IF `Condition` = 2 THEN
        SELECT g.GroomerID, CONCAT(IFNULL(g.FName, ''), ' ', IFNULL(g.LName, '')) AS Groomer,
               (SELECT COUNT(*) FROM GroomingHistory h WHERE h.GroomerID = g.GroomerID
                   AND DATE(h.GroomingDate) = DATE(GroomingDate) AND IFNULL(h.TrxID, 0) <> -1) AS Appointments
          FROM Groomer g ORDER BY g.FName;
    END IF;
END //
DELIMITER ;
