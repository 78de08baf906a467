-- sp_SMSConfiguration: the text-message gateway account (clsSMSConfiguration).
--   0  save the account SID, token and sending number (SaveOrUpdate); the newest row is in force
--   1  the account in force: AccountSID, AuthToken, TwilioPH, CreateDate, CreatedBY (GetRecord)
DROP PROCEDURE IF EXISTS sp_SMSConfiguration;
DELIMITER //
CREATE PROCEDURE sp_SMSConfiguration(
    IN `Condition` INT,
    IN AccountSID  VARCHAR(500),
    IN AuthToken   VARCHAR(500),
    IN TwilioPH    VARCHAR(500),
    IN CreateDate  DATETIME,
    IN CreatedBY   INT
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO SMSConfiguration (AccountSID, AuthToken, TwilioPH, CreateDate, CreatedBY)
        VALUES (AccountSID, AuthToken, TwilioPH, IFNULL(CreateDate, NOW()), CreatedBY);
    ELSEIF `Condition` = 1 THEN
        SELECT s.ID, s.AccountSID, s.AuthToken, s.TwilioPH, s.CreateDate, s.CreatedBY
          FROM SMSConfiguration s ORDER BY s.ID DESC LIMIT 1;
    END IF;
END //
DELIMITER ;
