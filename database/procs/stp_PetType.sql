-- stp_PetType: pet types, e.g. Dog, Cat (clsPetType).
--   1  add type @PetType (Save_Update): refused when empty or already listed
--   2  the types: PetTypeID, PetType (FillGrid)
--   3  delete type @PetTypeID (GridDelete); refused while a breed or pet has it
DROP PROCEDURE IF EXISTS stp_PetType;
DELIMITER //
CREATE PROCEDURE stp_PetType(
    IN `Condition` INT,
    IN PetType     VARCHAR(100),
    IN PetTypeID   INT
)
BEGIN
    IF `Condition` = 1 THEN
        IF TRIM(IFNULL(PetType, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the pet type';
        END IF;
        IF EXISTS (SELECT 1 FROM PetType t WHERE t.PetType = TRIM(PetType)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This pet type already exists';
        END IF;
        INSERT INTO PetType (PetType) VALUES (TRIM(PetType));
    ELSEIF `Condition` = 2 THEN
        SELECT t.PetTypeID, t.PetType FROM PetType t ORDER BY t.PetTypeID;
    ELSEIF `Condition` = 3 THEN
        IF EXISTS (SELECT 1 FROM BreedLookUp b WHERE b.PetTypeID = PetTypeID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This pet type has breeds and can not be deleted';
        END IF;
        DELETE FROM PetType WHERE PetType.PetTypeID = PetTypeID;
    END IF;
END //
DELIMITER ;
