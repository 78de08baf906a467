-- stp_EditServicePackages: the service package editor, through clsEditServicePackages (whose
-- caller names the procedure).
--   2  client @CustomerID's service packages not expired on @Date:
--      PackageTrxID, PackageID, Package, Uses, Expires
--   3  sets the uses left on package @PackageTrxID to @Uses
DROP PROCEDURE IF EXISTS stp_EditServicePackages;
DELIMITER //
CREATE PROCEDURE stp_EditServicePackages(
    IN `Condition`   INT,
    IN `Date`        DATETIME,
    IN CustomerID    INT,
    IN EmpID         INT,
    IN `Value`       VARCHAR(200),
    IN Code          VARCHAR(50),
    IN Uses          INT,
    IN PackageTrxID  INT
)
BEGIN
    IF `Condition` = 2 THEN
        SELECT t.PackageTrxID, t.PackageID, IFNULL(s.Name, '') AS Package, t.Uses, t.Expires
          FROM ServicePackagesTrx t
          LEFT JOIN servicePackages s ON s.PackageId = t.PackageID
         WHERE t.CustomerID = CustomerID
           AND (t.Expires IS NULL OR DATE(t.Expires) >= DATE(IFNULL(`Date`, NOW())))
         ORDER BY t.PackageTrxID;
    ELSEIF `Condition` = 3 THEN
        UPDATE ServicePackagesTrx t SET t.Uses = Uses WHERE t.PackageTrxID = PackageTrxID;
    END IF;
END //
DELIMITER ;
