-- stp_PetColor: pet colours (clsPetColor; frmAddPet offers them through stp_Pet).
--   1  add colour @ColorDesc (Save_Update): refused when empty or already listed
--   2  the colours: ColorID, ColorDesc (FillGrid)
--   3  delete colour @ColorDesc (Save_Update)
DROP PROCEDURE IF EXISTS stp_PetColor;
DELIMITER //
CREATE PROCEDURE stp_PetColor(
    IN `Condition` INT,
    IN ColorDesc   VARCHAR(100)
)
BEGIN
    IF `Condition` = 1 THEN
        IF TRIM(IFNULL(ColorDesc, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the colour';
        END IF;
        IF EXISTS (SELECT 1 FROM PetColor c WHERE c.ColorDesc = TRIM(ColorDesc)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This colour already exists';
        END IF;
        INSERT INTO PetColor (ColorDesc) VALUES (TRIM(ColorDesc));
    ELSEIF `Condition` = 2 THEN
        SELECT c.ColorID, c.ColorDesc FROM PetColor c ORDER BY c.ColorDesc;
    ELSEIF `Condition` = 3 THEN
        DELETE FROM PetColor WHERE PetColor.ColorDesc = ColorDesc;
    END IF;
END //
DELIMITER ;
