-- stp_RewardsProgram: reward promotions and points (clsRewarsProgram, clsDeposits.InsertRewardsTrx).
--   0  add promotion @PromotionNumber (Save_Update): refused when the number or name is empty or
--      the number is taken
--   1  the promotions (FillGrid)
--   2  the program's settings: rewards on, points a dollar, points a referral (Save_Update)
--   3  record @Points for client @CustomerID under promotion @PromotionID (InsertRewardsTrx)
--   4  delete promotion @PromotionID, the grid's number (GridDelete)
--   5  update promotion @PromotionNumber (Save_Update)
DROP PROCEDURE IF EXISTS stp_RewardsProgram;
DELIMITER //
CREATE PROCEDURE stp_RewardsProgram(
    IN `Condition`               INT,
    IN CustomerID                INT,
    IN Points                    INT,
    IN PromotionID               VARCHAR(50),
    IN `Type`                    INT,
    IN Issued                    DATETIME,
    IN EmployeeID                INT,
    IN PromotionNumber           VARCHAR(50),
    IN PromotionName             VARCHAR(100),
    IN Description               VARCHAR(100),
    IN Active                    TINYINT(1),
    IN Expires                   DATETIME,
    IN Rewards                   TINYINT(1),
    IN RewardsPointsPerDollar    DOUBLE,
    IN RewardsPointsPerReferral  DOUBLE
)
BEGIN
    IF `Condition` IN (0, 5) THEN
        IF TRIM(IFNULL(PromotionNumber, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the promotion number';
        END IF;
        IF TRIM(IFNULL(PromotionName, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the promotion name';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        IF EXISTS (SELECT 1 FROM RewardsProgram r WHERE r.PromotionNumber = TRIM(PromotionNumber)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A promotion with this number already exists';
        END IF;
        INSERT INTO RewardsProgram (PromotionNumber, PromotionName, Description, Points, Type, Active, Expires, EmployeeID)
        VALUES (TRIM(PromotionNumber), TRIM(PromotionName), Description, IFNULL(Points, 0), `Type`, IFNULL(Active, 1),
                Expires, EmployeeID);
    ELSEIF `Condition` = 5 THEN
        UPDATE RewardsProgram r
           SET r.PromotionName = TRIM(PromotionName), r.Description = Description, r.Points = IFNULL(Points, 0),
               r.Type = `Type`, r.Active = IFNULL(Active, 1), r.Expires = Expires, r.EmployeeID = EmployeeID
         WHERE r.PromotionNumber = TRIM(PromotionNumber);
    ELSEIF `Condition` = 1 THEN
        SELECT r.PromotionID, r.PromotionNumber, r.PromotionName, r.Description, r.Points, r.Type, r.Active, r.Expires,
               r.EmployeeID
          FROM RewardsProgram r ORDER BY r.PromotionNumber;
    ELSEIF `Condition` = 2 THEN
        UPDATE Features f
           SET f.Rewards = IFNULL(Rewards, 0), f.RewardsPointsPerDollar = IFNULL(RewardsPointsPerDollar, 0),
               f.RewardsPointsPerReferral = IFNULL(RewardsPointsPerReferral, 0);
    ELSEIF `Condition` = 3 THEN
        INSERT INTO RewardTrx (CustomerID, Points, PromotionID, Type, Issued, EmployeeID)
        VALUES (CustomerID, IFNULL(Points, 0), PromotionID, `Type`, IFNULL(Issued, NOW()), EmployeeID);
    ELSEIF `Condition` = 4 THEN
        DELETE FROM RewardsProgram WHERE RewardsProgram.PromotionID = CAST(PromotionID AS SIGNED);
    END IF;
END //
DELIMITER ;
