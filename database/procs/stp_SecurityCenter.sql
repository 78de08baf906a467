-- stp_SecurityCenter: which security level each employee has (clsSecurityCenter,
-- clsFeatures.GetSecurityLevel, clsSecurityManagement.FillSecurityLevelDDL).
--   0, 1  clsSecurityCenter.Save_Update (save / update): give @EmployeeID level @SecurityLevel
--   2     employee list: EmployeeID, Name
--   3     security level list: SecurityLevel (the level's ID), Name
--   4     the employee's level: EmployeeID, SecurityLevel, SecurityLevelName
DROP PROCEDURE IF EXISTS stp_SecurityCenter;
DELIMITER //
CREATE PROCEDURE stp_SecurityCenter(
    IN EmployeeID    INT,
    IN `Condition`   INT,
    IN SecurityLevel INT
)
BEGIN
    IF `Condition` IN (0, 1) THEN
        UPDATE Employee e
           SET e.SecurityLevel = SecurityLevel
         WHERE e.EmployeeID = EmployeeID;
    ELSEIF `Condition` = 2 THEN
        SELECT e.EmployeeID, e.Name
          FROM Employee e
         WHERE e.Inactive = 0
         ORDER BY e.Name;
    ELSEIF `Condition` = 3 THEN
        SELECT s.ID AS SecurityLevel, s.Name
          FROM SecurityLevels s
         ORDER BY s.ID;
    ELSEIF `Condition` = 4 THEN
        SELECT e.EmployeeID, e.SecurityLevel, s.Name AS SecurityLevelName
          FROM Employee e
          LEFT JOIN SecurityLevels s ON s.ID = e.SecurityLevel
         WHERE e.EmployeeID = EmployeeID;
    END IF;
END //
DELIMITER ;
