-- stp_SecurityManagement: security levels and what each may open (clsSecurityManagement).
-- A level is a SecurityLevels row; its access codes are SecurityAccess rows (SecurityID = level,
-- SecurityLevelID = code), as clsSecurityAccess.IsEmployeeHaveAccess reads them.
--   0  add a level named @Name (Save_UpdateSecurityLevel); refused when empty or taken
--   1  rename level @ID to @Name
--   2  level @ID's settings @sec0..@sec43: access codes 0..43 granted or taken away (Save_Update)
--   3  the level list: ID, Name (FillGrid)
--   4  the kennel's log-in behaviour: ForceLogin, Exit for KennelInfo @ID (Save_KennelInfo)
--   5  level @ID with sec0..sec43 (GetRecordById)
--   6  delete level @ID (GetRecordById): refused while an employee has it, or for level 1
--   7  the kennel's log-in behaviour: BusinessID, ForceLogin, Exit (FillGrid)
--   8  every access code with Granted for level @SecurityID (GetAllSecurityType)
--   9  the same for the codes of type @SecurityTypeID (GetAllSecurityTypeByID)
--  10  the code types: SecurityTypeID, Name (CboSecurityType)
--  11  the grant row of level @SecurityID for code @SecurityLevelID (IsGranted)
--  12  grant code @SecurityLevelID to level @SecurityID (Add); 13 take it away (Delete)
DROP PROCEDURE IF EXISTS stp_SecurityManagement;
DELIMITER //
CREATE PROCEDURE stp_SecurityManagement(
    IN ID              INT,
    IN `Condition`     INT,
    IN sec0 TINYINT(1),
    IN sec1 TINYINT(1),
    IN sec2 TINYINT(1),
    IN sec3 TINYINT(1),
    IN sec4 TINYINT(1),
    IN sec5 TINYINT(1),
    IN sec6 TINYINT(1),
    IN sec7 TINYINT(1),
    IN sec8 TINYINT(1),
    IN sec9 TINYINT(1),
    IN sec10 TINYINT(1),
    IN sec11 TINYINT(1),
    IN sec12 TINYINT(1),
    IN sec13 TINYINT(1),
    IN sec14 TINYINT(1),
    IN sec15 TINYINT(1),
    IN sec16 TINYINT(1),
    IN sec17 TINYINT(1),
    IN sec18 TINYINT(1),
    IN sec19 TINYINT(1),
    IN sec20 TINYINT(1),
    IN sec21 TINYINT(1),
    IN sec22 TINYINT(1),
    IN sec23 TINYINT(1),
    IN sec24 TINYINT(1),
    IN sec25 TINYINT(1),
    IN sec26 TINYINT(1),
    IN sec27 TINYINT(1),
    IN sec28 TINYINT(1),
    IN sec29 TINYINT(1),
    IN sec30 TINYINT(1),
    IN sec31 TINYINT(1),
    IN sec32 TINYINT(1),
    IN sec33 TINYINT(1),
    IN sec34 TINYINT(1),
    IN sec35 TINYINT(1),
    IN sec36 TINYINT(1),
    IN sec37 TINYINT(1),
    IN sec38 TINYINT(1),
    IN sec39 TINYINT(1),
    IN sec40 TINYINT(1),
    IN sec41 TINYINT(1),
    IN sec42 TINYINT(1),
    IN sec43 TINYINT(1),
    IN Name            VARCHAR(100),
    IN ForceLogin      TINYINT(1),
    IN `Exit`          TINYINT(1),
    IN SecurityID      INT,
    IN SecurityTypeID  INT,
    IN SecurityLevelID INT
)
BEGIN
    IF `Condition` IN (0, 1) THEN
        IF TRIM(IFNULL(Name, '')) = '' THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please enter the security level name';
        END IF;
        IF EXISTS (SELECT 1 FROM SecurityLevels s WHERE s.Name = TRIM(Name)
                     AND (`Condition` = 0 OR s.ID <> ID)) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A security level with this name already exists';
        END IF;
    END IF;
    IF `Condition` = 0 THEN
        INSERT INTO SecurityLevels (Name) VALUES (TRIM(Name));
    ELSEIF `Condition` = 1 THEN
        UPDATE SecurityLevels s SET s.Name = TRIM(Name) WHERE s.ID = ID;
    ELSEIF `Condition` = 2 THEN
        IF IFNULL(sec0, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 0);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 0; END IF;
        IF IFNULL(sec1, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 1);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 1; END IF;
        IF IFNULL(sec2, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 2);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 2; END IF;
        IF IFNULL(sec3, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 3);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 3; END IF;
        IF IFNULL(sec4, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 4);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 4; END IF;
        IF IFNULL(sec5, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 5);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 5; END IF;
        IF IFNULL(sec6, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 6);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 6; END IF;
        IF IFNULL(sec7, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 7);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 7; END IF;
        IF IFNULL(sec8, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 8);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 8; END IF;
        IF IFNULL(sec9, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 9);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 9; END IF;
        IF IFNULL(sec10, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 10);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 10; END IF;
        IF IFNULL(sec11, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 11);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 11; END IF;
        IF IFNULL(sec12, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 12);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 12; END IF;
        IF IFNULL(sec13, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 13);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 13; END IF;
        IF IFNULL(sec14, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 14);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 14; END IF;
        IF IFNULL(sec15, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 15);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 15; END IF;
        IF IFNULL(sec16, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 16);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 16; END IF;
        IF IFNULL(sec17, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 17);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 17; END IF;
        IF IFNULL(sec18, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 18);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 18; END IF;
        IF IFNULL(sec19, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 19);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 19; END IF;
        IF IFNULL(sec20, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 20);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 20; END IF;
        IF IFNULL(sec21, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 21);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 21; END IF;
        IF IFNULL(sec22, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 22);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 22; END IF;
        IF IFNULL(sec23, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 23);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 23; END IF;
        IF IFNULL(sec24, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 24);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 24; END IF;
        IF IFNULL(sec25, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 25);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 25; END IF;
        IF IFNULL(sec26, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 26);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 26; END IF;
        IF IFNULL(sec27, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 27);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 27; END IF;
        IF IFNULL(sec28, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 28);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 28; END IF;
        IF IFNULL(sec29, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 29);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 29; END IF;
        IF IFNULL(sec30, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 30);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 30; END IF;
        IF IFNULL(sec31, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 31);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 31; END IF;
        IF IFNULL(sec32, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 32);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 32; END IF;
        IF IFNULL(sec33, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 33);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 33; END IF;
        IF IFNULL(sec34, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 34);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 34; END IF;
        IF IFNULL(sec35, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 35);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 35; END IF;
        IF IFNULL(sec36, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 36);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 36; END IF;
        IF IFNULL(sec37, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 37);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 37; END IF;
        IF IFNULL(sec38, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 38);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 38; END IF;
        IF IFNULL(sec39, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 39);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 39; END IF;
        IF IFNULL(sec40, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 40);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 40; END IF;
        IF IFNULL(sec41, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 41);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 41; END IF;
        IF IFNULL(sec42, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 42);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 42; END IF;
        IF IFNULL(sec43, 0) = 1 THEN INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (ID, 43);
        ELSE DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID AND SecurityAccess.SecurityLevelID = 43; END IF;
    ELSEIF `Condition` = 3 THEN
        SELECT s.ID, s.Name FROM SecurityLevels s ORDER BY s.ID;
    ELSEIF `Condition` = 4 THEN
        UPDATE KennelInfo k SET k.ForceLogin = IFNULL(ForceLogin, 0), k.ExitOnLogOut = IFNULL(`Exit`, 0)
         WHERE k.BusinessID = ID;
    ELSEIF `Condition` = 5 THEN
        SELECT s.ID, s.Name,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 0) AS sec0,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 1) AS sec1,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 2) AS sec2,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 3) AS sec3,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 4) AS sec4,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 5) AS sec5,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 6) AS sec6,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 7) AS sec7,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 8) AS sec8,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 9) AS sec9,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 10) AS sec10,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 11) AS sec11,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 12) AS sec12,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 13) AS sec13,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 14) AS sec14,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 15) AS sec15,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 16) AS sec16,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 17) AS sec17,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 18) AS sec18,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 19) AS sec19,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 20) AS sec20,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 21) AS sec21,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 22) AS sec22,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 23) AS sec23,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 24) AS sec24,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 25) AS sec25,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 26) AS sec26,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 27) AS sec27,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 28) AS sec28,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 29) AS sec29,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 30) AS sec30,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 31) AS sec31,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 32) AS sec32,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 33) AS sec33,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 34) AS sec34,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 35) AS sec35,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 36) AS sec36,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 37) AS sec37,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 38) AS sec38,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 39) AS sec39,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 40) AS sec40,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 41) AS sec41,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 42) AS sec42,
               EXISTS (SELECT 1 FROM SecurityAccess a WHERE a.SecurityID = s.ID AND a.SecurityLevelID = 43) AS sec43
          FROM SecurityLevels s WHERE s.ID = ID;
    ELSEIF `Condition` = 6 THEN
        IF ID = 1 THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The administrator level can not be deleted';
        END IF;
        IF EXISTS (SELECT 1 FROM Employee e WHERE e.SecurityLevel = ID) THEN
            SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This security level is given to an employee';
        END IF;
        DELETE FROM SecurityAccess WHERE SecurityAccess.SecurityID = ID;
        DELETE FROM SecurityLevels WHERE SecurityLevels.ID = ID;
    ELSEIF `Condition` = 7 THEN
        SELECT k.BusinessID, k.ForceLogin, k.ExitOnLogOut AS `Exit` FROM KennelInfo k ORDER BY k.BusinessID;
    ELSEIF `Condition` IN (8, 9) THEN
        SELECT c.SecurityLevelID, c.Description, c.SecurityTypeID, t.Name AS SecurityType,
               EXISTS (SELECT 1 FROM SecurityAccess a
                        WHERE a.SecurityID = SecurityID AND a.SecurityLevelID = c.SecurityLevelID) AS Granted
          FROM SecurityCodes c
          JOIN SecurityTypes t ON t.SecurityTypeID = c.SecurityTypeID
         WHERE `Condition` = 8 OR c.SecurityTypeID = SecurityTypeID
         ORDER BY c.SecurityTypeID, c.SecurityLevelID;
    ELSEIF `Condition` = 10 THEN
        SELECT t.SecurityTypeID, t.Name FROM SecurityTypes t ORDER BY t.SecurityTypeID;
    ELSEIF `Condition` = 11 THEN
        SELECT a.SecurityID, a.SecurityLevelID FROM SecurityAccess a
         WHERE a.SecurityID = SecurityID AND a.SecurityLevelID = SecurityLevelID;
    ELSEIF `Condition` = 12 THEN
        INSERT IGNORE INTO SecurityAccess (SecurityID, SecurityLevelID) VALUES (SecurityID, SecurityLevelID);
    ELSEIF `Condition` = 13 THEN
        DELETE FROM SecurityAccess
         WHERE SecurityAccess.SecurityID = SecurityID AND SecurityAccess.SecurityLevelID = SecurityLevelID;
    END IF;
END //
DELIMITER ;
