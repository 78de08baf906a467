-- stp_DayCare: daycare bookings (clsReservation.Save_DayCare): a resBoarding row with a daycare group.
--   1  Save_DayCare: books the pet into group @GroupID for the day @chkIn
DROP PROCEDURE IF EXISTS stp_DayCare;
DELIMITER //
CREATE PROCEDURE stp_DayCare(
    IN `Condition` INT,
    IN ResID       INT,
    IN PetID       INT,
    IN Pet         VARCHAR(20),
    IN BreedID     INT,
    IN CustomerID  INT,
    IN Customer    VARCHAR(50),
    IN GroupID     INT,
    IN chkIn       DATETIME,
    IN chkInTime   DATETIME,
    IN chkOut      DATETIME,
    IN chkOutTime  DATETIME,
    IN Taken       DATETIME,
    IN EmployeeID  INT,
    IN LastModifiedBy INT
)
BEGIN
    IF `Condition` = 1 THEN
        INSERT INTO resBoarding (Customer, Pet, PetID, RunID, chkIn, ChkInTime, chkOut, chkOutTime, GroupID, EmployeeID)
        VALUES (CustomerID, PetID, PetID, NULL, DATE(chkIn), chkInTime, DATE(chkOut), chkOutTime, IFNULL(GroupID, 0), EmployeeID);
    END IF;
END //
DELIMITER ;
