-- stp_TraningPakage: prepaid training packages (clsTraningPackages). A package is sold as the
-- product whose ProductID is its PackageId (made first through stp_Product).
--   0  save package @PackageID: name, price, lessons (@Uses) (Save_Trianing); refused when the name
--      is empty or taken, or the lessons are not above 0
--   2  the packages (FillGrid)
--   4  the product with code @ProductCode (GetCode)
--   5  the next free package number: PackageID (GetID)
DROP PROCEDURE IF EXISTS stp_TraningPakage;
DELIMITER //
CREATE PROCEDURE stp_TraningPakage(
    IN `Condition`  INT,
    IN ProductCode  VARCHAR(100),
    IN PackageID    INT,
    IN Name         VARCHAR(100),
    IN rate         DOUBLE,
    IN Uses         INT
)
BEGIN
    IF `Condition` = 0 THEN
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the package name';
        END IF;
        IF IFNULL(Uses, 0) <= 0 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the number of lessons';
        END IF;
        IF EXISTS (SELECT 1 FROM TrainingPackages t WHERE t.Name = TRIM(Name) AND t.PackageId <> PackageID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A package with this name already exists';
        END IF;
        INSERT INTO TrainingPackages (PackageId, Name, rate, Uses)
        VALUES (PackageID, TRIM(Name), IFNULL(rate, 0), Uses)
            ON DUPLICATE KEY UPDATE Name = VALUES(Name), rate = VALUES(rate), Uses = VALUES(Uses);
    ELSEIF `Condition` = 2 THEN
        SELECT t.PackageId, t.Name, t.rate AS Rate, t.Uses, p.Code AS ProductCode
          FROM TrainingPackages t LEFT JOIN Products p ON p.ProductID = t.PackageId
         ORDER BY t.Name;
    ELSEIF `Condition` = 4 THEN
        SELECT p.ProductID, p.Code, p.Name FROM Products p WHERE p.Code = ProductCode;
    ELSEIF `Condition` = 5 THEN
        SELECT GREATEST(IFNULL((SELECT MAX(p.ProductID) FROM Products p), 0),
                        IFNULL((SELECT MAX(t.PackageId) FROM TrainingPackages t), 0)) + 1 AS PackageID;
    END IF;
END //
DELIMITER ;
