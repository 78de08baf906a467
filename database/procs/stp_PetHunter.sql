-- stp_PetHunter: the Pet Hunter add-on's behaviours and adjectives (clsHunter).
--   0  add the behaviour @Behavior (@NatureID, @PrivacyID, @CommentColor)
--   1  change the behaviour @BehaviorID
--   2  FillGrid: the behaviours (with their nature), then the adjectives
--   3  FillCombo: the natures
--   4  delete the behaviour @BehaviorID
--   5  add the adjective @Adjective
--   7  delete the adjective @AdjectiveID
DROP PROCEDURE IF EXISTS stp_PetHunter;
DELIMITER //
CREATE PROCEDURE stp_PetHunter(
    IN `Condition`   INT,
    IN Behavior      VARCHAR(100),
    IN NatureID      INT,
    IN PrivacyID     INT,
    IN CommentColor  VARCHAR(100),
    IN BehaviorID    INT,
    IN Adjective     VARCHAR(100),
    IN AdjectiveID   INT
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO PetHunterBehavior (Behavior, NatureID, PrivacyID, CommentColor)
        VALUES (Behavior, NatureID, IFNULL(PrivacyID, 0), CommentColor);
    ELSEIF `Condition` = 1 THEN
        UPDATE PetHunterBehavior b
           SET b.Behavior = Behavior, b.NatureID = NatureID, b.PrivacyID = IFNULL(PrivacyID, 0),
               b.CommentColor = CommentColor
         WHERE b.BehaviorID = BehaviorID;
    ELSEIF `Condition` = 2 THEN
        SELECT b.BehaviorID, b.Behavior, b.NatureID, n.Nature, b.PrivacyID, b.CommentColor
          FROM PetHunterBehavior b
          LEFT JOIN PetHunterNature n ON n.NatureID = b.NatureID
         ORDER BY b.Behavior;
        SELECT a.AdjectiveID, a.Adjective FROM PetHunterAdjective a ORDER BY a.Adjective;
    ELSEIF `Condition` = 3 THEN
        SELECT n.NatureID, n.Nature FROM PetHunterNature n ORDER BY n.NatureID;
    ELSEIF `Condition` = 4 THEN
        DELETE b FROM PetHunterBehavior b WHERE b.BehaviorID = BehaviorID;
    ELSEIF `Condition` = 5 THEN
        INSERT INTO PetHunterAdjective (Adjective) VALUES (Adjective);
    ELSEIF `Condition` = 7 THEN
        DELETE a FROM PetHunterAdjective a WHERE a.AdjectiveID = AdjectiveID;
    END IF;
END //
DELIMITER ;
