-- sp_DaycareMultiPetDisc: the daycare discount for two, and three or more, pets
-- (clsDaycareMultiPets, frmSetUp_Setting_Discount_Daycare_MultiplePets).
--   0  fillTable: store it     1  reterieveData: read it
DROP PROCEDURE IF EXISTS sp_DaycareMultiPetDisc;
DELIMITER //
CREATE PROCEDURE sp_DaycareMultiPetDisc(
    IN `Condition`    INT,
    IN typeDay2       INT,
    IN daycare2Pets   DOUBLE,
    IN typeDay3       INT,
    IN daycare3Pets   DOUBLE
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE Discounts d
           SET d.TypeDay2 = COALESCE(typeDay2, 0), d.Daycare2Pets = COALESCE(daycare2Pets, 0),
               d.TypeDay3 = COALESCE(typeDay3, 0), d.Daycare3Pets = COALESCE(daycare3Pets, 0);
    ELSEIF `Condition` = 1 THEN
        SELECT d.TypeDay2, d.Daycare2Pets, d.TypeDay3, d.Daycare3Pets FROM Discounts d;
    END IF;
END //
DELIMITER ;
