-- stp_Search: client lists (clsSearch).
--   0  Get_List(0, 0, 0): every client with the columns the K9Kloud credentials screen reads
--      (clsSendK9kloudCredentials.GetCustomers)
DROP PROCEDURE IF EXISTS stp_Search;
DELIMITER //
CREATE PROCEDURE stp_Search(
    IN ServerID     INT,
    IN Inactive     INT,
    IN `Condition`  INT,
    IN EmployeeID   INT,
    IN `Date`       DATE
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT c.CustomerID, c.FName AS `First Name`, c.LName AS `Last Name`,
               CONCAT_WS(' ', c.FName, c.LName) AS fullName, c.Email, c.Street,
               c.K9kloudPassword, c.k9kloudAccess
          FROM Customer c
         ORDER BY c.LName, c.FName, c.CustomerID;
    END IF;
END //
DELIMITER ;
