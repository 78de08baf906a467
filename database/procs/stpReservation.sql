-- stpReservation: the boarding and daycare booking screens (clsReservation).
--   0  FillCombo: the run types (sizes) a stay can be booked in
--   1  GetPetRecord: the pet (and its owner) being booked
--   2  FillGrid: the customer's boarding and daycare reservations
--   4  IsDayCareReservationAvalible: the pet's daycare bookings that overlap @chkIn to @chkOut
--   5  IsBoardingReservationAvalible: the pet's boarding bookings that overlap @chkIn to @chkOut
--  10  FillGroupCombo: the daycare groups
DROP PROCEDURE IF EXISTS stpReservation;
DELIMITER //
CREATE PROCEDURE stpReservation(
    IN `Condition` INT,
    IN CustomerID  VARCHAR(100),
    IN PetID       INT,
    IN chkIn       DATETIME,
    IN chkOut      DATETIME,
    IN ResID       INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT r.RunID, r.Type, IFNULL(r.Type, '') AS RunName FROM Runs r ORDER BY r.Type, r.RunID;
    ELSEIF `Condition` = 1 THEN
        SELECT p.PetID, p.Name AS PetName, p.Breed AS BreedID, p.CustomerID,
               CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, '')) AS CustomerName
          FROM Pet p LEFT JOIN Customer c ON c.CustomerID = p.CustomerID
         WHERE p.PetID = PetID;
    ELSEIF `Condition` = 2 THEN
        SELECT b.resID, p.Name AS Pet, IF(b.GroupID IS NULL, 'Boarding', 'Daycare') AS `Type`,
               b.chkIn, b.chkOut, b.RunID, r.Type AS RunType, b.RunCode, g.Name AS `Group`
          FROM resBoarding b
          LEFT JOIN Pet p ON p.PetID = b.PetID
          LEFT JOIN Runs r ON r.RunID = b.RunID
          LEFT JOIN DaycareGroups g ON g.GroupID = b.GroupID
         WHERE b.Customer = CAST(CustomerID AS SIGNED)
         ORDER BY b.chkIn;
    ELSEIF `Condition` = 4 THEN
        SELECT b.resID, b.chkIn, b.chkOut FROM resBoarding b
         WHERE b.PetID = PetID AND b.GroupID IS NOT NULL
           AND DATE(b.chkIn) <= DATE(chkOut) AND DATE(b.chkOut) >= DATE(chkIn);
    ELSEIF `Condition` = 5 THEN
        SELECT b.resID, b.chkIn, b.chkOut FROM resBoarding b
         WHERE b.PetID = PetID AND b.GroupID IS NULL
           AND DATE(b.chkIn) < DATE(chkOut) AND DATE(b.chkOut) > DATE(chkIn);
    ELSEIF `Condition` = 10 THEN
        SELECT g.GroupID, g.Name FROM DaycareGroups g ORDER BY g.Name;
    END IF;
END //
DELIMITER ;
