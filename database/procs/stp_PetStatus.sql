-- stp_PetStatus: pet statuses and how a pet of that status is shown (clsPetStatus).
--   0  the statuses: PetStatusID, Status, Alert, Color, BlackFont (FillGrid)
--   1  add status @Status (Save_Status): refused when empty or already listed
--   2  update status @PetStatusID (UpdateGrid)
--   3  delete status @PetStatusID (GridDelete); refused while a pet has it
DROP PROCEDURE IF EXISTS stp_PetStatus;
DELIMITER //
CREATE PROCEDURE stp_PetStatus(
    IN `Condition` INT,
    IN Status      VARCHAR(50),
    IN Alert       TINYINT(1),
    IN Color       VARCHAR(50),
    IN BlackFont   TINYINT(1),
    IN PetStatusID INT
)
BEGIN
    IF `Condition` IN (1, 2) THEN
        IF TRIM(IFNULL(Status, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the status';
        END IF;
        IF EXISTS (SELECT 1 FROM PetStatus s WHERE s.Status = TRIM(Status)
                     AND (`Condition` = 1 OR s.PetStatusID <> PetStatusID)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This status already exists';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        SELECT s.PetStatusID, s.Status, s.Alert, s.Color, s.BlackFont FROM PetStatus s ORDER BY s.PetStatusID;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO PetStatus (Status, Alert, Color, BlackFont)
        VALUES (TRIM(Status), IFNULL(Alert, 0), Color, IFNULL(BlackFont, 0));
    ELSEIF `Condition` = 2 THEN
        UPDATE PetStatus s
           SET s.Status = TRIM(Status), s.Alert = IFNULL(Alert, 0), s.Color = Color, s.BlackFont = IFNULL(BlackFont, 0)
         WHERE s.PetStatusID = PetStatusID;
    ELSEIF `Condition` = 3 THEN
        IF EXISTS (SELECT 1 FROM Pet p WHERE p.PetStatus = PetStatusID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A pet has this status; it can not be deleted';
        END IF;
        DELETE FROM PetStatus WHERE PetStatus.PetStatusID = PetStatusID;
    END IF;
END //
DELIMITER ;
