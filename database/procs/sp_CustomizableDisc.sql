-- sp_CustomizableDisc: the business's two own discounts (clsCustomizableDisc,
-- frmSetUp_Setting_Discount_Customizable).
--   0  fillTable1: store them     1  reterieveData: read them
DROP PROCEDURE IF EXISTS sp_CustomizableDisc;
DELIMITER //
CREATE PROCEDURE sp_CustomizableDisc(
    IN `Condition`      INT,
    IN custom1          TINYINT(1),
    IN custom1_Name     VARCHAR(100),
    IN custom1_Desc     VARCHAR(255),
    IN custom1_Amount   DOUBLE,
    IN custom1_Limit    INT,
    IN custom2          TINYINT(1),
    IN custom2_Name     VARCHAR(100),
    IN custom2_Desc     VARCHAR(255),
    IN custom2_Amount   DOUBLE,
    IN custom2_Limit    INT
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE Discounts d
           SET d.Custom1 = COALESCE(custom1, 0), d.Custom1_Name = custom1_Name, d.Custom1_Desc = custom1_Desc,
               d.Custom1_Amount = COALESCE(custom1_Amount, 0), d.Custom1_Limit = COALESCE(custom1_Limit, 1),
               d.Custom2 = COALESCE(custom2, 0), d.Custom2_Name = custom2_Name, d.Custom2_Desc = custom2_Desc,
               d.Custom2_Amount = COALESCE(custom2_Amount, 0), d.Custom2_Limit = COALESCE(custom2_Limit, 1);
    ELSEIF `Condition` = 1 THEN
        SELECT d.Custom1, d.Custom1_Name, d.Custom1_Desc, d.Custom1_Amount, d.Custom1_Limit,
               d.Custom2, d.Custom2_Name, d.Custom2_Desc, d.Custom2_Amount, d.Custom2_Limit
          FROM Discounts d;
    END IF;
END //
DELIMITER ;
