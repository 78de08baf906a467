-- stp_TrxValidator: the transaction validator (clsTrxValidator).
--   0  the transactions of client @CustomerID ('0' or empty: of every client) whose bill is not
--      covered by what was paid and what is still owed: CustomerID, Client, TrxID, Billed (the
--      transaction amount recorded with its payments), Paid, Due (CustomerDue), Difference
--      (Billed - Paid - Due, to the cent)
DROP PROCEDURE IF EXISTS stp_TrxValidator;
DELIMITER //
CREATE PROCEDURE stp_TrxValidator(
    IN `Condition` INT,
    IN CustomerID  VARCHAR(100)
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT x.CustomerID, x.Client, x.TrxID, x.Billed, x.Paid, x.Due,
               ROUND(x.Billed - x.Paid - x.Due, 2) AS Difference
          FROM (SELECT f.CustomerID,
                       TRIM(CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, ''))) AS Client,
                       f.TrxID, MAX(f.TrxAmount) AS Billed, SUM(f.Amount) AS Paid,
                       IFNULL((SELECT SUM(d.AmountDue) FROM CustomerDue d
                                WHERE d.TrxID = f.TrxID AND d.CustomerID = f.CustomerID), 0) AS Due
                  FROM FinancialHistory f
                  LEFT JOIN Customer c ON c.CustomerID = f.CustomerID
                 WHERE f.TrxID IS NOT NULL AND f.TrxID <> 0
                   AND (IFNULL(CustomerID, '') IN ('', '0') OR f.CustomerID = CAST(CustomerID AS SIGNED))
                 GROUP BY f.CustomerID, c.FName, c.LName, f.TrxID) x
         WHERE ROUND(x.Billed - x.Paid - x.Due, 2) <> 0
         ORDER BY x.Client, x.TrxID;
    END IF;
END //
DELIMITER ;
