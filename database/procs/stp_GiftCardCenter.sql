-- stp_GiftCardCenter: gift cards as the point of sale redeems them (clsGiftcard).
--   4  the card with code @Code: GiftCardID, code, amount (balance), Activated ('' when never used)
--   5  takes @Amount off card @GiftCardID's balance
--   6  the same, and records @Activated as the card's activation date
DROP PROCEDURE IF EXISTS stp_GiftCardCenter;
DELIMITER //
CREATE PROCEDURE stp_GiftCardCenter(
    IN `Condition`  INT,
    IN Search       VARCHAR(100),
    IN GiftcardID   INT,
    IN Code         VARCHAR(255),
    IN Amount       DOUBLE,
    IN Activated    DATETIME,
    IN TrxOrPetID   INT,
    IN Luggage      VARCHAR(250),
    IN TrxID        INT,
    IN GroomingDate DATETIME,
    IN dateOut      DATETIME,
    IN ShowDialoge  TINYINT(1),
    IN PrintRunNotePad TINYINT(1),
    IN DonotShowAppetite TINYINT(1),
    IN ManualChart  TINYINT(1)
)
BEGIN
    IF `Condition` = 4 THEN
        SELECT g.GiftCardID, g.Code AS code, g.Amount AS amount, IFNULL(CAST(g.Activated AS CHAR), '') AS Activated
          FROM GiftCards g WHERE g.Code = Code;
    ELSEIF `Condition` = 5 THEN
        UPDATE GiftCards SET GiftCards.Amount = GiftCards.Amount - IFNULL(Amount, 0)
         WHERE GiftCards.GiftCardID = GiftcardID;
    ELSEIF `Condition` = 6 THEN
        UPDATE GiftCards SET GiftCards.Amount = GiftCards.Amount - IFNULL(Amount, 0), GiftCards.Activated = Activated
         WHERE GiftCards.GiftCardID = GiftcardID;
    END IF;
END //
DELIMITER ;
