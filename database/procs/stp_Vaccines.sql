-- stp_Vaccines: the names of the five vaccines kept for every pet (clsVaccines,
-- frmSetUp_Setting_Vaccines).
--   0  GetRecordByID: the names (record @ID)
--   1  Save_Update: store the names (the record is made on its first save)
--   2  GetPets: the pets and their five vaccine dates
DROP PROCEDURE IF EXISTS stp_Vaccines;
DELIMITER //
CREATE PROCEDURE stp_Vaccines(
    IN `Condition` INT,
    IN ID          INT,
    IN One         VARCHAR(100),
    IN Two         VARCHAR(100),
    IN Three       VARCHAR(100),
    IN Four        VARCHAR(100),
    IN Five        VARCHAR(100)
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT v.ID, v.One, v.Two, v.Three, v.Four, v.Five FROM Vaccines v WHERE v.ID = COALESCE(ID, 1);
    ELSEIF `Condition` = 1 THEN
        INSERT INTO Vaccines (ID, One, Two, Three, Four, Five) VALUES (COALESCE(ID, 1), One, Two, Three, Four, Five)
        ON DUPLICATE KEY UPDATE One = VALUES(One), Two = VALUES(Two), Three = VALUES(Three), Four = VALUES(Four), Five = VALUES(Five);
    ELSEIF `Condition` = 2 THEN
        SELECT p.PetID, p.Name, p.CustomerID FROM Pet p ORDER BY p.Name;
    END IF;
END //
DELIMITER ;
