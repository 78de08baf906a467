-- stp_PointOfSale: the point of sale (clsPointOfSale, frmTools_PointOfSale).
--   0  inventory grid: ProductID, Code, Product Name, Qty, Price, Tax, MSRP, Average, Uses
--   1  combos: payment types; discount levels; active employees
--   2  a reward promotion by @PromotionNumber
--   3  records reward points for a client (@Points earned or redeemed)
--   4  deletes a client's reward entries issued on @Issued's day
--   5  inventory grid filtered by name (@Name), 6 by code (@Code)
--   8  inventory grid priced at the discount level @leveName (Level3..Level7; no price at that
--      level keeps the item's own price)
--   9, 12  the client's TaxExempt flag
--  10  the client's pending bills (total, count), unused credits, unapplied deposits
--  11  an item's price
--  13  opens a retail stay (KennelHistory row) for a sale charged to the client's bill
--  14  the client's newest stay TrxID (for @PetID when given)
--  15  records a pending bill (CustomerDue) for @TrxID
--  16  the pending bill's CustomerDueTrxID for @TrxID
--  17  the receipt messages: MsgType, MsgLine1, MsgLine2
--  18  an item by its code (scanner)
--  19  deletes one sale line (@SaleTrxId)
--  20  all the point of sale loads at once (14 result sets, in the order the screen reads them)
DROP PROCEDURE IF EXISTS stp_PointOfSale;
DELIMITER //
CREATE PROCEDURE stp_PointOfSale(
    IN `Condition`      INT,
    IN Name             VARCHAR(100),
    IN Code             VARCHAR(20),
    IN PromotionNumber  VARCHAR(50),
    IN CustomerID       INT,
    IN Points           INT,
    IN PromotionID      VARCHAR(50),
    IN `Type`           VARCHAR(50),
    IN Issued           DATETIME,
    IN EmployeeID       INT,
    IN LocationID       INT,
    IN leveName         VARCHAR(50),
    IN productID        INT,
    IN petID            INT,
    IN ChkInDate        DATETIME,
    IN chkInTime        DATETIME,
    IN ChkOutDate       DATETIME,
    IN chkOutTime       DATETIME,
    IN reservationBy    INT,
    IN CheckedInBy      INT,
    IN VisitsTillDate   INT,
    IN TotalAmount      DOUBLE,
    IN RetailAmount     DOUBLE,
    IN Added            DATETIME,
    IN LastModified     DATETIME,
    IN LastModifiedBy   INT,
    IN TrxID            INT,
    IN AmountDue        DOUBLE,
    IN Since            DATETIME,
    IN ProductCode      VARCHAR(50),
    IN SaleTrxId        INT
)
BEGIN
    IF `Condition` IN (0, 5, 6, 8) THEN
        SELECT p.ProductID, p.Code, p.Name AS `Product Name`, p.Quantity AS Qty,
               CASE WHEN `Condition` = 8 THEN
                    COALESCE(CASE leveName WHEN 'Level3' THEN p.Level3 WHEN 'Level4' THEN p.Level4
                                           WHEN 'Level5' THEN p.Level5 WHEN 'Level6' THEN p.Level6
                                           WHEN 'Level7' THEN p.Level7 END, p.Price)
                    ELSE p.Price END AS Price,
               p.Taxable AS Tax, p.MSRP, p.Average, p.Uses
          FROM Products p
         WHERE (`Condition` <> 5 OR p.Name LIKE CONCAT('%', IFNULL(Name, ''), '%'))
           AND (`Condition` <> 6 OR p.Code LIKE CONCAT(IFNULL(Code, ''), '%'))
         ORDER BY p.Name;
    ELSEIF `Condition` = 1 THEN
        SELECT PaymentID, PaymentType FROM PaymentTypes WHERE Inactive = 0 ORDER BY PaymentID;
        SELECT LevelID, LevelName FROM Levels ORDER BY LevelID;
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
    ELSEIF `Condition` = 2 THEN
        SELECT r.PromotionNumber, r.Points, r.Type, r.Expires, r.Active
          FROM RewardsProgram r WHERE r.PromotionNumber = PromotionNumber;
    ELSEIF `Condition` = 3 THEN
        INSERT INTO RewardTrx (CustomerID, Points, PromotionID, Type, Issued, EmployeeID, LocationID)
        VALUES (CustomerID, IFNULL(Points, 0), PromotionID, `Type`, Issued, EmployeeID, LocationID);
    ELSEIF `Condition` = 4 THEN
        DELETE FROM RewardTrx WHERE RewardTrx.CustomerID = CustomerID AND DATE(RewardTrx.Issued) = DATE(Issued);
    ELSEIF `Condition` IN (9, 12) THEN
        SELECT c.TaxExempt FROM Customer c WHERE c.CustomerID = CustomerID;
    ELSEIF `Condition` = 10 THEN
        SELECT SUM(d.AmountDue) AS AmountDue, COUNT(*) AS Bills FROM CustomerDue d WHERE d.CustomerID = CustomerID;
        SELECT SUM(cr.CreditAmount) AS CreditAmount FROM Credits cr WHERE cr.CustomerID = CustomerID AND cr.Used = 0;
        SELECT SUM(f.Amount) AS Amount FROM FinancialHistory f WHERE f.CustomerID = CustomerID AND f.TrxID IN (-4, -5);
    ELSEIF `Condition` = 11 THEN
        SELECT p.Price FROM Products p WHERE p.ProductID = productID;
    ELSEIF `Condition` = 13 THEN
        INSERT INTO KennelHistory (CustomerID, PetID, chkInStatus, chkInDate, chkInTime, chkOutDate, chkOutTime,
                                   RetailAmount, TotalAmount, VisitsTillDate, ReservationBy, CheckedInBy,
                                   Added, LastModified, LastModifiedBy)
        VALUES (CustomerID, petID, 0, ChkInDate, chkInTime, ChkOutDate, chkOutTime,
                IFNULL(RetailAmount, 0), IFNULL(TotalAmount, 0), IFNULL(VisitsTillDate, 0), reservationBy, CheckedInBy,
                Added, LastModified, LastModifiedBy);
    ELSEIF `Condition` = 14 THEN
        SELECT k.TrxID FROM KennelHistory k
         WHERE k.CustomerID = CustomerID AND (petID IS NULL OR petID = 0 OR k.PetID = petID)
         ORDER BY k.TrxID DESC LIMIT 1;
    ELSEIF `Condition` = 15 THEN
        INSERT INTO CustomerDue (CustomerID, TrxID, AmountDue, Since, EmployeeID)
        VALUES (CustomerID, TrxID, IFNULL(AmountDue, 0), Since, EmployeeID);
    ELSEIF `Condition` = 16 THEN
        SELECT d.CustomerDueTrxID FROM CustomerDue d
         WHERE d.TrxID = TrxID AND d.CustomerID = CustomerID ORDER BY d.CustomerDueTrxID DESC LIMIT 1;
    ELSEIF `Condition` = 17 THEN
        SELECT m.MsgType, m.MsgLine1, m.MsgLine2 FROM KennelMessages m;
    ELSEIF `Condition` = 18 THEN
        SELECT p.ProductID, p.Name, p.Price, p.MSRP, p.Quantity, p.Taxable
          FROM Products p WHERE p.Code = ProductCode;
    ELSEIF `Condition` = 19 THEN
        DELETE FROM Sales WHERE Sales.SaleTrxId = SaleTrxId;
    ELSEIF `Condition` = 20 THEN
        SELECT u.DisableCreditCard, u.LanguageBill AS Languagebill, u.StateMax, u.POSgrltems, u.POSpricelevels
          FROM UI u ORDER BY u.UIID LIMIT 1;
        SELECT k.BusinessID, k.Tax, k.Tax2, k.Tax2InUse, k.Tax2Name, k.ApiLogin, k.TransectionKey,
               k.KennelEmail, k.KennelWebsite AS KennelWebSite, k.Logo
          FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
        SELECT k.KennelName, k.KennelAddress, k.Phone1, k.Phone2, k.Fax
          FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
        SELECT f.Coupons FROM Features f ORDER BY f.FeaturesID LIMIT 1;
        SELECT ps.ReceiptPrinter FROM PrinterSettings ps ORDER BY ps.PrinterSettingsID LIMIT 1;
        SELECT c.TaxExempt FROM Customer c WHERE c.CustomerID = CustomerID;
        SELECT PaymentID, PaymentType FROM PaymentTypes WHERE Inactive = 0 ORDER BY PaymentID;
        SELECT LevelID, LevelName FROM Levels ORDER BY LevelID;
        SELECT e.EmployeeID, e.Name FROM Employee e WHERE e.Inactive = 0 ORDER BY e.Name;
        SELECT p.ProductID, p.Code, p.Name AS `Product Name`, p.Quantity AS Qty, p.Price,
               p.Taxable AS Tax, p.MSRP, p.Average, p.Uses
          FROM Products p ORDER BY p.Name;
        SELECT SUM(d.AmountDue) AS AmountDue, COUNT(*) AS Bills FROM CustomerDue d WHERE d.CustomerID = CustomerID;
        SELECT SUM(cr.CreditAmount) AS CreditAmount FROM Credits cr WHERE cr.CustomerID = CustomerID AND cr.Used = 0;
        SELECT SUM(f.Amount) AS Amount FROM FinancialHistory f WHERE f.CustomerID = CustomerID AND f.TrxID IN (-4, -5);
        SELECT IFNULL((SELECT f.Amount FROM FinancialHistory f
                        WHERE f.CustomerID = CustomerID AND f.TrxID IN (-4, -5)
                        ORDER BY f.FinancialHistoryTrx DESC LIMIT 1), 0) AS Amount;
    END IF;
END //
DELIMITER ;
