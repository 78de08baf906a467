-- stp_TrxValidator: the transaction validator (clsTrxValidator).
--   0  the transactions of client @CustomerID ('0' or empty: of every client) that were paid or
--      left owing, whose total is not covered by what was paid and what is still owed:
--      CustomerID, Client, TrxID, Billed (KennelHistory.TotalAmount), Paid (the payments'
--      amounts, tips apart), Due (CustomerDue), Difference (Billed - Paid - Due, to the cent)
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
          FROM (SELECT k.CustomerID,
                       TRIM(CONCAT(IFNULL(c.FName, ''), ' ', IFNULL(c.LName, ''))) AS Client,
                       k.TrxID, k.TotalAmount AS Billed,
                       IFNULL((SELECT SUM(f.Amount) FROM FinancialHistory f WHERE f.TrxID = k.TrxID), 0) AS Paid,
                       IFNULL((SELECT SUM(d.AmountDue) FROM CustomerDue d WHERE d.TrxID = k.TrxID), 0) AS Due
                  FROM KennelHistory k
                  LEFT JOIN Customer c ON c.CustomerID = k.CustomerID
                 WHERE (IFNULL(CustomerID, '') IN ('', '0') OR k.CustomerID = CAST(CustomerID AS SIGNED))
                   AND (EXISTS (SELECT 1 FROM FinancialHistory f WHERE f.TrxID = k.TrxID)
                        OR EXISTS (SELECT 1 FROM CustomerDue d WHERE d.TrxID = k.TrxID))) x
         WHERE ROUND(x.Billed - x.Paid - x.Due, 2) <> 0
         ORDER BY x.Client, x.TrxID;
    END IF;
END //
DELIMITER ;
