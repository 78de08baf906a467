-- stp_Luaggage: a pet's belongings by stay (clsLuggage).
--   4  the belongings left with pet @PetID, newest stay first: TrxID, luggage, chkInDate
DROP PROCEDURE IF EXISTS stp_Luaggage;
DELIMITER //
CREATE PROCEDURE stp_Luaggage(
    IN `Condition` INT,
    IN PetID       INT
)
BEGIN
    IF `Condition` = 4 THEN
        SELECT l.TrxID, l.luggage, k.chkInDate
        FROM Luggage l INNER JOIN KennelHistory k ON k.TrxID = l.TrxID
        WHERE k.PetID = PetID
        ORDER BY k.chkInDate DESC, l.TrxID DESC;
    END IF;
END //
DELIMITER ;
