-- stp_BasicS_GroomingGeneral: grooming general options (clsBasicS_GroomingGeneral).
--   9  updateTable: automatic re-booking, the two base grooming names, scheduling options
--  10  reterieveData: those options
DROP PROCEDURE IF EXISTS stp_BasicS_GroomingGeneral;
DELIMITER //
CREATE PROCEDURE stp_BasicS_GroomingGeneral(
    IN `Condition`                          INT,
    IN PetTypeID                            INT,
    IN gTime                                DOUBLE,
    IN gTime2                               DOUBLE,
    IN BreedID                              INT,
    IN Breed                                VARCHAR(250),
    IN AutoGroomAppInUse                    TINYINT(1),
    IN AutoGroomApp                         INT,
    IN BaseGr1                              VARCHAR(250),
    IN BaseGr2                              VARCHAR(250),
    IN GroomingBathDefaultForReservations   TINYINT(1),
    IN GroomerLimitByHours                  TINYINT(1),
    IN VirtualGroomingReceptionist          TINYINT(1),
    IN GroomingOverbook                     INT,
    IN GroomerID                            INT,
    IN GroomerName                          VARCHAR(250),
    IN Priority                             DOUBLE,
    IN GroomerPriority                      INT
)
BEGIN
    IF `Condition` = 9 THEN
        UPDATE KennelInfo k
        SET k.AutoGroomAppInUse = IFNULL(AutoGroomAppInUse, 0), k.AutoGroomApp = IFNULL(AutoGroomApp, 0),
            k.BaseGr1 = BaseGr1, k.BaseGr2 = BaseGr2,
            k.GroomingBathDefaultForReservations = IFNULL(GroomingBathDefaultForReservations, 0),
            k.GroomerLimitByHours = IFNULL(GroomerLimitByHours, 0),
            k.VirtualGroomingReceptionist = IFNULL(VirtualGroomingReceptionist, 0),
            k.GroomingOverbook = IFNULL(GroomingOverbook, 0);
    ELSEIF `Condition` = 10 THEN
        SELECT k.AutoGroomAppInUse, k.AutoGroomApp, k.BaseGr1, k.BaseGr2, k.GroomingBathDefaultForReservations,
               k.GroomerLimitByHours, k.VirtualGroomingReceptionist, k.GroomingOverbook
        FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    END IF;
END //
DELIMITER ;
