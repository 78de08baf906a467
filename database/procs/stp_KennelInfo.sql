-- stp_KennelInfo: the business row's settings (clsBasicInformation).
--   7  InsertUpdateAccount: the Authorize.Net API login @ApiLogin, key @TransectionKey and the
--      environment @TransEnv
--   8  InsertUpdateHPGateway: the Heartland key @HPTransactionKey and the environment @TransEnv
--   9  GetGaewayInfo: the card-gateway settings written by 7, 8 and 10
--  10  UpdateEMV: the EMV terminal login @EMVUser, @EMVPassword and the EMV switch @EMV
DROP PROCEDURE IF EXISTS stp_KennelInfo;
DELIMITER //
CREATE PROCEDURE stp_KennelInfo(
    IN `Condition`       INT,
    IN ApiLogin          VARCHAR(100),
    IN TransectionKey    VARCHAR(100),
    IN TransEnv          TINYINT(1),
    IN HPTransactionKey  VARCHAR(500),
    IN EMVUser           VARCHAR(500),
    IN EMVPassword       VARCHAR(100),
    IN EMV               TINYINT(1)
)
BEGIN
    IF `Condition` = 7 THEN
        UPDATE KennelInfo k
           SET k.ApiLogin = ApiLogin, k.TransectionKey = TransectionKey, k.TransEnv = IFNULL(TransEnv, 0);
    ELSEIF `Condition` = 8 THEN
        UPDATE KennelInfo k
           SET k.HPTransactionKey = HPTransactionKey, k.TransEnv = IFNULL(TransEnv, 0);
    ELSEIF `Condition` = 9 THEN
        SELECT k.BusinessID, k.ApiLogin, k.TransectionKey, k.TransEnv, k.HPTransactionKey,
               k.EMVUser, k.EMVPassword, k.EMV
          FROM KennelInfo k
         ORDER BY k.BusinessID
         LIMIT 1;
    ELSEIF `Condition` = 10 THEN
        UPDATE KennelInfo k
           SET k.EMVUser = EMVUser, k.EMVPassword = EMVPassword, k.EMV = IFNULL(EMV, 0);
    END IF;
END //
DELIMITER ;
