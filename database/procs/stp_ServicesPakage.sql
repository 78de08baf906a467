-- stp_ServicesPakage: prepaid outside-service packages (clsServicesPackages). A package is sold as
-- the product whose ProductID is its PackageId (made first through stp_Product).
--   0  save package @PackageID: name, price, uses, expiry days, the service it covers
--      (Save_Services); refused when the name is empty or taken, or the uses are not above 0
--   2  the packages (FillGrid)
--   3  the services a package can cover: ServiceID, ServiceName; and the packages (FillCombo)
--   4  the product with code @ProductCode (GetCode)
--   5  the next free package number: PackageID (GetID)
--   6  security log: @EmployeeID changed the packages (secuityLogInsert)
--   7  delete product @ProductID (DeleteProduct)
--   8  delete package @ServiceID, the package number of the grid row (DeleteService)
DROP PROCEDURE IF EXISTS stp_ServicesPakage;
DELIMITER //
CREATE PROCEDURE stp_ServicesPakage(
    IN `Condition`  INT,
    IN ProductCode  VARCHAR(100),
    IN Name         VARCHAR(100),
    IN PackageID    INT,
    IN Rate         DOUBLE,
    IN Expires      INT,
    IN Uses         INT,
    IN ServiceID    INT,
    IN EmployeeID   INT,
    IN ProductID    INT
)
BEGIN
    IF `Condition` = 0 THEN
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the package name';
        END IF;
        IF IFNULL(Uses, 0) <= 0 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the number of uses';
        END IF;
        IF EXISTS (SELECT 1 FROM servicePackages s WHERE s.Name = TRIM(Name) AND s.PackageId <> PackageID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A package with this name already exists';
        END IF;
        INSERT INTO servicePackages (PackageId, Name, uses, Rate, Expires, ServiceID)
        VALUES (PackageID, TRIM(Name), Uses, IFNULL(Rate, 0), IFNULL(Expires, 0), ServiceID)
            ON DUPLICATE KEY UPDATE Name = VALUES(Name), uses = VALUES(uses), Rate = VALUES(Rate),
                Expires = VALUES(Expires), ServiceID = VALUES(ServiceID);
    ELSEIF `Condition` = 2 THEN
        SELECT s.PackageId, s.Name, s.uses AS Uses, s.Rate, s.Expires, s.ServiceID, v.ServiceName,
               p.Code AS ProductCode
          FROM servicePackages s
          LEFT JOIN Services v ON v.ServiceID = s.ServiceID
          LEFT JOIN Products p ON p.ProductID = s.PackageId
         ORDER BY s.Name;
    ELSEIF `Condition` = 3 THEN
        SELECT v.ServiceID, v.ServiceName FROM Services v WHERE v.Inactive = 0 ORDER BY v.ServiceName;
        SELECT s.PackageId, s.Name FROM servicePackages s ORDER BY s.Name;
    ELSEIF `Condition` = 4 THEN
        SELECT p.ProductID, p.Code, p.Name FROM Products p WHERE p.Code = ProductCode;
    ELSEIF `Condition` = 5 THEN
        SELECT GREATEST(IFNULL((SELECT MAX(p.ProductID) FROM Products p), 0),
                        IFNULL((SELECT MAX(s.PackageId) FROM servicePackages s), 0)) + 1 AS PackageID;
    ELSEIF `Condition` = 6 THEN
        INSERT INTO SecurityLog (EmployeeID, Code, `Desc`, SecTimeStamp)
        VALUES (EmployeeID, 'Packages', 'Service packages changed', NOW());
    ELSEIF `Condition` = 7 THEN
        DELETE FROM Products WHERE Products.ProductID = ProductID;
    ELSEIF `Condition` = 8 THEN
        DELETE FROM servicePackages WHERE servicePackages.PackageId = ServiceID;
    END IF;
END //
DELIMITER ;
