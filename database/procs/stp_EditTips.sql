-- stp_EditTips: the tip editor (clsEditTips). A tip is the TipAmount of a FinancialHistory row,
-- credited to its TipEmployeeID.
--   1  credits the tip of payment @FinancialHistoryTrx to @EmployeeID
--   2  the tips taken on @Date's day: ID, Client, Date, TipAmount, EmployeeID, Employee
--   3  the employees for the drop-down: EmployeeID, Name
--   4  tip @ID, the same columns as 2
DROP PROCEDURE IF EXISTS stp_EditTips;
DELIMITER //
CREATE PROCEDURE stp_EditTips(
    IN `Condition`          INT,
    IN `Date`               DATETIME,
    IN ID                   INT,
    IN EmployeeID           INT,
    IN FinancialHistoryTrx  INT
)
BEGIN
    IF `Condition` = 1 THEN
        UPDATE FinancialHistory f SET f.TipEmployeeID = EmployeeID
         WHERE f.FinancialHistoryTrx = FinancialHistoryTrx;
    ELSEIF `Condition` = 2 OR `Condition` = 4 THEN
        SELECT f.FinancialHistoryTrx AS ID,
               TRIM(CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, ''))) AS Client,
               f.`Date`, f.TipAmount, f.TipEmployeeID AS EmployeeID, IFNULL(e.Name, '') AS Employee
          FROM FinancialHistory f
          LEFT JOIN Customer c ON c.CustomerID = f.CustomerID
          LEFT JOIN Employee e ON e.EmployeeID = f.TipEmployeeID
         WHERE f.TipAmount <> 0
           AND ((`Condition` = 2 AND DATE(f.`Date`) = DATE(`Date`))
             OR (`Condition` = 4 AND f.FinancialHistoryTrx = ID))
         ORDER BY f.FinancialHistoryTrx;
    ELSEIF `Condition` = 3 THEN
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
    END IF;
END //
DELIMITER ;
