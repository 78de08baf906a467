-- stp_Login: the login screen and the employee time clock (clsLogin, clsDeposits.Get_User).
--   0  employee list for the login combo: EmployeeID, Name (exactly these two columns, in this
--      order: Login inserts a "Select Employee" row by ItemArray)
--   1  password check: the employee's row when name and password match, no row otherwise
--      (clsLogin.Get_UserLogin returns 1 for a row, -1 for none)
--   2  the employee's time clock entries on @InDate's day
--   3  time clock save (clsLogin.Save_Update): @TimeClockTrx NULL clocks in (new entry from
--      @InDate/@InTime); otherwise clocks that entry out (@InDate/@InTime are the out date and
--      time, @TotalTime the hours worked)
--   5  the employee's security level (Login reads SecurityLevel into Login.Security_ID); 0, a
--      level granted nothing, for an employee not yet given one
DROP PROCEDURE IF EXISTS stp_Login;
DELIMITER //
CREATE PROCEDURE stp_Login(
    IN `Condition`        INT,
    IN sName              VARCHAR(100),
    IN sEmployeePassword  VARCHAR(100),
    IN EmpID              INT,
    IN InDate             DATETIME,
    IN TimeClockTrx       INT,
    IN InTime             DATETIME,
    IN TotalTime          DOUBLE
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT e.EmployeeID, e.Name
          FROM Employee e
         WHERE e.Inactive = 0
         ORDER BY e.Name;
    ELSEIF `Condition` = 1 THEN
        SELECT e.EmployeeID, e.Name, e.SecurityLevel
          FROM Employee e
         WHERE e.Inactive = 0
           AND e.Name = sName
           AND BINARY e.Password = BINARY sEmployeePassword;
    ELSEIF `Condition` = 2 THEN
        SELECT t.TimeClockTrx, t.EmployeeID, t.InDate, t.InTime, t.OutDate, t.OutTime, t.TotalTime
          FROM TimeClock t
         WHERE t.EmployeeID = EmpID
           AND DATE(t.InDate) = DATE(InDate)
         ORDER BY t.TimeClockTrx;
    ELSEIF `Condition` = 3 THEN
        IF TimeClockTrx IS NULL THEN
            INSERT INTO TimeClock (EmployeeID, InDate, InTime, TotalTime)
            VALUES (EmpID, InDate, InTime, COALESCE(TotalTime, 0));
        ELSE
            UPDATE TimeClock t
               SET t.OutDate = InDate,
                   t.OutTime = InTime,
                   t.TotalTime = TotalTime
             WHERE t.TimeClockTrx = TimeClockTrx
               AND t.EmployeeID = EmpID;
        END IF;
    ELSEIF `Condition` = 5 THEN
        SELECT e.EmployeeID, IFNULL(e.SecurityLevel, 0) AS SecurityLevel, s.Name AS SecurityLevelName
          FROM Employee e
          LEFT JOIN SecurityLevels s ON s.ID = e.SecurityLevel
         WHERE e.EmployeeID = EmpID;
    END IF;
END //
DELIMITER ;
