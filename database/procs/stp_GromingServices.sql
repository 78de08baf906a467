-- stp_GromingServices: grooming services priced by pet size (clsBasicS_GroomingServices).
--   0  FillGrid(@Bath): the baths (1) or the haircuts (0)
--   1  UpdateGrid: one service (@GroomingServiceID); "InUse" is sent without its @
--   2  petSizeDescription: the pet sizes, in order (PetSizeID, PetSizeDesc)
DROP PROCEDURE IF EXISTS stp_GromingServices;
DELIMITER //
CREATE PROCEDURE stp_GromingServices(
    IN `Condition`         INT,
    IN Bath                INT,
    IN ServiceName         VARCHAR(250),
    IN PetSize1Price       DOUBLE,
    IN PetSize2Price       DOUBLE,
    IN PetSize3Price       DOUBLE,
    IN PetSize4Price       DOUBLE,
    IN PetSize5Price       DOUBLE,
    IN PetSize6Price       DOUBLE,
    IN PetSize7Price       DOUBLE,
    IN PetSize8Price       DOUBLE,
    IN PetSize9Price       DOUBLE,
    IN AggressiveAdjust    DOUBLE,
    IN InUse               TINYINT(1),
    IN GroomingServiceID   INT
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT s.GroomingServiceID, s.ServiceName, s.PetSize1Price, s.PetSize2Price, s.PetSize3Price,
               s.PetSize4Price, s.PetSize5Price, s.PetSize6Price, s.PetSize7Price, s.PetSize8Price,
               s.PetSize9Price, s.AggressiveAdjust, s.InUse
        FROM GroomingServices s WHERE s.Bath = IFNULL(Bath, 0) ORDER BY s.GroomingServiceID;
    ELSEIF `Condition` = 1 THEN
        UPDATE GroomingServices s
        SET s.ServiceName = ServiceName,
            s.PetSize1Price = IFNULL(PetSize1Price, 0), s.PetSize2Price = IFNULL(PetSize2Price, 0),
            s.PetSize3Price = IFNULL(PetSize3Price, 0), s.PetSize4Price = IFNULL(PetSize4Price, 0),
            s.PetSize5Price = IFNULL(PetSize5Price, 0), s.PetSize6Price = IFNULL(PetSize6Price, 0),
            s.PetSize7Price = IFNULL(PetSize7Price, 0), s.PetSize8Price = IFNULL(PetSize8Price, 0),
            s.PetSize9Price = IFNULL(PetSize9Price, 0), s.AggressiveAdjust = IFNULL(AggressiveAdjust, 0),
            s.InUse = IFNULL(InUse, 0)
        WHERE s.GroomingServiceID = GroomingServiceID;
    ELSEIF `Condition` = 2 THEN
        SELECT p.PetSizeID, p.PetSizeDesc FROM PetSize p ORDER BY p.PetSizeID;
    END IF;
END //
DELIMITER ;
