-- stp_HolidayAndSeason: holidays, seasons and the dates of each season (clsHolidayAndSeason,
-- frmSetUp_Setting_HolidayAndSeasons).
--   0  FillGrid: the holidays, Status 'Open' or 'Closed'
--   1  insertGrid: add a holiday
--   2  reterieveRateAndSeason: the seasons
--   3  updateRateAndSeason: change a season's name, use and rate change
--   4  FillCombo: the seasons' IDs and names
--   6  insertDates: put a date in a season
--   7  FillDate: the season dates
--   8  deleteDates: take a date out of its season
--   9  IsDateExists: the season a date is in
--  10  GridDelete: remove a holiday
--  11  UpdateGrid: change a holiday
DROP PROCEDURE IF EXISTS stp_HolidayAndSeason;
DELIMITER //
CREATE PROCEDURE stp_HolidayAndSeason(
    IN `Condition`  INT,
    IN HolidayID    INT,
    IN SeasonDate   VARCHAR(20),
    IN SeasonID     INT,
    IN SeasonName   VARCHAR(250),
    IN HolidayName  VARCHAR(250),
    IN HolidayDate  VARCHAR(250),
    IN KennelOpen   TINYINT(1),
    IN SeasonUse    TINYINT(1),
    IN ModType      TINYINT(1),
    IN ModRate      DOUBLE
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT h.HolidayID, h.HolidayName, h.HolidayDate,
               CASE WHEN h.KennelOpen = 1 THEN 'Open' ELSE 'Closed' END AS Status
          FROM Holidays h ORDER BY h.HolidayDate;
    ELSEIF `Condition` = 1 THEN
        INSERT INTO Holidays (HolidayName, HolidayDate, KennelOpen)
        VALUES (HolidayName, CAST(HolidayDate AS DATETIME), COALESCE(KennelOpen, 1));
    ELSEIF `Condition` = 2 THEN
        SELECT s.SeasonID, s.SeasonUse, s.SeasonName, s.ModType, s.ModRate FROM Seasons s ORDER BY s.SeasonID;
    ELSEIF `Condition` = 3 THEN
        UPDATE Seasons s
           SET s.SeasonUse = COALESCE(SeasonUse, 0), s.SeasonName = SeasonName, s.ModType = COALESCE(ModType, 0),
               s.ModRate = COALESCE(ModRate, 0)
         WHERE s.SeasonID = SeasonID;
    ELSEIF `Condition` = 4 THEN
        SELECT s.SeasonID, s.SeasonName FROM Seasons s ORDER BY s.SeasonID;
    ELSEIF `Condition` = 6 THEN
        INSERT INTO SeasonDates (SeasonDate, SeasonID) VALUES (CAST(SeasonDate AS DATE), SeasonID)
        ON DUPLICATE KEY UPDATE SeasonID = VALUES(SeasonID);
    ELSEIF `Condition` = 7 THEN
        SELECT d.SeasonDate, d.SeasonID, s.SeasonName
          FROM SeasonDates d LEFT JOIN Seasons s ON s.SeasonID = d.SeasonID ORDER BY d.SeasonDate;
    ELSEIF `Condition` = 8 THEN
        DELETE FROM SeasonDates WHERE SeasonDates.SeasonDate = CAST(SeasonDate AS DATE);
    ELSEIF `Condition` = 9 THEN
        SELECT d.SeasonDate, d.SeasonID FROM SeasonDates d WHERE d.SeasonDate = CAST(SeasonDate AS DATE);
    ELSEIF `Condition` = 10 THEN
        DELETE FROM Holidays WHERE Holidays.HolidayID = HolidayID;
    ELSEIF `Condition` = 11 THEN
        UPDATE Holidays h
           SET h.HolidayName = HolidayName, h.HolidayDate = CAST(HolidayDate AS DATETIME), h.KennelOpen = COALESCE(KennelOpen, 1)
         WHERE h.HolidayID = HolidayID;
    END IF;
END //
DELIMITER ;
