-- stp_Payment: payments, sale lines, taxes and packages (clsPayment).
--   0  a payment entry (FinancialHistory): @Amount paid with @PaymentID (-1 / 0 TrxID: not yet
--      tied to a stay)
--   1  a sale line (Sales)
--   2  takes @Quantity of @ProductID out of stock
--   3  a tax entry (Taxes) for a sale or a pending bill (@isDue)
--   4  a daycare package's settings (Expires: days it stays valid)
--   5  a daycare package sold to a client (DaycarePackageTrx), 6 a service package (ServicePackagesTrx),
--      7 a training package (TrainingPackagesTrx, with the package's lessons)
--   8  an approved card charge (CardTransactions)
--  10  the card payments already processed on a stay (@TrxID) by the client (no row when none)
--  11  the newest daycare package sale (PackageTrxId)
--  12  the sale lines of a stay (@TrxID), as the point of sale lists them in check-in mode
DROP PROCEDURE IF EXISTS stp_Payment;
DELIMITER //
CREATE PROCEDURE stp_Payment(
    IN `Condition`              INT,
    IN TrxID                    INT,
    IN PaymentID                INT,
    IN TrxAmount                DOUBLE,
    IN Amount                   DOUBLE,
    IN CustomerID               INT,
    IN PaymentReason            INT,
    IN EmployeeID               INT,
    IN TipAmount                DOUBLE,
    IN TipEmployeeID            INT,
    IN FinancialType            INT,
    IN Terminal                 VARCHAR(50),
    IN transactionId            VARCHAR(100),
    IN `Date`                   DATETIME,
    IN ProductID                INT,
    IN Quantity                 INT,
    IN SaleDateTime             DATETIME,
    IN GeneralPrice             DOUBLE,
    IN GeneralDesc              VARCHAR(255),
    IN GeneralTaxable           TINYINT(1),
    IN Price                    DOUBLE,
    IN SaleLevel                INT,
    IN Discount                 DOUBLE,
    IN Cost                     DOUBLE,
    IN Paid                     TINYINT(1),
    IN Tax                      DOUBLE,
    IN SoldBy                   INT,
    IN PromotionID              INT,
    IN Tax1                     DOUBLE,
    IN Tax2                     DOUBLE,
    IN CustomerDueTrxID         INT,
    IN TaxTimeStamp             DATETIME,
    IN isDue                    TINYINT(1),
    IN PackageID                INT,
    IN Uses                     INT,
    IN Taken                    INT,
    IN Sold                     DATETIME,
    IN Expires                  DATETIME,
    IN TerminalName             VARCHAR(15),
    IN isDebit                  TINYINT(1),
    IN CardTransactionDateTime  DATETIME,
    IN CustName                 VARCHAR(100),
    IN ccNumber                 VARCHAR(4),
    IN ccType                   VARCHAR(3),
    IN ccAuth                   VARCHAR(50),
    IN GatewayType              INT,
    IN GatewayTrnxID            DECIMAL(38,0),
    IN chkOutTime               DATETIME
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TipAmount, `Date`, `Time`, PaymentID, TrxAmount,
                                      PaymentReason, EmployeeID, TipEmployeeID, FinancialType, Terminal, transactionId)
        VALUES (CustomerID, TrxID, IFNULL(Amount, 0), IFNULL(TipAmount, 0), IFNULL(`Date`, CURDATE()), NOW(), PaymentID,
                IFNULL(TrxAmount, 0), IFNULL(PaymentReason, 0), EmployeeID, TipEmployeeID, IFNULL(FinancialType, 0),
                Terminal, transactionId);
    ELSEIF `Condition` = 1 THEN
        INSERT INTO Sales (TrxID, CustomerID, ProductID, Quantity, price, Discount, GeneralDesc, GeneralPrice,
                           SaleDateTime, EmployeeID, GeneralTaxable, SaleLevel, Cost, Paid, Tax, SoldBy, PromotionID)
        VALUES (TrxID, CustomerID, ProductID, IFNULL(Quantity, 0), IFNULL(Price, 0), IFNULL(Discount, 0), GeneralDesc,
                IFNULL(GeneralPrice, 0), SaleDateTime, EmployeeID, IFNULL(GeneralTaxable, 0), SaleLevel, IFNULL(Cost, 0),
                IFNULL(Paid, 0), IFNULL(Tax, 0), SoldBy, PromotionID);
    ELSEIF `Condition` = 2 THEN
        UPDATE Products SET Products.Quantity = Products.Quantity - IFNULL(Quantity, 0)
         WHERE Products.ProductID = ProductID;
    ELSEIF `Condition` = 3 THEN
        INSERT INTO Taxes (CustomerID, TrxID, CustomerDueTrxID, Tax1, Tax2, TaxTimeStamp, isDue)
        VALUES (CustomerID, TrxID, CustomerDueTrxID, IFNULL(Tax1, 0), IFNULL(Tax2, 0), TaxTimeStamp, IFNULL(isDue, 0));
    ELSEIF `Condition` = 4 THEN
        SELECT d.PackageId, d.Name, d.uses, d.Expires FROM DaycarePackages d WHERE d.PackageId = PackageID;
    ELSEIF `Condition` = 5 THEN
        INSERT INTO DaycarePackageTrx (CustomerID, PackageID, Uses, Expires, Taken, Sold)
        VALUES (CustomerID, PackageID, IFNULL(Uses, 0), Expires, IFNULL(Taken, 0), Sold);
    ELSEIF `Condition` = 6 THEN
        INSERT INTO ServicePackagesTrx (CustomerID, PackageID, Uses, Expires)
        VALUES (CustomerID, PackageID, IFNULL(Uses, 0), Expires);
    ELSEIF `Condition` = 7 THEN
        INSERT INTO TrainingPackagesTrx (CustomerID, PackageID, Uses)
        SELECT CustomerID, t.PackageId, t.Uses FROM TrainingPackages t WHERE t.PackageId = PackageID;
    ELSEIF `Condition` = 8 THEN
        INSERT INTO CardTransactions (TerminalName, Amount, isDebit, EmployeeID, CardTransactionDateTime, CustName,
                                      ccNumber, ccType, ccAuth, GatewayType, GatewayTrnxID)
        VALUES (TerminalName, IFNULL(Amount, 0), IFNULL(isDebit, 0), EmployeeID, IFNULL(chkOutTime, CardTransactionDateTime),
                CustName, ccNumber, ccType, ccAuth, GatewayType, GatewayTrnxID);
    ELSEIF `Condition` = 10 THEN
        SELECT SUM(f.Amount) AS Amount FROM FinancialHistory f
         WHERE f.TrxID = TrxID AND f.CustomerID = CustomerID AND IFNULL(f.transactionId, '') <> ''
        HAVING COUNT(*) > 0;
    ELSEIF `Condition` = 11 THEN
        SELECT IFNULL(MAX(t.PackageTrxID), 0) AS PackageTrxId FROM DaycarePackageTrx t;
    ELSEIF `Condition` = 12 THEN
        SELECT s.SaleTrxId, s.ProductID AS ProductId, IFNULL(p.Name, s.GeneralDesc) AS Name, s.price AS Price,
               s.Discount, s.price - s.Discount AS discountPrice, s.Tax,
               IFNULL(p.Taxable, s.GeneralTaxable) AS Taxable,
               (s.price - s.Discount) * s.Quantity + s.Tax AS Total
          FROM Sales s LEFT JOIN Products p ON p.ProductID = s.ProductID
         WHERE s.TrxID = TrxID ORDER BY s.SaleTrxId;
    END IF;
END //
DELIMITER ;
