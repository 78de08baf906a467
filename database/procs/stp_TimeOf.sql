-- stp_TimeOf: staff time off (clsTimeOfSechdule).
--   0  record time off for @EmployeeID from @DateStart to @DateEnd (Save_Update)
--   1  the employees: EmployeeID, Name (FillCombo)
--   4  all time off (FillGrid); 5 @EmployeeID's time off (FillGridByEmpID)
--   6  @EmployeeID's time off overlapping @DateStart..@DateEnd (IsEmployeeAlreadyScheduled)
--   7  delete time off @TimeOffID (GridDelete)
DROP PROCEDURE IF EXISTS stp_TimeOf;
DELIMITER //
CREATE PROCEDURE stp_TimeOf(
    IN `Condition`   INT,
    IN EmployeeID    VARCHAR(50),
    IN EmployeeName  VARCHAR(100),
    IN DateStart     DATETIME,
    IN DateEnd       DATETIME,
    IN Taken         DATETIME,
    IN TakenBy       VARCHAR(100),
    IN `Limit`       VARCHAR(100),
    IN TimeIn        DATETIME,
    IN TimeOut       DATETIME,
    IN TimeOffID     INT
)
BEGIN
    IF `Condition` = 0 THEN
        IF DateEnd < DateStart THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The end date must not be before the start date';
        END IF;
        INSERT INTO TimeOff (EmployeeID, EmployeeName, DateStart, DateEnd, Taken, TakenBy, `Limit`, TimeIn, TimeOut)
        VALUES (CAST(EmployeeID AS SIGNED), EmployeeName, DateStart, DateEnd, IFNULL(Taken, NOW()), TakenBy,
                `Limit`, TimeIn, TimeOut);
    ELSEIF `Condition` = 1 THEN
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
    ELSEIF `Condition` IN (4, 5, 6) THEN
        SELECT t.TimeOffID, t.EmployeeID, IFNULL(e.Name, t.EmployeeName) AS EmployeeName, t.DateStart,
               t.DateEnd, t.Taken, t.TakenBy, t.`Limit`, t.TimeIn, t.TimeOut
          FROM TimeOff t
          LEFT JOIN Employee e ON e.EmployeeID = t.EmployeeID
         WHERE `Condition` = 4
            OR (t.EmployeeID = CAST(EmployeeID AS SIGNED)
                AND (`Condition` = 5 OR (DATE(t.DateStart) <= DATE(DateEnd) AND DATE(t.DateEnd) >= DATE(DateStart))))
         ORDER BY t.DateStart;
    ELSEIF `Condition` = 7 THEN
        DELETE FROM TimeOff WHERE TimeOff.TimeOffID = TimeOffID;
    END IF;
END //
DELIMITER ;
