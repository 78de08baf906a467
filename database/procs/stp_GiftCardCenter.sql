-- stp_GiftCardCenter: gift cards, as the gift card center issues and adjusts them
-- (clsGiftCardCenter) and the point of sale redeems them (clsGiftcard).
--   1  issues a card: code @Code with balance @Amount, activated @Activated; refused with an
--      error when the code is already in use or the amount is negative
--   2  all cards: GiftCardID, Code, Amount, Activated
--   3  the cards whose code contains @Search, the same columns
--   4  the card with code @Code: GiftCardID, code, amount (balance), Activated ('' when never used)
--   5  takes @Amount off card @GiftcardID's balance
--   6  the same, and records @Activated as the card's activation date
--   8  sets the balance of card @Code to @Amount (an adjustment); refused when negative
--  15  deletes card @GiftcardID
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
    IF `Condition` = 1 THEN
        IF Code IS NULL OR TRIM(Code) = '' OR EXISTS (SELECT 1 FROM GiftCards g WHERE g.Code = TRIM(Code)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This gift card number is already in use';
        END IF;
        IF IFNULL(Amount, 0) < 0 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A gift card amount cannot be negative';
        END IF;
        INSERT INTO GiftCards (Code, Amount, Activated) VALUES (TRIM(Code), IFNULL(Amount, 0), Activated);
    ELSEIF `Condition` = 2 OR `Condition` = 3 THEN
        SELECT g.GiftCardID, g.Code, g.Amount, g.Activated
          FROM GiftCards g
         WHERE `Condition` = 2 OR g.Code LIKE CONCAT('%', IFNULL(Search, ''), '%')
         ORDER BY g.Code;
    ELSEIF `Condition` = 4 THEN
        SELECT g.GiftCardID, g.Code AS code, g.Amount AS amount, IFNULL(CAST(g.Activated AS CHAR), '') AS Activated
          FROM GiftCards g WHERE g.Code = Code;
    ELSEIF `Condition` = 5 THEN
        UPDATE GiftCards SET GiftCards.Amount = GiftCards.Amount - IFNULL(Amount, 0)
         WHERE GiftCards.GiftCardID = GiftcardID;
    ELSEIF `Condition` = 6 THEN
        UPDATE GiftCards SET GiftCards.Amount = GiftCards.Amount - IFNULL(Amount, 0), GiftCards.Activated = Activated
         WHERE GiftCards.GiftCardID = GiftcardID;
    ELSEIF `Condition` = 8 THEN
        IF IFNULL(Amount, 0) < 0 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A gift card amount cannot be negative';
        END IF;
        UPDATE GiftCards SET GiftCards.Amount = IFNULL(Amount, 0) WHERE GiftCards.Code = Code;
    ELSEIF `Condition` = 15 THEN
        DELETE FROM GiftCards WHERE GiftCards.GiftCardID = GiftcardID;
    END IF;
END //
DELIMITER ;
