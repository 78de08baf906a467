-- stp_KennelInfo: parts of the business row (KennelInfo) the setup screens read and write.
--   4  clsSetUpPrinters_Peripherals / clsBilContract.Save_Update: the bill / contract text
--   5  clsBasicInformation.GetLogoPic / clsBilContract.FillBill: ID, logo, bill text
--   6  update_Logo: the logo picture
--   7  InsertUpdateAccount: the card gateway login and key
--   8  InsertUpdateHPGateway: the hosted-payment key
--   9  GetGaewayInfo: the gateway settings
--  10  UpdateEMV: the card terminal login
--  13  clsDietCharges.Save_Update2 (frmSetUp_Setting_MedsAndDiet_ChargesAndRates): the medication
--      and diet charges and how they are counted (UI.val2, UI.val3)
--  14  clsDietCharges.FillMedDietInfo: the same
--  15  Update_kennelinfo: check-out rules
--  16  GetGeneralInfo: the business row
DROP PROCEDURE IF EXISTS stp_KennelInfo;
DELIMITER //
CREATE PROCEDURE stp_KennelInfo(
    IN `Condition`          INT,
    IN ApiLogin             VARCHAR(50),
    IN TransectionKey       VARCHAR(50),
    IN TransEnv             TINYINT(1),
    IN HPTransactionKey     VARCHAR(500),
    IN EMVUser              VARCHAR(500),
    IN EMVPassword          VARCHAR(100),
    IN EMV                  TINYINT(1),
    IN pic                  LONGBLOB,
    IN NumRecords           INT,
    IN ChkOutTimeHours      DOUBLE,
    IN ContractFile         VARCHAR(100),
    IN chkOutTime           DATETIME,
    IN NoBoardIfGroomed     TINYINT(1),
    IN ChkOutTime2          TINYINT(1),
    IN DefaultChkInTime     DATETIME,
    IN ChargeSaturdays      TINYINT(1),
    IN ChargeSundays        TINYINT(1),
    IN ChargeHalfDaysChkIn  TINYINT(1),
    IN ChargeHalfDays       TINYINT(1),
    IN TotalMessage         VARCHAR(200),
    IN EmpID                INT,
    IN ContractBill         VARCHAR(500),
    IN MedicationCost       DOUBLE,
    IN DietCost             DOUBLE,
    IN val2                 INT,
    IN val3                 INT
)
BEGIN
    IF `Condition` = 4 THEN
        UPDATE KennelInfo k SET k.ContractBill = ContractBill;
    ELSEIF `Condition` = 5 THEN
        SELECT k.BusinessID, k.Logo, k.ContractBill FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    ELSEIF `Condition` = 6 THEN
        UPDATE KennelInfo k SET k.Logo = pic;
    ELSEIF `Condition` = 7 THEN
        UPDATE KennelInfo k SET k.ApiLogin = ApiLogin, k.TransectionKey = TransectionKey, k.TransEnv = COALESCE(TransEnv, 0);
    ELSEIF `Condition` = 8 THEN
        UPDATE KennelInfo k SET k.HPTransactionKey = HPTransactionKey, k.TransEnv = COALESCE(TransEnv, 0);
    ELSEIF `Condition` = 9 THEN
        SELECT k.BusinessID, k.ApiLogin, k.TransectionKey, k.TransEnv, k.HPTransactionKey, k.EMV, k.EMVUser, k.EMVPassword
          FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    ELSEIF `Condition` = 10 THEN
        UPDATE KennelInfo k SET k.EMVUser = EMVUser, k.EMVPassword = EMVPassword, k.EMV = COALESCE(EMV, 0);
    ELSEIF `Condition` = 13 THEN
        UPDATE KennelInfo k SET k.MedicationCost = COALESCE(MedicationCost, 0), k.DietCost = COALESCE(DietCost, 0);
        UPDATE UI u SET u.val2 = val2, u.val3 = val3;
    ELSEIF `Condition` = 14 THEN
        SELECT k.MedicationCost, k.DietCost, k.MedDietFlat,
               (SELECT u.val2 FROM UI u LIMIT 1) AS val2, (SELECT u.val3 FROM UI u LIMIT 1) AS val3
          FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    ELSEIF `Condition` = 15 THEN
        UPDATE KennelInfo k
           SET k.NumRecords = NumRecords, k.ChkOutTimeHours = COALESCE(ChkOutTimeHours, k.ChkOutTimeHours),
               k.ContractFile = ContractFile, k.ChkOutTime = chkOutTime, k.NoBoardIfGroomed = COALESCE(NoBoardIfGroomed, 0),
               k.ChkOutTime2 = COALESCE(ChkOutTime2, 0), k.DefaultChkInTime = DefaultChkInTime,
               k.ChargeSaturdays = COALESCE(ChargeSaturdays, 0), k.ChargeSundays = COALESCE(ChargeSundays, 0),
               k.ChargeHalfDaysChkIn = COALESCE(ChargeHalfDaysChkIn, 0), k.ChargeHalfDays = COALESCE(ChargeHalfDays, 0),
               k.TotalMessage = TotalMessage;
    ELSEIF `Condition` = 16 THEN
        SELECT k.* FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    END IF;
END //
DELIMITER ;
