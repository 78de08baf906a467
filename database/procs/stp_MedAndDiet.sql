-- stp_MedAndDiet: medications and diets (clsDeitAndMeds), the branches the medication / diet screen calls.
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
    END IF;
END //
DELIMITER ;
