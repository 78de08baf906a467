-- stp_editTimeClock: the time clock editor (clsTimeClock).
--   0  adds an entry for @EmployeeID: in/out date and time, @TotalTime hours
--   1  corrects entry @TimeClockTrx the same way
--   2  the entries clocked in on @Date's day, of @EmployeeID (0: of every employee):
--      TimeClockTrx, EmployeeID, Name, InDate, InTime, OutDate, OutTime, TotalTime
--   3  the employees for the drop-down: EmployeeID, Name
DROP PROCEDURE IF EXISTS stp_editTimeClock;
DELIMITER //
CREATE PROCEDURE stp_editTimeClock(
    IN `Condition`   INT,
    IN EmployeeID    INT,
    IN `Date`        DATETIME,
    IN InDate        DATETIME,
    IN InTime        DATETIME,
    IN OutDate       DATETIME,
    IN OutTime       DATETIME,
    IN TotalTime     DOUBLE,
    IN TimeClockTrx  INT
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO TimeClock (EmployeeID, InDate, InTime, OutDate, OutTime, TotalTime)
        VALUES (EmployeeID, InDate, InTime, OutDate, OutTime, COALESCE(TotalTime, 0));
    ELSEIF `Condition` = 1 THEN
        UPDATE TimeClock t
           SET t.EmployeeID = EmployeeID,
               t.InDate = InDate, t.InTime = InTime,
               t.OutDate = OutDate, t.OutTime = OutTime,
               t.TotalTime = COALESCE(TotalTime, 0)
         WHERE t.TimeClockTrx = TimeClockTrx;
    ELSEIF `Condition` = 2 THEN
        SELECT t.TimeClockTrx, t.EmployeeID, e.Name, t.InDate, t.InTime, t.OutDate, t.OutTime, t.TotalTime
          FROM TimeClock t
          JOIN Employee e ON e.EmployeeID = t.EmployeeID
         WHERE (IFNULL(EmployeeID, 0) = 0 OR t.EmployeeID = EmployeeID)
           AND DATE(t.InDate) = DATE(`Date`)
         ORDER BY e.Name, t.InTime;
    ELSEIF `Condition` = 3 THEN
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
    END IF;
END //
DELIMITER ;
