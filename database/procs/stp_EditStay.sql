-- stp_EditStay: a pet's stay once it is checked in (clsEditStay), the branches the edit-stay screen calls.
--   1  GetCheckInByPetId: the pet's open stay (KennelHistory, chkInStatus 1)
--  10  Update: new dates, times, run and rate for stay @TrxID
DROP PROCEDURE IF EXISTS stp_EditStay;
DELIMITER //
CREATE PROCEDURE stp_EditStay(
    IN `Condition`   INT,
    IN PetID         INT,
    IN TrxID         INT,
    IN chkIn         DATETIME,
    IN chkInTime     DATETIME,
    IN chkOut        DATETIME,
    IN chkOutTime    DATETIME,
    IN RunNumber     VARCHAR(50),
    IN RunID         INT,
    IN BoardingRate  DOUBLE,
    IN EmployeeID    INT
)
BEGIN
    IF `Condition` = 1 THEN
        SELECT k.TrxID, k.CustomerID, k.PetID, k.RunID, k.runNumber, k.GroupID, k.DayboardID, k.chkInDate, k.chkInTime,
               k.chkOutDate, k.chkOutTime, k.BoardingRate
          FROM KennelHistory k WHERE k.PetID = PetID AND k.chkInStatus = 1 ORDER BY k.chkInDate DESC;
    ELSEIF `Condition` = 10 THEN
        UPDATE KennelHistory k
           SET k.chkInDate = chkIn, k.chkInTime = chkInTime, k.chkOutDate = chkOut, k.chkOutTime = chkOutTime,
               k.runNumber = RunNumber, k.RunID = NULLIF(RunID, 0), k.BoardingRate = IFNULL(BoardingRate, k.BoardingRate),
               k.LastModifiedBy = EmployeeID, k.LastModified = NOW()
         WHERE k.TrxID = TrxID;
    END IF;
END //
DELIMITER ;
