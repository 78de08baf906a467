-- stp_EditDayCarePackages: the daycare package editor (clsEditDayCarePackages).
--   0  records a use of package @PackageTrxID: @Uses on @DaycareUseDate by @EmployeeID
--      (@AutoUse: taken by the check-out itself); the uses left are not changed here
--   1  sets the uses left on package @PackageTrxID to @Uses
--   2  the packages bought, narrowed by @CustomerId, @PackageId and @PackageTrxID where each
--      is not 0: PackageTrxID, CustomerID, Client, PackageID, Package, Uses, Expires
--   3  the uses recorded for package @PackageTrxID on @DaycareUseDate's day:
--      DaycareUseID, PackageTrxID, DaycareUseDate, Uses, EmployeeID, Employee, AutoUse
--   4  one row per package @PackageId client @CustomerId bought (CountTotalPackages counts them):
--      PackageTrxID, Uses, Expires
DROP PROCEDURE IF EXISTS stp_EditDayCarePackages;
DELIMITER //
CREATE PROCEDURE stp_EditDayCarePackages(
    IN `Condition`     INT,
    IN CustomerId      INT,
    IN PackageId       INT,
    IN PackageTrxID    INT,
    IN DaycareUseDate  DATETIME,
    IN EmployeeID      INT,
    IN Uses            INT,
    IN AutoUse         TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO DaycareUsesTrx (PackageTrxID, EmployeeID, DaycareUseDate, Uses, AutoUse)
        VALUES (PackageTrxID, EmployeeID, DaycareUseDate, IFNULL(Uses, 0), IFNULL(AutoUse, 0));
    ELSEIF `Condition` = 1 THEN
        UPDATE DaycarePackageTrx t SET t.Uses = Uses WHERE t.PackageTrxID = PackageTrxID;
    ELSEIF `Condition` = 2 THEN
        SELECT t.PackageTrxID, t.CustomerID,
               TRIM(CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, ''))) AS Client,
               t.PackageID, IFNULL(d.Name, '') AS Package, t.Uses, t.Expires
          FROM DaycarePackageTrx t
          LEFT JOIN Customer c ON c.CustomerID = t.CustomerID
          LEFT JOIN DaycarePackages d ON d.PackageId = t.PackageID
         WHERE (IFNULL(CustomerId, 0) = 0 OR t.CustomerID = CustomerId)
           AND (IFNULL(PackageId, 0) = 0 OR t.PackageID = PackageId)
           AND (IFNULL(PackageTrxID, 0) = 0 OR t.PackageTrxID = PackageTrxID)
         ORDER BY Client, t.PackageTrxID;
    ELSEIF `Condition` = 3 THEN
        SELECT u.DaycareUseID, u.PackageTrxID, u.DaycareUseDate, u.Uses, u.EmployeeID,
               IFNULL(e.Name, '') AS Employee, u.AutoUse
          FROM DaycareUsesTrx u
          LEFT JOIN Employee e ON e.EmployeeID = u.EmployeeID
         WHERE u.PackageTrxID = PackageTrxID
           AND DATE(u.DaycareUseDate) = DATE(DaycareUseDate)
         ORDER BY u.DaycareUseID;
    ELSEIF `Condition` = 4 THEN
        SELECT t.PackageTrxID, t.Uses, t.Expires
          FROM DaycarePackageTrx t
         WHERE t.CustomerID = CustomerId AND t.PackageID = PackageId;
    END IF;
END //
DELIMITER ;
