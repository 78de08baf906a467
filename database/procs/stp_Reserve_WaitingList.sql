-- stp_Reserve_WaitingList: the boarding waiting list (clsReserve_WaitingList).
--   1  Save_Update: adds a request (or, with @WaitingId, changes it)
--   3  GetPetById: the customer's pets
--   5  FillGrid: the whole list, by priority
--  11  GridDelete: removes request @WaitingId
DROP PROCEDURE IF EXISTS stp_Reserve_WaitingList;
DELIMITER //
CREATE PROCEDURE stp_Reserve_WaitingList(
    IN `Condition`       INT,
    IN WaitingId         INT,
    IN Priority          INT,
    IN chkInDate         DATETIME,
    IN chkOutDate        DATETIME,
    IN `dateDiff`        INT,
    IN CustomerName      VARCHAR(50),
    IN CustomerID        INT,
    IN RunType           VARCHAR(50),
    IN NoPets            INT,
    IN Added             DATETIME,
    IN AddedBy           INT,
    IN WaitingListNotes  VARCHAR(100)
)
BEGIN
    IF `Condition` = 1 THEN
        IF WaitingId IS NULL OR WaitingId = 0 THEN
            INSERT INTO WaitingList (Priority, chkInDate, chkOutDate, dateDiff, CustomerID, CustomerName, RunType, NoPets, Added, AddedBy, WaitingListNotes)
            VALUES (IFNULL(Priority, 0), chkInDate, chkOutDate, IFNULL(`dateDiff`, 0), CustomerID, CustomerName, RunType, IFNULL(NoPets, 1), IFNULL(Added, NOW()), AddedBy, WaitingListNotes);
        ELSE
            UPDATE WaitingList w SET w.Priority = IFNULL(Priority, w.Priority), w.chkInDate = chkInDate, w.chkOutDate = chkOutDate,
                   w.dateDiff = IFNULL(`dateDiff`, w.dateDiff), w.RunType = RunType, w.NoPets = IFNULL(NoPets, w.NoPets),
                   w.WaitingListNotes = WaitingListNotes
             WHERE w.WaitingId = WaitingId;
        END IF;
    ELSEIF `Condition` = 3 THEN
        SELECT p.PetID, p.Name FROM Pet p WHERE p.CustomerID = CustomerID ORDER BY p.Name;
    ELSEIF `Condition` = 5 THEN
        SELECT w.WaitingId, w.Priority, w.CustomerID, w.CustomerName, w.chkInDate, w.chkOutDate, w.dateDiff AS Nights,
               w.RunType, w.NoPets, w.WaitingListNotes, w.Added
          FROM WaitingList w ORDER BY w.Priority, w.Added;
    ELSEIF `Condition` = 11 THEN
        DELETE FROM WaitingList WHERE WaitingList.WaitingId = WaitingId;
    END IF;
END //
DELIMITER ;
