-- stp_MedAndDiet: the medication / diet types and doses offered when one is added to a pet
-- (clsDeitAndMeds, frmSetUp_Setting_MedsAndDiet_AddingPreferences). Med 1 is a medication,
-- 0 a diet; the grids show it as M or D. The pet medication screen (frmMedDiet) saves through 8 and 11.
--   0  Save_Type: add a type             1  Save_Dose: add a dose
--   2  FillGrid: table 0 the types, table 1 the doses
--  13  TypeGridDelete                    14  DoseGridDelete
--  15  UpdateTypeGrid                    16  UpdateDoseGrid
--   8  saves inventory item @ID (a new one when @ID is NULL): Name, Med, Rate, ProductID, NoCharge
--  11  saves the pet's schedule line @ID (a new one when @ID is NULL) for item @MedDietID
DROP PROCEDURE IF EXISTS stp_MedAndDiet;
DELIMITER //
CREATE PROCEDURE stp_MedAndDiet(
    IN `Condition`    INT,
    IN ID             INT,
    IN Name           VARCHAR(100),
    IN Med            TINYINT(1),
    IN DoseName       VARCHAR(100),
    IN PetID          INT,
    IN MedDietID      INT,
    IN Ins            VARCHAR(255),
    IN Morning        TINYINT(1),
    IN Afternoon      TINYINT(1),
    IN Night          TINYINT(1),
    IN Dosage         VARCHAR(255),
    IN `Type`         VARCHAR(255),
    IN Daily          TINYINT(1),
    IN GiveDate       VARCHAR(255),
    IN NumCharges     INT,
    IN ShowInDaycare  TINYINT(1),
    IN MedVal         TINYINT(1),
    IN Rate           DOUBLE,
    IN ProductID      VARCHAR(8),
    IN NoCharge       TINYINT(1),
    IN MedDietTypeID  INT,
    IN DoseID         INT
)
BEGIN
    DECLARE vGive DATETIME DEFAULT NULL;
    IF `Condition` = 8 THEN
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the name';
        END IF;
        IF ID IS NULL THEN
            INSERT INTO MedDietInventory (Name, Med, Rate, ProductID, NoCharge)
            VALUES (TRIM(Name), IFNULL(MedVal, 0), IFNULL(Rate, 0), NULLIF(ProductID, ''), IFNULL(NoCharge, 0));
        ELSE
            UPDATE MedDietInventory i SET i.Name = TRIM(Name), i.Med = IFNULL(MedVal, 0), i.Rate = IFNULL(Rate, 0),
                   i.ProductID = NULLIF(ProductID, ''), i.NoCharge = IFNULL(NoCharge, 0)
            WHERE i.MedDietID = ID;
        END IF;
    ELSEIF `Condition` = 11 THEN
        IF TRIM(IFNULL(GiveDate, '')) <> '' THEN
            SET vGive = COALESCE(STR_TO_DATE(SUBSTRING_INDEX(TRIM(GiveDate), ' ', 1), '%c/%e/%Y'),
                                 STR_TO_DATE(LEFT(TRIM(GiveDate), 10), '%Y-%m-%d'));
        END IF;
        IF ID IS NULL THEN
            INSERT INTO MedDiet (PetID, MedDietID, type, Dosage, inst, GiveDate, Morning, Afternoon, Night, Daily, ShowInDaycare, numCharges)
            VALUES (PetID, MedDietID, `Type`, Dosage, Ins, vGive, IFNULL(Morning, 0), IFNULL(Afternoon, 0), IFNULL(Night, 0),
                    IFNULL(Daily, 0), IFNULL(ShowInDaycare, 0), IFNULL(NumCharges, 0));
        ELSE
            UPDATE MedDiet m SET m.PetID = PetID, m.MedDietID = MedDietID, m.type = `Type`, m.Dosage = Dosage, m.inst = Ins,
                   m.GiveDate = vGive, m.Morning = IFNULL(Morning, 0), m.Afternoon = IFNULL(Afternoon, 0), m.Night = IFNULL(Night, 0),
                   m.Daily = IFNULL(Daily, 0), m.ShowInDaycare = IFNULL(ShowInDaycare, 0), m.numCharges = IFNULL(NumCharges, 0)
            WHERE m.MedDietTrxID = ID;
        END IF;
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
