-- stp_NotePad: the notepad lines kept on a pet (clsNotePad; frmNotePad).
--   1  GetRecordByPet: the pet @PetID's lines, newest first (all types when @NotepadTypeID is 0)
--   2  Save_NotePads: add a line (@ID carries the notepad type)
--   3  Delete_NotePads: delete line @ID
--   4  GetRecordById: line @ID
--   5  Save_Alarm: the pet's notepad alarm (shown when the profile opens)
--   6  GetRecordByDate: the pet's lines from @StartDate to @EndDate
DROP PROCEDURE IF EXISTS stp_NotePad;
DELIMITER //
CREATE PROCEDURE stp_NotePad(
    IN `Condition`    INT,
    IN PetID          INT,
    IN FreeNote       VARCHAR(500),
    IN NotepadTypeID  INT,
    IN ID             INT,
    IN CustomerID     INT,
    IN Employee       VARCHAR(20),
    IN Pad            VARCHAR(500),
    IN MessageColor   VARCHAR(20),
    IN AlarmNotepad   TINYINT(1),
    IN StartDate      DATE,
    IN EndDate        DATE
)
BEGIN
    IF `Condition` IN (1, 4, 6) THEN
        SELECT n.NotepadID, n.NotepadDate, n.Employee, t.NotepadTypeName, n.Pad, n.MessageColor, n.NotepadTypeID
          FROM Notepads n LEFT JOIN NotepadTypes t ON t.NotepadTypeID = n.NotepadTypeID
         WHERE (`Condition` = 1 AND n.PetID = PetID AND (IFNULL(NotepadTypeID, 0) = 0 OR n.NotepadTypeID = NotepadTypeID))
            OR (`Condition` = 4 AND n.NotepadID = ID)
            OR (`Condition` = 6 AND n.PetID = PetID AND DATE(n.NotepadDate) BETWEEN StartDate AND EndDate)
         ORDER BY n.NotepadDate DESC, n.NotepadID DESC;
    ELSEIF `Condition` = 2 THEN
        IF TRIM(IFNULL(Pad, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please write the note';
        END IF;
        INSERT INTO Notepads (PetID, CustomerID, NotepadTypeID, NotepadDate, Employee, Pad, MessageColor)
        VALUES (PetID, CustomerID, NULLIF(ID, 0), NOW(), Employee, TRIM(Pad), MessageColor);
    ELSEIF `Condition` = 3 THEN
        DELETE FROM Notepads WHERE Notepads.NotepadID = ID;
    ELSEIF `Condition` = 5 THEN
        UPDATE Pet p SET p.AlarmNotepad = COALESCE(AlarmNotepad, 0) WHERE p.PetID = PetID;
    END IF;
END //
DELIMITER ;
