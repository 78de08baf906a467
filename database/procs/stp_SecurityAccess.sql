-- stp_SecurityAccess: clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, code).
--   1  the grant row for level @SecurityID and access code @SecurityLevelID; access is granted
--      when a row comes back, refused when none does.
DROP PROCEDURE IF EXISTS stp_SecurityAccess;
DELIMITER //
CREATE PROCEDURE stp_SecurityAccess(
    IN SecurityID      INT,
    IN SecurityLevelID INT,
    IN `Condition`     INT
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT a.SecurityID, a.SecurityLevelID
          FROM SecurityAccess a
         WHERE a.SecurityID = SecurityID
           AND a.SecurityLevelID = SecurityLevelID;
    END IF;
END //
DELIMITER ;
