-- stp_PendingBills: the pending bills screen (clsPendingBills). A pending bill is a CustomerDue
-- row (the amount still owed on a stay, @TrxID); Deleted sets it aside.
--   0  every open bill; 7 the open bills of @CustomerID (0: all); 6 the deleted bills of
--      @CustomerID (0: all); 8 the deleted bills of @CustomerID (0: all), for the counts.
--      Columns: CustomerID, Last Name, First Name, Due, Since, Pet, trxid, CustomerDueTrxID
--   3  the payment types (PaymentID, PaymentType)
--   4  a payment on a stay (FinancialHistory)
--   5  drops bills paid down to nothing
--  10  deletes bill @TrxID; 11 brings it back
--  12  the client's unused credits, summed (0 when none)
--  13  the client's unused deposits (FinancialHistory rows with TrxID -4 / -5), oldest first
--  14  a deposit row keeps @Amount (the part not used)
--  15  a payment entry (FinancialHistory) with its date, time, reason, terminal and gateway id
--  16  a deposit row is tied to stay @TrxID
--  17  bill @TrxID paid: removed; 18 bill @TrxID part paid: @Amount still owed
--  20  two sums for the client: unused deposits, unused credits (NULL when none)
--  21  the client's e-mail
--  22  the stay of bill @TrxID: TrxID, PetID, CustomerID, in date, in time, out date, out time, amounts
--  23  the name of pet @TrxID (the pet id 22 gives)
--  24  the training sessions of pet @ID from @ChkIn to @ChkOut: name, date
DROP PROCEDURE IF EXISTS stp_PendingBills;
DELIMITER //
CREATE PROCEDURE stp_PendingBills(
    IN `Condition`          INT,
    IN TrxID                INT,
    IN `Date`               DATETIME,
    IN PaymentID            INT,
    IN Amount               DOUBLE,
    IN CustomerID           INT,
    IN `Time`               DATETIME,
    IN EmployeeID           INT,
    IN PaymentReason        INT,
    IN Date2                DATETIME,
    IN TipAmount            DOUBLE,
    IN TipEmployeeID        INT,
    IN Terminal             VARCHAR(50),
    IN TransactionID        VARCHAR(100),
    IN FinancialHistoryTrx  INT,
    IN Since                DATETIME,
    IN ChkIn                DATETIME,
    IN ChkOut               DATETIME,
    IN ID                   INT
)
BEGIN
    IF `Condition` IN (0, 6, 7, 8) THEN
        SELECT d.CustomerID, c.LName AS `Last Name`, c.FName AS `First Name`, ROUND(d.AmountDue, 2) AS Due,
               DATE_FORMAT(d.Since, '%m/%d/%Y') AS Since, p.Name AS Pet, d.TrxID AS trxid, d.CustomerDueTrxID
          FROM CustomerDue d
          JOIN Customer c ON c.CustomerID = d.CustomerID
          LEFT JOIN KennelHistory k ON k.TrxID = d.TrxID
          LEFT JOIN Pet p ON p.PetID = k.PetID
         WHERE d.Deleted = IF(`Condition` IN (6, 8), 1, 0)
           AND (`Condition` = 0 OR IFNULL(CustomerID, 0) = 0 OR d.CustomerID = CustomerID)
         ORDER BY c.LName, c.FName, d.Since;
    ELSEIF `Condition` = 3 THEN
        SELECT t.PaymentID, t.PaymentType FROM PaymentTypes t ORDER BY t.PaymentID;
    ELSEIF `Condition` = 4 THEN
        INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, `Date`, `Time`, PaymentID, EmployeeID)
        VALUES (CustomerID, TrxID, IFNULL(Amount, 0), `Date`, `Time`, PaymentID, EmployeeID);
    ELSEIF `Condition` = 5 THEN
        DELETE FROM CustomerDue WHERE ROUND(AmountDue, 2) <= 0;
    ELSEIF `Condition` IN (10, 11) THEN
        UPDATE CustomerDue SET Deleted = IF(`Condition` = 10, 1, 0) WHERE CustomerDue.TrxID = TrxID;
    ELSEIF `Condition` = 12 THEN
        SELECT IFNULL(SUM(cr.CreditAmount), 0) AS Credit FROM Credits cr
         WHERE cr.CustomerID = CustomerID AND cr.Used = 0;
    ELSEIF `Condition` = 13 THEN
        SELECT f.FinancialHistoryTrx, f.TrxID, f.Amount, f.`Date`, f.`Time`, f.PaymentID, f.PaymentReason,
               IFNULL(f.EmployeeID, 0) AS EmployeeID, f.TipAmount
          FROM FinancialHistory f
         WHERE f.CustomerID = CustomerID AND f.TrxID IN (-4, -5)
         ORDER BY f.FinancialHistoryTrx;
    ELSEIF `Condition` = 14 THEN
        UPDATE FinancialHistory SET FinancialHistory.Amount = IFNULL(Amount, 0)
         WHERE FinancialHistory.FinancialHistoryTrx = FinancialHistoryTrx;
    ELSEIF `Condition` = 15 THEN
        INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TipAmount, `Date`, `Time`, PaymentID, PaymentReason,
                                      EmployeeID, TipEmployeeID, Terminal, transactionId)
        VALUES (CustomerID, TrxID, IFNULL(Amount, 0), IFNULL(TipAmount, 0), `Date`, `Time`, PaymentID,
                IFNULL(PaymentReason, 0), EmployeeID, TipEmployeeID, Terminal, TransactionID);
    ELSEIF `Condition` = 16 THEN
        UPDATE FinancialHistory SET FinancialHistory.TrxID = TrxID
         WHERE FinancialHistory.FinancialHistoryTrx = FinancialHistoryTrx;
    ELSEIF `Condition` = 17 THEN
        DELETE FROM CustomerDue WHERE CustomerDue.TrxID = TrxID;
    ELSEIF `Condition` = 18 THEN
        UPDATE CustomerDue SET AmountDue = IFNULL(Amount, 0) WHERE CustomerDue.TrxID = TrxID;
    ELSEIF `Condition` = 20 THEN
        SELECT SUM(f.Amount) AS Deposits FROM FinancialHistory f
         WHERE f.CustomerID = CustomerID AND f.TrxID IN (-4, -5);
        SELECT SUM(cr.CreditAmount) AS Credits FROM Credits cr
         WHERE cr.CustomerID = CustomerID AND cr.Used = 0;
    ELSEIF `Condition` = 21 THEN
        SELECT c.Email FROM Customer c WHERE c.CustomerID = CustomerID;
    ELSEIF `Condition` = 22 THEN
        SELECT k.TrxID, k.PetID, k.CustomerID, k.chkInDate, k.chkInTime, k.chkOutDate AS ChkOutDate, k.chkOutTime,
               k.GroupID, k.BoardingAmount, k.dayboardAmount, k.GroomingAmount, k.TrainingAmount, k.ServiceAmount,
               k.MedicationsAmount, k.DietsAmount, k.RetailAmount, k.BoardDiscount, k.GroomDiscount, k.MedDiscount,
               k.DietDiscount, k.ServicesDiscount, k.TrainDiscount
          FROM KennelHistory k WHERE k.TrxID = TrxID;
    ELSEIF `Condition` = 23 THEN
        SELECT p.Name FROM Pet p WHERE p.PetID = TrxID;
    ELSEIF `Condition` = 24 THEN
        SELECT t.Name, DATE_FORMAT(t.TrainingDate, '%m/%d/%Y') AS TrainingDate
          FROM TrainingHistory h JOIN TrainingTrx t ON t.TrainingTrxID = h.TrainingTrxID
         WHERE h.PetID = ID AND DATE(t.TrainingDate) BETWEEN DATE(ChkIn) AND DATE(ChkOut)
         ORDER BY t.TrainingDate;
    END IF;
END //
DELIMITER ;
