-- stp_taxable: the tax rates and which kinds of sale they apply to (clsTaxable,
-- frmSetUp_Setting_Tax). Bills read them from the business row (KennelInfo).
--   0  Save_Update: the first tax and its flags
--   1  Save_UpdateOptional: the second tax, its name, whether it is used, and its flags
--   2  FillGrid: the business row's tax columns
DROP PROCEDURE IF EXISTS stp_taxable;
DELIMITER //
CREATE PROCEDURE stp_taxable(
    IN `Condition`          INT,
    IN Tax                  DOUBLE,
    IN TaxBoarding          TINYINT(1),
    IN TaxBath              TINYINT(1),
    IN TaxGrooming          TINYINT(1),
    IN TaxMedications       TINYINT(1),
    IN TaxServices          TINYINT(1),
    IN TaxRetail            TINYINT(1),
    IN TaxDiets             TINYINT(1),
    IN TaxDaycare           TINYINT(1),
    IN Tax2                 DOUBLE,
    IN TaxBoardingTax2      TINYINT(1),
    IN TaxBathTax2          TINYINT(1),
    IN TaxGroomingTax2      TINYINT(1),
    IN TaxMedicationsTax2   TINYINT(1),
    IN TaxServicesTax2      TINYINT(1),
    IN TaxRetailTax2        TINYINT(1),
    IN TaxDietsTax2         TINYINT(1),
    IN TaxDaycare2          TINYINT(1),
    IN Tax2Name             VARCHAR(20),
    IN Tax2InUse            TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        UPDATE KennelInfo k
           SET k.Tax = COALESCE(Tax, 0), k.TaxBoarding = COALESCE(TaxBoarding, 0), k.TaxBath = COALESCE(TaxBath, 0),
               k.TaxGrooming = COALESCE(TaxGrooming, 0), k.TaxMedications = COALESCE(TaxMedications, 0),
               k.TaxServices = COALESCE(TaxServices, 0), k.TaxRetail = COALESCE(TaxRetail, 0),
               k.TaxDiets = COALESCE(TaxDiets, 0), k.TaxDaycare = COALESCE(TaxDaycare, 0);
    ELSEIF `Condition` = 1 THEN
        UPDATE KennelInfo k
           SET k.Tax2 = COALESCE(Tax2, 0), k.TaxBoardingTax2 = COALESCE(TaxBoardingTax2, 0), k.TaxBathTax2 = COALESCE(TaxBathTax2, 0),
               k.TaxGroomingTax2 = COALESCE(TaxGroomingTax2, 0), k.TaxMedicationsTax2 = COALESCE(TaxMedicationsTax2, 0),
               k.TaxServicesTax2 = COALESCE(TaxServicesTax2, 0), k.TaxRetailTax2 = COALESCE(TaxRetailTax2, 0),
               k.TaxDietsTax2 = COALESCE(TaxDietsTax2, 0), k.TaxDaycare2 = COALESCE(TaxDaycare2, 0),
               k.Tax2Name = Tax2Name, k.Tax2InUse = COALESCE(Tax2InUse, 0);
    ELSEIF `Condition` = 2 THEN
        SELECT k.Tax, k.TaxBoarding, k.TaxBath, k.TaxGrooming, k.TaxMedications, k.TaxServices, k.TaxRetail, k.TaxDiets,
               k.TaxDaycare, k.Tax2, k.TaxBoardingTax2, k.TaxBathTax2, k.TaxGroomingTax2, k.TaxMedicationsTax2,
               k.TaxServicesTax2, k.TaxRetailTax2, k.TaxDietsTax2, k.TaxDaycare2, k.Tax2Name, k.Tax2InUse
          FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    END IF;
END //
DELIMITER ;
