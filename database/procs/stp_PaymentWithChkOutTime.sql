-- stp_PaymentWithChkOutTime: the check-out's payments, dated at the check-out time the screen uses
-- (clsPayment.CreatePaymentEntryWithChkoutTime, InsertCardTransactionWithChkoutTime).
--   0  a payment entry (FinancialHistory) on stay @TrxID: @Amount paid with @PaymentID for
--      @PaymentReason (2 a check-out payment, 3 change given back), with its tip
--   8  an approved card charge (CardTransactions)
DROP PROCEDURE IF EXISTS stp_PaymentWithChkOutTime;
DELIMITER //
CREATE PROCEDURE stp_PaymentWithChkOutTime(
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
    IN chkOutTime               DATETIME,
    IN TerminalName             VARCHAR(15),
    IN isDebit                  TINYINT(1),
    IN CardTransactionDateTime  DATETIME,
    IN CustName                 VARCHAR(100),
    IN ccNumber                 VARCHAR(4),
    IN ccType                   VARCHAR(3),
    IN ccAuth                   VARCHAR(50),
    IN GatewayType              INT,
    IN GatewayTrnxID            DECIMAL(38,0)
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, TipAmount, `Date`, `Time`, PaymentID, TrxAmount,
                                      PaymentReason, EmployeeID, TipEmployeeID, FinancialType, Terminal, transactionId)
        VALUES (CustomerID, TrxID, IFNULL(Amount, 0), IFNULL(TipAmount, 0), IFNULL(chkOutTime, NOW()), IFNULL(chkOutTime, NOW()),
                PaymentID, IFNULL(TrxAmount, 0), IFNULL(PaymentReason, 0), EmployeeID, TipEmployeeID,
                IFNULL(FinancialType, 0), Terminal, transactionId);
    ELSEIF `Condition` = 8 THEN
        INSERT INTO CardTransactions (TerminalName, Amount, isDebit, EmployeeID, CardTransactionDateTime, CustName,
                                      ccNumber, ccType, ccAuth, GatewayType, GatewayTrnxID)
        VALUES (TerminalName, IFNULL(Amount, 0), IFNULL(isDebit, 0), EmployeeID, IFNULL(chkOutTime, CardTransactionDateTime),
                CustName, ccNumber, ccType, ccAuth, GatewayType, GatewayTrnxID);
    END IF;
END //
DELIMITER ;
