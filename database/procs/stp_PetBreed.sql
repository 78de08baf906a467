-- stp_PetBreed: breeds of each pet type (clsPetBreed).
--   1  all breeds: BreedID, Breed (FillCombo)
--   2  all breeds with their type: BreedID, Breed, PetTypeID, PetType (FillGrid)
--   3  the breeds of type @PetTypeID: BreedID, Breed (FillGrid2; frmAddPet's breed combo)
--   4  add breed @Breed of type @PetTypeID (Save_Update): refused when empty or already listed
--   5  delete breed @Breed of type @PetTypeID (Save_Update)
DROP PROCEDURE IF EXISTS stp_PetBreed;
DELIMITER //
CREATE PROCEDURE stp_PetBreed(
    IN `Condition` INT,
    IN Breed       VARCHAR(100),
    IN PetTypeID   INT
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT b.BreedID, b.Breed FROM BreedLookUp b ORDER BY b.Breed;
    ELSEIF `Condition` = 2 THEN
        SELECT b.BreedID, b.Breed, b.PetTypeID, t.PetType
          FROM BreedLookUp b LEFT JOIN PetType t ON t.PetTypeID = b.PetTypeID
         ORDER BY t.PetType, b.Breed;
    ELSEIF `Condition` = 3 THEN
        SELECT b.BreedID, b.Breed FROM BreedLookUp b WHERE b.PetTypeID = PetTypeID ORDER BY b.Breed;
    ELSEIF `Condition` = 4 THEN
        IF TRIM(IFNULL(Breed, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the breed';
        END IF;
        IF NOT EXISTS (SELECT 1 FROM PetType t WHERE t.PetTypeID = PetTypeID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please select the pet type';
        END IF;
        IF EXISTS (SELECT 1 FROM BreedLookUp b WHERE b.Breed = TRIM(Breed) AND b.PetTypeID = PetTypeID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This breed already exists';
        END IF;
        INSERT INTO BreedLookUp (Breed, PetTypeID) VALUES (TRIM(Breed), PetTypeID);
    ELSEIF `Condition` = 5 THEN
        DELETE FROM BreedLookUp WHERE BreedLookUp.Breed = Breed AND BreedLookUp.PetTypeID = PetTypeID;
    END IF;
END //
DELIMITER ;
