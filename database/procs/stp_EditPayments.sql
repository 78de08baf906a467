-- stp_EditPayments: the payment editor (clsEditPayments). A payment is a FinancialHistory row;
-- TrxID here is its FinancialHistoryTrx.
--   0  sets payment @TrxID's type to @PaymentID
--   1  the payments made from @chkIn's day to @chkOut's day:
--      TrxID, CustomerID, Client, Date, Amount, PaymentID, PaymentType
--   2  payment @TrxID, the same columns
--   3  the payment types: PaymentID, PaymentType (the short code), Description
DROP PROCEDURE IF EXISTS stp_EditPayments;
DELIMITER //
CREATE PROCEDURE stp_EditPayments(
    IN `Condition` INT,
    IN TrxID       INT,
    IN chkIn       DATETIME,
    IN chkOut      DATETIME,
    IN PaymentID   INT
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE FinancialHistory f SET f.PaymentID = PaymentID WHERE f.FinancialHistoryTrx = TrxID;
    ELSEIF `Condition` = 1 OR `Condition` = 2 THEN
        SELECT f.FinancialHistoryTrx AS TrxID, f.CustomerID,
               TRIM(CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, ''))) AS Client,
               f.`Date`, f.Amount, f.PaymentID, IFNULL(p.Description, '') AS PaymentType
          FROM FinancialHistory f
          LEFT JOIN Customer c ON c.CustomerID = f.CustomerID
          LEFT JOIN PaymentTypes p ON p.PaymentID = f.PaymentID
         WHERE (`Condition` = 1 AND DATE(f.`Date`) BETWEEN DATE(chkIn) AND DATE(chkOut))
            OR (`Condition` = 2 AND f.FinancialHistoryTrx = TrxID)
         ORDER BY f.`Date`, f.FinancialHistoryTrx;
    ELSEIF `Condition` = 3 THEN
        SELECT p.PaymentID, p.PaymentType, p.Description FROM PaymentTypes p ORDER BY p.PaymentID;
    END IF;
END //
DELIMITER ;
