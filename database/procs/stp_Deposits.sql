-- stp_Deposits: the deposit screen (clsDeposits).
--   0  the payment types a deposit can be taken in: cash, cheque and gift card (card deposits are
--      taken through the card screens, behind the credit-card licence)
DROP PROCEDURE IF EXISTS stp_Deposits;
DELIMITER //
CREATE PROCEDURE stp_Deposits(
    IN `Condition` INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT PaymentID, PaymentType, Description
          FROM PaymentTypes
         WHERE PaymentType IN ('CA', 'CK', 'GC')
         ORDER BY PaymentID;
    END IF;
END //
DELIMITER ;
