-- stp_Customer: the client branches the point of sale calls (clsCustomer).
--   5  reward points for a client (RewardTrx): @Points earned (or redeemed, negative)
--   6  the client's unapplied deposits (FinancialHistory rows with TrxID -4 / -5), oldest first
--   7, 8   a deposit used up: tied to @TrxID (7: a reservation's deposit)
--   9  a payment entry (FinancialHistory) with its date, time, reason and terminal (the part of a
--      deposit left over goes back in as a new row)
--  10, 11  a deposit partly used: the row keeps the @Amount used and is tied to @TrxID
--  12  a reservation's deposit taken: the deposit row is tied to @TrxID with @PaymentID
--  14  the client's unused credits, oldest first
--  15, 17  a credit used: @UsedAmount of it on @UsedOn against @TrxID (17: the rest was re-issued)
--  16  a new credit for the client
--   1  a new client (frmClient_AddNew through Save_Update): returns his CustomerID
--  21  a referral: @RefCustomerID (a client, or a vet with @isVet) sent @NewCustomerID
--  22  the city and state of a zip code (GetStateCity)
--  24  a survey entry belongs to the client (UPdateSurvey)
DROP PROCEDURE IF EXISTS stp_Customer;
DELIMITER //
CREATE PROCEDURE stp_Customer(
    IN `Condition`          INT,
    IN CustomerID           INT,
    IN Points               INT,
    IN PromotionID          VARCHAR(50),
    IN `Type`               VARCHAR(50),
    IN Issued               DATETIME,
    IN EmployeeID           INT,
    IN LocationID           INT,
    IN TrxID                INT,
    IN Amount               DOUBLE,
    IN Date2                DATETIME,
    IN FinancialHistoryTrx  INT,
    IN `Date`               DATETIME,
    IN PaymentID            INT,
    IN `Time`               DATETIME,
    IN PaymentReason        INT,
    IN TipEmployeeID        INT,
    IN TipAmount            DOUBLE,
    IN Terminal             VARCHAR(50),
    IN DepositOwed          TINYINT(1),
    IN UsedOn               DATETIME,
    IN CreditTypeWhenUsed   INT,
    IN UsedAmount           DOUBLE,
    IN CreditAmount         DOUBLE,
    IN CreditTrxID          INT,
    IN CreditTimeStamp      DATETIME,
    IN CreditDesc           VARCHAR(255),
    IN CreditType           INT,
    IN Title                VARCHAR(100),
    IN FName                VARCHAR(100),
    IN LName                VARCHAR(100),
    IN HPhoneArea           VARCHAR(100),
    IN HPhone               VARCHAR(100),
    IN WPhoneArea           VARCHAR(100),
    IN WPhone               VARCHAR(100),
    IN CPhoneArea           VARCHAR(100),
    IN CPhone               VARCHAR(100),
    IN EName                VARCHAR(100),
    IN prefPhone            VARCHAR(100),
    IN Email                VARCHAR(100),
    IN EPhoneArea           VARCHAR(100),
    IN EPhone               VARCHAR(100),
    IN State                VARCHAR(100),
    IN Street               VARCHAR(100),
    IN Zip                  VARCHAR(100),
    IN extZip               VARCHAR(100),
    IN City                 VARCHAR(100),
    IN ServerID             VARCHAR(100),
    IN Inactive             TINYINT(1),
    IN IncomeID             INT,
    IN ZipCode              VARCHAR(20),
    IN RefCustomerID        INT,
    IN NewCustomerID        INT,
    IN isVet                TINYINT(1),
    IN SurveyEntryID        INT
)
BEGIN
    IF `Condition` = 1 THEN
        INSERT INTO Customer (Title, FName, LName, HPhoneArea, HPhone, WPhoneArea, WPhone, CPhoneArea, CPhone,
                              EName, prefPhone, Email, EPhoneArea, EPhone, State, Street, Zip, extZip, City,
                              ServerID, Inactive, IncomeID, Added, LastModified)
        VALUES (Title, FName, LName, HPhoneArea, HPhone, WPhoneArea, WPhone, CPhoneArea, CPhone,
                EName, prefPhone, Email, EPhoneArea, EPhone, State, Street, Zip, extZip, City,
                ServerID, IFNULL(Inactive, 0), NULLIF(IncomeID, 0), NOW(), NOW());
        SELECT LAST_INSERT_ID() AS CustomerID;
    ELSEIF `Condition` = 21 THEN
        INSERT INTO Referrals (RefCustomerID, NewCustomerID, EmployeeID, isVet, Added)
        VALUES (RefCustomerID, NewCustomerID, EmployeeID, IFNULL(isVet, 0), NOW());
    ELSEIF `Condition` = 22 THEN
        SELECT z.City, z.State FROM ZipCodes z WHERE z.ZipCode = ZipCode;
    ELSEIF `Condition` = 24 THEN
        UPDATE Customer c SET c.SurveyEntryID = SurveyEntryID WHERE c.CustomerID = CustomerID;
        UPDATE SurveyEntries s SET s.CustomerID = CustomerID WHERE s.SurveyEntryID = SurveyEntryID;
    ELSEIF `Condition` = 5 THEN
        INSERT INTO RewardTrx (CustomerID, Points, PromotionID, Type, Issued, EmployeeID, LocationID)
        VALUES (CustomerID, IFNULL(Points, 0), PromotionID, `Type`, Issued, EmployeeID, LocationID);
    ELSEIF `Condition` = 6 THEN
        SELECT f.FinancialHistoryTrx, f.TrxID, f.CustomerID, f.Amount, f.`Date`, CAST(f.`Date` AS CHAR) AS Date2,
               f.`Time`, f.PaymentID, f.PaymentReason, f.EmployeeID, f.TipEmployeeID, f.TipAmount AS tipAmount
          FROM FinancialHistory f
         WHERE f.CustomerID = CustomerID AND f.TrxID IN (-4, -5)
         ORDER BY f.FinancialHistoryTrx;
    ELSEIF `Condition` IN (7, 8) THEN
        UPDATE FinancialHistory SET FinancialHistory.TrxID = TrxID
         WHERE FinancialHistory.FinancialHistoryTrx = FinancialHistoryTrx;
    ELSEIF `Condition` = 9 THEN
        INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TipAmount, `Date`, `Time`, PaymentID, PaymentReason,
                                      EmployeeID, TipEmployeeID, Terminal)
        VALUES (CustomerID, TrxID, IFNULL(Amount, 0), IFNULL(TipAmount, 0), `Date`, `Time`, PaymentID,
                IFNULL(PaymentReason, 0), EmployeeID, TipEmployeeID, Terminal);
    ELSEIF `Condition` IN (10, 11) THEN
        UPDATE FinancialHistory SET FinancialHistory.TrxID = TrxID, FinancialHistory.Amount = IFNULL(Amount, 0)
         WHERE FinancialHistory.FinancialHistoryTrx = FinancialHistoryTrx;
    ELSEIF `Condition` = 12 THEN
        UPDATE FinancialHistory SET FinancialHistory.TrxID = TrxID, FinancialHistory.PaymentID = PaymentID
         WHERE FinancialHistory.FinancialHistoryTrx = FinancialHistoryTrx;
    ELSEIF `Condition` = 14 THEN
        SELECT c.CreditTrxID, c.CreditAmount, c.CreditTimeStamp, c.CreditDesc, c.CreditType, c.EmployeeID
          FROM Credits c
         WHERE c.CustomerID = CustomerID AND c.Used = 0
         ORDER BY c.CreditTrxID;
    ELSEIF `Condition` IN (15, 17) THEN
        UPDATE Credits SET Credits.Used = 1, Credits.UsedAmount = IFNULL(UsedAmount, 0), Credits.UsedOn = UsedOn,
                           Credits.TrxID = TrxID, Credits.CreditTypeWhenUsed = CreditTypeWhenUsed
         WHERE Credits.CreditTrxID = CreditTrxID;
    ELSEIF `Condition` = 16 THEN
        INSERT INTO Credits (CustomerID, CreditAmount, CreditDesc, CreditTimeStamp, CreditType, EmployeeID)
        VALUES (CustomerID, IFNULL(CreditAmount, 0), CreditDesc, CreditTimeStamp, IFNULL(CreditType, 0), EmployeeID);
    END IF;
END //
DELIMITER ;
