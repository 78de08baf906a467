-- stp_MedAndDiet: the medication / diet types and doses offered when one is added to a pet
-- (clsDeitAndMeds, frmSetUp_Setting_MedsAndDiet_AddingPreferences). Med 1 is a medication,
-- 0 a diet; the grids show it as M or D. (The pet medication screens' branches are theirs.)
--   0  Save_Type: add a type             1  Save_Dose: add a dose
--   2  FillGrid: table 0 the types, table 1 the doses
--  13  TypeGridDelete                    14  DoseGridDelete
--  15  UpdateTypeGrid                    16  UpdateDoseGrid
DROP PROCEDURE IF EXISTS stp_MedAndDiet;
DELIMITER //
CREATE PROCEDURE stp_MedAndDiet(
    IN `Condition`     INT,
    IN Name            VARCHAR(100),
    IN DoseName        VARCHAR(100),
    IN Med             TINYINT(1),
    IN MedDietTypeID   INT,
    IN DoseID          INT
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO MedDietType (Type, Med) VALUES (Name, COALESCE(Med, 0));
    ELSEIF `Condition` = 1 THEN
        INSERT INTO MedDietDose (Dose, Med) VALUES (DoseName, COALESCE(Med, 0));
    ELSEIF `Condition` = 2 THEN
        SELECT t.MedDietTypeID, t.Type, CASE WHEN t.Med = 1 THEN 'M' ELSE 'D' END AS Med
          FROM MedDietType t ORDER BY t.Med, t.Type;
        SELECT d.MedDietDoseID AS DoseID, d.Dose, CASE WHEN d.Med = 1 THEN 'M' ELSE 'D' END AS Med
          FROM MedDietDose d ORDER BY d.Med, d.Dose;
    ELSEIF `Condition` = 13 THEN
        DELETE FROM MedDietType WHERE MedDietType.MedDietTypeID = MedDietTypeID;
    ELSEIF `Condition` = 14 THEN
        DELETE FROM MedDietDose WHERE MedDietDose.MedDietDoseID = DoseID;
    ELSEIF `Condition` = 15 THEN
        UPDATE MedDietType t SET t.Type = Name, t.Med = COALESCE(Med, 0) WHERE t.MedDietTypeID = MedDietTypeID;
    ELSEIF `Condition` = 16 THEN
        UPDATE MedDietDose d SET d.Dose = Name, d.Med = COALESCE(Med, 0) WHERE d.MedDietDoseID = DoseID;
    END IF;
END //
DELIMITER ;
