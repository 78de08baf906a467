-- stp_EditServicesEntries: the service entry editor (clsEditServicesEntries).
--   1  sets who did entry @SvcTrxID (DoneBy) to @EmployeeID (UpdateDoneById)
--   2  the entries dated from @StartDate to @EndDate;  4  the entries whose pet, client or
--      service name contains @Search (SearchBy). Both:
--      SvcTrxID, svcDate, Pet, Client, ServiceName, Price, DoneBy, Employee, SvcDone
--   3  the employees for the drop-down: EmployeeID, Name
--   5  marks done the entries dated from @StartDate to @EndDate and not after @SvcDone
DROP PROCEDURE IF EXISTS stp_EditServicesEntries;
DELIMITER //
CREATE PROCEDURE stp_EditServicesEntries(
    IN `Condition` INT,
    IN StartDate   DATETIME,
    IN EndDate     DATETIME,
    IN EmployeeID  INT,
    IN SvcTrxID    INT,
    IN SvcDone     DATETIME,
    IN Search      VARCHAR(25)
)
BEGIN
    IF `Condition` = 1 THEN
        UPDATE ServiceHistory s SET s.DoneBy = EmployeeID WHERE s.SvcTrxID = SvcTrxID;
    ELSEIF `Condition` = 2 OR `Condition` = 4 THEN
        SELECT s.SvcTrxID, s.svcDate, IFNULL(p.Name, '') AS Pet,
               TRIM(CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, ''))) AS Client,
               IFNULL(v.ServiceName, '') AS ServiceName, s.Price, s.DoneBy,
               IFNULL(e.Name, '') AS Employee, s.SvcDone
          FROM ServiceHistory s
          LEFT JOIN Pet p ON p.PetID = s.PetID
          LEFT JOIN Customer c ON c.CustomerID = p.CustomerID
          LEFT JOIN Services v ON v.ServiceID = s.ServiceID
          LEFT JOIN Employee e ON e.EmployeeID = s.DoneBy
         WHERE (`Condition` = 2 AND DATE(s.svcDate) BETWEEN DATE(StartDate) AND DATE(EndDate))
            OR (`Condition` = 4 AND Search IS NOT NULL AND Search <> ''
                AND (p.Name LIKE CONCAT('%', Search, '%') OR c.FName LIKE CONCAT('%', Search, '%')
                     OR c.LName LIKE CONCAT('%', Search, '%') OR v.ServiceName LIKE CONCAT('%', Search, '%')))
         ORDER BY s.svcDate, s.SvcTrxID;
    ELSEIF `Condition` = 3 THEN
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
    ELSEIF `Condition` = 5 THEN
        UPDATE ServiceHistory s SET s.SvcDone = 1
         WHERE DATE(s.svcDate) BETWEEN DATE(StartDate) AND DATE(EndDate)
           AND DATE(s.svcDate) <= DATE(SvcDone);
    END IF;
END //
DELIMITER ;
