-- sp_TotalBillDisc: two named discounts on the whole bill (clsTotalBillDiscount,
-- frmSetUp_Setting_Discount_TotalBill).
--   0  fillTable: store them     1  reterieveData: read them
DROP PROCEDURE IF EXISTS sp_TotalBillDisc;
DELIMITER //
CREATE PROCEDURE sp_TotalBillDisc(
    IN `Condition`  INT,
    IN setName1     VARCHAR(100),
    IN setName2     VARCHAR(100),
    IN senior       DOUBLE,
    IN military     DOUBLE
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE Discounts d
           SET d.SetName1 = setName1, d.SetName2 = setName2, d.Senior = COALESCE(senior, 0), d.Military = COALESCE(military, 0);
    ELSEIF `Condition` = 1 THEN
        SELECT d.SetName1, d.SetName2, d.Senior, d.Military FROM Discounts d;
    END IF;
END //
DELIMITER ;
