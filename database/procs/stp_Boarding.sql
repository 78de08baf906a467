-- stp_Boarding: boarding reservations (clsReservation), the branches the booking screens call.
--   1  Save_Boarding / New_Boarding: books a stay (a resBoarding row without a daycare group) in run
--      type @RunID, and in run @RunCode when one was picked on the kennel layout
--   2  Update_Boarding: moves reservation @ResID to new dates / run type (a new type drops the run picked)
--   3  GetRecordById: reservation @Id
DROP PROCEDURE IF EXISTS stp_Boarding;
DELIMITER //
CREATE PROCEDURE stp_Boarding(
    IN `Condition` INT,
    IN Id          INT,
    IN ResID       INT,
    IN PetID       INT,
    IN Pet         VARCHAR(20),
    IN BreedID     INT,
    IN CustomerID  INT,
    IN Customer    VARCHAR(50),
    IN RunID       INT,
    IN chkIn       DATETIME,
    IN chkInTime   DATETIME,
    IN chkOut      DATETIME,
    IN chkOutTime  DATETIME,
    IN EmployeeID  INT,
    IN Deposit     DOUBLE,
    IN RunCode     VARCHAR(50)
)
BEGIN
    IF `Condition` = 1 THEN
        INSERT INTO resBoarding (Customer, Pet, PetID, RunID, RunCode, chkIn, ChkInTime, chkOut, chkOutTime, GroupID, Deposit, EmployeeID)
        VALUES (CustomerID, PetID, PetID, RunID, NULLIF(RunCode, ''),
                DATE(chkIn), chkInTime, DATE(chkOut), chkOutTime, NULL, IFNULL(Deposit, 0), EmployeeID);
    ELSEIF `Condition` = 2 THEN
        UPDATE resBoarding b
           SET b.chkIn = DATE(chkIn), b.ChkInTime = chkInTime, b.chkOut = DATE(chkOut), b.chkOutTime = chkOutTime,
               b.RunCode = IF(IFNULL(NULLIF(RunID, 0), b.RunID) = b.RunID, b.RunCode, NULL),
               b.RunID = IFNULL(NULLIF(RunID, 0), b.RunID), b.EmployeeID = EmployeeID,
               b.Deposit = IFNULL(Deposit, b.Deposit)
         WHERE b.resID = ResID;
    ELSEIF `Condition` = 3 THEN
        SELECT b.* FROM resBoarding b WHERE b.resID = Id;
    END IF;
END //
DELIMITER ;
