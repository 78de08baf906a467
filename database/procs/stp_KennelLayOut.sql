-- stp_KennelLayOut: the kennel run layout (clsKennelLayOut, frmKennelLayOut). Runs sit at LayoutPosition in a
-- section (KennelRuns). A pet is in run RunCode from its check-in day to its check-out day: stays (KennelHistory,
-- runNumber) and the reservations not yet checked in (resBoarding, RunCode).
--   0  the run types: RunID, Type                1  the runs of section @SectionID: KennelRunID, RunCode, RunID, SectionID, LayoutPosition
--   2  the run at @LayoutPosition of @SectionID, with its Type      3  positions of run type @RunID in @SectionID
--   4  the section names: Section1..Section5
--   5  positions of runs holding a pet still in (@ChkInStatus) whose check-out day is before @ChkOutDate's day (didn't leave)
--   6  positions occupied on @RecordDate's day by a pet not leaving that day     7  positions with a pet leaving that day
--  11  stores @NumberOFLayoutDays (the days the layout shows)
--  12  pet @PetID's open stay in run @RunCode: Name, LName, Breed, ChkInDate, ChkOutDate
--  15  pets in run @RunCode (at @LayoutPosition of @SectionID) still in after their check-out day (@ChkOutDate): PetID
--  21  per day from @RecordDate to @ChkOut: the number of pets in run @RunCode, the day
--  23, 25  the pets in run @RunCode at some time from @RecordDate to @ChkOut: PetId
--  24  pet @PetID's stay in run @RunCode in that period: Name, LName, Breed, ChkInDate, chkInTime, ChkOutDate, ChkOutTime
--  26  the same for its reservations not yet checked in
DROP PROCEDURE IF EXISTS stp_KennelLayOut;
DELIMITER //
CREATE PROCEDURE stp_KennelLayOut(
    IN `Condition`          INT,
    IN SectionID            INT,
    IN LayoutPosition       VARCHAR(50),
    IN RunID                INT,
    IN ChkOutDate           DATETIME,
    IN ChkInStatus          TINYINT(1),
    IN RunCode              VARCHAR(50),
    IN RecordDate           DATETIME,
    IN ChkOut               DATETIME,
    IN PetID                INT,
    IN resID                INT,
    IN NumberOFLayoutDays   INT
)
BEGIN
    DECLARE vDay DATE DEFAULT DATE(IFNULL(RecordDate, ChkOutDate));
    DECLARE vEnd DATE DEFAULT DATE(IFNULL(ChkOut, IFNULL(RecordDate, ChkOutDate)));

    IF `Condition` = 0 THEN
        SELECT r.RunID, r.Type FROM Runs r WHERE IFNULL(r.InUse, 1) = 1 ORDER BY r.RunID;
    ELSEIF `Condition` = 1 THEN
        SELECT kr.KennelRunID, kr.RunCode, kr.RunID, kr.SectionID, kr.LayoutPosition
        FROM KennelRuns kr WHERE kr.SectionID = SectionID ORDER BY kr.LayoutPosition;
    ELSEIF `Condition` = 2 THEN
        SELECT kr.KennelRunID, kr.RunCode, kr.RunID, kr.SectionID, kr.LayoutPosition, r.Type
        FROM KennelRuns kr LEFT JOIN Runs r ON r.RunID = kr.RunID
        WHERE kr.SectionID = SectionID AND kr.LayoutPosition = LayoutPosition;
    ELSEIF `Condition` = 3 THEN
        SELECT kr.LayoutPosition FROM KennelRuns kr WHERE kr.SectionID = SectionID AND kr.RunID = RunID;
    ELSEIF `Condition` = 4 THEN
        SELECT s.Section1, s.Section2, s.Section3, s.Section4, s.Section5 FROM KennelSections s ORDER BY s.ID LIMIT 1;
    ELSEIF `Condition` = 11 THEN
        UPDATE KennelInfo SET KennelInfo.NumberOFLayoutDays = NumberOFLayoutDays;
    ELSE
        -- the pets in runs: stays, and reservations not yet checked in
        DROP TEMPORARY TABLE IF EXISTS tmpInRun;
        CREATE TEMPORARY TABLE tmpInRun AS
            SELECT k.PetID, k.runNumber AS RunCode, k.chkInDate AS InDate, k.chkInTime AS InTime,
                   k.chkOutDate AS OutDate, k.chkOutTime AS OutTime, k.chkInStatus AS InNow, 1 AS IsStay
            FROM KennelHistory k WHERE IFNULL(k.runNumber, '') <> ''
            UNION ALL
            SELECT r.PetID, r.RunCode, r.chkIn, r.ChkInTime, r.chkOut, r.chkOutTime, 0, 0
            FROM resBoarding r
            WHERE IFNULL(r.RunCode, '') <> ''
              AND NOT EXISTS (SELECT 1 FROM KennelHistory k WHERE k.PetID = r.PetID AND DATE(k.chkInDate) = DATE(r.chkIn));

        IF `Condition` IN (5, 6, 7) THEN
            SELECT DISTINCT kr.LayoutPosition
            FROM KennelRuns kr INNER JOIN tmpInRun t ON t.RunCode = kr.RunCode
            WHERE kr.SectionID = SectionID
              AND CASE `Condition`
                    WHEN 5 THEN t.InNow = IFNULL(ChkInStatus, 1) AND t.IsStay = 1 AND DATE(t.OutDate) < vDay
                    WHEN 6 THEN DATE(t.InDate) <= vDay AND DATE(t.OutDate) > vDay
                    ELSE DATE(t.OutDate) = vDay
                  END;
        ELSEIF `Condition` = 15 THEN
            SELECT DISTINCT t.PetID
            FROM tmpInRun t
            WHERE t.RunCode = RunCode AND t.IsStay = 1 AND t.InNow = IFNULL(ChkInStatus, 1) AND DATE(t.OutDate) < vDay;
        ELSEIF `Condition` = 12 OR `Condition` = 24 OR `Condition` = 26 THEN
            SELECT p.Name, c.LName, b.Breed, t.InDate AS ChkInDate, t.InTime AS chkInTime, t.OutDate AS ChkOutDate, t.OutTime AS ChkOutTime
            FROM tmpInRun t INNER JOIN Pet p ON p.PetID = t.PetID
            INNER JOIN Customer c ON c.CustomerID = p.CustomerID
            LEFT JOIN BreedLookUp b ON b.BreedID = p.Breed
            WHERE t.PetID = PetID AND t.RunCode = RunCode
              AND CASE `Condition`
                    WHEN 12 THEN t.IsStay = 1 AND t.InNow = 1
                    WHEN 24 THEN t.IsStay = 1 AND DATE(t.InDate) <= vEnd AND DATE(t.OutDate) >= vDay
                    ELSE t.IsStay = 0 AND DATE(t.InDate) <= vEnd AND DATE(t.OutDate) >= vDay
                  END
            ORDER BY t.InDate;
        ELSEIF `Condition` = 23 OR `Condition` = 25 THEN
            SELECT DISTINCT t.PetID AS PetId
            FROM tmpInRun t
            WHERE t.RunCode = RunCode AND DATE(t.InDate) <= vEnd AND DATE(t.OutDate) >= vDay;
        ELSEIF `Condition` = 21 THEN
            WITH RECURSIVE days (d) AS (
                SELECT vDay UNION ALL SELECT d + INTERVAL 1 DAY FROM days WHERE d < vEnd
            )
            SELECT COUNT(DISTINCT t.PetID) AS Pets, days.d AS RecordDate
            FROM days LEFT JOIN tmpInRun t ON t.RunCode = RunCode AND DATE(t.InDate) <= days.d AND DATE(t.OutDate) >= days.d
            GROUP BY days.d ORDER BY days.d;
        END IF;
        DROP TEMPORARY TABLE IF EXISTS tmpInRun;
    END IF;
END //
DELIMITER ;
