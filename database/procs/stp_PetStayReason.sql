-- stp_PetStayReason: reasons for a stay offered at check-in (clsStayReason).
--   0  add reason @StayReason (Save_Update): refused when empty or already listed
--   1  the reasons: StayReasonID, StayReason (FillGrid)
--   2  rename @oldStayReason to @newStayReason (UpdateStayReason)
--   3  delete reason @StayReason (Save_Update)
DROP PROCEDURE IF EXISTS stp_PetStayReason;
DELIMITER //
CREATE PROCEDURE stp_PetStayReason(
    IN `Condition`    INT,
    IN StayReason     VARCHAR(100),
    IN oldStayReason  VARCHAR(100),
    IN newStayReason  VARCHAR(100)
)
BEGIN
    IF `Condition` = 0 OR `Condition` = 2 THEN
        IF TRIM(IFNULL(IF(`Condition` = 0, StayReason, newStayReason), '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the stay reason';
        END IF;
        IF EXISTS (SELECT 1 FROM StayReasons r WHERE r.StayReason = TRIM(IF(`Condition` = 0, StayReason, newStayReason))) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This stay reason already exists';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        INSERT INTO StayReasons (StayReason) VALUES (TRIM(StayReason));
    ELSEIF `Condition` = 1 THEN
        SELECT r.StayReasonID, r.StayReason FROM StayReasons r ORDER BY r.StayReason;
    ELSEIF `Condition` = 2 THEN
        UPDATE StayReasons r SET r.StayReason = TRIM(newStayReason) WHERE r.StayReason = oldStayReason;
    ELSEIF `Condition` = 3 THEN
        DELETE FROM StayReasons WHERE StayReasons.StayReason = StayReason;
    END IF;
END //
DELIMITER ;
