-- sp_FrequentGromingDisc: the frequent grooming discount (clsFrequentGromingDisc,
-- frmSetUp_Setting_Discount_Grooming_FrequentGrooming).
--   0  fillTable: store it     1  GetRecord / reterieveData: read it
DROP PROCEDURE IF EXISTS sp_FrequentGromingDisc;
DELIMITER //
CREATE PROCEDURE sp_FrequentGromingDisc(
    IN `Condition`                    INT,
    IN type4                          INT,
    IN Grooming_Amount                DOUBLE,
    IN Grooming                       TINYINT(1),
    IN groomingDiscountIncludeBaths   TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE Discounts d
           SET d.Type4 = COALESCE(type4, 0), d.Grooming_Amount = COALESCE(Grooming_Amount, 0),
               d.Grooming = COALESCE(Grooming, 0), d.GroomingDiscountIncludeBaths = COALESCE(groomingDiscountIncludeBaths, 0);
    ELSEIF `Condition` = 1 THEN
        SELECT d.Grooming, d.Type4, d.Grooming_Amount, d.GroomingDiscountIncludeBaths FROM Discounts d;
    END IF;
END //
DELIMITER ;
