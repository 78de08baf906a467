-- sp_BoardingMultiPetDisc: the boarding discount for a client's further pets, per run type, and
-- the pet sizes it applies to (clsBoardingMultiPetDisc,
-- frmSetUp_Setting_Discount_Boarding_MultiplePets).
--   0  FillGridMultiPets: run types, InUse as Y / N, the discounts for 2, 3 and 4+ pets
--   1  FillGridPetSize: pet sizes, InUse as Y / N
--   2  UpdateMutliPetGrid: change a run type's discount
--   3  UpdatePetSizeGrid: change whether a pet size takes it
--   4  Get_Checks: UseAdvancedMultiple and UI.Feature2 (only pets sharing a run)
--   5  Update_Checks: store them
DROP PROCEDURE IF EXISTS sp_BoardingMultiPetDisc;
DELIMITER //
CREATE PROCEDURE sp_BoardingMultiPetDisc(
    IN `Condition`           INT,
    IN inUse                 TINYINT(1),
    IN disc1Pets             DOUBLE,
    IN disc2Pets             DOUBLE,
    IN disc3Pets             DOUBLE,
    IN runID                 INT,
    IN inUse1                TINYINT(1),
    IN petSizeID             INT,
    IN UseAdvancedMultiple   TINYINT(1),
    IN Feature2              TINYINT(1)
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT r.RunID, r.Type, CASE WHEN r.MultiPetInUse = 1 THEN 'Y' ELSE 'N' END AS InUse,
               r.Disc1Pets, r.Disc2Pets, r.Disc3Pets
          FROM Runs r ORDER BY r.RunID;
    ELSEIF `Condition` = 1 THEN
        SELECT p.PetSizeID, p.PetSizeDesc, CASE WHEN p.MultiPetInUse = 1 THEN 'Y' ELSE 'N' END AS InUse
          FROM PetSize p ORDER BY p.WeightFrom, p.PetSizeID;
    ELSEIF `Condition` = 2 THEN
        UPDATE Runs r
           SET r.MultiPetInUse = COALESCE(inUse, 0), r.Disc1Pets = COALESCE(disc1Pets, 0),
               r.Disc2Pets = COALESCE(disc2Pets, 0), r.Disc3Pets = COALESCE(disc3Pets, 0)
         WHERE r.RunID = runID;
    ELSEIF `Condition` = 3 THEN
        UPDATE PetSize p SET p.MultiPetInUse = COALESCE(inUse1, 0) WHERE p.PetSizeID = petSizeID;
    ELSEIF `Condition` = 4 THEN
        SELECT d.UseAdvancedMultiple, (SELECT u.Feature2 FROM UI u LIMIT 1) AS Feature2 FROM Discounts d;
    ELSEIF `Condition` = 5 THEN
        UPDATE Discounts d SET d.UseAdvancedMultiple = COALESCE(UseAdvancedMultiple, 0);
        UPDATE UI u SET u.Feature2 = COALESCE(Feature2, 0);
    END IF;
END //
DELIMITER ;
