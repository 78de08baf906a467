-- stp_PetDayCareGroupSet: the daycare group the day board uses (clsBS_DayCare).
--   1  FillCombo: the daycare groups (GroupID, Name)
--   5  Save_UpdateDayboard: the day board's group and whether the last board is by the hour
--   8  GetRecord: DayboardGroupID, LastBoardByHour
DROP PROCEDURE IF EXISTS stp_PetDayCareGroupSet;
DELIMITER //
CREATE PROCEDURE stp_PetDayCareGroupSet(
    IN `Condition`      INT,
    IN ID               INT,
    IN EmpID            INT,
    IN LastBoardByHour  TINYINT(1),
    IN DayboardGroupID  INT
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT g.GroupID, g.Name FROM DaycareGroups g ORDER BY g.Name;
    ELSEIF `Condition` = 5 THEN
        UPDATE DaycareSetup s
        SET s.DayboardGroupID = IFNULL(DayboardGroupID, 0), s.LastBoardByHour = IFNULL(LastBoardByHour, 0);
    ELSEIF `Condition` = 8 THEN
        SELECT s.DayboardGroupID, s.LastBoardByHour FROM DaycareSetup s ORDER BY s.DaycareSetupID LIMIT 1;
    END IF;
END //
DELIMITER ;
