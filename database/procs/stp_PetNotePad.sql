-- stp_PetNotePad: the notepad types (clsNotePade). NotepadTarget 0 the client, 1 the pet.
--   0  Save_Update: add a type          1  FillGrid: the types
--   2  GridDelete: delete a type        3  UpdateGrid: change a type
DROP PROCEDURE IF EXISTS stp_PetNotePad;
DELIMITER //
CREATE PROCEDURE stp_PetNotePad(
    IN `Condition`      INT,
    IN NotepadTypeName  VARCHAR(100),
    IN NotepadTarget    INT,
    IN Inactive         TINYINT(1),
    IN NotepadTypeID    INT
)
BEGIN
    IF `Condition` = 0 THEN
        INSERT INTO NotepadTypes (NotepadTypeName, NotepadTarget, Inactive)
        VALUES (TRIM(NotepadTypeName), COALESCE(NotepadTarget, 1), COALESCE(Inactive, 0));
    ELSEIF `Condition` = 1 THEN
        SELECT t.NotepadTypeID, t.NotepadTypeName, t.NotepadTarget, t.Inactive FROM NotepadTypes t ORDER BY t.NotepadTypeID;
    ELSEIF `Condition` = 2 THEN
        DELETE FROM NotepadTypes WHERE NotepadTypes.NotepadTypeID = NotepadTypeID;
    ELSEIF `Condition` = 3 THEN
        UPDATE NotepadTypes t SET t.NotepadTypeName = NotepadTypeName, t.NotepadTarget = COALESCE(NotepadTarget, t.NotepadTarget),
               t.Inactive = COALESCE(Inactive, 0)
         WHERE t.NotepadTypeID = NotepadTypeID;
    END IF;
END //
DELIMITER ;
