-- sp_BasicS_ServiceBundle: service bundles (clsBasicS_ServiceBundle). A bundle is a service
-- (Services.Bundle = 1) whose BundleServices rows name the services it holds.
--   0  FillGrid: all services with their bundle flags
--   1  UpdateServiceGrid: name, cost, bundle flag, add-ons of @ServiceID
--   2  FillActiveServices: the active services
--   3  UpdateBundles: marks @ServiceID a bundle
--   4  FillBundleDetail: the services bundle @ServiceID holds
--   5  FillCombo: the active services that are not bundles (what a bundle can hold)
--   6  InsertServBundle: adds service @ComboSID to bundle @ServiceID
--   7  UpdateBundleGrid: price and add-on flag of @BundleServiceID
--   8  SearchFillGridActiveS   9  SearchFillGridAllS: by name
--  10  DeleteGridRow1: removes @BundleServiceID
DROP PROCEDURE IF EXISTS sp_BasicS_ServiceBundle;
DELIMITER //
CREATE PROCEDURE sp_BasicS_ServiceBundle(
    IN `Condition`        INT,
    IN ServiceID          INT,
    IN ServiceName        VARCHAR(100),
    IN ServiceCost        DOUBLE,
    IN Bundle             TINYINT(1),
    IN AddOns             INT,
    IN ComboSID           INT,
    IN isAddOn            TINYINT(1),
    IN ServicePrice       DOUBLE,
    IN BundleServiceID    INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT s.ServiceID, s.ServiceName, s.ServiceCost, s.Bundle, s.AddOns FROM Services s
        ORDER BY s.OrderID, s.ServiceName;
    ELSEIF `Condition` = 1 THEN
        UPDATE Services s SET s.ServiceName = ServiceName, s.ServiceCost = IFNULL(ServiceCost, 0),
            s.Bundle = IFNULL(Bundle, 0), s.AddOns = IFNULL(AddOns, 0)
        WHERE s.ServiceID = ServiceID;
    ELSEIF `Condition` = 2 THEN
        SELECT s.ServiceID, s.ServiceName, s.ServiceCost, s.Bundle, s.AddOns FROM Services s
        WHERE s.Inactive = 0 ORDER BY s.OrderID, s.ServiceName;
    ELSEIF `Condition` = 3 THEN
        UPDATE Services s SET s.Bundle = 1 WHERE s.ServiceID = ServiceID;
    ELSEIF `Condition` = 4 THEN
        SELECT b.BundleServiceID, b.ComboSID, b.ServiceName, b.ServicePrice, b.isAddOn
        FROM BundleServices b WHERE b.ServiceID = ServiceID ORDER BY b.BundleServiceID;
    ELSEIF `Condition` = 5 THEN
        SELECT s.ServiceID, s.ServiceName, s.ServiceCost FROM Services s
        WHERE s.Inactive = 0 AND s.Bundle = 0 ORDER BY s.ServiceName;
    ELSEIF `Condition` = 6 THEN
        INSERT INTO BundleServices (ServiceID, ComboSID, ServiceName, ServicePrice, isAddOn)
        VALUES (ServiceID, ComboSID, ServiceName, IFNULL(ServiceCost, 0), IFNULL(isAddOn, 0));
    ELSEIF `Condition` = 7 THEN
        UPDATE BundleServices b SET b.ServicePrice = IFNULL(ServicePrice, 0), b.isAddOn = IFNULL(isAddOn, 0)
        WHERE b.BundleServiceID = BundleServiceID;
    ELSEIF `Condition` = 8 THEN
        SELECT s.ServiceID, s.ServiceName, s.ServiceCost, s.Bundle, s.AddOns FROM Services s
        WHERE s.Inactive = 0 AND s.ServiceName LIKE CONCAT('%', IFNULL(ServiceName, ''), '%') ORDER BY s.ServiceName;
    ELSEIF `Condition` = 9 THEN
        SELECT s.ServiceID, s.ServiceName, s.ServiceCost, s.Bundle, s.AddOns FROM Services s
        WHERE s.ServiceName LIKE CONCAT('%', IFNULL(ServiceName, ''), '%') ORDER BY s.ServiceName;
    ELSEIF `Condition` = 10 THEN
        DELETE FROM BundleServices WHERE BundleServices.BundleServiceID = BundleServiceID;
    END IF;
END //
DELIMITER ;
