-- sp_BoardingnewClientDisc: the new client discount (clsBoardingnewClientDisc,
-- frmSetUp_Setting_Discount_Boarding_NewClient). Check-out reads New, New_Amount and Type5.
--   0  fillTable: store it     1  GetRecord: read it
DROP PROCEDURE IF EXISTS sp_BoardingnewClientDisc;
DELIMITER //
CREATE PROCEDURE sp_BoardingnewClientDisc(
    IN `Condition`   INT,
    IN new_Amount    DOUBLE,
    IN `type`        INT,
    IN IsNewClient   TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE Discounts d
           SET d.New_Amount = COALESCE(new_Amount, 0), d.Type5 = COALESCE(`type`, 0),
               d.IsNewClient = COALESCE(IsNewClient, 0), d.`New` = COALESCE(IsNewClient, 0);
    ELSEIF `Condition` = 1 THEN
        SELECT d.IsNewClient, d.`New`, d.New_Amount, d.Type5 FROM Discounts d;
    END IF;
END //
DELIMITER ;
