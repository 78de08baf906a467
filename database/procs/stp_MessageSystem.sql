-- stp_MessageSystem: messages between staff (clsMessageSystem).
--   0  sends @Msg from @FromEmployee to @ForEmployee in @MessageColor; @isreminder with
--      @remdate makes it a reminder shown from that day
--   1  the employees: EmployeeID, Name
--   2  the messages for employee @EmpID, newest first:
--      MsgID, FromEmployee, FromName, Msg, MessageColor, MsgDate, isRead, isreminder, remdate
--   3  marks message @MsgID read (@Mark 1) or unread (@Mark 0)
--   4  deletes message @MsgID when its read mark is @Mark
--   5  deletes message @MsgID
--   6  the count of employee @EmpID's unread messages that are due: MsgCount
--   7  ends the reminders due up to @remdate (they stay as plain messages)
DROP PROCEDURE IF EXISTS stp_MessageSystem;
DELIMITER //
CREATE PROCEDURE stp_MessageSystem(
    IN `Condition`   INT,
    IN EmpID         INT,
    IN MsgID         INT,
    IN Mark          TINYINT(1),
    IN remdate       DATETIME,
    IN ForEmployee   INT,
    IN FromEmployee  INT,
    IN Msg           VARCHAR(250),
    IN MessageColor  VARCHAR(100),
    IN isreminder    TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO Messages (ForEmployee, FromEmployee, Msg, MessageColor, MsgDate, isRead, isreminder, remdate)
        VALUES (ForEmployee, FromEmployee, Msg, MessageColor, NOW(), 0, IFNULL(isreminder, 0),
                CASE WHEN IFNULL(isreminder, 0) = 1 THEN remdate ELSE NULL END);
    ELSEIF `Condition` = 1 THEN
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
    ELSEIF `Condition` = 2 THEN
        SELECT m.MsgID, m.FromEmployee, IFNULL(e.Name, '') AS FromName, m.Msg, m.MessageColor,
               m.MsgDate, m.isRead, m.isreminder, m.remdate
          FROM Messages m
          LEFT JOIN Employee e ON e.EmployeeID = m.FromEmployee
         WHERE m.ForEmployee = EmpID
         ORDER BY m.MsgDate DESC, m.MsgID DESC;
    ELSEIF `Condition` = 3 THEN
        UPDATE Messages m SET m.isRead = IFNULL(Mark, 0) WHERE m.MsgID = MsgID;
    ELSEIF `Condition` = 4 THEN
        DELETE FROM Messages WHERE Messages.MsgID = MsgID AND Messages.isRead = IFNULL(Mark, 0);
    ELSEIF `Condition` = 5 THEN
        DELETE FROM Messages WHERE Messages.MsgID = MsgID;
    ELSEIF `Condition` = 6 THEN
        SELECT COUNT(*) AS MsgCount FROM Messages m
         WHERE m.ForEmployee = EmpID AND m.isRead = 0
           AND (m.isreminder = 0 OR DATE(m.remdate) <= CURDATE());
    ELSEIF `Condition` = 7 THEN
        UPDATE Messages m SET m.isreminder = 0
         WHERE m.isreminder = 1 AND DATE(m.remdate) <= DATE(remdate);
    END IF;
END //
DELIMITER ;
