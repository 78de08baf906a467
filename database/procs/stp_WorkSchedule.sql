-- stp_WorkSchedule: staff shifts (clsWorkSchedhule).
--   0  schedule @EmployeeID on @DateStart's day from @TimeIn to @TimeOut (Save_Update); a shift
--      the employee already has that day is replaced
--   2  the employees to schedule: EmployeeID, Name (FillCombo)
--   3  the shifts of the week starting on @DateStart (FillGrid)
--   4  the shifts on @DateStart's day (FillGridByDate)
--   5  remove @EmployeeID's shift on @ScheduledOn's day (Delete_Log)
DROP PROCEDURE IF EXISTS stp_WorkSchedule;
DELIMITER //
CREATE PROCEDURE stp_WorkSchedule(
    IN `Condition` INT,
    IN DateStart   DATETIME,
    IN EmployeeID  INT,
    IN TimeIn      DATETIME,
    IN TimeOut     DATETIME,
    IN ScheduledOn DATETIME,
    IN ScheduledBy INT
)
BEGIN
    IF `Condition` = 0 THEN
        IF TimeOut <= TimeIn THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The time out must be after the time in';
        END IF;
        DELETE FROM WorkSchedule
         WHERE WorkSchedule.EmployeeID = EmployeeID AND DATE(WorkSchedule.DateStart) = DATE(DateStart);
        INSERT INTO WorkSchedule (EmployeeID, DateStart, TimeIn, TimeOut, ScheduledOn, ScheduledBy)
        VALUES (EmployeeID, DATE(DateStart), TimeIn, TimeOut, IFNULL(ScheduledOn, NOW()), ScheduledBy);
    ELSEIF `Condition` = 2 THEN
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
    ELSEIF `Condition` IN (3, 4) THEN
        SELECT w.WorkScheduleID, w.EmployeeID, e.Name, w.DateStart, w.TimeIn, w.TimeOut
          FROM WorkSchedule w
          JOIN Employee e ON e.EmployeeID = w.EmployeeID
         WHERE DATE(w.DateStart) >= DATE(DateStart)
           AND DATE(w.DateStart) < DATE(DateStart) + INTERVAL IF(`Condition` = 3, 7, 1) DAY
         ORDER BY w.DateStart, e.Name;
    ELSEIF `Condition` = 5 THEN
        DELETE FROM WorkSchedule
         WHERE WorkSchedule.EmployeeID = EmployeeID AND DATE(WorkSchedule.DateStart) = DATE(ScheduledOn);
    END IF;
END //
DELIMITER ;
