-- sp_PriortyClubDisc: the four priority club levels (clsPriortyClubDisc,
-- frmSetUp_Setting_Discount_Boarding_PriortyClub).
--   0  GetData: read them     2  Update_PriortyClub: store them
DROP PROCEDURE IF EXISTS sp_PriortyClubDisc;
DELIMITER //
CREATE PROCEDURE sp_PriortyClubDisc(
    IN `Condition`        INT,
    IN priority1          TINYINT(1),
    IN priority1_Name     VARCHAR(100),
    IN priority1_Visits   INT,
    IN Priority1_Amount   DOUBLE,
    IN priority2          TINYINT(1),
    IN priority2_Name     VARCHAR(100),
    IN priority2_Visits   INT,
    IN Priority2_Amount   DOUBLE,
    IN priority3          TINYINT(1),
    IN priority3_Name     VARCHAR(100),
    IN priority3_Visits   INT,
    IN Priority3_Amount   DOUBLE,
    IN priority4          TINYINT(1),
    IN priority4_Name     VARCHAR(100),
    IN priority4_Visits   INT,
    IN Priority4_Amount   DOUBLE
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT d.Priority1, d.Priority1_Name, d.Priority1_Visits, d.Priority1_Amount,
               d.Priority2, d.Priority2_Name, d.Priority2_Visits, d.Priority2_Amount,
               d.Priority3, d.Priority3_Name, d.Priority3_Visits, d.Priority3_Amount,
               d.Priority4, d.Priority4_Name, d.Priority4_Visits, d.Priority4_Amount
          FROM Discounts d;
    ELSEIF `Condition` = 2 THEN
        UPDATE Discounts d
           SET d.Priority1 = COALESCE(priority1, 0), d.Priority1_Name = priority1_Name,
               d.Priority1_Visits = COALESCE(priority1_Visits, 0), d.Priority1_Amount = COALESCE(Priority1_Amount, 0),
               d.Priority2 = COALESCE(priority2, 0), d.Priority2_Name = priority2_Name,
               d.Priority2_Visits = COALESCE(priority2_Visits, 0), d.Priority2_Amount = COALESCE(Priority2_Amount, 0),
               d.Priority3 = COALESCE(priority3, 0), d.Priority3_Name = priority3_Name,
               d.Priority3_Visits = COALESCE(priority3_Visits, 0), d.Priority3_Amount = COALESCE(Priority3_Amount, 0),
               d.Priority4 = COALESCE(priority4, 0), d.Priority4_Name = priority4_Name,
               d.Priority4_Visits = COALESCE(priority4_Visits, 0), d.Priority4_Amount = COALESCE(Priority4_Amount, 0);
    END IF;
END //
DELIMITER ;
