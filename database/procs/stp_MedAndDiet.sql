-- stp_MedAndDiet: the medication / diet types and doses offered when one is added to a pet
-- (clsDeitAndMeds, frmSetUp_Setting_MedsAndDiet_AddingPreferences). Med 1 is a medication,
-- 0 a diet; the grids show it as M or D. (The pet medication screens' branches are theirs.)
--   0  Save_Type: add a type             1  Save_Dose: add a dose
--   2  FillGrid: table 0 the types, table 1 the doses
--  13  TypeGridDelete                    14  DoseGridDelete
--  15  UpdateTypeGrid                    16  UpdateDoseGrid
--   8  SaveUpdate_Inventory: frmMedDiet's inventory grid row @ID written back ($ 'N' = no charge)
--  11  SaveUpdate_Scheduler: frmMedDiet's schedule grid row @ID of pet @PetID written back
DROP PROCEDURE IF EXISTS stp_MedAndDiet;
DELIMITER //
CREATE PROCEDURE stp_MedAndDiet(
    IN `Condition`     INT,
    IN Name            VARCHAR(100),
    IN DoseName        VARCHAR(100),
    IN Med             TINYINT(1),
    IN MedDietTypeID   INT,
    IN DoseID          INT,
    IN ID              INT,
    IN MedVal          TINYINT(1),
    IN Rate            DOUBLE,
    IN ProductID       VARCHAR(8),
    IN NoCharge        VARCHAR(8),
    IN PetID           INT,
    IN MedDietID       INT,
    IN Ins             VARCHAR(255),
    IN Morning         TINYINT(1),
    IN Afternoon       TINYINT(1),
    IN Night           TINYINT(1),
    IN Dosage          VARCHAR(255),
    IN `Type`          VARCHAR(255),
    IN Daily           TINYINT(1),
    IN GiveDate        VARCHAR(255),
    IN NumCharges      INT,
    IN ShowInDaycare   TINYINT(1)
)
BEGIN
    IF `Condition` = 8 THEN
        UPDATE MedDietInventory i
           SET i.Name = Name, i.Med = COALESCE(MedVal, i.Med), i.Rate = COALESCE(Rate, 0),
               i.ProductID = NULLIF(ProductID, ''), i.NoCharge = (NoCharge IN ('N', '1', 'True'))
         WHERE i.MedDietID = ID;
    ELSEIF `Condition` = 11 THEN
        UPDATE MedDiet m
           SET m.PetID = PetID, m.MedDietID = MedDietID, m.inst = Ins, m.Morning = COALESCE(Morning, 0),
               m.Afternoon = COALESCE(Afternoon, 0), m.Night = COALESCE(Night, 0), m.Dosage = Dosage,
               m.type = `Type`, m.Daily = COALESCE(Daily, 0),
               m.GiveDate = CASE WHEN TRIM(IFNULL(GiveDate, '')) = '' THEN NULL
                                 ELSE COALESCE(STR_TO_DATE(GiveDate, '%m/%d/%Y %h:%i:%s %p'), STR_TO_DATE(GiveDate, '%m/%d/%Y'), GiveDate) END,
               m.numCharges = COALESCE(NumCharges, 0), m.ShowInDaycare = COALESCE(ShowInDaycare, 0)
         WHERE m.MedDietTrxID = ID;
    ELSEIF `Condition` = 0 THEN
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
