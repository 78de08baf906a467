-- stp_Manager: the Manager board's writes and look-ups (clsManager; the board's lists are inline queries).
--   1  service @SvcTrxID marked not done (or done as @SvcDone says); DoneBy cleared when not done
--   2  service @SvcTrxID marked done by @EmployeeID
--   8  the pet @PetID with its client and open stay: PetID, Name, CustomerID, FName, LName, TrxID, chkInDate, runNumber
--  20  a grooming bill (cls_invoice): grooming @GroomingID of a pet of client @CustomerID: GroomingDate, groomingType,
--      GroomingInst, BasePrice, GroomingPrice, PetName, FName, LName, Street, City, State, Zip, KennelName, KennelAddress, Phone1
--  21  a boarding bill (cls_invoice): reservation @ResID of client @CustomerID, with its nights from chkIn up to @ChkIn's day:
--      chkIn, chkOut, RunCode, Nights, PetName, FName, LName, Street, City, State, Zip, KennelName, KennelAddress, Phone1
DROP PROCEDURE IF EXISTS stp_Manager;
DELIMITER //
CREATE PROCEDURE stp_Manager(
    IN `Condition`      INT,
    IN ChkIn            DATETIME,
    IN ChkOut           DATETIME,
    IN GroupID          INT,
    IN SortBy           TINYINT(1),
    IN OrderBy          VARCHAR(50),
    IN Daycare          TINYINT(1),
    IN Boarding         TINYINT(1),
    IN GroomerID        INT,
    IN GroomerOption    INT,
    IN CheckedInStatus  TINYINT(1),
    IN PetID            INT,
    IN Done             INT,
    IN SvcTrxID         INT,
    IN SvcDone          TINYINT(1),
    IN EmployeeID       INT,
    IN CustomerID       INT,
    IN GroomingID       INT,
    IN ResID            INT
)
BEGIN
    IF `Condition` = 1 THEN
        UPDATE ServiceHistory s SET s.SvcDone = IFNULL(SvcDone, 0),
               s.DoneBy = IF(IFNULL(SvcDone, 0) = 1, s.DoneBy, NULL)
        WHERE s.SvcTrxID = SvcTrxID;
    ELSEIF `Condition` = 2 THEN
        UPDATE ServiceHistory s SET s.SvcDone = 1, s.DoneBy = EmployeeID WHERE s.SvcTrxID = SvcTrxID;
    ELSEIF `Condition` = 8 THEN
        SELECT p.PetID, p.Name, c.CustomerID, c.FName, c.LName, k.TrxID, k.chkInDate, k.runNumber
        FROM Pet p INNER JOIN Customer c ON c.CustomerID = p.CustomerID
        LEFT JOIN KennelHistory k ON k.PetID = p.PetID AND k.chkInStatus = 1
        WHERE p.PetID = PetID;
    ELSEIF `Condition` = 20 THEN
        SELECT g.GroomingDate, g.groomingType, g.GroomingInst, g.BasePrice, g.GroomingPrice, p.Name AS PetName,
               c.FName, c.LName, c.Street, c.City, c.State, c.Zip, ki.KennelName, ki.KennelAddress, ki.Phone1
        FROM GroomingHistory g INNER JOIN Pet p ON p.PetID = g.PetID
        INNER JOIN Customer c ON c.CustomerID = p.CustomerID
        LEFT JOIN KennelInfo ki ON ki.BusinessID = (SELECT MIN(BusinessID) FROM KennelInfo)
        WHERE g.GroomingID = GroomingID AND c.CustomerID = CustomerID;
    ELSEIF `Condition` = 21 THEN
        SELECT r.chkIn, r.chkOut, r.RunCode,
               GREATEST(DATEDIFF(LEAST(DATE(r.chkOut), DATE(IFNULL(ChkIn, r.chkOut))), DATE(r.chkIn)), 0) AS Nights,
               p.Name AS PetName, c.FName, c.LName, c.Street, c.City, c.State, c.Zip, ki.KennelName, ki.KennelAddress, ki.Phone1
        FROM resBoarding r INNER JOIN Pet p ON p.PetID = r.PetID
        INNER JOIN Customer c ON c.CustomerID = p.CustomerID
        LEFT JOIN KennelInfo ki ON ki.BusinessID = (SELECT MIN(BusinessID) FROM KennelInfo)
        WHERE r.resID = ResID AND c.CustomerID = CustomerID;
    END IF;
END //
DELIMITER ;
