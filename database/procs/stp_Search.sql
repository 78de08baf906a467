-- stp_Search: client lists (clsSearch).
--   0  Get_List(0, 0, 0): every client, a row each, with the columns the K9Kloud credentials screen
--      reads (clsSendK9kloudCredentials.GetCustomers) and those the main window's client search
--      reads (frmMenu.Search.cs): his first pet (PetID, PetName), all his pets' names (Pets), their
--      number (NumPets), a phone to show (Phone) and all his phone numbers as digits (Phones).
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
               c.K9kloudPassword, c.k9kloudAccess,
               COALESCE(NULLIF(CONCAT_WS('-', NULLIF(c.HPhoneArea, ''), NULLIF(c.HPhone, '')), ''),
                        NULLIF(CONCAT_WS('-', NULLIF(c.CPhoneArea, ''), NULLIF(c.CPhone, '')), ''),
                        NULLIF(CONCAT_WS('-', NULLIF(c.WPhoneArea, ''), NULLIF(c.WPhone, '')), ''), '') AS Phone,
               (SELECT GROUP_CONCAT(p.Name ORDER BY p.PetID SEPARATOR ', ') FROM Pet p WHERE p.CustomerID = c.CustomerID) AS Pets,
               (SELECT MIN(p.PetID) FROM Pet p WHERE p.CustomerID = c.CustomerID) AS PetID,
               (SELECT p.Name FROM Pet p WHERE p.CustomerID = c.CustomerID ORDER BY p.PetID LIMIT 1) AS PetName,
               (SELECT COUNT(*) FROM Pet p WHERE p.CustomerID = c.CustomerID) AS NumPets,
               REGEXP_REPLACE(CONCAT_WS(' ', CONCAT(IFNULL(c.HPhoneArea, ''), IFNULL(c.HPhone, '')),
                                             CONCAT(IFNULL(c.CPhoneArea, ''), IFNULL(c.CPhone, '')),
                                             CONCAT(IFNULL(c.WPhoneArea, ''), IFNULL(c.WPhone, ''))), '[^0-9 ]', '') AS Phones
          FROM Customer c
         ORDER BY c.LName, c.FName, c.CustomerID;
    END IF;
END //
DELIMITER ;
