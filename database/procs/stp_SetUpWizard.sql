-- stp_SetUpWizard: the setup wizard's steps (clsSetUpWizard, frmSetUp_SetUpWizard).
--   1  SaveProgress: VirtualDirectory row Area+1 holds the last option done in that area
--   2  SaveOption: the answer to option OptionNo of area Area (0 business, 1 basic features,
--      6 grooming, 7 boarding, 8 daycare, 9 outside services), into the column the wizard's
--      question reads it from
DROP PROCEDURE IF EXISTS stp_SetUpWizard;
DELIMITER //
CREATE PROCEDURE stp_SetUpWizard(
    IN `Condition` INT,
    IN Area        INT,
    IN OptionNo    INT,
    IN TextValue   VARCHAR(255),
    IN YesNo       TINYINT(1),
    IN Number      INT,
    IN TimeValue   DATETIME
)
BEGIN
    IF `Condition` = 1 THEN
        IF EXISTS (SELECT 1 FROM VirtualDirectory v WHERE v.ID = Area + 1) THEN
            UPDATE VirtualDirectory v SET v.Description = OptionNo WHERE v.ID = Area + 1;
        ELSE
            INSERT INTO VirtualDirectory (ID, Description) VALUES (Area + 1, OptionNo);
        END IF;
    ELSEIF `Condition` = 2 THEN
        IF Area = 0 THEN
            -- Business details: the wizard reads options 0 to 4 from k9Guard, 5 on from KennelInfo.
            IF OptionNo = 0 THEN
                UPDATE k9Guard g SET g.KennelName = TextValue;
                UPDATE KennelInfo k SET k.KennelName = TextValue;
            ELSEIF OptionNo = 1 THEN
                UPDATE k9Guard g SET g.KennelAddress = TextValue;
                UPDATE KennelInfo k SET k.KennelAddress = TextValue;
            ELSEIF OptionNo = 2 THEN
                UPDATE k9Guard g SET g.Phone1 = TextValue;
                UPDATE KennelInfo k SET k.Phone1 = TextValue;
            ELSEIF OptionNo = 3 THEN
                UPDATE k9Guard g SET g.Phone2 = TextValue;
                UPDATE KennelInfo k SET k.Phone2 = TextValue;
            ELSEIF OptionNo = 4 THEN
                UPDATE k9Guard g SET g.Fax = TextValue;
                UPDATE KennelInfo k SET k.Fax = TextValue;
            ELSEIF OptionNo = 5 THEN
                UPDATE k9Guard g SET g.KennelWebsite = TextValue;
                UPDATE KennelInfo k SET k.KennelWebsite = TextValue;
            ELSEIF OptionNo = 6 THEN
                UPDATE KennelInfo k SET k.KennelEmail = TextValue;
            END IF;
        ELSEIF Area = 1 THEN
            -- Basic features: the services offered, then the options 7 to 12, each in its own
            -- UI column.
            IF OptionNo = 0 THEN UPDATE UI u SET u.Grooming = YesNo;
            ELSEIF OptionNo = 1 THEN UPDATE UI u SET u.MobileGrooming = YesNo;
            ELSEIF OptionNo = 2 THEN UPDATE UI u SET u.Boarding = YesNo;
            ELSEIF OptionNo = 3 THEN UPDATE UI u SET u.Daycare = YesNo;
            ELSEIF OptionNo = 4 THEN UPDATE UI u SET u.Training = YesNo;
            ELSEIF OptionNo = 5 THEN UPDATE UI u SET u.OutServices = YesNo;
            ELSEIF OptionNo = 6 THEN UPDATE UI u SET u.Dayboard = YesNo;
            ELSEIF OptionNo = 7 THEN UPDATE UI u SET u.Feature3 = YesNo;
            ELSEIF OptionNo = 8 THEN UPDATE UI u SET u.DisableCreditCard = YesNo;
            ELSEIF OptionNo = 9 THEN UPDATE UI u SET u.ForceAddress = YesNo;
            ELSEIF OptionNo = 10 THEN UPDATE UI u SET u.cEmail = YesNo;
            ELSEIF OptionNo = 11 THEN UPDATE UI u SET u.CustomerAddSurvey = YesNo;
            ELSEIF OptionNo = 12 THEN UPDATE UI u SET u.UseClock = YesNo;
            END IF;
        ELSEIF Area = 6 THEN
            -- Grooming: option 2 is shown inverted (Yes = limit per pet), option 3 likewise
            -- (Yes = allow overbooking, stored as 1; No = never, stored as 2).
            IF OptionNo = 0 THEN UPDATE KennelInfo k SET k.AutoGroomAppInUse = YesNo;
            ELSEIF OptionNo = 1 THEN UPDATE KennelInfo k SET k.AutoGroomApp = Number;
            ELSEIF OptionNo = 2 THEN UPDATE KennelInfo k SET k.GroomerLimitByHours = 1 - YesNo;
            ELSEIF OptionNo = 3 THEN UPDATE KennelInfo k SET k.GroomingOverbook = IF(YesNo = 1, 1, 2);
            ELSEIF OptionNo = 6 THEN UPDATE Features f SET f.GroomingShotsWarn = YesNo;
            END IF;
        ELSEIF Area = 7 THEN
            -- Boarding: option 0 is shown inverted (Yes = flat fee, stored as 0).
            IF OptionNo = 0 THEN UPDATE KennelInfo k SET k.MedDietFlat = 1 - YesNo;
            ELSEIF OptionNo = 1 THEN UPDATE KennelInfo k SET k.MedicationCost = CAST(TextValue AS DOUBLE);
            ELSEIF OptionNo = 2 THEN UPDATE KennelInfo k SET k.DietCost = CAST(TextValue AS DOUBLE);
            ELSEIF OptionNo = 3 THEN UPDATE KennelInfo k SET k.ChkOutTime = TimeValue;
            ELSEIF OptionNo = 4 THEN UPDATE KennelInfo k SET k.DefaultChkInTime = TimeValue;
            ELSEIF OptionNo = 11 THEN UPDATE Features f SET f.BoardingShotsWarn = YesNo;
            END IF;
        ELSEIF Area = 8 AND OptionNo = 3 THEN
            UPDATE Features f SET f.DaycareShotsWarn = YesNo;
        ELSEIF Area = 9 AND OptionNo = 5 THEN
            UPDATE Features f SET f.ServicesShotsWarn = YesNo;
        END IF;
    END IF;
END //
DELIMITER ;
