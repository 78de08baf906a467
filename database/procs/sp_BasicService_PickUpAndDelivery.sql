-- sp_BasicService_PickUpAndDelivery: which services are pickup / delivery (clsBasicService_PickUpAndDelivery).
--   0  FillGrid: the active services with their flag
--   1  UpdateGrid: @pD of @serviceID
DROP PROCEDURE IF EXISTS sp_BasicService_PickUpAndDelivery;
DELIMITER //
CREATE PROCEDURE sp_BasicService_PickUpAndDelivery(
    IN `Condition`   INT,
    IN pD            TINYINT(1),
    IN serviceID     INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT s.ServiceID, s.ServiceName, s.PickDrop FROM Services s
        WHERE s.Inactive = 0 ORDER BY s.OrderID, s.ServiceName;
    ELSEIF `Condition` = 1 THEN
        UPDATE Services s SET s.PickDrop = IFNULL(pD, 0) WHERE s.ServiceID = serviceID;
    END IF;
END //
DELIMITER ;
