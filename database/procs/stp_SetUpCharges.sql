-- stp_SetUpCharges: run types and pet sizes with their rates (clsCharges,
-- frmSetUp_Setting_RunsAndPetSize), and the kennel's charging rules.
--   0  Save_Update: add a run type          1  Save_Update: change a run type
--   2  FillGrid: the run types
--   3  Save_UpdatePetSize: add a pet size   4  Save_UpdatePetSize: change a pet size
--   5  FillGridPetSize: the pet sizes
--   6  Save_UpdateKennel: rounding, aggressive-pet charge and charge type
--   7  IsKennelChargeType: the charge type
--   8  Security_Info: log that the charges were changed
DROP PROCEDURE IF EXISTS stp_SetUpCharges;
DELIMITER //
CREATE PROCEDURE stp_SetUpCharges(
    IN `Condition`       INT,
    IN RunID             INT,
    IN `Type`            VARCHAR(50),
    IN Rate              DOUBLE,
    IN `Limit`           DOUBLE,
    IN InUse             TINYINT(1),
    IN Override          TINYINT(1),
    IN HalfDayRate       DOUBLE,
    IN PetSizeID         INT,
    IN PetSizeDesc       VARCHAR(20),
    IN WeightFrom        DOUBLE,
    IN WeightTo          DOUBLE,
    IN RoundTotals       TINYINT(1),
    IN KennelChargeType  INT,
    IN Aggressive        DOUBLE,
    IN RoundTotalsDime   TINYINT(1),
    IN EmpID             INT
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO Runs (Type, Rate, `Limit`, InUse, Override, HalfDayRate)
        VALUES (`Type`, COALESCE(Rate, 0), COALESCE(`Limit`, 0), COALESCE(InUse, 1), COALESCE(Override, 0), COALESCE(HalfDayRate, 0));
    ELSEIF `Condition` = 1 THEN
        UPDATE Runs r
           SET r.Type = `Type`, r.Rate = COALESCE(Rate, 0), r.`Limit` = COALESCE(`Limit`, 0), r.InUse = COALESCE(InUse, 0),
               r.Override = COALESCE(Override, 0), r.HalfDayRate = COALESCE(HalfDayRate, 0)
         WHERE r.RunID = RunID;
    ELSEIF `Condition` = 2 THEN
        SELECT r.RunID, r.Type, r.Rate, r.HalfDayRate, r.`Limit`, r.InUse, r.Override FROM Runs r ORDER BY r.RunID;
    ELSEIF `Condition` = 3 THEN
        INSERT INTO PetSize (PetSizeDesc, Rate, InUse, WeightFrom, WeightTo, RunID, HalfDayRate)
        VALUES (PetSizeDesc, COALESCE(Rate, 0), COALESCE(InUse, 1), COALESCE(WeightFrom, 0), COALESCE(WeightTo, 0),
                NULLIF(RunID, 0), COALESCE(HalfDayRate, 0));
    ELSEIF `Condition` = 4 THEN
        UPDATE PetSize p
           SET p.PetSizeDesc = PetSizeDesc, p.Rate = COALESCE(Rate, 0), p.InUse = COALESCE(InUse, 0),
               p.WeightFrom = COALESCE(WeightFrom, 0), p.WeightTo = COALESCE(WeightTo, 0), p.RunID = NULLIF(RunID, 0),
               p.HalfDayRate = COALESCE(HalfDayRate, 0)
         WHERE p.PetSizeID = PetSizeID;
    ELSEIF `Condition` = 5 THEN
        SELECT p.PetSizeID, p.PetSizeDesc, p.WeightFrom, p.WeightTo, p.Rate, p.HalfDayRate, p.RunID, p.InUse
          FROM PetSize p ORDER BY p.WeightFrom, p.PetSizeID;
    ELSEIF `Condition` = 6 THEN
        UPDATE KennelInfo k
           SET k.RoundTotals = COALESCE(RoundTotals, 0), k.RoundTotalsDime = COALESCE(RoundTotalsDime, 0),
               k.aggressive = COALESCE(Aggressive, 0), k.KennelChargeType = COALESCE(KennelChargeType, 0);
    ELSEIF `Condition` = 7 THEN
        SELECT k.KennelChargeType, k.aggressive, k.RoundTotals, k.RoundTotalsDime FROM KennelInfo k ORDER BY k.BusinessID LIMIT 1;
    ELSEIF `Condition` = 8 THEN
        INSERT INTO SecurityLog (EmployeeID, `Desc`, SecTimeStamp) VALUES (EmpID, 'Changed the runs and pet sizes charges', NOW());
    END IF;
END //
DELIMITER ;
