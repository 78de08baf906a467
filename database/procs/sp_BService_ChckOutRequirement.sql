-- sp_BService_ChckOutRequirement: when services must be entered (clsBService_ChckOutRequirement).
--   0  fillTable1: the five flags   1  reterieveData: the five flags
DROP PROCEDURE IF EXISTS sp_BService_ChckOutRequirement;
DELIMITER //
CREATE PROCEDURE sp_BService_ChckOutRequirement(
    IN `Condition`             INT,
    IN forceServicesCheckIn    TINYINT(1),
    IN forceServicesCheckOut   TINYINT(1),
    IN forceServicesEveryDay   TINYINT(1),
    IN excludeCheckIn          TINYINT(1),
    IN excludeCheckOut         TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE KennelInfo k
        SET k.ForceServicesCheckIn = IFNULL(forceServicesCheckIn, 0), k.ForceServicesCheckOut = IFNULL(forceServicesCheckOut, 0),
            k.ForceServicesEveryDay = IFNULL(forceServicesEveryDay, 0), k.ExcludeCheckIn = IFNULL(excludeCheckIn, 0),
            k.ExcludeCheckOut = IFNULL(excludeCheckOut, 0);
    ELSEIF `Condition` = 1 THEN
        SELECT k.ForceServicesCheckIn, k.ForceServicesCheckOut, k.ForceServicesEveryDay, k.ExcludeCheckIn, k.ExcludeCheckOut
        FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    END IF;
END //
DELIMITER ;
