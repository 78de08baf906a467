-- sp_BoardingLongTermDisc: the long-term boarding discount (clsBoardingLongTermDisc,
-- frmSetUp_Setting_Discount_Boarding_LongTerm); check-out reads the same Discounts columns.
--   0  fillTable: store it     1  GetRecord / reterieveData: read it
DROP PROCEDURE IF EXISTS sp_BoardingLongTermDisc;
DELIMITER //
CREATE PROCEDURE sp_BoardingLongTermDisc(
    IN `Condition`        INT,
    IN longTermAfter      INT,
    IN type1              INT,
    IN longTerm_Amount    DOUBLE,
    IN longTermAfter2     INT,
    IN longTerm_Amount2   DOUBLE,
    IN LongTerm           TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE Discounts d
           SET d.LongTermAfter = COALESCE(longTermAfter, 0), d.Type1 = COALESCE(type1, 0),
               d.LongTerm_Amount = COALESCE(longTerm_Amount, 0), d.LongTermAfter2 = COALESCE(longTermAfter2, 0),
               d.LongTerm_Amount2 = COALESCE(longTerm_Amount2, 0), d.LongTerm = COALESCE(LongTerm, 0);
    ELSEIF `Condition` = 1 THEN
        SELECT d.LongTerm, d.LongTermAfter, d.Type1, d.LongTerm_Amount, d.LongTermAfter2, d.LongTerm_Amount2 FROM Discounts d;
    END IF;
END //
DELIMITER ;
