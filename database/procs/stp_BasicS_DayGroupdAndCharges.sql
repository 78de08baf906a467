-- stp_BasicS_DayGroupdAndCharges: daycare groups and their charges (clsBasicS_DayGroupAndCharges).
--   0  FillGrid / FillCombo: the groups with their rates
--   1  insertGrid: a new group
--   2  UpdateGrid: one group (@GroupID)
--   3  Update: the daycare charging rules (the DaycareSetup row)
--   4  Update1: Section5InUse
--   5  Update2: the default daycare group
--   6  GetRecord (data set): table 0 the charging rules, table 1 the groups
DROP PROCEDURE IF EXISTS stp_BasicS_DayGroupdAndCharges;
DELIMITER //
CREATE PROCEDURE stp_BasicS_DayGroupdAndCharges(
    IN `Condition`              INT,
    IN Name                     VARCHAR(250),
    IN Rate                     DOUBLE,
    IN perHour                  DOUBLE,
    IN MainGroupID              INT,
    IN HalfDayRate              DOUBLE,
    IN `Limit`                  INT,
    IN GroupID                  INT,
    IN HalfDay                  VARCHAR(250),
    IN FastCheckIn              TINYINT(1),
    IN DefaultPerHour           TINYINT(1),
    IN AfterHoursChargeDay      DOUBLE,
    IN MinHours                 DOUBLE,
    IN PerHourRound             INT,
    IN DayBoardPenalty          DOUBLE,
    IN ReservationOverbook      INT,
    IN DaycareChkOutTime        DATETIME,
    IN WhenToChargeHalfDayRate  TINYINT(1),
    IN Section5InUse            TINYINT(1),
    IN DefaultDaycareGroupID    INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT g.GroupID, g.Name, g.Rate, g.perHour, g.HalfDayRate, g.MainGroupID, g.`Limit`
        FROM DaycareGroups g ORDER BY g.Name;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO DaycareGroups (Name, Rate, perHour, MainGroupID, HalfDayRate)
        VALUES (Name, IFNULL(Rate, 0), IFNULL(perHour, 0), IFNULL(MainGroupID, 0), IFNULL(HalfDayRate, 0));
    ELSEIF `Condition` = 2 THEN
        UPDATE DaycareGroups g
        SET g.Name = Name, g.Rate = IFNULL(Rate, 0), g.perHour = IFNULL(perHour, 0),
            g.MainGroupID = IFNULL(MainGroupID, 0), g.HalfDayRate = IFNULL(HalfDayRate, 0),
            g.`Limit` = IFNULL(`Limit`, 0)
        WHERE g.GroupID = GroupID;
    ELSEIF `Condition` = 3 THEN
        UPDATE DaycareSetup s
        SET s.HalfDay = IFNULL(HalfDay, 0), s.FastCheckIn = IFNULL(FastCheckIn, 0),
            s.DefaultPerHour = IFNULL(DefaultPerHour, 0), s.AfterHoursChargeDay = IFNULL(AfterHoursChargeDay, 0),
            s.MinHours = IFNULL(MinHours, 0), s.PerHourRound = IFNULL(PerHourRound, 0),
            s.DayBoardPenalty = IFNULL(DayBoardPenalty, 0), s.ReservationOverbook = IFNULL(ReservationOverbook, 0),
            s.DaycareChkOutTime = DaycareChkOutTime,
            s.WhenToChargeHalfDayRate = IFNULL(WhenToChargeHalfDayRate, 0);
    ELSEIF `Condition` = 4 THEN
        UPDATE DaycareSetup s SET s.Section5InUse = IFNULL(Section5InUse, 0);
    ELSEIF `Condition` = 5 THEN
        UPDATE DaycareSetup s SET s.DefaultDaycareGroupID = IFNULL(DefaultDaycareGroupID, 0);
    ELSEIF `Condition` = 6 THEN
        SELECT s.* FROM DaycareSetup s;
        SELECT g.GroupID, g.Name, g.Rate, g.perHour, g.HalfDayRate, g.MainGroupID, g.`Limit`
        FROM DaycareGroups g ORDER BY g.Name;
    END IF;
END //
DELIMITER ;
