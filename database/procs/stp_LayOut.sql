-- stp_LayOut: the kennel's sections and the runs placed in them (clsLayOut,
-- frmSetUp_Setting_LayOut).
--   0  FillCmboRuns: the run types
--   1  FillGrids: the runs placed in the layout
--   2  FillShowOnly: the runs placed of one run type
--   3  OrderByRun: the same, in layout order
--   4  OrderByRunAll: all placed runs in layout order
--   5  GetSection: the five section names
--   6  Update_Section: store the section names (the row is made on its first save)
--   7  Save_RunLayOut: place a run
--   8  UpdateRun: move a run type's runs to a section
--   9  UpdateLayout: change a placed run
--  11  DeleteLayout: remove a placed run
--  12  DeleteRunRecord: remove a run's occupancy records between two dates
DROP PROCEDURE IF EXISTS stp_LayOut;
DELIMITER //
CREATE PROCEDURE stp_LayOut(
    IN `Condition`     INT,
    IN RunID           INT,
    IN Section1        VARCHAR(15),
    IN Section2        VARCHAR(15),
    IN Section3        VARCHAR(15),
    IN Section4        VARCHAR(15),
    IN Section5        VARCHAR(15),
    IN DaycareFee      TINYINT(1),
    IN RunCode         VARCHAR(15),
    IN SectionID       INT,
    IN LayoutPosition  INT,
    IN Priority        INT,
    IN KennelRunID     INT,
    IN ChkinDate       DATETIME,
    IN ChkOutDate      DATETIME
)
BEGIN
    IF `Condition` = 0 THEN
        SELECT r.RunID, r.Type FROM Runs r ORDER BY r.RunID;
    ELSEIF `Condition` = 1 THEN
        SELECT k.KennelRunID, k.RunCode, k.RunID, k.SectionID, k.LayoutPosition
          FROM KennelRuns k ORDER BY k.SectionID, k.LayoutPosition;
    ELSEIF `Condition` = 2 THEN
        SELECT k.KennelRunID, k.RunCode, k.RunID, k.SectionID, k.LayoutPosition
          FROM KennelRuns k WHERE k.RunID = RunID ORDER BY k.RunCode;
    ELSEIF `Condition` = 3 THEN
        SELECT k.KennelRunID, k.RunCode, k.RunID, k.SectionID, k.LayoutPosition
          FROM KennelRuns k WHERE k.RunID = RunID ORDER BY k.Priority, k.SectionID, k.LayoutPosition;
    ELSEIF `Condition` = 4 THEN
        SELECT k.KennelRunID, k.RunCode, k.RunID, k.SectionID, k.LayoutPosition
          FROM KennelRuns k ORDER BY k.Priority, k.SectionID, k.LayoutPosition;
    ELSEIF `Condition` = 5 THEN
        SELECT s.Section1, s.Section2, s.Section3, s.Section4, s.Section5, s.DaycareFee FROM KennelSections s WHERE s.ID = 1;
    ELSEIF `Condition` = 6 THEN
        INSERT INTO KennelSections (ID, Section1, Section2, Section3, Section4, Section5, DaycareFee)
        VALUES (1, Section1, Section2, Section3, Section4, Section5, COALESCE(DaycareFee, 0))
        ON DUPLICATE KEY UPDATE Section1 = VALUES(Section1), Section2 = VALUES(Section2), Section3 = VALUES(Section3),
                                Section4 = VALUES(Section4), Section5 = VALUES(Section5), DaycareFee = VALUES(DaycareFee);
        SELECT s.Section1, s.Section2, s.Section3, s.Section4, s.Section5, s.DaycareFee FROM KennelSections s WHERE s.ID = 1;
    ELSEIF `Condition` = 7 THEN
        INSERT INTO KennelRuns (RunCode, RunID, SectionID, LayoutPosition, Priority)
        VALUES (RunCode, RunID, SectionID, LayoutPosition, COALESCE(Priority, 0));
    ELSEIF `Condition` = 8 THEN
        UPDATE KennelRuns k SET k.SectionID = SectionID WHERE k.RunID = RunID;
    ELSEIF `Condition` = 9 THEN
        UPDATE KennelRuns k
           SET k.RunCode = RunCode, k.RunID = RunID, k.SectionID = SectionID, k.LayoutPosition = LayoutPosition
         WHERE k.KennelRunID = KennelRunID;
    ELSEIF `Condition` = 11 THEN
        DELETE FROM KennelRuns WHERE KennelRuns.KennelRunID = KennelRunID;
    ELSEIF `Condition` = 12 THEN
        DELETE r FROM Records r JOIN KennelRuns k ON k.KennelRunID = r.KennelRunID
         WHERE k.RunCode = RunCode AND r.RecordDate >= ChkinDate AND r.RecordDate <= ChkOutDate;
    END IF;
END //
DELIMITER ;
