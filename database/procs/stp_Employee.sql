-- stp_Employee: the staff list (clsEmployee, clsPassMang, clsRewarsProgram.GetRecord,
-- clsEditServicesEntries.GetRecord).
--   0  add an employee (clsEmployee.Save_Update): refused when first name is empty or the name
--      (first,last) is taken; the new employee gets no password and no security level yet
--   1  update employee @EmployeeID (same checks)
--   2  the employee list (clsEmployee.FillGrid)
--   3  one employee by @EmployeeID
--   4  set @EmployeeID's password (clsPassMang.Save_Update)
--   5  delete @EmployeeID (the administrator, employee 1, stays)
--   6  the employee's GroomerID (no row when he is no groomer)
DROP PROCEDURE IF EXISTS stp_Employee;
DELIMITER //
CREATE PROCEDURE stp_Employee(
    IN EmployeeID       VARCHAR(50),
    IN `Condition`      INT,
    IN FName            VARCHAR(100),
    IN Name             VARCHAR(201),
    IN LName            VARCHAR(100),
    IN HPhoneArea       VARCHAR(100),
    IN HPhone           VARCHAR(100),
    IN CPhoneArea       VARCHAR(100),
    IN CPhone           VARCHAR(100),
    IN Street           VARCHAR(100),
    IN City             VARCHAR(100),
    IN State            VARCHAR(100),
    IN Zip              VARCHAR(100),
    IN extZip           VARCHAR(100),
    IN Email            VARCHAR(100),
    IN `Type`           SMALLINT,
    IN Inactive         TINYINT(1),
    IN NoToAllEmployees TINYINT(1),
    IN Password         VARCHAR(100)
)
BEGIN
    IF `Condition` IN (0, 1) THEN
        IF TRIM(IFNULL(FName, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the employee''s first name';
        END IF;
        IF EXISTS (SELECT 1 FROM Employee e WHERE e.Name = Name
                     AND (`Condition` = 0 OR e.EmployeeID <> CAST(EmployeeID AS SIGNED))) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'An employee with this name already exists';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        INSERT INTO Employee (Name, FName, LName, HPhoneArea, HPhone, CPhoneArea, CPhone, Street, City,
                              State, Zip, extZip, Email, `Type`, NoToAllEmployees, Inactive)
        VALUES (Name, FName, LName, HPhoneArea, HPhone, CPhoneArea, CPhone, Street, City,
                State, Zip, extZip, Email, IFNULL(`Type`, 0), IFNULL(NoToAllEmployees, 0), IFNULL(Inactive, 0));
    ELSEIF `Condition` = 1 THEN
        UPDATE Employee e
           SET e.Name = Name, e.FName = FName, e.LName = LName, e.HPhoneArea = HPhoneArea,
               e.HPhone = HPhone, e.CPhoneArea = CPhoneArea, e.CPhone = CPhone, e.Street = Street,
               e.City = City, e.State = State, e.Zip = Zip, e.extZip = extZip, e.Email = Email,
               e.`Type` = IFNULL(`Type`, 0), e.NoToAllEmployees = IFNULL(NoToAllEmployees, 0),
               e.Inactive = IFNULL(Inactive, 0)
         WHERE e.EmployeeID = CAST(EmployeeID AS SIGNED);
    ELSEIF `Condition` IN (2, 3) THEN
        SELECT e.EmployeeID, e.Name, e.FName, e.LName, e.HPhoneArea, e.HPhone, e.CPhoneArea, e.CPhone,
               e.Street, e.City, e.State, e.Zip, e.extZip, e.Email, e.`Type`, e.Inactive,
               e.NoToAllEmployees, e.SecurityLevel, s.Name AS SecurityLevelName, e.GroomerID
          FROM Employee e
          LEFT JOIN SecurityLevels s ON s.ID = e.SecurityLevel
         WHERE `Condition` = 2 OR e.EmployeeID = CAST(EmployeeID AS SIGNED)
         ORDER BY e.Name;
    ELSEIF `Condition` = 4 THEN
        UPDATE Employee e SET e.Password = Password WHERE e.EmployeeID = CAST(EmployeeID AS SIGNED);
    ELSEIF `Condition` = 5 THEN
        IF CAST(EmployeeID AS SIGNED) = 1 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The administrator can not be deleted';
        END IF;
        DELETE FROM Employee WHERE Employee.EmployeeID = CAST(EmployeeID AS SIGNED);
    ELSEIF `Condition` = 6 THEN
        SELECT e.GroomerID FROM Employee e
         WHERE e.EmployeeID = CAST(EmployeeID AS SIGNED) AND e.GroomerID IS NOT NULL;
    END IF;
END //
DELIMITER ;
