-- stp_UI: the screen and payment options (the UI row), clsUI.
--   1  Save_Update: the general options (frmSetUp_Setting_General)
--   2  FillGrid: the UI row
--   3  UpdateUIForCreditCardModule: card and payment processing switches
--   4  GetStatusOfCreditCardModule: DisablePaymentProcess
-- Options the UI table does not hold (cMembership, ...) are not kept.
DROP PROCEDURE IF EXISTS stp_UI;
DELIMITER //
CREATE PROCEDURE stp_UI(
    IN `Condition`            INT,
    IN DisableCreditCard      TINYINT(1),
    IN DisablePaymentProcess  TINYINT(1),
    IN ForceAddress           TINYINT(1),
    IN cMembership            TINYINT(1),
    IN cEmail                 TINYINT(1),
    IN cContracts             TINYINT(1),
    IN pPetID                 TINYINT(1),
    IN StayReason             TINYINT(1),
    IN CustomerAddSurvey      TINYINT(1),
    IN ShowIncomeSurvey       TINYINT(1),
    IN CellTexts              TINYINT(1),
    IN UseClock               TINYINT(1),
    IN POSgrltems             TINYINT(1),
    IN POSpricelevels         TINYINT(1),
    IN ChkOutEmail            TINYINT(1),
    IN ShowSoldBy             TINYINT(1),
    IN ManualDiscounts        TINYINT(1),
    IN ChkOutDiscounts        TINYINT(1),
    IN LanguageBill           INT,
    IN ZipCodeMax             INT,
    IN AreaCodeMax            INT,
    IN PhoneMax               INT,
    IN CellAreaMax            INT,
    IN CellMax                INT,
    IN StateMax               INT,
    IN `DateFormat`           INT,
    IN PetAge                 DOUBLE
)
BEGIN
    IF `Condition` = 1 THEN
        UPDATE UI u
           SET u.DisableCreditCard = COALESCE(DisableCreditCard, u.DisableCreditCard),
               u.ForceAddress      = COALESCE(ForceAddress, u.ForceAddress),
               u.cEmail            = COALESCE(cEmail, u.cEmail),
               u.UseClock          = COALESCE(UseClock, u.UseClock),
               u.pPetID            = COALESCE(pPetID, u.pPetID),
               u.CustomerAddSurvey = COALESCE(CustomerAddSurvey, u.CustomerAddSurvey),
               u.ShowIncomeSurvey  = COALESCE(ShowIncomeSurvey, u.ShowIncomeSurvey),
               u.POSgrltems        = COALESCE(POSgrltems, u.POSgrltems),
               u.POSpricelevels    = COALESCE(POSpricelevels, u.POSpricelevels),
               u.ManualDiscounts   = COALESCE(ManualDiscounts, u.ManualDiscounts),
               u.ChkOutDiscounts   = COALESCE(ChkOutDiscounts, u.ChkOutDiscounts),
               u.LanguageBill      = COALESCE(LanguageBill, u.LanguageBill),
               u.StateMax          = COALESCE(StateMax, u.StateMax),
               u.DateFormat        = COALESCE(`DateFormat`, u.DateFormat);
    ELSEIF `Condition` = 2 THEN
        SELECT u.* FROM UI u;
    ELSEIF `Condition` = 3 THEN
        UPDATE UI u
           SET u.DisableCreditCard     = COALESCE(DisableCreditCard, u.DisableCreditCard),
               u.DisablePaymentProcess = COALESCE(DisablePaymentProcess, u.DisablePaymentProcess);
    ELSEIF `Condition` = 4 THEN
        SELECT u.DisableCreditCard, u.DisablePaymentProcess FROM UI u;
    END IF;
END //
DELIMITER ;
