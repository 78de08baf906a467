-- stp_UI: the screen settings row (clsUI); only the branch the point of sale calls.
--   4  whether payment processing is switched off (DisablePaymentProcess)
DROP PROCEDURE IF EXISTS stp_UI;
DELIMITER //
CREATE PROCEDURE stp_UI(
    IN `Condition` INT
)
BEGIN
    IF `Condition` = 4 THEN
        SELECT u.DisablePaymentProcess FROM UI u ORDER BY u.UIID LIMIT 1;
    END IF;
END //
DELIMITER ;
