-- stp_Manager: the Manager board's writes and look-ups (clsManager; the board's lists are inline queries).
--   1  service @SvcTrxID marked not done (or done as @SvcDone says); DoneBy cleared when not done
--   2  service @SvcTrxID marked done by @EmployeeID
--   8  the pet @PetID with its client and open stay: PetID, Name, CustomerID, FName, LName, TrxID, chkInDate, runNumber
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
    IN EmployeeID       INT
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
    END IF;
END //
DELIMITER ;
