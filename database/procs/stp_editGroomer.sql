-- stp_editGroomer: changing the groomer on grooming records (clsEditGroomer).
--   1  the grooming records of groomer @Groomer;  3  all grooming records. Both:
--      GroomingID, GroomingDate, Pet, Client, groomingType, GroomerID, Groomer
--   2  the groomers for the drop-down: GroomerID, Name
--   4  gives grooming record @GroomingID to groomer @GroomerID
DROP PROCEDURE IF EXISTS stp_editGroomer;
DELIMITER //
CREATE PROCEDURE stp_editGroomer(
    IN `Condition` INT,
    IN Groomer     INT,
    IN GroomingID  INT,
    IN GroomerID   INT
)
BEGIN
    IF `Condition` = 1 OR `Condition` = 3 THEN
        SELECT g.GroomingID, g.GroomingDate, IFNULL(p.Name, '') AS Pet,
               TRIM(CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, ''))) AS Client,
               g.groomingType, g.GroomerID,
               TRIM(CONCAT(IFNULL(r.FName, ''), ' ', IFNULL(r.LName, ''))) AS Groomer
          FROM GroomingHistory g
          LEFT JOIN Pet p ON p.PetID = g.PetID
          LEFT JOIN Customer c ON c.CustomerID = p.CustomerID
          LEFT JOIN Groomer r ON r.GroomerID = g.GroomerID
         WHERE `Condition` = 3 OR g.GroomerID = Groomer
         ORDER BY g.GroomingDate DESC, g.GroomingID DESC;
    ELSEIF `Condition` = 2 THEN
        SELECT r.GroomerID, TRIM(CONCAT(IFNULL(r.FName, ''), ' ', IFNULL(r.LName, ''))) AS Name
          FROM Groomer r ORDER BY r.FName, r.LName;
    ELSEIF `Condition` = 4 THEN
        UPDATE GroomingHistory g SET g.GroomerID = GroomerID WHERE g.GroomingID = GroomingID;
    END IF;
END //
DELIMITER ;
