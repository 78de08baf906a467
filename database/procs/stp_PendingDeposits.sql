-- stp_PendingDeposits: deposits a client paid in advance (clsPendingDeposits). A deposit is a
-- FinancialHistory row with TrxID -4 (or -5, released again by a check-out) until a stay uses it.
--   0  the client's pending deposits, oldest first (frmClient_PendingDeposits)
--   1  every payment and deposit of the client, newest first (frmClientProfileDeposits)
DROP PROCEDURE IF EXISTS stp_PendingDeposits;
DELIMITER //
CREATE PROCEDURE stp_PendingDeposits(
    IN `Condition`                 INT,
    IN CustomerID                  INT,
    IN Search                      VARCHAR(100),
    IN FirstName                   VARCHAR(100),
    IN `Date`                      DATETIME,
    IN DepositFinancialHistoryTrx  INT,
    IN PaymentID                   INT,
    IN resID                       INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT f.FinancialHistoryTrx, DATE(f.`Date`) AS `Date`, p.Description AS PaymentType, f.Amount
          FROM FinancialHistory f
          LEFT JOIN PaymentTypes p ON p.PaymentID = f.PaymentID
         WHERE f.CustomerID = CustomerID AND f.TrxID IN (-4, -5)
         ORDER BY f.FinancialHistoryTrx;
    ELSEIF `Condition` = 1 THEN
        SELECT f.FinancialHistoryTrx, DATE(f.`Date`) AS `Date`, p.Description AS PaymentType, f.Amount,
               CASE WHEN f.TrxID IN (-4, -5) THEN 'Pending deposit' ELSE CAST(f.TrxID AS CHAR) END AS TrxID
          FROM FinancialHistory f
          LEFT JOIN PaymentTypes p ON p.PaymentID = f.PaymentID
         WHERE f.CustomerID = CustomerID
         ORDER BY f.FinancialHistoryTrx DESC;
    END IF;
END //
DELIMITER ;
