-- stp_PetRecord: the four custom labels of a pet's records (clsPetRecord).
--   0  save @Label1..@Label4 (Save_Update)
--   1  the labels: Label1..Label4 (FindRecord)
DROP PROCEDURE IF EXISTS stp_PetRecord;
DELIMITER //
CREATE PROCEDURE stp_PetRecord(
    IN `Condition` INT,
    IN Label1      VARCHAR(100),
    IN Label2      VARCHAR(100),
    IN Label3      VARCHAR(100),
    IN Label4      VARCHAR(100)
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO PetRecordLabels (ID, Label1, Label2, Label3, Label4) VALUES (1, Label1, Label2, Label3, Label4)
            ON DUPLICATE KEY UPDATE Label1 = VALUES(Label1), Label2 = VALUES(Label2),
                                    Label3 = VALUES(Label3), Label4 = VALUES(Label4);
    ELSEIF `Condition` = 1 THEN
        SELECT r.Label1, r.Label2, r.Label3, r.Label4 FROM PetRecordLabels r WHERE r.ID = 1;
    END IF;
END //
DELIMITER ;
