-- stp_Vet: veterinarians (clsVet).
--   0  add a vet (Save_Update), 1 update vet @VetID: refused when the name is empty or taken
--   2  the vet list (FillGrid); 3 one vet by @VetID (GetRecordById)
--   4  how many pets have vet @VetID: PetCount (VetCount)
--   5  delete vet @VetID (GridDelete); refused while a pet has him
DROP PROCEDURE IF EXISTS stp_Vet;
DELIMITER //
CREATE PROCEDURE stp_Vet(
    IN VetID       INT,
    IN `Condition` INT,
    IN Name        VARCHAR(100),
    IN PhoneArea   VARCHAR(100),
    IN Phone       VARCHAR(100),
    IN FaxArea     VARCHAR(100),
    IN Fax         VARCHAR(100),
    IN Street      VARCHAR(100),
    IN City        VARCHAR(100),
    IN State       VARCHAR(100),
    IN ZipCode     VARCHAR(100),
    IN extZip      VARCHAR(100),
    IN PhoneArea2  VARCHAR(100),
    IN Phone2      VARCHAR(100),
    IN ContactName VARCHAR(100),
    IN Email       VARCHAR(100),
    IN Notes       VARCHAR(100)
)
BEGIN
    IF `Condition` IN (0, 1) THEN
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the vet''s name';
        END IF;
        IF EXISTS (SELECT 1 FROM Vet v WHERE v.Name = TRIM(Name) AND (`Condition` = 0 OR v.VetID <> VetID)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A vet with this name already exists';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        INSERT INTO Vet (Name, PhoneArea, phone, FaxArea, Fax, Street, City, State, ZipCode, extZip,
                         PhoneArea2, Phone2, ContactName, Email, Notes)
        VALUES (TRIM(Name), PhoneArea, Phone, FaxArea, Fax, Street, City, State, ZipCode, extZip,
                PhoneArea2, Phone2, ContactName, Email, Notes);
    ELSEIF `Condition` = 1 THEN
        UPDATE Vet v
           SET v.Name = TRIM(Name), v.PhoneArea = PhoneArea, v.phone = Phone, v.FaxArea = FaxArea, v.Fax = Fax,
               v.Street = Street, v.City = City, v.State = State, v.ZipCode = ZipCode, v.extZip = extZip,
               v.PhoneArea2 = PhoneArea2, v.Phone2 = Phone2, v.ContactName = ContactName, v.Email = Email,
               v.Notes = Notes
         WHERE v.VetID = VetID;
    ELSEIF `Condition` IN (2, 3) THEN
        SELECT v.VetID, v.Name, v.PhoneArea, v.phone AS Phone, v.FaxArea, v.Fax, v.Street, v.City, v.State,
               v.ZipCode, v.extZip, v.PhoneArea2, v.Phone2, v.ContactName, v.Email, v.Notes
          FROM Vet v
         WHERE `Condition` = 2 OR v.VetID = VetID
         ORDER BY v.Name;
    ELSEIF `Condition` = 4 THEN
        SELECT COUNT(*) AS PetCount FROM Pet p WHERE p.VetID = VetID;
    ELSEIF `Condition` = 5 THEN
        IF EXISTS (SELECT 1 FROM Pet p WHERE p.VetID = VetID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This vet is the vet of a pet and can not be deleted';
        END IF;
        DELETE FROM Vet WHERE Vet.VetID = VetID;
    END IF;
END //
DELIMITER ;
