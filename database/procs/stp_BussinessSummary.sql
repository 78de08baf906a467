-- stp_BussinessSummary: the counts of the business summary (clsBusinessSummary), for the whole days
-- @dateStart to @dateEnd. "To come" counts reservations (resBoarding) not yet checked in; "already checked in"
-- counts stays (KennelHistory). A daycare visit is a reservation / stay with a daycare group or that ends the
-- day it starts; anything else is boarding.
--   0  daycare arrivals to come          1  boarding arrivals to come
--   2  daycare arrivals checked in       3  boarding arrivals checked in
--   4  boarding departures to come (reserved, not yet in, leaving in the period)
--   5  boarding departures of stays (checked in or out) leaving in the period
--   6  boarding overnights to come (reserved, not yet in, staying a night in the period)
--   7  boarding overnights of stays staying a night in the period
--   8  grooming appointments that are baths   9  the other grooming appointments
DROP PROCEDURE IF EXISTS stp_BussinessSummary;
DELIMITER //
CREATE PROCEDURE stp_BussinessSummary(
    IN `Condition` INT,
    IN dateStart   DATETIME,
    IN dateEnd     DATETIME
)
BEGIN
    DECLARE vStart DATE DEFAULT DATE(dateStart);
    DECLARE vEnd   DATE DEFAULT DATE(dateEnd);
    IF `Condition` IN (0, 1, 4, 6) THEN
        SELECT COUNT(*) AS Total
        FROM resBoarding r
        WHERE NOT EXISTS (SELECT 1 FROM KennelHistory k WHERE k.PetID = r.PetID AND DATE(k.chkInDate) = DATE(r.chkIn))
          AND ((IFNULL(r.GroupID, 0) > 0 OR DATE(r.chkOut) = DATE(r.chkIn)) = (`Condition` = 0))
          AND CASE `Condition`
                WHEN 4 THEN DATE(r.chkOut) BETWEEN vStart AND vEnd
                WHEN 6 THEN DATE(r.chkIn) <= vEnd AND DATE(r.chkOut) > vStart
                ELSE DATE(r.chkIn) BETWEEN vStart AND vEnd
              END;
    ELSEIF `Condition` IN (2, 3, 5, 7) THEN
        SELECT COUNT(*) AS Total
        FROM KennelHistory k
        WHERE ((IFNULL(k.GroupID, 0) > 0 OR DATE(k.chkOutDate) = DATE(k.chkInDate)) = (`Condition` = 2))
          AND CASE `Condition`
                WHEN 5 THEN DATE(k.chkOutDate) BETWEEN vStart AND vEnd
                WHEN 7 THEN DATE(k.chkInDate) <= vEnd AND DATE(k.chkOutDate) > vStart
                ELSE DATE(k.chkInDate) BETWEEN vStart AND vEnd
              END;
    ELSEIF `Condition` IN (8, 9) THEN
        SELECT COUNT(*) AS Total
        FROM GroomingHistory g
        WHERE DATE(g.GroomingDate) BETWEEN vStart AND vEnd
          AND ((IFNULL(g.groomingType, '') LIKE '%bath%') = (`Condition` = 8));
    END IF;
END //
DELIMITER ;
