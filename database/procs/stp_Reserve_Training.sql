-- stp_Reserve_Training: enrolling a pet in a scheduled training class (clsReserve_Training).
--   1  DefaultGrid: the classes scheduled on or after @SearchDate
--   8  IsReservationExist: the pet's enrolment in class @Id
--   9  Save_Update: enrols the pet in class @Id
DROP PROCEDURE IF EXISTS stp_Reserve_Training;
DELIMITER //
CREATE PROCEDURE stp_Reserve_Training(
    IN `Condition` INT,
    IN Id          INT,
    IN PetID       INT,
    IN CustomerID  INT,
    IN EmpId       INT,
    IN Inst        VARCHAR(250),
    IN Focus       INT,
    IN SearchDate  DATETIME,
    IN Bookable    VARCHAR(50)
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT t.TrainingTrxID, t.Name AS Class, t.TrainingDate, t.trainer AS Trainer, t.Rate, t.`Limit`,
               (SELECT COUNT(*) FROM TrainingHistory h WHERE h.TrainingTrxID = t.TrainingTrxID) AS Enrolled
          FROM TrainingTrx t
         WHERE SearchDate IS NULL OR DATE(t.TrainingDate) >= DATE(SearchDate)
         ORDER BY t.TrainingDate;
    ELSEIF `Condition` = 8 THEN
        SELECT h.TrainingHistoryID FROM TrainingHistory h WHERE h.PetID = PetID AND h.TrainingTrxID = Id;
    ELSEIF `Condition` = 9 THEN
        INSERT INTO TrainingHistory (TrainingTrxID, PetID, Focus, CustomerID, OwnerInstructions, EmployeeID)
        VALUES (Id, PetID, Focus, CustomerID, Inst, EmpId);
    END IF;
END //
DELIMITER ;
