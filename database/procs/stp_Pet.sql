-- stp_Pet: a client's pets (clsPet; frmAddPet, the client profile's pet tab, frmVetAndVaccancies).
--   0  Save_Master: add a pet; returns the new PetID            2  Save_Master: update pet @PetID
--   1  FillCombo: the pets                                      3  FillComboDDl: 0 sizes, 1 types,
--      2 colours, 3 breeds, 4 sexes
--   6  IsKennelChargeType: KennelChargeType (1: size from weight)
--   7  SelectPetsizeOnWeight: the PetSizeID whose weight range holds @Weight
--   8  GetTopPetByCustomerID: the client's latest pet
--   9  SetPetToInactive          10  DeletePet (@PetID of @CustomerID)
--  11  GetRecordByCustomerIDandServerID: the client's pets     12  SetCustomerActive
--  14  SetPetasDeceased1: pet @PetID deceased since today
--  15  SetPetasDeceased2: the client's pets that are deceased leave the active lists (Inactive)
--  16  GetPetShotsByPetID: the pet, its vaccine names and dates, its vet
DROP PROCEDURE IF EXISTS stp_Pet;
DELIMITER //
CREATE PROCEDURE stp_Pet(
    IN `Condition` INT,
    IN PetID       INT,
    IN DeadSince   DATETIME,
    IN isDecased   TINYINT(1),
    IN txt         VARCHAR(100),
    IN CustomerID  INT,
    IN DOB         DATETIME,
    IN PetTypeID   INT,
    IN Breed       INT,
    IN SexID       INT,
    IN Color       VARCHAR(100),
    IN PetSizeID   INT,
    IN Weight      VARCHAR(100),
    IN Name        VARCHAR(100),
    IN VetID       INT,
    IN Shot1       DATETIME,
    IN Shot2       DATETIME,
    IN Shot3       DATETIME,
    IN Shot4       DATETIME,
    IN Shot5       DATETIME,
    IN SHOT1GIVEN  DATETIME,
    IN SHOT2GIVEN  DATETIME,
    IN SHOT3GIVEN  DATETIME,
    IN SHOT4GIVEN  DATETIME,
    IN SHOT5GIVEN  DATETIME,
    IN PetStatus   INT,
    IN ServerID    INT,
    IN Inactive    TINYINT(1)
)
BEGIN
    IF `Condition` IN (0, 2) THEN
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please provide Pet Name';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        INSERT INTO Pet (CustomerID, Name, PetTypeID, Breed, Color, DOB, SexID, PetSizeID, weight, VetID, DogID,
                         PetStatus, Shot1, Shot2, Shot3, Shot4, Shot5,
                         SHOT1GIVEN, SHOT2GIVEN, SHOT3GIVEN, SHOT4GIVEN, SHOT5GIVEN, Added)
        VALUES (CustomerID, TRIM(Name), PetTypeID, Breed, Color, DOB, SexID, PetSizeID, Weight, NULLIF(VetID, 0), txt,
                NULLIF(PetStatus, 0), Shot1, Shot2, Shot3, Shot4, Shot5,
                SHOT1GIVEN, SHOT2GIVEN, SHOT3GIVEN, SHOT4GIVEN, SHOT5GIVEN, NOW());
        SELECT LAST_INSERT_ID() AS PetID;
    ELSEIF `Condition` = 1 THEN
        SELECT p.PetID, p.Name FROM Pet p WHERE p.isDecased = 0 ORDER BY p.Name;
    ELSEIF `Condition` = 2 THEN
        UPDATE Pet p
           SET p.Name = TRIM(Name), p.PetTypeID = PetTypeID, p.Breed = Breed, p.Color = Color, p.DOB = DOB,
               p.SexID = SexID, p.PetSizeID = PetSizeID, p.weight = Weight, p.VetID = NULLIF(VetID, 0),
               p.DogID = COALESCE(txt, p.DogID), p.PetStatus = NULLIF(PetStatus, 0),
               p.Shot1 = Shot1, p.Shot2 = Shot2, p.Shot3 = Shot3, p.Shot4 = Shot4, p.Shot5 = Shot5,
               p.SHOT1GIVEN = SHOT1GIVEN, p.SHOT2GIVEN = SHOT2GIVEN, p.SHOT3GIVEN = SHOT3GIVEN,
               p.SHOT4GIVEN = SHOT4GIVEN, p.SHOT5GIVEN = SHOT5GIVEN,
               p.isDecased = COALESCE(isDecased, p.isDecased), p.DeadSince = COALESCE(DeadSince, p.DeadSince)
         WHERE p.PetID = PetID;
        SELECT PetID AS PetID;
    ELSEIF `Condition` = 3 THEN
        SELECT s.PetSizeID, s.PetSizeDesc FROM PetSize s ORDER BY s.PetSizeID;
        SELECT t.PetTypeID, t.PetType FROM PetType t ORDER BY t.PetTypeID;
        SELECT c.ColorID, c.ColorDesc FROM PetColor c ORDER BY c.ColorDesc;
        SELECT b.BreedID, b.Breed FROM BreedLookUp b ORDER BY b.Breed;
        SELECT x.SexID, x.`Desc` FROM Sex x ORDER BY x.SexID;
    ELSEIF `Condition` = 6 THEN
        SELECT k.KennelChargeType FROM KennelInfo k LIMIT 1;
    ELSEIF `Condition` = 7 THEN
        SELECT s.PetSizeID FROM PetSize s
         WHERE CAST(Weight AS DOUBLE) BETWEEN s.WeightFrom AND s.WeightTo AND s.WeightTo > 0
         ORDER BY s.WeightFrom LIMIT 1;
    ELSEIF `Condition` = 8 THEN
        SELECT p.PetID, p.Name FROM Pet p WHERE p.CustomerID = CustomerID ORDER BY p.PetID DESC LIMIT 1;
    ELSEIF `Condition` = 9 THEN
        UPDATE Pet p SET p.Inactive = 1 WHERE p.PetID = PetID;
        SELECT ROW_COUNT();
    ELSEIF `Condition` = 10 THEN
        DELETE FROM Pet WHERE Pet.PetID = PetID AND Pet.CustomerID = CustomerID;
        SELECT ROW_COUNT();
    ELSEIF `Condition` = 11 THEN
        SELECT p.PetID, p.Name, p.CustomerID FROM Pet p WHERE p.CustomerID = CustomerID ORDER BY p.Name;
    ELSEIF `Condition` = 12 THEN
        UPDATE Pet p SET p.Inactive = COALESCE(Inactive, 0) WHERE p.CustomerID = CustomerID;
        SELECT ROW_COUNT();
    ELSEIF `Condition` = 14 THEN
        UPDATE Pet p SET p.isDecased = 1, p.DeadSince = COALESCE(p.DeadSince, CURDATE()) WHERE p.PetID = PetID;
    ELSEIF `Condition` = 15 THEN
        UPDATE Pet p SET p.Inactive = 1 WHERE p.CustomerID = CustomerID AND p.isDecased = 1;
    ELSEIF `Condition` = 16 THEN
        SELECT p.Name AS PetName, p.Ppic AS pic, p.VetID,
               v.One AS Name1, v.Two AS Name2, v.Three AS Name3, v.Four AS Name4, v.Five AS Name5,
               p.Shot1, p.SHOT1GIVEN, p.Shot2, p.SHOT2GIVEN, p.Shot3 AS shot3, p.SHOT3GIVEN,
               p.Shot4, p.SHOT4GIVEN, p.Shot5, p.SHOT5GIVEN
          FROM Pet p LEFT JOIN Vaccines v ON v.ID = 1
         WHERE p.PetID = PetID;
    END IF;
END //
DELIMITER ;
