-- stp_Collars: Pet Tracker collars (clsCollars).
--   1  SaveMessage: store the two collar messages @Message1, @Message2 and the old-collar
--      option @Feature1 (UI.Feature1, which clsCollars reads back from the basic info)
--   2  GetMessagesPrinters: the two collar messages (columns 0 and 1)
--   3  GetMessagesPrinters: the collar printers by group
--   4  AddCollarPrinter: add the printer @PrinterPath and template @Template of a group
--  12  GridDelete: delete the collar printer @DaycareGroupCollar
DROP PROCEDURE IF EXISTS stp_Collars;
DELIMITER //
CREATE PROCEDURE stp_Collars(
    IN `Condition`         INT,
    IN PetID               INT,
    IN ChkIn               DATE,
    IN BreedID             INT,
    IN Message1            VARCHAR(50),
    IN Message2            VARCHAR(50),
    IN Feature1            TINYINT(1),
    IN GroupID             INT,
    IN PrinterPath         VARCHAR(255),
    IN Template            VARCHAR(255),
    IN StatusID            INT,
    IN StatusName          VARCHAR(50),
    IN GroupName           VARCHAR(50),
    IN DaycareGroupCollar  INT
)
BEGIN
    IF `Condition` = 1 THEN
        INSERT INTO CollarMessages (ID, Message1, Message2) VALUES (1, Message1, Message2)
            ON DUPLICATE KEY UPDATE Message1 = VALUES(Message1), Message2 = VALUES(Message2);
        UPDATE UI u SET u.Feature1 = IFNULL(Feature1, 0);
    ELSEIF `Condition` = 2 THEN
        SELECT m.Message1, m.Message2 FROM CollarMessages m WHERE m.ID = 1;
    ELSEIF `Condition` = 3 THEN
        SELECT p.DaycareGroupCollar, p.GroupName, p.PrinterPath, p.Template, p.StatusName
          FROM CollarPrinters p
         ORDER BY p.GroupName;
    ELSEIF `Condition` = 4 THEN
        INSERT INTO CollarPrinters (GroupID, GroupName, StatusID, StatusName, PrinterPath, Template)
        VALUES (GroupID, GroupName, StatusID, StatusName, PrinterPath, Template);
    ELSEIF `Condition` = 12 THEN
        DELETE p FROM CollarPrinters p WHERE p.DaycareGroupCollar = DaycareGroupCollar;
    END IF;
END //
DELIMITER ;
