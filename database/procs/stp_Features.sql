-- stp_Features: general options (clsFeatures) and clsLoadBasicInfo.Get_CardModule_Info.
--   0  GetRecord (data set): table 0 the UI options, table 1 the features
--   1  GetRecord1 (data set): the features
--   2  updateUI: services offered, tips, main search, Feature3
--   3  updateFeatures: search, payment, confirmation and security options
--   4  with @IsNewClient sent: updateDiscounts stores the new-client discount flag;
--      without it: Get_CardModule_Info, the card-module settings
--   5  Save_Update: default add type of the medication / diet screen
--   6  GetList: the features
DROP PROCEDURE IF EXISTS stp_Features;
DELIMITER //
CREATE PROCEDURE stp_Features(
    IN `Condition`             INT,
    IN Boarding                TINYINT(1),
    IN Grooming                TINYINT(1),
    IN Training                TINYINT(1),
    IN Daycare                 TINYINT(1),
    IN AllowTips               TINYINT(1),
    IN Dayboard                TINYINT(1),
    IN MobileGrooming          TINYINT(1),
    IN OutServices             TINYINT(1),
    IN MainSearch              INT,
    IN feature3                TINYINT(1),
    IN TrainingOptions         TINYINT(1),
    IN Search_Breed            TINYINT(1),
    IN Search_CustomerID       TINYINT(1),
    IN Search_PetID            TINYINT(1),
    IN AutoEmailConfirmations  TINYINT(1),
    IN CashBack                TINYINT(1),
    IN Coupons                 TINYINT(1),
    IN Security_Check          TINYINT(1),
    IN DisableCashDrawer       TINYINT(1),
    IN DisablePetWeight        TINYINT(1),
    IN AutoSMSConfirmation     TINYINT(1),
    IN IsNewClient             TINYINT(1),
    IN MedDietDefaultAddType   INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT u.* FROM UI u;
        SELECT f.* FROM Features f;
    ELSEIF `Condition` = 1 THEN
        SELECT f.* FROM Features f;
    ELSEIF `Condition` = 2 THEN
        UPDATE UI u
           SET u.Boarding       = COALESCE(Boarding, u.Boarding),
               u.Grooming       = COALESCE(Grooming, u.Grooming),
               u.Training       = COALESCE(Training, u.Training),
               u.Daycare        = COALESCE(Daycare, u.Daycare),
               u.AllowTips      = COALESCE(AllowTips, u.AllowTips),
               u.Dayboard       = COALESCE(Dayboard, u.Dayboard),
               u.MobileGrooming = COALESCE(MobileGrooming, u.MobileGrooming),
               u.OutServices    = COALESCE(OutServices, u.OutServices),
               u.MainSearch     = COALESCE(MainSearch, u.MainSearch),
               u.Feature3       = COALESCE(feature3, u.Feature3);
    ELSEIF `Condition` = 3 THEN
        UPDATE Features f
           SET f.TrainingOptions        = COALESCE(TrainingOptions, f.TrainingOptions),
               f.Search_Breed           = COALESCE(Search_Breed, f.Search_Breed),
               f.Search_CustomerID      = COALESCE(Search_CustomerID, f.Search_CustomerID),
               f.Search_PetID           = COALESCE(Search_PetID, f.Search_PetID),
               f.AutoEmailConfirmations = COALESCE(AutoEmailConfirmations, f.AutoEmailConfirmations),
               f.CashBack               = COALESCE(CashBack, f.CashBack),
               f.Coupons                = COALESCE(Coupons, f.Coupons),
               f.SecurityCheck          = COALESCE(Security_Check, f.SecurityCheck),
               f.DisableCashDrawer      = COALESCE(DisableCashDrawer, f.DisableCashDrawer),
               f.DisablePetWeight       = COALESCE(DisablePetWeight, f.DisablePetWeight),
               f.AutoSMSConfirmation    = COALESCE(AutoSMSConfirmation, f.AutoSMSConfirmation);
    ELSEIF `Condition` = 4 THEN
        IF IsNewClient IS NULL THEN
            SELECT k.BusinessID, k.ApiLogin, k.TransectionKey,
                   u.DisableCreditCard, u.DisablePaymentProcess
              FROM KennelInfo k
              CROSS JOIN UI u
             ORDER BY k.BusinessID;
        ELSE
            UPDATE Discounts d SET d.IsNewClient = IsNewClient;
        END IF;
    ELSEIF `Condition` = 5 THEN
        UPDATE Features f
           SET f.MedDietDefaultAddType = COALESCE(MedDietDefaultAddType, f.MedDietDefaultAddType);
    ELSEIF `Condition` = 6 THEN
        SELECT f.* FROM Features f;
    END IF;
END //
DELIMITER ;
