-- stp_EditPetOwnership: moving a pet to another owner (clsEditPetOwnership).
--   1  the clients for the drop-downs: CustomerID, Name
--   2  the pets of client @ID: PetID, Name, Breed
--   3  moves pet @PetID from client @PreCustomerID to client @CustomerID
DROP PROCEDURE IF EXISTS stp_EditPetOwnership;
DELIMITER //
CREATE PROCEDURE stp_EditPetOwnership(
    IN `Condition`    INT,
    IN ID             INT,
    IN PetID          INT,
    IN CustomerID     INT,
    IN PreCustomerID  INT
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT c.CustomerID,
               TRIM(CONCAT(IFNULL(c.LName, ''), ', ', IFNULL(c.FName, ''))) AS Name
          FROM Customer c
         ORDER BY c.LName, c.FName, c.CustomerID;
    ELSEIF `Condition` = 2 THEN
        SELECT p.PetID, IFNULL(p.Name, '') AS Name, IFNULL(b.Breed, '') AS Breed
          FROM Pet p
          LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
         WHERE p.CustomerID = ID
         ORDER BY p.Name, p.PetID;
    ELSEIF `Condition` = 3 THEN
        UPDATE Pet p SET p.CustomerID = CustomerID
         WHERE p.PetID = PetID AND p.CustomerID = PreCustomerID;
    END IF;
END //
DELIMITER ;
