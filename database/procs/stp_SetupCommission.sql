-- stp_SetupCommission: employee commissions (clsSetupCommision, the frmSetUp_Setting_Commission*
-- screens).
--   0  FillDataCommisionBoarding: the new-client boarding commission
--   1  Save_UpdateFillDataCommisionBoarding: store it
--   3  FillDataGroom: the groomers and their commission
--   4  FillDataCommisionGrooming: one groomer's commission
--   5  Save_UpdateFillDataCommisionGrooming: store one groomer's commission
--   7  FillGridServicesCommision: the services and their commission
--   8  FillGridRetailCommision: the products and their commission
--   9  FillGridRetailCommisionSearch: the same, for product codes starting with @ProductCode
--  12  FillDataGroom: the employees and their training commission
--  13  FillDataCommisionTraining: one employee's training commission
--  14  Save_UpdateFillDataCommisionTraning: store one employee's training commission
DROP PROCEDURE IF EXISTS stp_SetupCommission;
DELIMITER //
CREATE PROCEDURE stp_SetupCommission(
    IN `Condition`   INT,
    IN GroomerID     INT,
    IN EmployeeID    INT,
    IN ProductCode   VARCHAR(500),
    IN NewCustomer   VARCHAR(50),
    IN Commission    DOUBLE,
    IN Extra1        TINYINT(1),
    IN Extra2        TINYINT(1),
    IN Extra3        TINYINT(1),
    IN Extra1Total   DOUBLE,
    IN Extra2Total   DOUBLE,
    IN Extra3Total   DOUBLE,
    IN Extra1Amount  DOUBLE,
    IN Extra2Amount  DOUBLE,
    IN Extra3Amount  DOUBLE,
    IN ExtraMod1     TINYINT(1),
    IN ExtraMod2     TINYINT(1),
    IN ExtraMod3     TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT k.NewCustomer FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    ELSEIF `Condition` = 1 THEN
        UPDATE KennelInfo k SET k.NewCustomer = NewCustomer;
    ELSEIF `Condition` = 3 THEN
        SELECT g.GroomerID, TRIM(CONCAT(COALESCE(g.FName, ''), ' ', COALESCE(g.LName, ''))) AS Name, g.Commission
          FROM Groomer g ORDER BY g.FName, g.LName;
    ELSEIF `Condition` = 4 THEN
        SELECT g.GroomerID, g.Commission FROM Groomer g WHERE g.GroomerID = GroomerID;
    ELSEIF `Condition` = 5 THEN
        UPDATE Groomer g SET g.Commission = COALESCE(Commission, 0) WHERE g.GroomerID = GroomerID;
    ELSEIF `Condition` = 7 THEN
        SELECT s.ServiceID, s.ServiceName, s.Commission FROM Services s WHERE s.Inactive = 0 ORDER BY s.ServiceName;
    ELSEIF `Condition` = 8 THEN
        SELECT p.ProductID, p.Code, p.Name, p.Commission FROM Products p ORDER BY p.Name;
    ELSEIF `Condition` = 9 THEN
        SELECT p.ProductID, p.Code, p.Name, p.Commission FROM Products p
         WHERE p.Code LIKE CONCAT(ProductCode, '%') ORDER BY p.Code;
    ELSEIF `Condition` = 12 THEN
        SELECT e.EmployeeID, e.Name, e.TrainingCommission FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
    ELSEIF `Condition` = 13 THEN
        SELECT e.EmployeeID, e.TrainingCommission FROM Employee e WHERE e.EmployeeID = EmployeeID;
    ELSEIF `Condition` = 14 THEN
        UPDATE Employee e SET e.TrainingCommission = COALESCE(Commission, 0) WHERE e.EmployeeID = EmployeeID;
    END IF;
END //
DELIMITER ;
