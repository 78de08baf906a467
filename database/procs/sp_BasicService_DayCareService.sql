-- sp_BasicService_DayCareService: which services are daycare services (clsBasicService_DayCareService).
--   0  FillGrid: the active services with their package flag and daycare group
--   1  UpdateGrid: @useDaycarePackage of @serviceID
--   3  UpdateDayCareGrp: @daycareGroupID of @serviceID
DROP PROCEDURE IF EXISTS sp_BasicService_DayCareService;
DELIMITER //
CREATE PROCEDURE sp_BasicService_DayCareService(
    IN `Condition`         INT,
    IN useDaycarePackage   TINYINT(1),
    IN serviceID           INT,
    IN daycareGroupID      INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT s.ServiceID, s.ServiceName, s.UseDaycarePackage, s.DaycareGroupID, g.Name AS DaycareGroup
        FROM Services s LEFT JOIN DaycareGroups g ON g.GroupID = s.DaycareGroupID
        WHERE s.Inactive = 0 ORDER BY s.OrderID, s.ServiceName;
    ELSEIF `Condition` = 1 THEN
        UPDATE Services s SET s.UseDaycarePackage = IFNULL(useDaycarePackage, 0) WHERE s.ServiceID = serviceID;
    ELSEIF `Condition` = 3 THEN
        UPDATE Services s SET s.DaycareGroupID = daycareGroupID WHERE s.ServiceID = serviceID;
    END IF;
END //
DELIMITER ;
