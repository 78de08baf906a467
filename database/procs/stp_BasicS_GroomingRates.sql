-- stp_BasicS_GroomingRates: grooming types and their price multipliers (clsBasicS_GroomingRates).
--   0  FillGrid: the grooming types
--   1  insertGrid: a new type
--   2  UpdateGrid: one type (@GroomingTypeID)
--   3  UpdateKennel: the hourly grooming charge and "use the last grooming price"
--   4  reterieveData: GroomingCharge, UseLastGroomPrice
DROP PROCEDURE IF EXISTS stp_BasicS_GroomingRates;
DELIMITER //
CREATE PROCEDURE stp_BasicS_GroomingRates(
    IN `Condition`        INT,
    IN GroomingType       VARCHAR(250),
    IN AdjMult            DOUBLE,
    IN ChangePrice        TINYINT(1),
    IN GroomingTypeID     INT,
    IN GroomingCharge     DOUBLE,
    IN UseLastGroomPrice  TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT t.GroomingTypeID, t.GroomingType, t.AdjMult, t.ChangePrice
        FROM GroomingTypes t ORDER BY t.GroomingType;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO GroomingTypes (GroomingType, AdjMult, ChangePrice)
        VALUES (GroomingType, IFNULL(AdjMult, 1), IFNULL(ChangePrice, 0));
    ELSEIF `Condition` = 2 THEN
        UPDATE GroomingTypes t
        SET t.GroomingType = GroomingType, t.AdjMult = IFNULL(AdjMult, 1), t.ChangePrice = IFNULL(ChangePrice, 0)
        WHERE t.GroomingTypeID = GroomingTypeID;
    ELSEIF `Condition` = 3 THEN
        UPDATE KennelInfo k
        SET k.GroomingCharge = IFNULL(GroomingCharge, 0), k.UseLastGroomPrice = IFNULL(UseLastGroomPrice, 0);
    ELSEIF `Condition` = 4 THEN
        SELECT k.GroomingCharge, k.UseLastGroomPrice FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    END IF;
END //
DELIMITER ;
