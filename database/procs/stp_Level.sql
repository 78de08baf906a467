-- stp_Level: the point of sale's discount levels (clsLevels); level n prices at Products.Level(n+2).
--   1  name level @LevelID @LevelName (added when new); refused when the name is empty or taken
--   2  the levels: LevelID, LevelName
DROP PROCEDURE IF EXISTS stp_Level;
DELIMITER //
CREATE PROCEDURE stp_Level(
    IN `Condition` INT,
    IN LevelID     INT,
    IN LevelName   VARCHAR(50)
)
BEGIN
    IF `Condition` = 1 THEN
        IF TRIM(IFNULL(LevelName, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the level name';
        END IF;
        IF EXISTS (SELECT 1 FROM Levels l WHERE l.LevelName = TRIM(LevelName) AND l.LevelID <> LevelID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A level with this name already exists';
        END IF;
        INSERT INTO Levels (LevelID, LevelName) VALUES (LevelID, TRIM(LevelName))
            ON DUPLICATE KEY UPDATE LevelName = TRIM(VALUES(LevelName));
    ELSEIF `Condition` = 2 THEN
        SELECT l.LevelID, l.LevelName FROM Levels l ORDER BY l.LevelID;
    END IF;
END //
DELIMITER ;
