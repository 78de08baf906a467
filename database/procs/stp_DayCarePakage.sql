-- stp_DayCarePakage: prepaid daycare packages (clsDayCarePackges). A package is sold at the point of
-- sale as the product whose ProductID is its PackageId (made first through stp_Product); its
-- product's Uses is the number of days it holds.
--   0  save package @PackageID: name, price, days (@Uses), expiry days, half days, hourly, group
--      (Save_DayCare); refused when the name is empty or taken, or the days are not above 0
--   2  the packages (FillGrid); 3 the active ones: PackageId, Name (FillCombo)
--   4  the product with code @ProductCode (GetCode); without a code: package @PackageID's group
--      becomes @GroupID (Update_DayCare)
--   5  the next free package number: PackageID (GetID)
--   6  package @PackageID active or not (UpdatePackageStatus)
--   7  package @PackageID counts half days or not (UpdatePackageType)
DROP PROCEDURE IF EXISTS stp_DayCarePakage;
DELIMITER //
CREATE PROCEDURE stp_DayCarePakage(
    IN `Condition`  INT,
    IN ProductCode  VARCHAR(100),
    IN PackageID    INT,
    IN InActive     INT,
    IN HalfDays     INT,
    IN Name         VARCHAR(100),
    IN Rate         DOUBLE,
    IN Expires      INT,
    IN Uses         INT,
    IN isHourly     TINYINT(1),
    IN GroupID      INT
)
BEGIN
    IF `Condition` = 0 THEN
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the package name';
        END IF;
        IF IFNULL(Uses, 0) <= 0 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the number of days';
        END IF;
        IF EXISTS (SELECT 1 FROM DaycarePackages d WHERE d.Name = TRIM(Name) AND d.PackageId <> PackageID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A package with this name already exists';
        END IF;
        INSERT INTO DaycarePackages (PackageId, Name, uses, Expires, HalfDays, Rate, isHourly, GroupID)
        VALUES (PackageID, TRIM(Name), Uses, IFNULL(Expires, 0), IFNULL(HalfDays, 0), IFNULL(Rate, 0),
                IFNULL(isHourly, 0), GroupID)
            ON DUPLICATE KEY UPDATE Name = VALUES(Name), uses = VALUES(uses), Expires = VALUES(Expires),
                HalfDays = VALUES(HalfDays), Rate = VALUES(Rate), isHourly = VALUES(isHourly), GroupID = VALUES(GroupID);
        UPDATE Products p SET p.Uses = Uses, p.Price = IFNULL(Rate, p.Price) WHERE p.ProductID = PackageID;
    ELSEIF `Condition` IN (2, 3) THEN
        SELECT d.PackageId, d.Name, d.uses AS Uses, d.Expires, d.HalfDays, d.Rate, d.isHourly, d.GroupID,
               d.InActive, p.Code AS ProductCode
          FROM DaycarePackages d LEFT JOIN Products p ON p.ProductID = d.PackageId
         WHERE `Condition` = 2 OR d.InActive = 0
         ORDER BY d.Name;
    ELSEIF `Condition` = 4 THEN
        IF ProductCode IS NOT NULL THEN
            SELECT p.ProductID, p.Code, p.Name FROM Products p WHERE p.Code = ProductCode;
        ELSE
            UPDATE DaycarePackages d SET d.GroupID = GroupID WHERE d.PackageId = PackageID;
        END IF;
    ELSEIF `Condition` = 5 THEN
        SELECT GREATEST(IFNULL((SELECT MAX(p.ProductID) FROM Products p), 0),
                        IFNULL((SELECT MAX(d.PackageId) FROM DaycarePackages d), 0)) + 1 AS PackageID;
    ELSEIF `Condition` = 6 THEN
        UPDATE DaycarePackages d SET d.InActive = IFNULL(InActive, 0) WHERE d.PackageId = PackageID;
    ELSEIF `Condition` = 7 THEN
        UPDATE DaycarePackages d SET d.HalfDays = IFNULL(HalfDays, 0) WHERE d.PackageId = PackageID;
    END IF;
END //
DELIMITER ;
