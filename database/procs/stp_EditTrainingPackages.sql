-- stp_EditTrainingPackages: the training package editor, through clsEditServicePackages (whose
-- caller names the procedure).
--   2  client @CustomerID's training packages not expired on @Date:
--      PackageTrxID, PackageID, Package, Uses, Expires
--   3  sets the uses left on package @PackageTrxID to @Uses
DROP PROCEDURE IF EXISTS stp_EditTrainingPackages;
DELIMITER //
CREATE PROCEDURE stp_EditTrainingPackages(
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
          FROM TrainingPackagesTrx t
          LEFT JOIN TrainingPackages s ON s.PackageID = t.PackageID
         WHERE t.CustomerID = CustomerID
           AND (t.Expires IS NULL OR DATE(t.Expires) >= DATE(IFNULL(`Date`, NOW())))
         ORDER BY t.PackageTrxID;
    ELSEIF `Condition` = 3 THEN
        UPDATE TrainingPackagesTrx t SET t.Uses = Uses WHERE t.PackageTrxID = PackageTrxID;
    END IF;
END //
DELIMITER ;
