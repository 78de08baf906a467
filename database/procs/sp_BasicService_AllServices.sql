-- sp_BasicService_AllServices: outside services (clsBasicService_AllServices).
--   0  FillGrid: the services in display order
--   1  UpdateGrid: one service (@serviceID)
--   2  insertGrid: a new service
--   3  DisplayOrderDesc_FillGrid   4  DisplayOrderAsc_FillGrid
--   5  GetServiceRecordById (@serviceID)
DROP PROCEDURE IF EXISTS sp_BasicService_AllServices;
DELIMITER //
CREATE PROCEDURE sp_BasicService_AllServices(
    IN `Condition`    INT,
    IN serviceID      INT,
    IN serviceName    VARCHAR(100),
    IN serviceDesc    VARCHAR(255),
    IN serviceCost    DOUBLE,
    IN special        TINYINT(1),
    IN serviceLimit   INT,
    IN aggressive     DOUBLE,
    IN orderID        INT,
    IN inactive       TINYINT(1)
)
BEGIN
    IF `Condition` IN (0, 4) THEN
        SELECT s.ServiceID, s.ServiceName, s.ServiceDesc, s.ServiceCost, s.Special, s.ServiceLimit,
               s.Aggressive, s.OrderID, s.Inactive
        FROM Services s ORDER BY s.OrderID, s.ServiceName;
    ELSEIF `Condition` = 1 THEN
        UPDATE Services s
        SET s.ServiceName = serviceName, s.ServiceDesc = serviceDesc, s.ServiceCost = IFNULL(serviceCost, 0),
            s.Special = IFNULL(special, 0), s.ServiceLimit = IFNULL(serviceLimit, 0),
            s.Aggressive = IFNULL(aggressive, 0), s.OrderID = orderID, s.Inactive = IFNULL(inactive, 0)
        WHERE s.ServiceID = serviceID;
    ELSEIF `Condition` = 2 THEN
        INSERT INTO Services (ServiceName, ServiceDesc, ServiceCost, ServiceLimit, OrderID)
        VALUES (serviceName, serviceDesc, IFNULL(serviceCost, 0), IFNULL(serviceLimit, 0), orderID);
    ELSEIF `Condition` = 3 THEN
        SELECT s.ServiceID, s.ServiceName, s.ServiceDesc, s.ServiceCost, s.Special, s.ServiceLimit,
               s.Aggressive, s.OrderID, s.Inactive
        FROM Services s ORDER BY s.OrderID DESC, s.ServiceName;
    ELSEIF `Condition` = 5 THEN
        SELECT s.* FROM Services s WHERE s.ServiceID = serviceID;
    END IF;
END //
DELIMITER ;
