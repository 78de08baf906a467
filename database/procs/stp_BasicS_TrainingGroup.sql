-- stp_BasicS_TrainingGroup: training groups and their options (clsBasicS_TrainingGroups).
--   0  FillGroupGrid: the groups
--   1  insertTrainingGroup   2  UpdateTrainingGroup (@GroupID)
--   3  FillOptionGrid(@GroupID): the group's options (TrainFields)
--   4  insertTraininOption   5  UpdateTrainingOption (@TrainFieldID)
--   6  SearchFillGrid(@Name): the groups whose name holds @Name
DROP PROCEDURE IF EXISTS stp_BasicS_TrainingGroup;
DELIMITER //
CREATE PROCEDURE stp_BasicS_TrainingGroup(
    IN `Condition`     INT,
    IN `Rank`          INT,
    IN Name            VARCHAR(250),
    IN Rate            DOUBLE,
    IN `Limit`         INT,
    IN Instructions    VARCHAR(250),
    IN GroupID         INT,
    IN Description     VARCHAR(250),
    IN TrainFieldID    INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT g.GroupID, g.Name, g.`Rank`, g.Rate, g.`Limit`, g.Instructions FROM TrainingGroups g ORDER BY g.`Rank`, g.Name;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO TrainingGroups (`Rank`, Name, Rate, `Limit`) VALUES (`Rank`, Name, IFNULL(Rate, 0), IFNULL(`Limit`, 0));
    ELSEIF `Condition` = 2 THEN
        UPDATE TrainingGroups g
        SET g.`Rank` = `Rank`, g.Name = Name, g.Rate = IFNULL(Rate, 0), g.`Limit` = IFNULL(`Limit`, 0),
            g.Instructions = Instructions
        WHERE g.GroupID = GroupID;
    ELSEIF `Condition` = 3 THEN
        SELECT f.TrainFieldID, f.Name, f.Description, f.Rate FROM TrainFields f WHERE f.GroupID = GroupID ORDER BY f.TrainFieldID;
    ELSEIF `Condition` = 4 THEN
        INSERT INTO TrainFields (Name, GroupID) VALUES (Name, GroupID);
    ELSEIF `Condition` = 5 THEN
        UPDATE TrainFields f SET f.Name = Name, f.Description = Description, f.Rate = IFNULL(Rate, 0)
        WHERE f.TrainFieldID = TrainFieldID;
    ELSEIF `Condition` = 6 THEN
        SELECT g.GroupID, g.Name, g.`Rank`, g.Rate, g.`Limit`, g.Instructions FROM TrainingGroups g
        WHERE g.Name LIKE CONCAT('%', IFNULL(Name, ''), '%') ORDER BY g.`Rank`, g.Name;
    END IF;
END //
DELIMITER ;
