-- stp_BasicS_TrainingScheduler: scheduled training classes (clsBasicS_TrainingClassSchedul).
--   0  FillGrid: the scheduled classes
--   1  FillComboGroup: the training groups   2  FillComboTrainer: the employees
--   3  FillComboClasses: the class names scheduled so far
--   4  ReterieveData(@GroupID): the group's name, rate and limit
--   5  InsertData: a class on @TrainingDate
--   6  updateTrainer (@TrainingTrxID)
--   8  FillGridByName(@Name): the classes of the groups whose name holds @Name
--   9  Delete: the group's classes on @Date with trainer @EmployeeID
--  10  DeleteTrx (@TrainingTrxID)
DROP PROCEDURE IF EXISTS stp_BasicS_TrainingScheduler;
DELIMITER //
CREATE PROCEDURE stp_BasicS_TrainingScheduler(
    IN `Condition`     INT,
    IN Name            VARCHAR(250),
    IN GroupID         INT,
    IN TrainingDate    DATETIME,
    IN Duration        VARCHAR(250),
    IN `Limit`         INT,
    IN Rate            DOUBLE,
    IN EmployeeID      INT,
    IN Trainer         VARCHAR(250),
    IN TrainingTrxID   INT,
    IN `Date`          DATETIME
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT t.TrainingTrxID, t.GroupID, t.Name, t.TrainingDate, t.Duration, t.`Limit`, t.Rate, t.trainer, t.EmployeeID
        FROM TrainingTrx t ORDER BY t.TrainingDate, t.Name;
    ELSEIF `Condition` = 1 THEN
        SELECT g.GroupID, g.Name FROM TrainingGroups g ORDER BY g.Name;
    ELSEIF `Condition` = 2 THEN
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE IFNULL(e.Inactive, 0) = 0 ORDER BY e.Name;
    ELSEIF `Condition` = 3 THEN
        SELECT DISTINCT t.Name FROM TrainingTrx t ORDER BY t.Name;
    ELSEIF `Condition` = 4 THEN
        SELECT g.GroupID, g.Name, g.Rate, g.`Limit` FROM TrainingGroups g WHERE g.GroupID = GroupID;
    ELSEIF `Condition` = 5 THEN
        INSERT INTO TrainingTrx (GroupID, Name, TrainingDate, Duration, `Limit`, Rate, EmployeeID, trainer)
        VALUES (GroupID, Name, TrainingDate, Duration, IFNULL(`Limit`, 0), IFNULL(Rate, 0), EmployeeID, Trainer);
    ELSEIF `Condition` = 6 THEN
        UPDATE TrainingTrx t SET t.trainer = Trainer WHERE t.TrainingTrxID = TrainingTrxID;
    ELSEIF `Condition` = 8 THEN
        SELECT t.TrainingTrxID, t.GroupID, t.Name, t.TrainingDate, t.Duration, t.`Limit`, t.Rate, t.trainer, t.EmployeeID
        FROM TrainingTrx t WHERE t.Name LIKE CONCAT('%', IFNULL(Name, ''), '%') ORDER BY t.TrainingDate, t.Name;
    ELSEIF `Condition` = 9 THEN
        DELETE FROM TrainingTrx
        WHERE TrainingTrx.GroupID = GroupID AND TrainingTrx.EmployeeID = EmployeeID
          AND DATE(TrainingTrx.TrainingDate) = DATE(`Date`);
    ELSEIF `Condition` = 10 THEN
        DELETE FROM TrainingTrx WHERE TrainingTrx.TrainingTrxID = TrainingTrxID;
    END IF;
END //
DELIMITER ;
